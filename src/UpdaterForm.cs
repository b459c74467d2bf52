/*
 * Works as a modal dialog for updater appearance and behaviour: the caller fills the properties,
 * shows the form, and reads them back after an OK result. Load fills both combo boxes and copies
 * the fields into the controls. While the dialog is open, the controls alone hold the edited
 * values, including the two colour swatches whose BackColor is the working colour. OK writes every
 * control back into its field, and Cancel leaves the fields unchanged. An empty language string
 * and the "-- auto detect --" entry stand for each other across this round trip.
 */
using System;
using System.Windows.Forms;

namespace UpdaterSettings
{
	public partial class UpdaterForm : Form
	{
		public UpdaterForm()
		{
			InitializeComponent();
		}

		#region global variables
		/// <summary>
		/// These fields are written only by the property setters and by okButton_Click. An empty
		/// _language means auto-detect.
		/// </summary>
		private string _language;
		private string _languagePackVersion;
		private RunMode _runMode;
		private string _logoLarge;
		private string _logoSmall;
		private string _icon;
		private string _selfUpdate;
		private System.Drawing.Color _linkColorLink;
		private System.Drawing.Color _linkColorHover;
		private bool _customNotifications;
		#endregion

		#region class properties
		public string Language
		{
			get
			{
				return _language;
			}
			set
			{
				_language = value;
			}
		}

		public string LanguagePackVersion
		{
			get
			{
				return _languagePackVersion;
			}
			set
			{
				_languagePackVersion = value; 
			}
		}

		public RunMode RunMode
		{
			get
			{
				return _runMode;
			}
			set
			{
				_runMode = value;
			}
		}

		public string LogoLarge
		{
			get
			{
				return _logoLarge;
			}
			set
			{
				_logoLarge = value;
			}
		}

		public string LogoSmall
		{
			get
			{
				return _logoSmall;
			}
			set
			{
				_logoSmall = value;
			}
		}

		public string IconFile
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
			}
		}

		public string SelfUpdate
		{
			get
			{
				return _selfUpdate;
			}
			set
			{
				_selfUpdate = value;
			}
		}

		public System.Drawing.Color LinkColorLink
		{
			get
			{
				return _linkColorLink;
			}
			set
			{
				_linkColorLink = value;
			}
		}

		public System.Drawing.Color LinkColorHover
		{
			get
			{
				return _linkColorHover;
			}
			set
			{
				_linkColorHover = value;
			}
		}

		public bool CustomNotifications
		{
			get
			{
				return _customNotifications;
			}
			set
			{
				_customNotifications = value;
			}
		}
		#endregion

		#region behaviour
		private void UpdaterForm_Load(object sender, EventArgs e)
		{
			languageComboBox.Items.Clear();
			languageComboBox.Items.Add("-- auto detect --");
			languageComboBox.Items.Add("user");

			runModeComboBox.Items.Clear();
			runModeComboBox.Items.Add(RunMode.Full);
			runModeComboBox.Items.Add(RunMode.Silent);
			runModeComboBox.Items.Add(RunMode.VerySilent);
			runModeComboBox.Items.Add(RunMode.Hidden);

			// For example, _language "" shows "-- auto detect --", and "nl" is shown as typed text
			// because the combo box accepts free input.
			languageComboBox.Text = _language == "" ? "-- auto detect --" : _language;
			languagePackVersionTextBox.Text = _languagePackVersion;
			// The run mode combo is a DropDownList holding the four RunMode values, so selection
			// works by value. A value outside those four leaves SelectedIndex at -1.
			runModeComboBox.SelectedItem = _runMode;
			logoLargeTextBox.Text = _logoLarge;
			logoSmallTextBox.Text = _logoSmall;
			iconTextBox.Text = _icon;
			selfUpdateTextBox.Text = _selfUpdate;
			linkColorLinkWindow.BackColor = _linkColorLink;
			linkColorHoverWindow.BackColor = _linkColorHover;
			customNotificationsCheckBox.Checked = _customNotifications;
		}

		/// <summary>
		/// Any edit clears the earlier check result by resetting the button to the question-mark
		/// image, so an accept or exclamation image always refers to the text that was checked.
		/// </summary>
		private void selfUpdateTextBox_TextChanged(object sender, EventArgs e)
		{
			selfUpdateButton.Image = global::UpdaterSettings.Properties.Resources.pngQuestionmark;
		}

		private void selfUpdateButton_Click(object sender, EventArgs e)
		{
			// The check runs inside the click handler, so the form waits for Internet.UrlExists to
			// return. A true result shows the accept image, and false shows the exclamation image.
			selfUpdateButton.Image = Internet.UrlExists(selfUpdateTextBox.Text) ? global::UpdaterSettings.Properties.Resources.pngAccept : global::UpdaterSettings.Properties.Resources.pngExclamation;
		}

		private void linkColorLinkButton_Click(object sender, EventArgs e)
		{
			// The dialog starts on the swatch's current colour. If the user cancels, the swatch
			// keeps its colour.
			var dialog = new ColorDialog();
			dialog.Color = linkColorLinkWindow.BackColor;

			//set the color in the color window
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				linkColorLinkWindow.BackColor = dialog.Color;
			}
		}

		private void linkColorHoverButton_Click(object sender, EventArgs e)
		{
			var dialog = new ColorDialog();
			dialog.Color = linkColorHoverWindow.BackColor;

			//set the color in the color window
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				linkColorHoverWindow.BackColor = dialog.Color;
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			_language = languageComboBox.Text == "-- auto detect --" ? "" : languageComboBox.Text;
			_languagePackVersion = languagePackVersionTextBox.Text;
			// This reads the selected item through SelectedIndex, so it relies on a run mode
			// having been selected.
			_runMode = (RunMode)runModeComboBox.Items[runModeComboBox.SelectedIndex];
			_logoLarge = logoLargeTextBox.Text;
			_logoSmall = logoSmallTextBox.Text;
			_icon = iconTextBox.Text;
			_selfUpdate = selfUpdateTextBox.Text;
			_linkColorLink = linkColorLinkWindow.BackColor;
			_linkColorHover = linkColorHoverWindow.BackColor;
			_customNotifications = customNotificationsCheckBox.Checked;

			this.DialogResult = DialogResult.OK;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion
	}
}

/*
 * Edits the settings of a notification popup in a modal dialog. The caller sets the public
 * properties before showing the form; Load copies them into the controls, and only the OK handler
 * copies the controls back into the fields, so after Cancel the properties still hold what the
 * caller set. The NotifyEditor preview is kept in step both ways: the rectangle text boxes push
 * parsed rectangles into it, and its SelectionComplete and ColorPickComplete events write results
 * back into the controls. Show example builds a live notification from the current, uncommitted
 * control values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using UpdaterSettings.Properties;

namespace UpdaterSettings
{
	public partial class NotificationForm : Form
	{
		/// <summary>
		/// Created once in the constructor with placeholder title and description, then reused by
		/// every Show example click, which overwrites all its settings each time.
		/// </summary>
		private Notification _notification;

		/// <summary>
		/// Working title font: built in Load from the face, size and style fields, replaced by the
		/// font dialog, and split back into those three fields by the OK handler.
		/// </summary>
		private Font _titleFont;

		/// <summary>
		/// Records which swatch the next color pick from the editor fills, because
		/// ColorPickComplete reports only a color.
		/// </summary>
		internal enum ColorPickSections
		{
			None,
			Title,
			Transparent
		}

		private ColorPickSections _colorPickSection;

		/// <summary>
		/// Committed values exposed through the properties below; Load reads them and only
		/// okButton_Click writes them.
		/// </summary>
		private String _skin;
		private Color _titleColor;
		private Rectangle _titleRect;
		private Rectangle _descriptionRect;
		private Rectangle _closeRect;
		private String _titleFontFace;
		private int _titleFontSize;
		private String _titleFontStyle;
		private int _speedFadeIn;
		private int _speedFadeOut;
		private int _showTime;
		private int _transparency;
		private Color _transparentColor;

		public String Skin
		{
			get { return _skin; }
			set { _skin = value; }
		}

		public Color TitleColor
		{
			get { return _titleColor; }
			set { _titleColor = value; }
		}

		public Rectangle TitleRect
		{
			get { return _titleRect; }
			set { _titleRect = value; }
		}

		public Rectangle DescriptionRect
		{
			get { return _descriptionRect; }
			set { _descriptionRect = value; }
		}

		public Rectangle CloseRect
		{
			get { return _closeRect; }
			set { _closeRect = value; }
		}

		public String TitleFontFace
		{
			get { return _titleFontFace; }
			set { _titleFontFace = value; }
		}

		public int TitleFontSize
		{
			get { return _titleFontSize; }
			set { _titleFontSize = value; }
		}

		public String TitleFontStyle
		{
			get { return _titleFontStyle; }
			set { _titleFontStyle = value; }
		}

		public int SpeedFadeIn
		{
			get { return _speedFadeIn; }
			set { _speedFadeIn = value; }
		}

		public int SpeedFadeOut
		{
			get { return _speedFadeOut; }
			set { _speedFadeOut = value; }
		}

		public int ShowTime
		{
			get { return _showTime; }
			set { _showTime = value; }
		}

		public int Transparency
		{
			get { return _transparency; }
			set { _transparency = value; }
		}

		public Color TransparentColor
		{
			get { return _transparentColor; }
			set { _transparentColor = value; }
		}

		public NotificationForm()
		{
			InitializeComponent();

			_notification = new Notification("");
			_notification.Title = "Title";
			_notification.Description = "Description";
		}

		private void NotificationForm_Load(object sender, EventArgs e)
		{
			// Built first because the font text box and the OK handler both read _titleFont.
			_titleFont = SettingsHelper.FontFromText(_titleFontFace, _titleFontSize, _titleFontStyle);

			// Setting the text boxes raises their TextChanged handlers when the text changes,
			// which loads the preview skin and pushes the rectangles into the editor.
			skinTextBox.Text = _skin;
			titleColorWindow.BackColor = _titleColor;
			titleRectTextBox.Text = SettingsHelper.RectangleToText(_titleRect);
			descriptionRectTextBox.Text = SettingsHelper.RectangleToText(_descriptionRect);
			closeRectTextBox.Text = SettingsHelper.RectangleToText(_closeRect);
			titleFontTextBox.Text = SettingsHelper.FontToText(_titleFont);
			// TrackBar and NumericUpDown throw if a value falls outside their range (0 to 250 for
			// the track bars, 0 to 10000 for the show time), so the caller must set these
			// properties in range.
			speedFadeInTrackBar.Value = _speedFadeIn;
			speedFadeOutTrackBar.Value = _speedFadeOut;
			showTimeUpDown.Value = _showTime;
			transparencyTrackBar.Value = _transparency;
			transparentColorWindow.BackColor = _transparentColor;

			_colorPickSection = ColorPickSections.None;

			// Subscribed in Load, so each load of the form adds one more handler to each event.
			notifyEditor.SelectionComplete += new NotifyEditor.OnSelectionComplete(notifyEditor_SelectionComplete);
			notifyEditor.ColorPickComplete += new NotifyEditor.OnColorPickComplete(notifyEditor_ColorPickComplete);
		}

		private void skinTextBox_TextChanged(object sender, EventArgs e)
		{
			// This runs on every keystroke. A relative name is checked against the process's
			// current directory, and the preview skin is cleared whenever no such file exists or
			// the file is not an image. The skin it replaces is released.
			Image previous = notifyEditor.Skin;
			Bitmap skin = null;
			try
			{
				if (File.Exists(skinTextBox.Text)) skin = new Bitmap(skinTextBox.Text);
			}
			catch (Exception)
			{
				// not an image: reported below like a missing file
			}

			if (skin != null)
			{
				skinPictureBox.Image = Resources.pngAccept;
				toolTip.SetToolTip(skinPictureBox, "File is loaded successfully!");
				notifyEditor.Skin = skin;
			}
			else
			{
				skinPictureBox.Image = Resources.pngExclamation;
				toolTip.SetToolTip(skinPictureBox, "File does not exist or is not an image!");
				notifyEditor.Skin = null;
			}
			// Disposed only after the editor holds the new skin or null, so the editor is not left
			// referring to a disposed image.
			if (previous != null) previous.Dispose();
		}

		private void transparentColorButton_Click(object sender, EventArgs e)
		{
			// Seeded with the swatch colour; the swatch BackColor is the working value read by OK
			// and Show example.
			ColorDialog cd = new ColorDialog();
			cd.Color = transparentColorWindow.BackColor;
			if (cd.ShowDialog() == DialogResult.OK)
			{
				transparentColorWindow.BackColor = cd.Color;
			}
		}

		private void transparentColorPickButton_Click(object sender, EventArgs e)
		{
			// Set before PickColor so the ColorPickComplete handler knows which swatch to update.
			_colorPickSection = ColorPickSections.Transparent;
			notifyEditor.PickColor();
		}

		private void titleColorButton_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = titleColorWindow.BackColor;
			if (cd.ShowDialog() == DialogResult.OK)
			{
				titleColorWindow.BackColor = cd.Color;
			}
		}

		private void titleColorPickButton_Click(object sender, EventArgs e)
		{
			_colorPickSection = ColorPickSections.Title;
			notifyEditor.PickColor();
		}

		private void titleRectTextBox_TextChanged(object sender, EventArgs e)
		{
			notifyEditor.TitleRect = SettingsHelper.RectangleFromText(titleRectTextBox.Text);
		}

		private void titleRectButton_Click(object sender, EventArgs e)
		{
			// Tells the editor which rectangle the user draws next; the result comes back through
			// notifyEditor_SelectionComplete.
			notifyEditor.SelectedObject = SelectedObject.Title;
		}

		private void descriptionRectTextBox_TextChanged(object sender, EventArgs e)
		{
			notifyEditor.DescriptionRect = SettingsHelper.RectangleFromText(descriptionRectTextBox.Text);
		}

		private void descriptionRectButton_Click(object sender, EventArgs e)
		{
			notifyEditor.SelectedObject = SelectedObject.Description;
		}

		private void closeRectTextBox_TextChanged(object sender, EventArgs e)
		{
			notifyEditor.CloseRect = SettingsHelper.RectangleFromText(closeRectTextBox.Text);
		}

		private void closeRectButton_Click(object sender, EventArgs e)
		{
			notifyEditor.SelectedObject = SelectedObject.Close;
		}

		private void titleFontButton_Click(object sender, EventArgs e)
		{
			FontDialog dlg = new FontDialog();
			dlg.Font = _titleFont;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				_titleFont = dlg.Font;
				titleFontTextBox.Text = SettingsHelper.FontToText(_titleFont);
			}
		}

		private void exampleButton_Click(object sender, EventArgs e)
		{
			// Reads the controls, not the committed fields, so the user can preview changes
			// without accepting them.
			_notification.Skin = skinTextBox.Text;
			_notification.TitleColor = titleColorWindow.BackColor;
			_notification.TitleFont = _titleFont;
			_notification.TitleRect = SettingsHelper.RectangleFromText(titleRectTextBox.Text);
			_notification.DescriptionRect = SettingsHelper.RectangleFromText(descriptionRectTextBox.Text);
			_notification.CloseRect = SettingsHelper.RectangleFromText(closeRectTextBox.Text);
			_notification.SpeedFadeIn = speedFadeInTrackBar.Value;
			_notification.SpeedFadeOut = speedFadeOutTrackBar.Value;
			_notification.ShowTime = (int)showTimeUpDown.Value;
			_notification.Transparency = transparencyTrackBar.Value;
			_notification.TransparentColor = transparentColorWindow.BackColor;

			_notification.FadeIn();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			_skin = skinTextBox.Text;
			_titleColor = titleColorWindow.BackColor;
			_titleRect = SettingsHelper.RectangleFromText(titleRectTextBox.Text);
			_descriptionRect = SettingsHelper.RectangleFromText(descriptionRectTextBox.Text);
			_closeRect = SettingsHelper.RectangleFromText(closeRectTextBox.Text);
			// The size is truncated to whole points, e.g. 10.5 pt is stored as 10.
			_titleFontFace = _titleFont.FontFamily.Name;
			_titleFontSize = (int)_titleFont.SizeInPoints;
			_titleFontStyle = SettingsHelper.FontStyleToText(_titleFont);
			_speedFadeIn = speedFadeInTrackBar.Value;
			_speedFadeOut = speedFadeOutTrackBar.Value;
			_showTime = (int)showTimeUpDown.Value;
			_transparency = transparencyTrackBar.Value;
			_transparentColor = transparentColorWindow.BackColor;

			// Setting DialogResult closes the modal dialog and returns OK to the caller of
			// ShowDialog.
			DialogResult = DialogResult.OK;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void notifyEditor_SelectionComplete()
		{
			// All three boxes are rewritten; each change raises its TextChanged handler, which
			// parses the text and assigns it back to the editor.
			titleRectTextBox.Text = SettingsHelper.RectangleToText(notifyEditor.TitleRect);
			descriptionRectTextBox.Text = SettingsHelper.RectangleToText(notifyEditor.DescriptionRect);
			closeRectTextBox.Text = SettingsHelper.RectangleToText(notifyEditor.CloseRect);
		}

		private void notifyEditor_ColorPickComplete(Color color)
		{
			// With None, the state set in Load, a pick changes nothing. The section is not reset
			// after a pick, so the next pick also goes to the same swatch unless a pick button
			// sets another.
			switch (_colorPickSection)
			{
				case ColorPickSections.Title:
					titleColorWindow.BackColor = color;
				break;

				case ColorPickSections.Transparent:
					transparentColorWindow.BackColor = color;
				break;
			}
		}
	}
}

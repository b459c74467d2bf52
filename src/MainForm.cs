/*
 * Edits an updater description document in a window. The constructor and the New and Open items
 * build a Document, and ShowDocument copies its application, update info and constants sections
 * into the controls. The updater, connection and notification sections are edited in modal dialogs
 * that write straight into the document on OK. Main window fields live only in the controls until
 * StoreDocument copies them back, so both save paths call it before writing. Opening or saving
 * under a name also makes that file's folder the current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace UpdaterSettings
{
	public partial class MainForm : Form
	{
		#region global variables
		/// <summary>
		/// The document being edited. ShowDocument sets it in the constructor, and New and Open
		/// replace it, so handlers can assume it is never null.
		/// </summary>
		private Document _document;
		#endregion

		/// <summary>
		/// Opens the named description file. A name that does not exist yet starts from the defaults
		/// under that name, and an empty name starts a new document.
		/// </summary>
		public MainForm(string fileName)
		{
			InitializeComponent();

			// EnterFolder runs only for a file that exists, so a new name keeps the current
			// directory. The folder is entered before the Document is built.
			if (File.Exists(fileName))
			{
				EnterFolder(fileName);
			}
			ShowDocument(new Document(fileName));
		}

		#region behaviour
		/// <summary>
		/// Shows the sections that are edited on the main window itself.
		/// </summary>
		private void ShowDocument(Document document)
		{
			_document = document;

			applicationNameTextBox.Text = _document.Application.Name;
			applicationVersionTextBox.Text = _document.Application.Version;
			applicationLocationTextBox.Text = _document.Application.Location;
			applicationRootTextBox.Text = _document.Application.Root;
			updateInfoUrlTextBox.Text = _document.UpdateInfo.URL;
			updateSelectorTextBox.Text = _document.UpdateInfo.UpdateSelector;
			// NumericUpDown throws when the value lies outside its Minimum and Maximum, so a
			// timeout read from the file must fit the control's range.
			serverTimeoutUpDown.Value = _document.UpdateInfo.ServerTimeout;

			constantsGridView.Rows.Clear();
			foreach (ConstantData constant in _document.Constants.Constants)
			{
				constantsGridView.Rows.Add(constant.Name, constant.Value);
			}

			ShowFileName();
		}

		private void ShowFileName()
		{
			// Only the file's own name is shown, not its folder; for example a document at
			// settings\app.xml gives the title "Updater settings - app.xml".
			Text = "Updater settings - " + (_document.FileName == "" ? "untitled" : Path.GetFileName(_document.FileName));
		}

		/// <summary>
		/// Copies the sections edited on the main window back into the document before it is saved.
		/// </summary>
		private void StoreDocument()
		{
			// Commits a value that is still being typed.
			Validate();
			// EndEdit commits a grid cell still in edit mode, so its text is in the cell value
			// read below.
			constantsGridView.EndEdit();

			_document.Application.Name = applicationNameTextBox.Text;
			_document.Application.Version = applicationVersionTextBox.Text;
			_document.Application.Location = applicationLocationTextBox.Text;
			_document.Application.Root = applicationRootTextBox.Text;
			_document.UpdateInfo.URL = updateInfoUrlTextBox.Text;
			_document.UpdateInfo.UpdateSelector = updateSelectorTextBox.Text;
			_document.UpdateInfo.ServerTimeout = (int)serverTimeoutUpDown.Value;

			// The list is rebuilt from the rows each time and replaces the old one whole, so
			// deleted rows disappear from the document.
			List<ConstantData> constants = new List<ConstantData>();
			foreach (DataGridViewRow row in constantsGridView.Rows)
			{
				ConstantData constant = new ConstantData();
				// Convert.ToString turns a cell that was never filled, whose value is null, into
				// an empty string, which the name check below then drops.
				constant.Name = Convert.ToString(row.Cells[0].Value);
				constant.Value = Convert.ToString(row.Cells[1].Value);

				// Rows with an empty name, such as the blank new row, are left out.
				if (constant.Name != "")
				{
					constants.Add(constant);
				}
			}
			_document.Constants.Constants = constants;
		}

		/// <summary>
		/// Makes the folder of the description file the current directory, where the notification
		/// skin is looked up.
		/// </summary>
		private void EnterFolder(string fileName)
		{
			// GetFullPath resolves a relative name against the current directory first, so
			// GetDirectoryName gets a folder even for a bare name such as app.xml.
			Directory.SetCurrentDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
		}

		private void newMenuItem_Click(object sender, EventArgs e)
		{
			// Starting a new document leaves the current directory where the last opened or saved
			// file put it.
			ShowDocument(new Document(""));
		}

		private void openMenuItem_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					EnterFolder(dialog.FileName);
					ShowDocument(new Document(dialog.FileName));
				}
			}
		}

		private void saveMenuItem_Click(object sender, EventArgs e)
		{
			// A document that has never had a name goes through Save As instead, and nothing is
			// saved if that dialog is cancelled.
			if (_document.FileName == "")
			{
				saveAsMenuItem_Click(sender, e);
				return;
			}

			// StoreDocument must run before Save, or edits made on the main window would not be
			// written.
			StoreDocument();
			_document.Save();
		}

		private void saveAsMenuItem_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// Fields are copied into the document first so SaveAs writes the current
					// edits. Afterwards the new file's folder becomes the current directory and
					// the title shows its name.
					StoreDocument();
					_document.SaveAs(dialog.FileName);
					EnterFolder(dialog.FileName);
					ShowFileName();
				}
			}
		}

		private void exitMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void updaterMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog is filled from this settings object, and only on OK are its values copied
			// back into the same object. Cancel therefore leaves the document untouched, and
			// nothing reaches the file until the next save.
			UpdaterSettings updater = _document.Updater;

			using (UpdaterForm form = new UpdaterForm())
			{
				form.Language = updater.Language;
				form.LanguagePackVersion = updater.LanguagePackVersion;
				form.RunMode = updater.RunMode;
				form.LogoLarge = updater.LogoLarge;
				form.LogoSmall = updater.LogoSmall;
				form.IconFile = updater.Icon;
				form.SelfUpdate = updater.SelfUpdate;
				form.LinkColorLink = updater.LinkColorLink;
				form.LinkColorHover = updater.LinkColorHover;
				form.CustomNotifications = updater.CustomNotifications;

				if (form.ShowDialog(this) == DialogResult.OK)
				{
					updater.Language = form.Language;
					updater.LanguagePackVersion = form.LanguagePackVersion;
					updater.RunMode = form.RunMode;
					updater.LogoLarge = form.LogoLarge;
					updater.LogoSmall = form.LogoSmall;
					updater.Icon = form.IconFile;
					updater.SelfUpdate = form.SelfUpdate;
					updater.LinkColorLink = form.LinkColorLink;
					updater.LinkColorHover = form.LinkColorHover;
					updater.CustomNotifications = form.CustomNotifications;
				}
			}
		}

		private void connectionMenuItem_Click(object sender, EventArgs e)
		{
			// Same OK-only copy back as the updater dialog, for the connection section.
			ConnectionSettings connection = _document.Connection;

			using (ConnectionForm form = new ConnectionForm())
			{
				form.CheckConnection = connection.CheckConnection;
				form.AcceptCertificates = connection.AcceptCertificates;
				form.FtpUsername = connection.FtpUsername;
				form.FtpPassword = connection.FtpPassword;
				form.HttpUsername = connection.HttpUsername;
				form.HttpPassword = connection.HttpPassword;

				if (form.ShowDialog(this) == DialogResult.OK)
				{
					connection.CheckConnection = form.CheckConnection;
					connection.AcceptCertificates = form.AcceptCertificates;
					connection.FtpUsername = form.FtpUsername;
					connection.FtpPassword = form.FtpPassword;
					connection.HttpUsername = form.HttpUsername;
					connection.HttpPassword = form.HttpPassword;
				}
			}
		}

		private void notificationMenuItem_Click(object sender, EventArgs e)
		{
			// Same OK-only copy back for the notification section. Every field is listed both
			// ways, so a field added to the section must appear in both lists or OK loses it.
			NotificationSettings notification = _document.Notification;

			using (NotificationForm form = new NotificationForm())
			{
				form.Skin = notification.Skin;
				form.TitleColor = notification.TitleColor;
				form.TitleRect = notification.TitleRect;
				form.DescriptionRect = notification.DescriptionRect;
				form.CloseRect = notification.CloseRect;
				form.TitleFontFace = notification.TitleFontFace;
				form.TitleFontSize = notification.TitleFontSize;
				form.TitleFontStyle = notification.TitleFontStyle;
				form.SpeedFadeIn = notification.SpeedFadeIn;
				form.SpeedFadeOut = notification.SpeedFadeOut;
				form.ShowTime = notification.ShowTime;
				form.Transparency = notification.Transparency;
				form.TransparentColor = notification.TransparentColor;

				if (form.ShowDialog(this) == DialogResult.OK)
				{
					notification.Skin = form.Skin;
					notification.TitleColor = form.TitleColor;
					notification.TitleRect = form.TitleRect;
					notification.DescriptionRect = form.DescriptionRect;
					notification.CloseRect = form.CloseRect;
					notification.TitleFontFace = form.TitleFontFace;
					notification.TitleFontSize = form.TitleFontSize;
					notification.TitleFontStyle = form.TitleFontStyle;
					notification.SpeedFadeIn = form.SpeedFadeIn;
					notification.SpeedFadeOut = form.SpeedFadeOut;
					notification.ShowTime = form.ShowTime;
					notification.Transparency = form.Transparency;
					notification.TransparentColor = form.TransparentColor;
				}
			}
		}
		#endregion
	}
}

/*
 * Works as a modal dialog for connection options: the caller sets the properties, shows the form,
 * and reads the properties back only if the result is OK. The properties only touch private
 * fields, never the controls. The Load handler copies the fields into the controls, and the OK
 * handler copies the controls back. Cancel leaves the fields holding whatever the caller set.
 */
using System;
using System.Windows.Forms;

namespace UpdaterSettings
{
	public partial class ConnectionForm : Form
	{
		#region global variables

		private bool _checkConnection;
		private bool _acceptCertificates;
		private string _ftpUsername;
		private string _ftpPassword;
		private string _httpUsername;
		private string _httpPassword;

		#endregion

		public ConnectionForm()
		{
			InitializeComponent();
		}

		#region class properties

		public bool CheckConnection
		{
			get
			{
				return _checkConnection;
			}
			set
			{
				_checkConnection = value;
			}
		}

		public bool AcceptCertificates
		{
			get
			{
				return _acceptCertificates;
			}
			set
			{
				_acceptCertificates = value;
			}
		}

		public string FtpUsername
		{
			get
			{
				return _ftpUsername;
			}
			set
			{
				_ftpUsername = value;
			}
		}

		public string FtpPassword
		{
			get
			{
				return _ftpPassword;
			}
			set
			{
				_ftpPassword = value;
			}
		}

		public string HttpUsername
		{
			get
			{
				return _httpUsername;
			}
			set
			{
				_httpUsername = value;
			}
		}

		public string HttpPassword
		{
			get
			{
				return _httpPassword;
			}
			set
			{
				_httpPassword = value;
			}
		}
		#endregion

		#region behaviour

		/// <summary>
		/// Load runs after the caller has set the properties, so setting them after ShowDialog
		/// starts has no visible effect.
		/// </summary>
		private void ConnectionForm_Load(object sender, EventArgs e)
		{
			checkConnectionCheckBox.Checked = _checkConnection;
			acceptCertificatesCheckBox.Checked = _acceptCertificates;
			ftpUsernameTextBox.Text = _ftpUsername;
			ftpPasswordTextBox.Text = _ftpPassword;
			httpUsernameTextBox.Text = _httpUsername;
			httpPasswordTextBox.Text = _httpPassword;
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog. A null username or password comes back as
		/// an empty string, because a TextBox returns "" for null Text.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			_checkConnection = checkConnectionCheckBox.Checked;
			_acceptCertificates = acceptCertificatesCheckBox.Checked;
			_ftpUsername = ftpUsernameTextBox.Text;
			_ftpPassword = ftpPasswordTextBox.Text;
			_httpUsername = httpUsernameTextBox.Text;
			_httpPassword = httpPasswordTextBox.Text;
			this.DialogResult = DialogResult.OK;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		#endregion
	}
}

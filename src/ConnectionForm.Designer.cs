namespace UpdaterSettings
{
	partial class ConnectionForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionForm));
			this.checkConnectionCheckBox = new System.Windows.Forms.CheckBox();
			this.httpPasswordLabel = new System.Windows.Forms.Label();
			this.httpPasswordTextBox = new System.Windows.Forms.TextBox();
			this.ftpUsernameTextBox = new System.Windows.Forms.TextBox();
			this.ftpUsernameLabel = new System.Windows.Forms.Label();
			this.ftpPasswordTextBox = new System.Windows.Forms.TextBox();
			this.ftpPasswordLabel = new System.Windows.Forms.Label();
			this.httpUsernameTextBox = new System.Windows.Forms.TextBox();
			this.httpUsernameLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.acceptCertificatesCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// checkConnectionCheckBox
			// 
			this.checkConnectionCheckBox.AutoSize = true;
			this.checkConnectionCheckBox.Location = new System.Drawing.Point(12, 12);
			this.checkConnectionCheckBox.Name = "checkConnectionCheckBox";
			this.checkConnectionCheckBox.Size = new System.Drawing.Size(303, 17);
			this.checkConnectionCheckBox.TabIndex = 0;
			this.checkConnectionCheckBox.Text = "Check for a valid internet connection at start-up of Updater";
			this.checkConnectionCheckBox.UseVisualStyleBackColor = true;
			// 
			// httpPasswordLabel
			// 
			this.httpPasswordLabel.AutoSize = true;
			this.httpPasswordLabel.Location = new System.Drawing.Point(12, 139);
			this.httpPasswordLabel.Name = "httpPasswordLabel";
			this.httpPasswordLabel.Size = new System.Drawing.Size(88, 13);
			this.httpPasswordLabel.TabIndex = 1;
			this.httpPasswordLabel.Text = "HTTP Password:";
			// 
			// httpPasswordTextBox
			// 
			this.httpPasswordTextBox.Location = new System.Drawing.Point(108, 136);
			this.httpPasswordTextBox.Name = "httpPasswordTextBox";
			this.httpPasswordTextBox.Size = new System.Drawing.Size(207, 20);
			this.httpPasswordTextBox.TabIndex = 5;
			// 
			// ftpUsernameTextBox
			// 
			this.ftpUsernameTextBox.Location = new System.Drawing.Point(108, 58);
			this.ftpUsernameTextBox.Name = "ftpUsernameTextBox";
			this.ftpUsernameTextBox.Size = new System.Drawing.Size(207, 20);
			this.ftpUsernameTextBox.TabIndex = 2;
			// 
			// ftpUsernameLabel
			// 
			this.ftpUsernameLabel.AutoSize = true;
			this.ftpUsernameLabel.Location = new System.Drawing.Point(12, 61);
			this.ftpUsernameLabel.Name = "ftpUsernameLabel";
			this.ftpUsernameLabel.Size = new System.Drawing.Size(81, 13);
			this.ftpUsernameLabel.TabIndex = 3;
			this.ftpUsernameLabel.Text = "FTP Username:";
			// 
			// ftpPasswordTextBox
			// 
			this.ftpPasswordTextBox.Location = new System.Drawing.Point(108, 84);
			this.ftpPasswordTextBox.Name = "ftpPasswordTextBox";
			this.ftpPasswordTextBox.Size = new System.Drawing.Size(207, 20);
			this.ftpPasswordTextBox.TabIndex = 3;
			// 
			// ftpPasswordLabel
			// 
			this.ftpPasswordLabel.AutoSize = true;
			this.ftpPasswordLabel.Location = new System.Drawing.Point(12, 87);
			this.ftpPasswordLabel.Name = "ftpPasswordLabel";
			this.ftpPasswordLabel.Size = new System.Drawing.Size(79, 13);
			this.ftpPasswordLabel.TabIndex = 5;
			this.ftpPasswordLabel.Text = "FTP Password:";
			// 
			// httpUsernameTextBox
			// 
			this.httpUsernameTextBox.Location = new System.Drawing.Point(108, 110);
			this.httpUsernameTextBox.Name = "httpUsernameTextBox";
			this.httpUsernameTextBox.Size = new System.Drawing.Size(207, 20);
			this.httpUsernameTextBox.TabIndex = 4;
			// 
			// httpUsernameLabel
			// 
			this.httpUsernameLabel.AutoSize = true;
			this.httpUsernameLabel.Location = new System.Drawing.Point(12, 113);
			this.httpUsernameLabel.Name = "httpUsernameLabel";
			this.httpUsernameLabel.Size = new System.Drawing.Size(90, 13);
			this.httpUsernameLabel.TabIndex = 7;
			this.httpUsernameLabel.Text = "HTTP Username:";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(240, 162);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 7;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(159, 162);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 6;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// acceptCertificatesCheckBox
			// 
			this.acceptCertificatesCheckBox.AutoSize = true;
			this.acceptCertificatesCheckBox.Location = new System.Drawing.Point(12, 35);
			this.acceptCertificatesCheckBox.Name = "acceptCertificatesCheckBox";
			this.acceptCertificatesCheckBox.Size = new System.Drawing.Size(216, 17);
			this.acceptCertificatesCheckBox.TabIndex = 1;
			this.acceptCertificatesCheckBox.Text = "Automatically accept internet certificates";
			this.acceptCertificatesCheckBox.UseVisualStyleBackColor = true;
			// 
			// ConnectionForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(325, 195);
			this.Controls.Add(this.acceptCertificatesCheckBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.httpUsernameTextBox);
			this.Controls.Add(this.httpUsernameLabel);
			this.Controls.Add(this.ftpPasswordTextBox);
			this.Controls.Add(this.ftpPasswordLabel);
			this.Controls.Add(this.ftpUsernameTextBox);
			this.Controls.Add(this.ftpUsernameLabel);
			this.Controls.Add(this.httpPasswordTextBox);
			this.Controls.Add(this.httpPasswordLabel);
			this.Controls.Add(this.checkConnectionCheckBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConnectionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Connection settings";
			this.Load += new System.EventHandler(this.ConnectionForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox checkConnectionCheckBox;
		private System.Windows.Forms.Label httpPasswordLabel;
		private System.Windows.Forms.TextBox httpPasswordTextBox;
		private System.Windows.Forms.TextBox ftpUsernameTextBox;
		private System.Windows.Forms.Label ftpUsernameLabel;
		private System.Windows.Forms.TextBox ftpPasswordTextBox;
		private System.Windows.Forms.Label ftpPasswordLabel;
		private System.Windows.Forms.TextBox httpUsernameTextBox;
		private System.Windows.Forms.Label httpUsernameLabel;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.CheckBox acceptCertificatesCheckBox;
	}
}

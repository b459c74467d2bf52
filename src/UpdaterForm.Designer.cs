namespace UpdaterSettings
{
	partial class UpdaterForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdaterForm));
			this.languageComboBox = new System.Windows.Forms.ComboBox();
			this.languageLabel = new System.Windows.Forms.Label();
			this.runModeLabel = new System.Windows.Forms.Label();
			this.logoLargeLabel = new System.Windows.Forms.Label();
			this.logoLargeTextBox = new System.Windows.Forms.TextBox();
			this.logoSmallTextBox = new System.Windows.Forms.TextBox();
			this.logoSmallLabel = new System.Windows.Forms.Label();
			this.iconTextBox = new System.Windows.Forms.TextBox();
			this.iconLabel = new System.Windows.Forms.Label();
			this.selfUpdateTextBox = new System.Windows.Forms.TextBox();
			this.selfUpdateLabel = new System.Windows.Forms.Label();
			this.selfUpdateButton = new System.Windows.Forms.Button();
			this.linkColorLinkLabel = new System.Windows.Forms.Label();
			this.linkColorLinkWindow = new System.Windows.Forms.PictureBox();
			this.linkColorLinkButton = new System.Windows.Forms.Button();
			this.linkColorHoverButton = new System.Windows.Forms.Button();
			this.linkColorHoverWindow = new System.Windows.Forms.PictureBox();
			this.linkColorHoverLabel = new System.Windows.Forms.Label();
			this.customNotificationsCheckBox = new System.Windows.Forms.CheckBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.runModeComboBox = new System.Windows.Forms.ComboBox();
			this.languagePackVersionTextBox = new System.Windows.Forms.TextBox();
			this.languagePackVersionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.linkColorLinkWindow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linkColorHoverWindow)).BeginInit();
			this.SuspendLayout();
			// 
			// languageComboBox
			// 
			this.languageComboBox.FormattingEnabled = true;
			this.languageComboBox.Location = new System.Drawing.Point(140, 12);
			this.languageComboBox.Name = "languageComboBox";
			this.languageComboBox.Size = new System.Drawing.Size(246, 21);
			this.languageComboBox.TabIndex = 0;
			// 
			// languageLabel
			// 
			this.languageLabel.AutoSize = true;
			this.languageLabel.Location = new System.Drawing.Point(12, 15);
			this.languageLabel.Name = "languageLabel";
			this.languageLabel.Size = new System.Drawing.Size(58, 13);
			this.languageLabel.TabIndex = 1;
			this.languageLabel.Text = "Language:";
			// 
			// runModeLabel
			// 
			this.runModeLabel.AutoSize = true;
			this.runModeLabel.Location = new System.Drawing.Point(12, 68);
			this.runModeLabel.Name = "runModeLabel";
			this.runModeLabel.Size = new System.Drawing.Size(59, 13);
			this.runModeLabel.TabIndex = 2;
			this.runModeLabel.Text = "Run mode:";
			// 
			// logoLargeLabel
			// 
			this.logoLargeLabel.AutoSize = true;
			this.logoLargeLabel.Location = new System.Drawing.Point(12, 95);
			this.logoLargeLabel.Name = "logoLargeLabel";
			this.logoLargeLabel.Size = new System.Drawing.Size(60, 13);
			this.logoLargeLabel.TabIndex = 4;
			this.logoLargeLabel.Text = "Large logo:";
			// 
			// logoLargeTextBox
			// 
			this.logoLargeTextBox.Location = new System.Drawing.Point(140, 92);
			this.logoLargeTextBox.Name = "logoLargeTextBox";
			this.logoLargeTextBox.Size = new System.Drawing.Size(246, 20);
			this.logoLargeTextBox.TabIndex = 3;
			// 
			// logoSmallTextBox
			// 
			this.logoSmallTextBox.Location = new System.Drawing.Point(140, 118);
			this.logoSmallTextBox.Name = "logoSmallTextBox";
			this.logoSmallTextBox.Size = new System.Drawing.Size(246, 20);
			this.logoSmallTextBox.TabIndex = 4;
			// 
			// logoSmallLabel
			// 
			this.logoSmallLabel.AutoSize = true;
			this.logoSmallLabel.Location = new System.Drawing.Point(12, 121);
			this.logoSmallLabel.Name = "logoSmallLabel";
			this.logoSmallLabel.Size = new System.Drawing.Size(58, 13);
			this.logoSmallLabel.TabIndex = 6;
			this.logoSmallLabel.Text = "Small logo:";
			// 
			// iconTextBox
			// 
			this.iconTextBox.Location = new System.Drawing.Point(140, 144);
			this.iconTextBox.Name = "iconTextBox";
			this.iconTextBox.Size = new System.Drawing.Size(246, 20);
			this.iconTextBox.TabIndex = 5;
			// 
			// iconLabel
			// 
			this.iconLabel.AutoSize = true;
			this.iconLabel.Location = new System.Drawing.Point(12, 147);
			this.iconLabel.Name = "iconLabel";
			this.iconLabel.Size = new System.Drawing.Size(68, 13);
			this.iconLabel.TabIndex = 8;
			this.iconLabel.Text = "Custom icon:";
			// 
			// selfUpdateTextBox
			// 
			this.selfUpdateTextBox.Location = new System.Drawing.Point(140, 170);
			this.selfUpdateTextBox.Name = "selfUpdateTextBox";
			this.selfUpdateTextBox.Size = new System.Drawing.Size(216, 20);
			this.selfUpdateTextBox.TabIndex = 6;
			this.selfUpdateTextBox.TextChanged += new System.EventHandler(this.selfUpdateTextBox_TextChanged);
			// 
			// selfUpdateLabel
			// 
			this.selfUpdateLabel.AutoSize = true;
			this.selfUpdateLabel.Location = new System.Drawing.Point(12, 173);
			this.selfUpdateLabel.Name = "selfUpdateLabel";
			this.selfUpdateLabel.Size = new System.Drawing.Size(104, 13);
			this.selfUpdateLabel.TabIndex = 10;
			this.selfUpdateLabel.Text = "Self update location:";
			// 
			// selfUpdateButton
			// 
			this.selfUpdateButton.Image = global::UpdaterSettings.Properties.Resources.pngQuestionmark;
			this.selfUpdateButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.selfUpdateButton.Location = new System.Drawing.Point(362, 167);
			this.selfUpdateButton.Name = "selfUpdateButton";
			this.selfUpdateButton.Size = new System.Drawing.Size(24, 24);
			this.selfUpdateButton.TabIndex = 7;
			this.selfUpdateButton.UseVisualStyleBackColor = true;
			this.selfUpdateButton.Click += new System.EventHandler(this.selfUpdateButton_Click);
			// 
			// linkColorLinkLabel
			// 
			this.linkColorLinkLabel.AutoSize = true;
			this.linkColorLinkLabel.Location = new System.Drawing.Point(12, 201);
			this.linkColorLinkLabel.Name = "linkColorLinkLabel";
			this.linkColorLinkLabel.Size = new System.Drawing.Size(81, 13);
			this.linkColorLinkLabel.TabIndex = 13;
			this.linkColorLinkLabel.Text = "Link color (link):";
			// 
			// linkColorLinkWindow
			// 
			this.linkColorLinkWindow.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.linkColorLinkWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.linkColorLinkWindow.Location = new System.Drawing.Point(260, 196);
			this.linkColorLinkWindow.Name = "linkColorLinkWindow";
			this.linkColorLinkWindow.Size = new System.Drawing.Size(42, 23);
			this.linkColorLinkWindow.TabIndex = 14;
			this.linkColorLinkWindow.TabStop = false;
			// 
			// linkColorLinkButton
			// 
			this.linkColorLinkButton.Location = new System.Drawing.Point(311, 196);
			this.linkColorLinkButton.Name = "linkColorLinkButton";
			this.linkColorLinkButton.Size = new System.Drawing.Size(75, 23);
			this.linkColorLinkButton.TabIndex = 8;
			this.linkColorLinkButton.Text = "Pick color...";
			this.linkColorLinkButton.UseVisualStyleBackColor = true;
			this.linkColorLinkButton.Click += new System.EventHandler(this.linkColorLinkButton_Click);
			// 
			// linkColorHoverButton
			// 
			this.linkColorHoverButton.Location = new System.Drawing.Point(311, 225);
			this.linkColorHoverButton.Name = "linkColorHoverButton";
			this.linkColorHoverButton.Size = new System.Drawing.Size(75, 23);
			this.linkColorHoverButton.TabIndex = 9;
			this.linkColorHoverButton.Text = "Pick color...";
			this.linkColorHoverButton.UseVisualStyleBackColor = true;
			this.linkColorHoverButton.Click += new System.EventHandler(this.linkColorHoverButton_Click);
			// 
			// linkColorHoverWindow
			// 
			this.linkColorHoverWindow.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.linkColorHoverWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.linkColorHoverWindow.Location = new System.Drawing.Point(260, 225);
			this.linkColorHoverWindow.Name = "linkColorHoverWindow";
			this.linkColorHoverWindow.Size = new System.Drawing.Size(42, 23);
			this.linkColorHoverWindow.TabIndex = 17;
			this.linkColorHoverWindow.TabStop = false;
			// 
			// linkColorHoverLabel
			// 
			this.linkColorHoverLabel.AutoSize = true;
			this.linkColorHoverLabel.Location = new System.Drawing.Point(12, 230);
			this.linkColorHoverLabel.Name = "linkColorHoverLabel";
			this.linkColorHoverLabel.Size = new System.Drawing.Size(92, 13);
			this.linkColorHoverLabel.TabIndex = 16;
			this.linkColorHoverLabel.Text = "Link color (hover):";
			// 
			// customNotificationsCheckBox
			// 
			this.customNotificationsCheckBox.AutoSize = true;
			this.customNotificationsCheckBox.Location = new System.Drawing.Point(12, 255);
			this.customNotificationsCheckBox.Name = "customNotificationsCheckBox";
			this.customNotificationsCheckBox.Size = new System.Drawing.Size(208, 17);
			this.customNotificationsCheckBox.TabIndex = 10;
			this.customNotificationsCheckBox.Text = "Use custom notifications in silent mode";
			this.customNotificationsCheckBox.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(311, 278);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 12;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(230, 278);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 11;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// runModeComboBox
			// 
			this.runModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.runModeComboBox.FormattingEnabled = true;
			this.runModeComboBox.Location = new System.Drawing.Point(140, 65);
			this.runModeComboBox.Name = "runModeComboBox";
			this.runModeComboBox.Size = new System.Drawing.Size(246, 21);
			this.runModeComboBox.TabIndex = 2;
			// 
			// languagePackVersionTextBox
			// 
			this.languagePackVersionTextBox.Location = new System.Drawing.Point(140, 39);
			this.languagePackVersionTextBox.Name = "languagePackVersionTextBox";
			this.languagePackVersionTextBox.Size = new System.Drawing.Size(246, 20);
			this.languagePackVersionTextBox.TabIndex = 1;
			// 
			// languagePackVersionLabel
			// 
			this.languagePackVersionLabel.AutoSize = true;
			this.languagePackVersionLabel.Location = new System.Drawing.Point(12, 42);
			this.languagePackVersionLabel.Name = "languagePackVersionLabel";
			this.languagePackVersionLabel.Size = new System.Drawing.Size(122, 13);
			this.languagePackVersionLabel.TabIndex = 19;
			this.languagePackVersionLabel.Text = "Language pack version:";
			// 
			// UpdaterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(398, 311);
			this.Controls.Add(this.languagePackVersionTextBox);
			this.Controls.Add(this.languagePackVersionLabel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.customNotificationsCheckBox);
			this.Controls.Add(this.linkColorHoverButton);
			this.Controls.Add(this.linkColorHoverWindow);
			this.Controls.Add(this.linkColorHoverLabel);
			this.Controls.Add(this.linkColorLinkButton);
			this.Controls.Add(this.linkColorLinkWindow);
			this.Controls.Add(this.linkColorLinkLabel);
			this.Controls.Add(this.selfUpdateButton);
			this.Controls.Add(this.selfUpdateTextBox);
			this.Controls.Add(this.selfUpdateLabel);
			this.Controls.Add(this.iconTextBox);
			this.Controls.Add(this.iconLabel);
			this.Controls.Add(this.logoSmallTextBox);
			this.Controls.Add(this.logoSmallLabel);
			this.Controls.Add(this.logoLargeTextBox);
			this.Controls.Add(this.logoLargeLabel);
			this.Controls.Add(this.runModeComboBox);
			this.Controls.Add(this.runModeLabel);
			this.Controls.Add(this.languageLabel);
			this.Controls.Add(this.languageComboBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdaterForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Updater settings";
			this.Load += new System.EventHandler(this.UpdaterForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.linkColorLinkWindow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkColorHoverWindow)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ComboBox languageComboBox;
		private System.Windows.Forms.Label languageLabel;
		private System.Windows.Forms.Label runModeLabel;
		private System.Windows.Forms.Label logoLargeLabel;
		private System.Windows.Forms.TextBox logoLargeTextBox;
		private System.Windows.Forms.TextBox logoSmallTextBox;
		private System.Windows.Forms.Label logoSmallLabel;
		private System.Windows.Forms.TextBox iconTextBox;
		private System.Windows.Forms.Label iconLabel;
		private System.Windows.Forms.TextBox selfUpdateTextBox;
		private System.Windows.Forms.Label selfUpdateLabel;
		private System.Windows.Forms.Button selfUpdateButton;
		private System.Windows.Forms.Label linkColorLinkLabel;
		private System.Windows.Forms.PictureBox linkColorLinkWindow;
		private System.Windows.Forms.Button linkColorLinkButton;
		private System.Windows.Forms.Button linkColorHoverButton;
		private System.Windows.Forms.PictureBox linkColorHoverWindow;
		private System.Windows.Forms.Label linkColorHoverLabel;
		private System.Windows.Forms.CheckBox customNotificationsCheckBox;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.ComboBox runModeComboBox;
		private System.Windows.Forms.TextBox languagePackVersionTextBox;
		private System.Windows.Forms.Label languagePackVersionLabel;
	}
}

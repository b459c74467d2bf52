namespace UpdaterSettings
{
	partial class NotificationForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationForm));
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.exampleButton = new System.Windows.Forms.Button();
			this.skinTextBox = new System.Windows.Forms.TextBox();
			this.skinLabel = new System.Windows.Forms.Label();
			this.transparentColorButton = new System.Windows.Forms.Button();
			this.transparentColorWindow = new System.Windows.Forms.PictureBox();
			this.transparentColorLabel = new System.Windows.Forms.Label();
			this.titleRectTextBox = new System.Windows.Forms.TextBox();
			this.titleRectButton = new System.Windows.Forms.Button();
			this.titleRectLabel = new System.Windows.Forms.Label();
			this.descriptionRectLabel = new System.Windows.Forms.Label();
			this.descriptionRectButton = new System.Windows.Forms.Button();
			this.descriptionRectTextBox = new System.Windows.Forms.TextBox();
			this.closeRectLabel = new System.Windows.Forms.Label();
			this.closeRectButton = new System.Windows.Forms.Button();
			this.closeRectTextBox = new System.Windows.Forms.TextBox();
			this.titleFontLabel = new System.Windows.Forms.Label();
			this.titleFontTextBox = new System.Windows.Forms.TextBox();
			this.titleFontButton = new System.Windows.Forms.Button();
			this.speedFadeInLabel = new System.Windows.Forms.Label();
			this.speedFadeInTrackBar = new System.Windows.Forms.TrackBar();
			this.speedFadeInFastLabel = new System.Windows.Forms.Label();
			this.speedFadeInSlowLabel = new System.Windows.Forms.Label();
			this.speedFadeOutSlowLabel = new System.Windows.Forms.Label();
			this.speedFadeOutFastLabel = new System.Windows.Forms.Label();
			this.speedFadeOutTrackBar = new System.Windows.Forms.TrackBar();
			this.speedFadeOutLabel = new System.Windows.Forms.Label();
			this.showTimeLabel = new System.Windows.Forms.Label();
			this.showTimeUpDown = new System.Windows.Forms.NumericUpDown();
			this.titleColorButton = new System.Windows.Forms.Button();
			this.titleColorWindow = new System.Windows.Forms.PictureBox();
			this.titleColorLabel = new System.Windows.Forms.Label();
			this.transparencyYesLabel = new System.Windows.Forms.Label();
			this.transparencyNoLabel = new System.Windows.Forms.Label();
			this.transparencyTrackBar = new System.Windows.Forms.TrackBar();
			this.transparencyLabel = new System.Windows.Forms.Label();
			this.skinPictureBox = new System.Windows.Forms.PictureBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.notifyEditor = new NotifyEditor();
			this.transparentColorPickButton = new System.Windows.Forms.Button();
			this.titleColorPickButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.transparentColorWindow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.speedFadeInTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.speedFadeOutTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showTimeUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.titleColorWindow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transparencyTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(313, 346);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 17;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(232, 346);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 16;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// exampleButton
			// 
			this.exampleButton.Location = new System.Drawing.Point(86, 346);
			this.exampleButton.Name = "exampleButton";
			this.exampleButton.Size = new System.Drawing.Size(140, 23);
			this.exampleButton.TabIndex = 15;
			this.exampleButton.Text = "Show example";
			this.exampleButton.UseVisualStyleBackColor = true;
			this.exampleButton.Click += new System.EventHandler(this.exampleButton_Click);
			// 
			// skinTextBox
			// 
			this.skinTextBox.Location = new System.Drawing.Point(128, 12);
			this.skinTextBox.Name = "skinTextBox";
			this.skinTextBox.Size = new System.Drawing.Size(238, 20);
			this.skinTextBox.TabIndex = 0;
			this.skinTextBox.TextChanged += new System.EventHandler(this.skinTextBox_TextChanged);
			// 
			// skinLabel
			// 
			this.skinLabel.AutoSize = true;
			this.skinLabel.Location = new System.Drawing.Point(12, 15);
			this.skinLabel.Name = "skinLabel";
			this.skinLabel.Size = new System.Drawing.Size(47, 13);
			this.skinLabel.TabIndex = 6;
			this.skinLabel.Text = "Skin file:";
			// 
			// transparentColorButton
			// 
			this.transparentColorButton.Location = new System.Drawing.Point(282, 38);
			this.transparentColorButton.Name = "transparentColorButton";
			this.transparentColorButton.Size = new System.Drawing.Size(75, 23);
			this.transparentColorButton.TabIndex = 2;
			this.transparentColorButton.Text = "Pick color...";
			this.transparentColorButton.UseVisualStyleBackColor = true;
			this.transparentColorButton.Click += new System.EventHandler(this.transparentColorButton_Click);
			// 
			// transparentColorWindow
			// 
			this.transparentColorWindow.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.transparentColorWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.transparentColorWindow.Location = new System.Drawing.Point(235, 38);
			this.transparentColorWindow.Name = "transparentColorWindow";
			this.transparentColorWindow.Size = new System.Drawing.Size(42, 23);
			this.transparentColorWindow.TabIndex = 17;
			this.transparentColorWindow.TabStop = false;
			// 
			// transparentColorLabel
			// 
			this.transparentColorLabel.AutoSize = true;
			this.transparentColorLabel.Location = new System.Drawing.Point(12, 43);
			this.transparentColorLabel.Name = "transparentColorLabel";
			this.transparentColorLabel.Size = new System.Drawing.Size(93, 13);
			this.transparentColorLabel.TabIndex = 16;
			this.transparentColorLabel.Text = "Transparent color:";
			// 
			// titleRectTextBox
			// 
			this.titleRectTextBox.Location = new System.Drawing.Point(128, 96);
			this.titleRectTextBox.Name = "titleRectTextBox";
			this.titleRectTextBox.Size = new System.Drawing.Size(160, 20);
			this.titleRectTextBox.TabIndex = 4;
			this.titleRectTextBox.TextChanged += new System.EventHandler(this.titleRectTextBox_TextChanged);
			// 
			// titleRectButton
			// 
			this.titleRectButton.Location = new System.Drawing.Point(294, 94);
			this.titleRectButton.Name = "titleRectButton";
			this.titleRectButton.Size = new System.Drawing.Size(94, 23);
			this.titleRectButton.TabIndex = 5;
			this.titleRectButton.Text = "Select rectangle";
			this.titleRectButton.UseVisualStyleBackColor = true;
			this.titleRectButton.Click += new System.EventHandler(this.titleRectButton_Click);
			// 
			// titleRectLabel
			// 
			this.titleRectLabel.AutoSize = true;
			this.titleRectLabel.Location = new System.Drawing.Point(12, 99);
			this.titleRectLabel.Name = "titleRectLabel";
			this.titleRectLabel.Size = new System.Drawing.Size(77, 13);
			this.titleRectLabel.TabIndex = 20;
			this.titleRectLabel.Text = "Title rectangle:";
			// 
			// descriptionRectLabel
			// 
			this.descriptionRectLabel.AutoSize = true;
			this.descriptionRectLabel.Location = new System.Drawing.Point(12, 125);
			this.descriptionRectLabel.Name = "descriptionRectLabel";
			this.descriptionRectLabel.Size = new System.Drawing.Size(110, 13);
			this.descriptionRectLabel.TabIndex = 23;
			this.descriptionRectLabel.Text = "Description rectangle:";
			// 
			// descriptionRectButton
			// 
			this.descriptionRectButton.Location = new System.Drawing.Point(294, 120);
			this.descriptionRectButton.Name = "descriptionRectButton";
			this.descriptionRectButton.Size = new System.Drawing.Size(94, 23);
			this.descriptionRectButton.TabIndex = 7;
			this.descriptionRectButton.Text = "Select rectangle";
			this.descriptionRectButton.UseVisualStyleBackColor = true;
			this.descriptionRectButton.Click += new System.EventHandler(this.descriptionRectButton_Click);
			// 
			// descriptionRectTextBox
			// 
			this.descriptionRectTextBox.Location = new System.Drawing.Point(128, 122);
			this.descriptionRectTextBox.Name = "descriptionRectTextBox";
			this.descriptionRectTextBox.Size = new System.Drawing.Size(160, 20);
			this.descriptionRectTextBox.TabIndex = 6;
			this.descriptionRectTextBox.TextChanged += new System.EventHandler(this.descriptionRectTextBox_TextChanged);
			// 
			// closeRectLabel
			// 
			this.closeRectLabel.AutoSize = true;
			this.closeRectLabel.Location = new System.Drawing.Point(12, 151);
			this.closeRectLabel.Name = "closeRectLabel";
			this.closeRectLabel.Size = new System.Drawing.Size(83, 13);
			this.closeRectLabel.TabIndex = 26;
			this.closeRectLabel.Text = "Close rectangle:";
			// 
			// closeRectButton
			// 
			this.closeRectButton.Location = new System.Drawing.Point(294, 146);
			this.closeRectButton.Name = "closeRectButton";
			this.closeRectButton.Size = new System.Drawing.Size(94, 23);
			this.closeRectButton.TabIndex = 9;
			this.closeRectButton.Text = "Select rectangle";
			this.closeRectButton.UseVisualStyleBackColor = true;
			this.closeRectButton.Click += new System.EventHandler(this.closeRectButton_Click);
			// 
			// closeRectTextBox
			// 
			this.closeRectTextBox.Location = new System.Drawing.Point(128, 148);
			this.closeRectTextBox.Name = "closeRectTextBox";
			this.closeRectTextBox.Size = new System.Drawing.Size(160, 20);
			this.closeRectTextBox.TabIndex = 8;
			this.closeRectTextBox.TextChanged += new System.EventHandler(this.closeRectTextBox_TextChanged);
			// 
			// titleFontLabel
			// 
			this.titleFontLabel.AutoSize = true;
			this.titleFontLabel.Location = new System.Drawing.Point(12, 177);
			this.titleFontLabel.Name = "titleFontLabel";
			this.titleFontLabel.Size = new System.Drawing.Size(51, 13);
			this.titleFontLabel.TabIndex = 27;
			this.titleFontLabel.Text = "Title font:";
			// 
			// titleFontTextBox
			// 
			this.titleFontTextBox.Location = new System.Drawing.Point(128, 174);
			this.titleFontTextBox.Name = "titleFontTextBox";
			this.titleFontTextBox.ReadOnly = true;
			this.titleFontTextBox.Size = new System.Drawing.Size(230, 20);
			this.titleFontTextBox.TabIndex = 28;
			// 
			// titleFontButton
			// 
			this.titleFontButton.Location = new System.Drawing.Point(364, 174);
			this.titleFontButton.Name = "titleFontButton";
			this.titleFontButton.Size = new System.Drawing.Size(24, 20);
			this.titleFontButton.TabIndex = 10;
			this.titleFontButton.Text = "...";
			this.titleFontButton.UseVisualStyleBackColor = true;
			this.titleFontButton.Click += new System.EventHandler(this.titleFontButton_Click);
			// 
			// speedFadeInLabel
			// 
			this.speedFadeInLabel.AutoSize = true;
			this.speedFadeInLabel.Location = new System.Drawing.Point(12, 232);
			this.speedFadeInLabel.Name = "speedFadeInLabel";
			this.speedFadeInLabel.Size = new System.Drawing.Size(77, 13);
			this.speedFadeInLabel.TabIndex = 30;
			this.speedFadeInLabel.Text = "Fade in speed:";
			// 
			// speedFadeInTrackBar
			// 
			this.speedFadeInTrackBar.LargeChange = 25;
			this.speedFadeInTrackBar.Location = new System.Drawing.Point(161, 225);
			this.speedFadeInTrackBar.Maximum = 250;
			this.speedFadeInTrackBar.Name = "speedFadeInTrackBar";
			this.speedFadeInTrackBar.Size = new System.Drawing.Size(194, 45);
			this.speedFadeInTrackBar.TabIndex = 12;
			this.speedFadeInTrackBar.TickFrequency = 25;
			// 
			// speedFadeInFastLabel
			// 
			this.speedFadeInFastLabel.AutoSize = true;
			this.speedFadeInFastLabel.Location = new System.Drawing.Point(361, 232);
			this.speedFadeInFastLabel.Name = "speedFadeInFastLabel";
			this.speedFadeInFastLabel.Size = new System.Drawing.Size(27, 13);
			this.speedFadeInFastLabel.TabIndex = 32;
			this.speedFadeInFastLabel.Text = "Fast";
			this.speedFadeInFastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// speedFadeInSlowLabel
			// 
			this.speedFadeInSlowLabel.AutoSize = true;
			this.speedFadeInSlowLabel.Location = new System.Drawing.Point(125, 232);
			this.speedFadeInSlowLabel.Name = "speedFadeInSlowLabel";
			this.speedFadeInSlowLabel.Size = new System.Drawing.Size(30, 13);
			this.speedFadeInSlowLabel.TabIndex = 33;
			this.speedFadeInSlowLabel.Text = "Slow";
			this.speedFadeInSlowLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// speedFadeOutSlowLabel
			// 
			this.speedFadeOutSlowLabel.AutoSize = true;
			this.speedFadeOutSlowLabel.Location = new System.Drawing.Point(125, 267);
			this.speedFadeOutSlowLabel.Name = "speedFadeOutSlowLabel";
			this.speedFadeOutSlowLabel.Size = new System.Drawing.Size(30, 13);
			this.speedFadeOutSlowLabel.TabIndex = 37;
			this.speedFadeOutSlowLabel.Text = "Slow";
			this.speedFadeOutSlowLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// speedFadeOutFastLabel
			// 
			this.speedFadeOutFastLabel.AutoSize = true;
			this.speedFadeOutFastLabel.Location = new System.Drawing.Point(361, 267);
			this.speedFadeOutFastLabel.Name = "speedFadeOutFastLabel";
			this.speedFadeOutFastLabel.Size = new System.Drawing.Size(27, 13);
			this.speedFadeOutFastLabel.TabIndex = 36;
			this.speedFadeOutFastLabel.Text = "Fast";
			this.speedFadeOutFastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// speedFadeOutTrackBar
			// 
			this.speedFadeOutTrackBar.LargeChange = 25;
			this.speedFadeOutTrackBar.Location = new System.Drawing.Point(161, 260);
			this.speedFadeOutTrackBar.Maximum = 250;
			this.speedFadeOutTrackBar.Name = "speedFadeOutTrackBar";
			this.speedFadeOutTrackBar.Size = new System.Drawing.Size(194, 45);
			this.speedFadeOutTrackBar.TabIndex = 13;
			this.speedFadeOutTrackBar.TickFrequency = 25;
			// 
			// speedFadeOutLabel
			// 
			this.speedFadeOutLabel.AutoSize = true;
			this.speedFadeOutLabel.Location = new System.Drawing.Point(12, 267);
			this.speedFadeOutLabel.Name = "speedFadeOutLabel";
			this.speedFadeOutLabel.Size = new System.Drawing.Size(84, 13);
			this.speedFadeOutLabel.TabIndex = 34;
			this.speedFadeOutLabel.Text = "Fade out speed:";
			// 
			// showTimeLabel
			// 
			this.showTimeLabel.AutoSize = true;
			this.showTimeLabel.Location = new System.Drawing.Point(12, 204);
			this.showTimeLabel.Name = "showTimeLabel";
			this.showTimeLabel.Size = new System.Drawing.Size(180, 13);
			this.showTimeLabel.TabIndex = 38;
			this.showTimeLabel.Text = "Show time (in deci seconds (1 / 10)):";
			// 
			// showTimeUpDown
			// 
			this.showTimeUpDown.Location = new System.Drawing.Point(294, 200);
			this.showTimeUpDown.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.showTimeUpDown.Name = "showTimeUpDown";
			this.showTimeUpDown.Size = new System.Drawing.Size(94, 20);
			this.showTimeUpDown.TabIndex = 11;
			// 
			// titleColorButton
			// 
			this.titleColorButton.Location = new System.Drawing.Point(283, 67);
			this.titleColorButton.Name = "titleColorButton";
			this.titleColorButton.Size = new System.Drawing.Size(75, 23);
			this.titleColorButton.TabIndex = 3;
			this.titleColorButton.Text = "Pick color...";
			this.titleColorButton.UseVisualStyleBackColor = true;
			this.titleColorButton.Click += new System.EventHandler(this.titleColorButton_Click);
			// 
			// titleColorWindow
			// 
			this.titleColorWindow.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.titleColorWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.titleColorWindow.Location = new System.Drawing.Point(235, 67);
			this.titleColorWindow.Name = "titleColorWindow";
			this.titleColorWindow.Size = new System.Drawing.Size(42, 23);
			this.titleColorWindow.TabIndex = 42;
			this.titleColorWindow.TabStop = false;
			// 
			// titleColorLabel
			// 
			this.titleColorLabel.AutoSize = true;
			this.titleColorLabel.Location = new System.Drawing.Point(12, 72);
			this.titleColorLabel.Name = "titleColorLabel";
			this.titleColorLabel.Size = new System.Drawing.Size(56, 13);
			this.titleColorLabel.TabIndex = 41;
			this.titleColorLabel.Text = "Title color:";
			// 
			// transparencyYesLabel
			// 
			this.transparencyYesLabel.AutoSize = true;
			this.transparencyYesLabel.Location = new System.Drawing.Point(125, 302);
			this.transparencyYesLabel.Name = "transparencyYesLabel";
			this.transparencyYesLabel.Size = new System.Drawing.Size(25, 13);
			this.transparencyYesLabel.TabIndex = 46;
			this.transparencyYesLabel.Text = "Yes";
			this.transparencyYesLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// transparencyNoLabel
			// 
			this.transparencyNoLabel.AutoSize = true;
			this.transparencyNoLabel.Location = new System.Drawing.Point(361, 302);
			this.transparencyNoLabel.Name = "transparencyNoLabel";
			this.transparencyNoLabel.Size = new System.Drawing.Size(21, 13);
			this.transparencyNoLabel.TabIndex = 45;
			this.transparencyNoLabel.Text = "No";
			this.transparencyNoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// transparencyTrackBar
			// 
			this.transparencyTrackBar.LargeChange = 25;
			this.transparencyTrackBar.Location = new System.Drawing.Point(161, 295);
			this.transparencyTrackBar.Maximum = 250;
			this.transparencyTrackBar.Name = "transparencyTrackBar";
			this.transparencyTrackBar.Size = new System.Drawing.Size(194, 45);
			this.transparencyTrackBar.TabIndex = 14;
			this.transparencyTrackBar.TickFrequency = 25;
			// 
			// transparencyLabel
			// 
			this.transparencyLabel.AutoSize = true;
			this.transparencyLabel.Location = new System.Drawing.Point(12, 302);
			this.transparencyLabel.Name = "transparencyLabel";
			this.transparencyLabel.Size = new System.Drawing.Size(67, 13);
			this.transparencyLabel.TabIndex = 43;
			this.transparencyLabel.Text = "Transparent:";
			// 
			// skinPictureBox
			// 
			this.skinPictureBox.Image = global::UpdaterSettings.Properties.Resources.pngQuestionmark;
			this.skinPictureBox.Location = new System.Drawing.Point(372, 14);
			this.skinPictureBox.Name = "skinPictureBox";
			this.skinPictureBox.Size = new System.Drawing.Size(16, 16);
			this.skinPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.skinPictureBox.TabIndex = 48;
			this.skinPictureBox.TabStop = false;
			this.toolTip.SetToolTip(this.skinPictureBox, "Enter a filename which must be located in the same folder as the settings file");
			// 
			// notifyEditor
			// 
			this.notifyEditor.BackColor = System.Drawing.Color.White;
			this.notifyEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.notifyEditor.CloseRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.notifyEditor.DescriptionRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.notifyEditor.Location = new System.Drawing.Point(394, 12);
			this.notifyEditor.Name = "notifyEditor";
			this.notifyEditor.Size = new System.Drawing.Size(299, 357);
			this.notifyEditor.TabIndex = 49;
			this.notifyEditor.TitleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			// 
			// transparentColorPickButton
			// 
			this.transparentColorPickButton.Image = global::UpdaterSettings.Properties.Resources.pngPipet;
			this.transparentColorPickButton.Location = new System.Drawing.Point(363, 38);
			this.transparentColorPickButton.Name = "transparentColorPickButton";
			this.transparentColorPickButton.Size = new System.Drawing.Size(25, 23);
			this.transparentColorPickButton.TabIndex = 50;
			this.transparentColorPickButton.UseVisualStyleBackColor = true;
			this.transparentColorPickButton.Click += new System.EventHandler(this.transparentColorPickButton_Click);
			// 
			// titleColorPickButton
			// 
			this.titleColorPickButton.Image = global::UpdaterSettings.Properties.Resources.pngPipet;
			this.titleColorPickButton.Location = new System.Drawing.Point(363, 67);
			this.titleColorPickButton.Name = "titleColorPickButton";
			this.titleColorPickButton.Size = new System.Drawing.Size(25, 23);
			this.titleColorPickButton.TabIndex = 51;
			this.titleColorPickButton.UseVisualStyleBackColor = true;
			this.titleColorPickButton.Click += new System.EventHandler(this.titleColorPickButton_Click);
			// 
			// NotificationForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(705, 380);
			this.Controls.Add(this.titleColorPickButton);
			this.Controls.Add(this.transparentColorPickButton);
			this.Controls.Add(this.notifyEditor);
			this.Controls.Add(this.skinPictureBox);
			this.Controls.Add(this.transparencyYesLabel);
			this.Controls.Add(this.transparencyNoLabel);
			this.Controls.Add(this.transparencyTrackBar);
			this.Controls.Add(this.transparencyLabel);
			this.Controls.Add(this.titleColorButton);
			this.Controls.Add(this.titleColorWindow);
			this.Controls.Add(this.titleColorLabel);
			this.Controls.Add(this.showTimeUpDown);
			this.Controls.Add(this.showTimeLabel);
			this.Controls.Add(this.speedFadeOutSlowLabel);
			this.Controls.Add(this.speedFadeOutFastLabel);
			this.Controls.Add(this.speedFadeOutTrackBar);
			this.Controls.Add(this.speedFadeOutLabel);
			this.Controls.Add(this.speedFadeInSlowLabel);
			this.Controls.Add(this.speedFadeInFastLabel);
			this.Controls.Add(this.speedFadeInTrackBar);
			this.Controls.Add(this.speedFadeInLabel);
			this.Controls.Add(this.titleFontButton);
			this.Controls.Add(this.titleFontTextBox);
			this.Controls.Add(this.titleFontLabel);
			this.Controls.Add(this.closeRectLabel);
			this.Controls.Add(this.closeRectButton);
			this.Controls.Add(this.closeRectTextBox);
			this.Controls.Add(this.descriptionRectLabel);
			this.Controls.Add(this.descriptionRectButton);
			this.Controls.Add(this.descriptionRectTextBox);
			this.Controls.Add(this.titleRectLabel);
			this.Controls.Add(this.titleRectButton);
			this.Controls.Add(this.titleRectTextBox);
			this.Controls.Add(this.transparentColorButton);
			this.Controls.Add(this.transparentColorWindow);
			this.Controls.Add(this.transparentColorLabel);
			this.Controls.Add(this.skinLabel);
			this.Controls.Add(this.skinTextBox);
			this.Controls.Add(this.exampleButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NotificationForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Notification settings";
			this.Load += new System.EventHandler(this.NotificationForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.transparentColorWindow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.speedFadeInTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.speedFadeOutTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showTimeUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.titleColorWindow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transparencyTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button exampleButton;
		private System.Windows.Forms.TextBox skinTextBox;
		private System.Windows.Forms.Label skinLabel;
		private System.Windows.Forms.Button transparentColorButton;
		private System.Windows.Forms.PictureBox transparentColorWindow;
		private System.Windows.Forms.Label transparentColorLabel;
		private System.Windows.Forms.TextBox titleRectTextBox;
		private System.Windows.Forms.Button titleRectButton;
		private System.Windows.Forms.Label titleRectLabel;
		private System.Windows.Forms.Label descriptionRectLabel;
		private System.Windows.Forms.Button descriptionRectButton;
		private System.Windows.Forms.TextBox descriptionRectTextBox;
		private System.Windows.Forms.Label closeRectLabel;
		private System.Windows.Forms.Button closeRectButton;
		private System.Windows.Forms.TextBox closeRectTextBox;
		private System.Windows.Forms.Label titleFontLabel;
		private System.Windows.Forms.TextBox titleFontTextBox;
		private System.Windows.Forms.Button titleFontButton;
		private System.Windows.Forms.Label speedFadeInLabel;
		private System.Windows.Forms.TrackBar speedFadeInTrackBar;
		private System.Windows.Forms.Label speedFadeInFastLabel;
		private System.Windows.Forms.Label speedFadeInSlowLabel;
		private System.Windows.Forms.Label speedFadeOutSlowLabel;
		private System.Windows.Forms.Label speedFadeOutFastLabel;
		private System.Windows.Forms.TrackBar speedFadeOutTrackBar;
		private System.Windows.Forms.Label speedFadeOutLabel;
		private System.Windows.Forms.Label showTimeLabel;
		private System.Windows.Forms.NumericUpDown showTimeUpDown;
		private System.Windows.Forms.Button titleColorButton;
		private System.Windows.Forms.PictureBox titleColorWindow;
		private System.Windows.Forms.Label titleColorLabel;
		private System.Windows.Forms.Label transparencyYesLabel;
		private System.Windows.Forms.Label transparencyNoLabel;
		private System.Windows.Forms.TrackBar transparencyTrackBar;
		private System.Windows.Forms.Label transparencyLabel;
		private System.Windows.Forms.PictureBox skinPictureBox;
		private System.Windows.Forms.ToolTip toolTip;
		private NotifyEditor notifyEditor;
		private System.Windows.Forms.Button transparentColorPickButton;
		private System.Windows.Forms.Button titleColorPickButton;
	}
}

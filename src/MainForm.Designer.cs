namespace UpdaterSettings
{
	partial class MainForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updaterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.connectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.notificationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.applicationGroupBox = new System.Windows.Forms.GroupBox();
			this.applicationNameLabel = new System.Windows.Forms.Label();
			this.applicationNameTextBox = new System.Windows.Forms.TextBox();
			this.applicationVersionLabel = new System.Windows.Forms.Label();
			this.applicationVersionTextBox = new System.Windows.Forms.TextBox();
			this.applicationLocationLabel = new System.Windows.Forms.Label();
			this.applicationLocationTextBox = new System.Windows.Forms.TextBox();
			this.applicationRootLabel = new System.Windows.Forms.Label();
			this.applicationRootTextBox = new System.Windows.Forms.TextBox();
			this.updateInfoGroupBox = new System.Windows.Forms.GroupBox();
			this.updateInfoUrlLabel = new System.Windows.Forms.Label();
			this.updateInfoUrlTextBox = new System.Windows.Forms.TextBox();
			this.updateSelectorLabel = new System.Windows.Forms.Label();
			this.updateSelectorTextBox = new System.Windows.Forms.TextBox();
			this.serverTimeoutLabel = new System.Windows.Forms.Label();
			this.serverTimeoutUpDown = new System.Windows.Forms.NumericUpDown();
			this.constantsGroupBox = new System.Windows.Forms.GroupBox();
			this.constantsGridView = new System.Windows.Forms.DataGridView();
			this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuStrip.SuspendLayout();
			this.applicationGroupBox.SuspendLayout();
			this.updateInfoGroupBox.SuspendLayout();
			this.constantsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.serverTimeoutUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.constantsGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenuItem,
			this.settingsMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(424, 24);
			this.menuStrip.TabIndex = 0;
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newMenuItem,
			this.openMenuItem,
			this.saveMenuItem,
			this.saveAsMenuItem,
			this.fileSeparator,
			this.exitMenuItem});
			this.fileMenuItem.Name = "fileMenuItem";
			this.fileMenuItem.Text = "&File";
			// 
			// newMenuItem
			// 
			this.newMenuItem.Name = "newMenuItem";
			this.newMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newMenuItem.Text = "&New";
			this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
			// 
			// openMenuItem
			// 
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openMenuItem.Text = "&Open...";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveMenuItem.Text = "&Save";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// saveAsMenuItem
			// 
			this.saveAsMenuItem.Name = "saveAsMenuItem";
			this.saveAsMenuItem.Text = "Save &As...";
			this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
			// 
			// fileSeparator
			// 
			this.fileSeparator.Name = "fileSeparator";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Text = "E&xit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// settingsMenuItem
			// 
			this.settingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.updaterMenuItem,
			this.connectionMenuItem,
			this.notificationMenuItem});
			this.settingsMenuItem.Name = "settingsMenuItem";
			this.settingsMenuItem.Text = "&Settings";
			// 
			// updaterMenuItem
			// 
			this.updaterMenuItem.Name = "updaterMenuItem";
			this.updaterMenuItem.Text = "&Updater...";
			this.updaterMenuItem.Click += new System.EventHandler(this.updaterMenuItem_Click);
			// 
			// connectionMenuItem
			// 
			this.connectionMenuItem.Name = "connectionMenuItem";
			this.connectionMenuItem.Text = "&Connection...";
			this.connectionMenuItem.Click += new System.EventHandler(this.connectionMenuItem_Click);
			// 
			// notificationMenuItem
			// 
			this.notificationMenuItem.Name = "notificationMenuItem";
			this.notificationMenuItem.Text = "&Notification...";
			this.notificationMenuItem.Click += new System.EventHandler(this.notificationMenuItem_Click);
			// 
			// applicationGroupBox
			// 
			this.applicationGroupBox.Controls.Add(this.applicationNameLabel);
			this.applicationGroupBox.Controls.Add(this.applicationNameTextBox);
			this.applicationGroupBox.Controls.Add(this.applicationVersionLabel);
			this.applicationGroupBox.Controls.Add(this.applicationVersionTextBox);
			this.applicationGroupBox.Controls.Add(this.applicationLocationLabel);
			this.applicationGroupBox.Controls.Add(this.applicationLocationTextBox);
			this.applicationGroupBox.Controls.Add(this.applicationRootLabel);
			this.applicationGroupBox.Controls.Add(this.applicationRootTextBox);
			this.applicationGroupBox.Location = new System.Drawing.Point(12, 27);
			this.applicationGroupBox.Name = "applicationGroupBox";
			this.applicationGroupBox.Size = new System.Drawing.Size(400, 126);
			this.applicationGroupBox.TabIndex = 1;
			this.applicationGroupBox.TabStop = false;
			this.applicationGroupBox.Text = "Application";
			// 
			// applicationNameLabel
			// 
			this.applicationNameLabel.AutoSize = true;
			this.applicationNameLabel.Location = new System.Drawing.Point(6, 22);
			this.applicationNameLabel.Name = "applicationNameLabel";
			this.applicationNameLabel.Size = new System.Drawing.Size(30, 13);
			this.applicationNameLabel.TabIndex = 0;
			this.applicationNameLabel.Text = "Name:";
			// 
			// applicationNameTextBox
			// 
			this.applicationNameTextBox.Location = new System.Drawing.Point(130, 19);
			this.applicationNameTextBox.Name = "applicationNameTextBox";
			this.applicationNameTextBox.Size = new System.Drawing.Size(264, 20);
			this.applicationNameTextBox.TabIndex = 1;
			// 
			// applicationVersionLabel
			// 
			this.applicationVersionLabel.AutoSize = true;
			this.applicationVersionLabel.Location = new System.Drawing.Point(6, 48);
			this.applicationVersionLabel.Name = "applicationVersionLabel";
			this.applicationVersionLabel.Size = new System.Drawing.Size(48, 13);
			this.applicationVersionLabel.TabIndex = 2;
			this.applicationVersionLabel.Text = "Version:";
			// 
			// applicationVersionTextBox
			// 
			this.applicationVersionTextBox.Location = new System.Drawing.Point(130, 45);
			this.applicationVersionTextBox.Name = "applicationVersionTextBox";
			this.applicationVersionTextBox.Size = new System.Drawing.Size(264, 20);
			this.applicationVersionTextBox.TabIndex = 3;
			// 
			// applicationLocationLabel
			// 
			this.applicationLocationLabel.AutoSize = true;
			this.applicationLocationLabel.Location = new System.Drawing.Point(6, 74);
			this.applicationLocationLabel.Name = "applicationLocationLabel";
			this.applicationLocationLabel.Size = new System.Drawing.Size(54, 13);
			this.applicationLocationLabel.TabIndex = 4;
			this.applicationLocationLabel.Text = "Location:";
			// 
			// applicationLocationTextBox
			// 
			this.applicationLocationTextBox.Location = new System.Drawing.Point(130, 71);
			this.applicationLocationTextBox.Name = "applicationLocationTextBox";
			this.applicationLocationTextBox.Size = new System.Drawing.Size(264, 20);
			this.applicationLocationTextBox.TabIndex = 5;
			// 
			// applicationRootLabel
			// 
			this.applicationRootLabel.AutoSize = true;
			this.applicationRootLabel.Location = new System.Drawing.Point(6, 100);
			this.applicationRootLabel.Name = "applicationRootLabel";
			this.applicationRootLabel.Size = new System.Drawing.Size(30, 13);
			this.applicationRootLabel.TabIndex = 6;
			this.applicationRootLabel.Text = "Root:";
			// 
			// applicationRootTextBox
			// 
			this.applicationRootTextBox.Location = new System.Drawing.Point(130, 97);
			this.applicationRootTextBox.Name = "applicationRootTextBox";
			this.applicationRootTextBox.Size = new System.Drawing.Size(264, 20);
			this.applicationRootTextBox.TabIndex = 7;
			// 
			// updateInfoGroupBox
			// 
			this.updateInfoGroupBox.Controls.Add(this.updateInfoUrlLabel);
			this.updateInfoGroupBox.Controls.Add(this.updateInfoUrlTextBox);
			this.updateInfoGroupBox.Controls.Add(this.updateSelectorLabel);
			this.updateInfoGroupBox.Controls.Add(this.updateSelectorTextBox);
			this.updateInfoGroupBox.Controls.Add(this.serverTimeoutLabel);
			this.updateInfoGroupBox.Controls.Add(this.serverTimeoutUpDown);
			this.updateInfoGroupBox.Location = new System.Drawing.Point(12, 159);
			this.updateInfoGroupBox.Name = "updateInfoGroupBox";
			this.updateInfoGroupBox.Size = new System.Drawing.Size(400, 100);
			this.updateInfoGroupBox.TabIndex = 2;
			this.updateInfoGroupBox.TabStop = false;
			this.updateInfoGroupBox.Text = "Update info";
			// 
			// updateInfoUrlLabel
			// 
			this.updateInfoUrlLabel.AutoSize = true;
			this.updateInfoUrlLabel.Location = new System.Drawing.Point(6, 22);
			this.updateInfoUrlLabel.Name = "updateInfoUrlLabel";
			this.updateInfoUrlLabel.Size = new System.Drawing.Size(24, 13);
			this.updateInfoUrlLabel.TabIndex = 0;
			this.updateInfoUrlLabel.Text = "URL:";
			// 
			// updateInfoUrlTextBox
			// 
			this.updateInfoUrlTextBox.Location = new System.Drawing.Point(130, 19);
			this.updateInfoUrlTextBox.Name = "updateInfoUrlTextBox";
			this.updateInfoUrlTextBox.Size = new System.Drawing.Size(264, 20);
			this.updateInfoUrlTextBox.TabIndex = 1;
			// 
			// updateSelectorLabel
			// 
			this.updateSelectorLabel.AutoSize = true;
			this.updateSelectorLabel.Location = new System.Drawing.Point(6, 48);
			this.updateSelectorLabel.Name = "updateSelectorLabel";
			this.updateSelectorLabel.Size = new System.Drawing.Size(96, 13);
			this.updateSelectorLabel.TabIndex = 2;
			this.updateSelectorLabel.Text = "Update selector:";
			// 
			// updateSelectorTextBox
			// 
			this.updateSelectorTextBox.Location = new System.Drawing.Point(130, 45);
			this.updateSelectorTextBox.Name = "updateSelectorTextBox";
			this.updateSelectorTextBox.Size = new System.Drawing.Size(264, 20);
			this.updateSelectorTextBox.TabIndex = 3;
			// 
			// serverTimeoutLabel
			// 
			this.serverTimeoutLabel.AutoSize = true;
			this.serverTimeoutLabel.Location = new System.Drawing.Point(6, 74);
			this.serverTimeoutLabel.Name = "serverTimeoutLabel";
			this.serverTimeoutLabel.Size = new System.Drawing.Size(120, 13);
			this.serverTimeoutLabel.TabIndex = 4;
			this.serverTimeoutLabel.Text = "Server timeout (ms):";
			// 
			// serverTimeoutUpDown
			// 
			this.serverTimeoutUpDown.Location = new System.Drawing.Point(130, 71);
			this.serverTimeoutUpDown.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.serverTimeoutUpDown.Minimum = new decimal(new int[] {
			-2147483648,
			0,
			0,
			-2147483648});
			this.serverTimeoutUpDown.Name = "serverTimeoutUpDown";
			this.serverTimeoutUpDown.Size = new System.Drawing.Size(100, 20);
			this.serverTimeoutUpDown.TabIndex = 5;
			// 
			// constantsGroupBox
			// 
			this.constantsGroupBox.Controls.Add(this.constantsGridView);
			this.constantsGroupBox.Location = new System.Drawing.Point(12, 265);
			this.constantsGroupBox.Name = "constantsGroupBox";
			this.constantsGroupBox.Size = new System.Drawing.Size(400, 193);
			this.constantsGroupBox.TabIndex = 3;
			this.constantsGroupBox.TabStop = false;
			this.constantsGroupBox.Text = "Constants";
			// 
			// constantsGridView
			// 
			this.constantsGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.constantsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.nameColumn,
			this.valueColumn});
			this.constantsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.constantsGridView.Location = new System.Drawing.Point(3, 16);
			this.constantsGridView.Name = "constantsGridView";
			this.constantsGridView.Size = new System.Drawing.Size(394, 174);
			this.constantsGridView.TabIndex = 0;
			// 
			// nameColumn
			// 
			this.nameColumn.HeaderText = "Name";
			this.nameColumn.Name = "nameColumn";
			// 
			// valueColumn
			// 
			this.valueColumn.HeaderText = "Value";
			this.valueColumn.Name = "valueColumn";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(424, 470);
			this.Controls.Add(this.constantsGroupBox);
			this.Controls.Add(this.updateInfoGroupBox);
			this.Controls.Add(this.applicationGroupBox);
			this.Controls.Add(this.menuStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Updater settings";
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.applicationGroupBox.ResumeLayout(false);
			this.applicationGroupBox.PerformLayout();
			this.updateInfoGroupBox.ResumeLayout(false);
			this.updateInfoGroupBox.PerformLayout();
			this.constantsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.serverTimeoutUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.constantsGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
		private System.Windows.Forms.ToolStripSeparator fileSeparator;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updaterMenuItem;
		private System.Windows.Forms.ToolStripMenuItem connectionMenuItem;
		private System.Windows.Forms.ToolStripMenuItem notificationMenuItem;
		private System.Windows.Forms.GroupBox applicationGroupBox;
		private System.Windows.Forms.Label applicationNameLabel;
		private System.Windows.Forms.TextBox applicationNameTextBox;
		private System.Windows.Forms.Label applicationVersionLabel;
		private System.Windows.Forms.TextBox applicationVersionTextBox;
		private System.Windows.Forms.Label applicationLocationLabel;
		private System.Windows.Forms.TextBox applicationLocationTextBox;
		private System.Windows.Forms.Label applicationRootLabel;
		private System.Windows.Forms.TextBox applicationRootTextBox;
		private System.Windows.Forms.GroupBox updateInfoGroupBox;
		private System.Windows.Forms.Label updateInfoUrlLabel;
		private System.Windows.Forms.TextBox updateInfoUrlTextBox;
		private System.Windows.Forms.Label updateSelectorLabel;
		private System.Windows.Forms.TextBox updateSelectorTextBox;
		private System.Windows.Forms.Label serverTimeoutLabel;
		private System.Windows.Forms.NumericUpDown serverTimeoutUpDown;
		private System.Windows.Forms.GroupBox constantsGroupBox;
		private System.Windows.Forms.DataGridView constantsGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;
	}
}

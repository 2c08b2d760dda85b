namespace TimedShutdown.Frm
{
    public sealed partial class ConfigFrm
    {
        private void InitializeComponent()
        {
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.captionLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.settingsGroupBox = new System.Windows.Forms.GroupBox();
            this.finalCountdownCheckBox = new System.Windows.Forms.CheckBox();
            this.finalCountdownTextBox = new TimedShutdown.Controls.NumericTextBox();
            this.exitOnAbortCheckBox = new System.Windows.Forms.CheckBox();
            this.noTrayIconCheckBox = new System.Windows.Forms.CheckBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.settingsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = new System.Drawing.Bitmap(48, 48);
            this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(48, 48);
            this.logoPictureBox.TabIndex = 0;
            this.logoPictureBox.TabStop = false;
            // 
            // captionLabel
            // 
            this.captionLabel.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 12F, System.Drawing.FontStyle.Bold);
            this.captionLabel.Location = new System.Drawing.Point(70, 12);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(278, 22);
            this.captionLabel.TabIndex = 1;
            this.captionLabel.Text = Consts.ProgramName;
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(70, 38);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(278, 18);
            this.versionLabel.TabIndex = 2;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(12, 66);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(336, 30);
            this.descriptionLabel.TabIndex = 3;
            this.descriptionLabel.Text = Consts.DescriptionText;
            // 
            // detailsLabel
            // 
            this.detailsLabel.Location = new System.Drawing.Point(12, 98);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Size = new System.Drawing.Size(336, 30);
            this.detailsLabel.TabIndex = 4;
            this.detailsLabel.Text = Consts.DetailsText;
            // 
            // settingsGroupBox
            // 
            this.settingsGroupBox.Controls.Add(this.finalCountdownCheckBox);
            this.settingsGroupBox.Controls.Add(this.finalCountdownTextBox);
            this.settingsGroupBox.Controls.Add(this.exitOnAbortCheckBox);
            this.settingsGroupBox.Controls.Add(this.noTrayIconCheckBox);
            this.settingsGroupBox.Location = new System.Drawing.Point(12, 132);
            this.settingsGroupBox.Name = "settingsGroupBox";
            this.settingsGroupBox.Size = new System.Drawing.Size(336, 106);
            this.settingsGroupBox.TabIndex = 5;
            this.settingsGroupBox.TabStop = false;
            this.settingsGroupBox.Text = Consts.SettingsGroupBoxText;
            // 
            // finalCountdownCheckBox
            // 
            this.finalCountdownCheckBox.Location = new System.Drawing.Point(10, 20);
            this.finalCountdownCheckBox.Name = "finalCountdownCheckBox";
            this.finalCountdownCheckBox.Size = new System.Drawing.Size(200, 24);
            this.finalCountdownCheckBox.TabIndex = 0;
            this.finalCountdownCheckBox.Text = Consts.FinalCountdownCheckBoxText;
            // 
            // finalCountdownTextBox
            // 
            this.finalCountdownTextBox.Location = new System.Drawing.Point(215, 22);
            this.finalCountdownTextBox.Name = "finalCountdownTextBox";
            this.finalCountdownTextBox.Size = new System.Drawing.Size(50, 20);
            this.finalCountdownTextBox.TabIndex = 1;
            // 
            // exitOnAbortCheckBox
            // 
            this.exitOnAbortCheckBox.Location = new System.Drawing.Point(10, 48);
            this.exitOnAbortCheckBox.Name = "exitOnAbortCheckBox";
            this.exitOnAbortCheckBox.Size = new System.Drawing.Size(300, 24);
            this.exitOnAbortCheckBox.TabIndex = 2;
            this.exitOnAbortCheckBox.Text = Consts.ExitOnAbortCheckBoxText;
            // 
            // noTrayIconCheckBox
            // 
            this.noTrayIconCheckBox.Location = new System.Drawing.Point(10, 76);
            this.noTrayIconCheckBox.Name = "noTrayIconCheckBox";
            this.noTrayIconCheckBox.Size = new System.Drawing.Size(300, 24);
            this.noTrayIconCheckBox.TabIndex = 3;
            this.noTrayIconCheckBox.Text = Consts.NoTrayIconCheckBoxText;
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(12, 246);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(336, 18);
            this.noteLabel.TabIndex = 6;
            this.noteLabel.Text = Consts.NoteText;
            // 
            // linkLabel
            // 
            this.linkLabel.Location = new System.Drawing.Point(12, 264);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(336, 30);
            this.linkLabel.TabIndex = 7;
            this.linkLabel.TabStop = true;
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(111, 300);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 8;
            this.okButton.Text = Consts.OkButtonText;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(192, 300);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = Consts.CancelButtonText;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(273, 300);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 25);
            this.applyButton.TabIndex = 10;
            this.applyButton.Text = Consts.ApplyButtonText;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // ConfigFrm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(360, 337);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.detailsLabel);
            this.Controls.Add(this.settingsGroupBox);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.applyButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Consts.ConfigFrmTitle;
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.settingsGroupBox.ResumeLayout(false);
            this.settingsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

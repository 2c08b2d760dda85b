namespace TimedShutdown.Forms
{
    public partial class MyBaseClass
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.actionGroupBox = new System.Windows.Forms.GroupBox();
            this.actionComboBox = new System.Windows.Forms.ComboBox();
            this.forceCheckBox = new System.Windows.Forms.CheckBox();
            this.soundCheckBox = new System.Windows.Forms.CheckBox();
            this.triggerGroupBox = new System.Windows.Forms.GroupBox();
            this.timerRadioButton = new System.Windows.Forms.RadioButton();
            this.clockRadioButton = new System.Windows.Forms.RadioButton();
            this.dateRadioButton = new System.Windows.Forms.RadioButton();
            this.idleRadioButton = new System.Windows.Forms.RadioButton();
            this.timerGroupBox = new System.Windows.Forms.GroupBox();
            this.timerMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.hoursRadioButton = new System.Windows.Forms.RadioButton();
            this.minutesRadioButton = new System.Windows.Forms.RadioButton();
            this.secondsRadioButton = new System.Windows.Forms.RadioButton();
            this.clockGroupBox = new System.Windows.Forms.GroupBox();
            this.clockMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.idleGroupBox = new System.Windows.Forms.GroupBox();
            this.idleMinutesTextBox = new TimedShutdown.Controls.NumericTextBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.actionGroupBox.SuspendLayout();
            this.triggerGroupBox.SuspendLayout();
            this.timerGroupBox.SuspendLayout();
            this.clockGroupBox.SuspendLayout();
            this.idleGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // actionGroupBox
            // 
            this.actionGroupBox.Controls.Add(this.actionComboBox);
            this.actionGroupBox.Controls.Add(this.forceCheckBox);
            this.actionGroupBox.Controls.Add(this.soundCheckBox);
            this.actionGroupBox.Location = new System.Drawing.Point(12, 12);
            this.actionGroupBox.Name = "actionGroupBox";
            this.actionGroupBox.Size = new System.Drawing.Size(336, 72);
            this.actionGroupBox.TabIndex = 0;
            this.actionGroupBox.TabStop = false;
            this.actionGroupBox.Text = Consts.ActionGroupBoxText;
            // 
            // actionComboBox
            // 
            this.actionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.actionComboBox.Location = new System.Drawing.Point(10, 20);
            this.actionComboBox.Name = "actionComboBox";
            this.actionComboBox.Size = new System.Drawing.Size(150, 21);
            this.actionComboBox.TabIndex = 0;
            this.actionComboBox.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // forceCheckBox
            // 
            this.forceCheckBox.Location = new System.Drawing.Point(175, 18);
            this.forceCheckBox.Name = "forceCheckBox";
            this.forceCheckBox.Size = new System.Drawing.Size(155, 24);
            this.forceCheckBox.TabIndex = 1;
            this.forceCheckBox.Text = Consts.ForceCheckBoxText;
            // 
            // soundCheckBox
            // 
            this.soundCheckBox.Location = new System.Drawing.Point(175, 42);
            this.soundCheckBox.Name = "soundCheckBox";
            this.soundCheckBox.Size = new System.Drawing.Size(155, 24);
            this.soundCheckBox.TabIndex = 2;
            this.soundCheckBox.Text = Consts.SoundCheckBoxText;
            // 
            // triggerGroupBox
            // 
            this.triggerGroupBox.Controls.Add(this.timerRadioButton);
            this.triggerGroupBox.Controls.Add(this.clockRadioButton);
            this.triggerGroupBox.Controls.Add(this.dateRadioButton);
            this.triggerGroupBox.Controls.Add(this.idleRadioButton);
            this.triggerGroupBox.Location = new System.Drawing.Point(12, 90);
            this.triggerGroupBox.Name = "triggerGroupBox";
            this.triggerGroupBox.Size = new System.Drawing.Size(110, 150);
            this.triggerGroupBox.TabIndex = 1;
            this.triggerGroupBox.TabStop = false;
            this.triggerGroupBox.Text = Consts.TriggerGroupBoxText;
            // 
            // timerRadioButton
            // 
            this.timerRadioButton.Checked = true;
            this.timerRadioButton.Location = new System.Drawing.Point(10, 20);
            this.timerRadioButton.Name = "timerRadioButton";
            this.timerRadioButton.Size = new System.Drawing.Size(95, 24);
            this.timerRadioButton.TabIndex = 0;
            this.timerRadioButton.Text = Consts.TimerRadioButtonText;
            this.timerRadioButton.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // clockRadioButton
            // 
            this.clockRadioButton.Location = new System.Drawing.Point(10, 50);
            this.clockRadioButton.Name = "clockRadioButton";
            this.clockRadioButton.Size = new System.Drawing.Size(95, 24);
            this.clockRadioButton.TabIndex = 1;
            this.clockRadioButton.Text = Consts.ClockRadioButtonText;
            this.clockRadioButton.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // dateRadioButton
            // 
            this.dateRadioButton.Location = new System.Drawing.Point(10, 80);
            this.dateRadioButton.Name = "dateRadioButton";
            this.dateRadioButton.Size = new System.Drawing.Size(95, 24);
            this.dateRadioButton.TabIndex = 2;
            this.dateRadioButton.Text = Consts.DateRadioButtonText;
            this.dateRadioButton.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // idleRadioButton
            // 
            this.idleRadioButton.Location = new System.Drawing.Point(10, 110);
            this.idleRadioButton.Name = "idleRadioButton";
            this.idleRadioButton.Size = new System.Drawing.Size(95, 24);
            this.idleRadioButton.TabIndex = 3;
            this.idleRadioButton.Text = Consts.IdleRadioButtonText;
            this.idleRadioButton.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // timerGroupBox
            // 
            this.timerGroupBox.Controls.Add(this.timerMaskedTextBox);
            this.timerGroupBox.Controls.Add(this.hoursRadioButton);
            this.timerGroupBox.Controls.Add(this.minutesRadioButton);
            this.timerGroupBox.Controls.Add(this.secondsRadioButton);
            this.timerGroupBox.Location = new System.Drawing.Point(130, 90);
            this.timerGroupBox.Name = "timerGroupBox";
            this.timerGroupBox.Size = new System.Drawing.Size(218, 48);
            this.timerGroupBox.TabIndex = 2;
            this.timerGroupBox.TabStop = false;
            this.timerGroupBox.Text = Consts.TimerGroupBoxText;
            // 
            // timerMaskedTextBox
            // 
            this.timerMaskedTextBox.Location = new System.Drawing.Point(10, 19);
            this.timerMaskedTextBox.Name = "timerMaskedTextBox";
            this.timerMaskedTextBox.Size = new System.Drawing.Size(50, 20);
            this.timerMaskedTextBox.TabIndex = 0;
            this.timerMaskedTextBox.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // hoursRadioButton
            // 
            this.hoursRadioButton.Location = new System.Drawing.Point(68, 17);
            this.hoursRadioButton.Name = "hoursRadioButton";
            this.hoursRadioButton.Size = new System.Drawing.Size(40, 24);
            this.hoursRadioButton.TabIndex = 1;
            this.hoursRadioButton.Text = Consts.HoursRadioButtonText;
            this.hoursRadioButton.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // minutesRadioButton
            // 
            this.minutesRadioButton.Checked = true;
            this.minutesRadioButton.Location = new System.Drawing.Point(110, 17);
            this.minutesRadioButton.Name = "minutesRadioButton";
            this.minutesRadioButton.Size = new System.Drawing.Size(50, 24);
            this.minutesRadioButton.TabIndex = 2;
            this.minutesRadioButton.Text = Consts.MinutesRadioButtonText;
            this.minutesRadioButton.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // secondsRadioButton
            // 
            this.secondsRadioButton.Location = new System.Drawing.Point(162, 17);
            this.secondsRadioButton.Name = "secondsRadioButton";
            this.secondsRadioButton.Size = new System.Drawing.Size(50, 24);
            this.secondsRadioButton.TabIndex = 3;
            this.secondsRadioButton.Text = Consts.SecondsRadioButtonText;
            this.secondsRadioButton.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // clockGroupBox
            // 
            this.clockGroupBox.Controls.Add(this.clockMaskedTextBox);
            this.clockGroupBox.Controls.Add(this.datePicker);
            this.clockGroupBox.Location = new System.Drawing.Point(130, 141);
            this.clockGroupBox.Name = "clockGroupBox";
            this.clockGroupBox.Size = new System.Drawing.Size(218, 48);
            this.clockGroupBox.TabIndex = 3;
            this.clockGroupBox.TabStop = false;
            this.clockGroupBox.Text = Consts.ClockGroupBoxText;
            // 
            // clockMaskedTextBox
            // 
            this.clockMaskedTextBox.Location = new System.Drawing.Point(10, 19);
            this.clockMaskedTextBox.Name = "clockMaskedTextBox";
            this.clockMaskedTextBox.Size = new System.Drawing.Size(50, 20);
            this.clockMaskedTextBox.TabIndex = 0;
            this.clockMaskedTextBox.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // datePicker
            // 
            this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePicker.Location = new System.Drawing.Point(68, 19);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(140, 20);
            this.datePicker.TabIndex = 1;
            this.datePicker.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // idleGroupBox
            // 
            this.idleGroupBox.Controls.Add(this.idleMinutesTextBox);
            this.idleGroupBox.Location = new System.Drawing.Point(130, 192);
            this.idleGroupBox.Name = "idleGroupBox";
            this.idleGroupBox.Size = new System.Drawing.Size(218, 48);
            this.idleGroupBox.TabIndex = 4;
            this.idleGroupBox.TabStop = false;
            this.idleGroupBox.Text = Consts.IdleGroupBoxText;
            // 
            // idleMinutesTextBox
            // 
            this.idleMinutesTextBox.Location = new System.Drawing.Point(10, 19);
            this.idleMinutesTextBox.Name = "idleMinutesTextBox";
            this.idleMinutesTextBox.Size = new System.Drawing.Size(50, 20);
            this.idleMinutesTextBox.TabIndex = 0;
            this.idleMinutesTextBox.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // infoLabel
            // 
            this.infoLabel.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 9F, System.Drawing.FontStyle.Bold);
            this.infoLabel.Location = new System.Drawing.Point(12, 248);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(336, 20);
            this.infoLabel.TabIndex = 5;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(192, 274);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 6;
            this.okButton.Text = Consts.OkButtonText;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(273, 274);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = Consts.CancelButtonText;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.control_Changed);
            // 
            // MyBaseClass
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(360, 311);
            this.Controls.Add(this.actionGroupBox);
            this.Controls.Add(this.triggerGroupBox);
            this.Controls.Add(this.timerGroupBox);
            this.Controls.Add(this.clockGroupBox);
            this.Controls.Add(this.idleGroupBox);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyBaseClass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.actionGroupBox.ResumeLayout(false);
            this.triggerGroupBox.ResumeLayout(false);
            this.timerGroupBox.ResumeLayout(false);
            this.timerGroupBox.PerformLayout();
            this.clockGroupBox.ResumeLayout(false);
            this.clockGroupBox.PerformLayout();
            this.idleGroupBox.ResumeLayout(false);
            this.idleGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

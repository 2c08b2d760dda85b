using System;
using System.Globalization;
using System.Windows.Forms;
using TimedShutdown.Controls;
using TimedShutdown.Enums;
using TimedShutdown.Entities;
using TimedShutdown.Triggers.Time;

namespace TimedShutdown.Forms
{
    /// <summary>
    /// This class defines properties that is common for all the future new shutdown trigger types.
    /// </summary>
    public partial class MyBaseClass: Form
    {
        /// <summary>
        /// Protected so that derived forms can read and set the selected trigger type.
        /// </summary>
        protected ShutdownTrigger shutdownTrigger;
        /// <summary>
        /// This property holds the current value of shutdown information.
        /// </summary>
        private ShutdownInfo actualShutdownInfo;
        /// <summary>
        /// The title of the form.
        /// </summary>
        private readonly string formTitle;
        private System.ComponentModel.IContainer components;
        private Label infoLabel;
        protected ComboBox actionComboBox;
        protected RadioButton timerRadioButton;
        protected RadioButton clockRadioButton;
        protected CheckBox forceCheckBox;
        private RadioButton hoursRadioButton;
        private RadioButton minutesRadioButton;
        private RadioButton secondsRadioButton;
        private MaskedTextBox timerMaskedTextBox;
        private RadioButton idleRadioButton;
        private NumericTextBox idleMinutesTextBox;
        private RadioButton dateRadioButton;
        private MaskedTextBox clockMaskedTextBox;
        private DateTimePicker datePicker;
        protected CheckBox soundCheckBox;
        protected Timer refreshTimer;
        protected GroupBox triggerGroupBox;
        protected GroupBox timerGroupBox;
        protected GroupBox clockGroupBox;
        protected GroupBox idleGroupBox;
        protected Button okButton;
        protected Button cancelButton;
        protected GroupBox actionGroupBox;

        /// <summary>
        /// Only builds the controls. formTitle stays null and no shutdown information is loaded
        /// into them.
        /// </summary>
        protected MyBaseClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The controls must exist before they are filled, so InitializeComponent runs first and
        /// the current shutdown information is applied last.
        /// </summary>
        protected MyBaseClass(ShutdownInfo actualShutdownInfo, bool isSystemIdling, string formTitle)
        {
            InitializeComponent();
            this.formTitle = formTitle;
            InitializeControls();
            RefreshFilterInfo();
            // Dates before today cannot be picked.
            datePicker.MinDate = DateTime.Today;
            // The flag passed on is true when the system is not idling.
            ChangeActualFilterInfo(actualShutdownInfo, !isSystemIdling);
        }

        /// <summary>
        /// The shutdown information, as chosen when the form was closed by OK.
        /// </summary>
        public ShutdownInfo GetShutdownInfo()
        {
            return actualShutdownInfo;
        }

        private void InitializeControls()
        {
            Text = formTitle;
            foreach (ShutdownAction action in Enum.GetValues(typeof(ShutdownAction)))
            {
                actionComboBox.Items.Add(PowerManager.GetActionName(action));
            }
            actionComboBox.SelectedIndex = (int)ShutdownAction.Shutdown;
            timerMaskedTextBox.Mask = Consts.TimerMask;
            clockMaskedTextBox.Mask = Consts.ClockMask;
            refreshTimer.Start();
        }

        /// <summary>
        /// Follows the checked trigger, enables only its group and shows what will happen when.
        /// </summary>
        private void RefreshFilterInfo()
        {
            shutdownTrigger = timerRadioButton.Checked ? ShutdownTrigger.Timer
                : idleRadioButton.Checked ? ShutdownTrigger.Idle : ShutdownTrigger.Clock;
            timerGroupBox.Enabled = shutdownTrigger == ShutdownTrigger.Timer;
            clockGroupBox.Enabled = shutdownTrigger == ShutdownTrigger.Clock;
            datePicker.Enabled = dateRadioButton.Checked;
            idleGroupBox.Enabled = shutdownTrigger == ShutdownTrigger.Idle;
            ShutdownInfo info = CreateShutdownInfo();
            okButton.Enabled = info != null;
            infoLabel.Text = info == null ? Consts.InvalidInputText : info.ToString();
        }

        /// <summary>
        /// Puts the shutdown information into the controls. The idle trigger can be chosen only
        /// when isIdleAllowed is set.
        /// </summary>
        protected void ChangeActualFilterInfo(ShutdownInfo info, bool isIdleAllowed)
        {
            actualShutdownInfo = info;
            TimeTrigger timeTrigger = info.TimeTrigger;
            actionComboBox.SelectedIndex = (int)info.ShutdownAction;
            forceCheckBox.Checked = info.UseForce;
            soundCheckBox.Checked = info.UseSound;
            timerMaskedTextBox.Text = timeTrigger.TimerValue.ToString(CultureInfo.InvariantCulture);
            hoursRadioButton.Checked = timeTrigger.TimerUnit == TimerUnit.Hours;
            minutesRadioButton.Checked = timeTrigger.TimerUnit == TimerUnit.Minutes;
            secondsRadioButton.Checked = timeTrigger.TimerUnit == TimerUnit.Seconds;
            clockMaskedTextBox.Text = timeTrigger.ShutdownDateTime.ToString(Consts.ClockFormat, CultureInfo.InvariantCulture);
            // A stored date that has passed is not shown, since the picker's MinDate is today.
            if (timeTrigger.ShutdownDateTime.Date >= datePicker.MinDate)
            {
                datePicker.Value = timeTrigger.ShutdownDateTime.Date;
            }
            idleMinutesTextBox.Text = info.IdleMinutes.ToString(CultureInfo.InvariantCulture);
            idleRadioButton.Enabled = isIdleAllowed;
            clockRadioButton.Checked = info.ShutdownTrigger == ShutdownTrigger.Clock && !timeTrigger.UseDate;
            dateRadioButton.Checked = info.ShutdownTrigger == ShutdownTrigger.Clock && timeTrigger.UseDate;
            idleRadioButton.Checked = info.ShutdownTrigger == ShutdownTrigger.Idle && isIdleAllowed;
            timerRadioButton.Checked = !clockRadioButton.Checked && !dateRadioButton.Checked && !idleRadioButton.Checked;
            RefreshFilterInfo();
        }

        /// <summary>
        /// Builds the shutdown information from the controls, with the moment computed now, or
        /// returns null when the chosen time can't be read.
        /// </summary>
        private ShutdownInfo CreateShutdownInfo()
        {
            ShutdownInfo info = new ShutdownInfo();
            TimeTrigger timeTrigger = info.TimeTrigger;
            info.ShutdownAction = (ShutdownAction)actionComboBox.SelectedIndex;
            info.ShutdownTrigger = shutdownTrigger;
            info.UseForce = forceCheckBox.Checked;
            info.UseSound = soundCheckBox.Checked;
            info.IdleMinutes = idleMinutesTextBox.GetValue();
            timeTrigger.UseDate = dateRadioButton.Checked;
            timeTrigger.TimerUnit = hoursRadioButton.Checked ? TimerUnit.Hours
                : minutesRadioButton.Checked ? TimerUnit.Minutes : TimerUnit.Seconds;
            int timerValue;
            bool isTimerValid = int.TryParse(timerMaskedTextBox.Text, out timerValue);
            timeTrigger.TimerValue = timerValue;
            DateTime clock;
            if (shutdownTrigger == ShutdownTrigger.Timer)
            {
                timeTrigger.SetTimerDateTime(DateTime.Now);
                return isTimerValid ? info : null;
            }
            if (shutdownTrigger == ShutdownTrigger.Clock)
            {
                if (!DateTime.TryParseExact(clockMaskedTextBox.Text, Consts.ClockFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out clock))
                {
                    return null;
                }
                timeTrigger.SetClockDateTime(clock.TimeOfDay, datePicker.Value, DateTime.Now);
            }
            return info;
        }

        private void control_Changed(object sender, EventArgs e)
        {
            RefreshFilterInfo();
        }

        /// <summary>
        /// Keeps the options that only the configuration window sets, and closes with OK.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            ShutdownInfo info = CreateShutdownInfo();
            info.UseFinalCountdown = actualShutdownInfo.UseFinalCountdown;
            info.FinalCountdownSeconds = actualShutdownInfo.FinalCountdownSeconds;
            info.ExitOnAbort = actualShutdownInfo.ExitOnAbort;
            info.NoTrayIcon = actualShutdownInfo.NoTrayIcon;
            actualShutdownInfo = info;
            DialogResult = DialogResult.OK;
        }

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
    }
}

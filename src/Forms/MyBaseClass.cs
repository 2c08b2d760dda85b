using System;
using System.Windows.Forms;
using TimedShutdown.Controls;
using TimedShutdown.Enums;
using TimedShutdown.Entities;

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
        private ShutdownInfo actualShuttdownInfo;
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
        private DateTimePicker JustDateTimePicker;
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
        protected MyBaseClass(ShutdownInfo actualShuttdownInfo, bool isSystemIdling, string formTitle)
        {
            InitializeComponent();
            this.formTitle = formTitle;
            InitializeControls();
            RefreshFilterInfo();
            // Dates before today cannot be picked.
            JustDateTimePicker.MinDate = DateTime.Today;
            // The flag passed on is true when the system is not idling.
            ChangeActualFilterInfo(actualShuttdownInfo, !isSystemIdling);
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

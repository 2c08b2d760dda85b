using System;
using System.Globalization;
using System.Windows.Forms;
using TimedShutdown.Enums;
using TimedShutdown.Frm;

namespace TimedShutdown.Forms
{
    internal sealed partial class CoolDownForm : Form
    {
        private System.ComponentModel.IContainer components;
        private ImageList imageList;
        private PictureBox pictureBox;
        private Button abortButton;
        private Label titleLabel;
        private Label secondsLabel;
        private Label countDownLabel;
        private Timer countDownTimer;
        /// <summary>
        /// Raises when the cool down timer has run out.
        /// </summary>
        private EventHandler finishedEvent;
        /// <summary>
        /// Seconds of the full cool down that are already over.
        /// </summary>
        private int skippedSeconds;
        /// <summary>
        /// The form that opened the cool down.
        /// </summary>
        private readonly MainForm parentForm;
        /// <summary>
        /// Whether to play sound.
        /// </summary>
        private readonly bool useSound;
        /// <summary>
        /// Whether to exit the program when aborted.
        /// </summary>
        private readonly bool exitOnAbort;
        /// <summary>
        /// How long to cool down for
        /// </summary>
        private int durationSeconds = 60;

        /// <summary>
        /// Shows the last countdown before the power action. actualDuration is the number of
        /// seconds still left.
        /// </summary>
        public CoolDownForm(MainForm parentForm,
            ShutdownAction shutdownAction,
            int actualDuration,
            bool useSound,
            bool exitOnAbort)
        {
            this.parentForm = parentForm;
            durationSeconds = actualDuration;
            // The full cool down is taken as 60 seconds, so 45 seconds left gives 15 skipped
            // seconds. A duration above 60 gives a negative count.
            skippedSeconds = 60 - actualDuration;
            this.useSound = useSound;
            this.exitOnAbort = exitOnAbort;
            // Must run before the label is set below, because it creates countDownLabel.
            InitializeComponent();
            // Upper-casing with the invariant culture gives the same action name whatever the
            // user's locale.
            countDownLabel.Text = string.Format(Consts.CoolDownLabelTextFormat,
                PowerManager.GetActionName(shutdownAction).ToUpper(CultureInfo.InvariantCulture));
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

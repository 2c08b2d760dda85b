using System;
using System.Globalization;
using System.Media;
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

        public void AddFinishedEventHandler(EventHandler handler)
        {
            finishedEvent += handler;
        }

        /// <summary>
        /// The first check runs once the opening form's own handlers are done, so a countdown
        /// with no time left can finish and close both forms at once.
        /// </summary>
        private void CoolDownForm_Load(object sender, EventArgs e)
        {
            countDownTimer.Start();
            BeginInvoke(new MethodInvoker(ShowSecondsLeft));
        }

        private void countDownTimer_Tick(object sender, EventArgs e)
        {
            skippedSeconds++;
            if (useSound)
            {
                SystemSounds.Beep.Play();
            }
            ShowSecondsLeft();
        }

        /// <summary>
        /// Shows the seconds left of the full cool down, and finishes once none are left.
        /// </summary>
        private void ShowSecondsLeft()
        {
            int secondsLeft = 60 - skippedSeconds;
            secondsLabel.Text = Math.Max(0, secondsLeft).ToString(CultureInfo.CurrentCulture);
            if (secondsLeft > 0)
            {
                return;
            }
            // Stopped before closing, so the close is not taken for an abort.
            countDownTimer.Stop();
            Close();
            if (finishedEvent != null)
            {
                finishedEvent(this, EventArgs.Empty);
            }
        }

        private void abortButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing while the countdown runs, by the abort button or the close box, aborts it.
        /// </summary>
        private void CoolDownForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (countDownTimer.Enabled)
            {
                countDownTimer.Stop();
                parentForm.CloseForm(exitOnAbort);
            }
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

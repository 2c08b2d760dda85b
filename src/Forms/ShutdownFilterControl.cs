using System;
using System.Windows.Forms;
using TimedShutdown.Entities;
using TimedShutdown.Enums;

namespace TimedShutdown.Forms
{
    /// <summary>
    /// Shows the action and its moment, and fires the timer, clock or idle trigger.
    /// </summary>
    public sealed partial class ShutdownFilterControl : UserControl, ShutdownFilter
    {
        private Label infoLabel;
        private Label leftLabel;
        /// <summary>
        /// Raises when the trigger has fired.
        /// </summary>
        private EventHandler triggeredEvent;
        private readonly ShutdownInfo shutdownInfo;

        public ShutdownFilterControl(ShutdownInfo shutdownInfo)
        {
            InitializeComponent();
            this.shutdownInfo = shutdownInfo;
            infoLabel.Text = shutdownInfo.ToString();
        }

        public void AddTriggeredEventHandler(EventHandler handler)
        {
            triggeredEvent += handler;
        }

        /// <summary>
        /// Shows the time left, or the idle time so far. A timer or clock trigger fires when the
        /// final countdown, if used, would end at the chosen moment.
        /// </summary>
        public void RunFilter()
        {
            TimeSpan left;
            if (shutdownInfo.ShutdownTrigger == ShutdownTrigger.Idle)
            {
                TimeSpan idleTime = PowerManager.GetIdleTime();
                leftLabel.Text = string.Format(Consts.IdleTimeTextFormat, TimeSpan.FromSeconds((int)idleTime.TotalSeconds));
                left = TimeSpan.FromMinutes(shutdownInfo.IdleMinutes) - idleTime;
            }
            else
            {
                left = shutdownInfo.TimeTrigger.ShutdownDateTime - DateTime.Now;
                leftLabel.Text = string.Format(Consts.TimeLeftTextFormat, TimeSpan.FromSeconds(Math.Max(0, (int)left.TotalSeconds)));
                if (shutdownInfo.UseFinalCountdown)
                {
                    left -= TimeSpan.FromSeconds(shutdownInfo.FinalCountdownSeconds);
                }
            }
            if (left <= TimeSpan.Zero && triggeredEvent != null)
            {
                triggeredEvent(this, EventArgs.Empty);
            }
        }
    }
}

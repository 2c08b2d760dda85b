using System;
using TimedShutdown.Enums;
using TimedShutdown.Triggers.Time;

namespace TimedShutdown.Entities
{
    /// <summary>
    /// What to run and when. Stored binary-serialized in the program's settings.
    /// </summary>
    [Serializable]
    public class ShutdownInfo
    {
        public ShutdownAction ShutdownAction { get; set; } = ShutdownAction.Shutdown;
        public ShutdownTrigger ShutdownTrigger { get; set; } = ShutdownTrigger.Timer;
        public TimeTrigger TimeTrigger { get; set; } = new TimeTrigger();
        public bool UseForce { get; set; }
        public bool UseSound { get; set; }
        public bool UseFinalCountdown { get; set; } = true;
        public int FinalCountdownSeconds { get; set; } = 60;
        public bool ExitOnAbort { get; set; }
        public bool NoTrayIcon { get; set; }
        /// <summary>
        /// Minutes without user input after which the idle trigger fires.
        /// </summary>
        public int IdleMinutes { get; set; } = 10;

        /// <summary>
        /// Names the action and when it runs, in fewer than 64 characters for the tray icon text.
        /// </summary>
        public override string ToString()
        {
            string action = PowerManager.GetActionName(ShutdownAction);
            if (ShutdownTrigger == ShutdownTrigger.Idle)
            {
                return string.Format(Consts.IdleInfoTextFormat, action, IdleMinutes);
            }
            DateTime moment = TimeTrigger.ShutdownDateTime;
            return string.Format(Consts.TimeInfoTextFormat, action,
                moment.ToString(moment.Date == DateTime.Today ? Consts.TimeFormat : Consts.DateTimeFormat));
        }
    }
}

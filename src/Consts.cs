/*
 * Gathers the program's fixed texts in one static class: window titles, control captions, tray and
 * balloon texts, composite format strings, date and time patterns, input masks, resource keys and
 * the names of external executables. The forms, the filter control and ShutdownInfo read these
 * members directly, so an edited format string must keep the placeholders its callers fill.
 */
namespace TimedShutdown
{
    /// <summary>
    /// The program's texts, formats and resource keys.
    /// </summary>
    internal static class Consts
    {
        public const string ProgramName = "TimedShutdown";
        public const string TrayIconResourceKey = "trayIcon.Icon";
        public const string FormIconResourceKey = "$this.Icon";

        /// <summary>
        /// Display names, in the order of ShutdownAction.
        /// </summary>
        public static readonly string[] ActionNames = { "Hibernate", "Lock", "Log off", "Restart", "Shut down", "Standby" };
        public const string ShutdownCommand = "shutdown.exe";
        public const string RunDllCommand = "rundll32.exe";
        public const string FileManagerCommand = "explorer.exe";

        /// <summary>
        /// ShutdownInfo.ToString fills {0} with the action name and {1} with the moment in
        /// TimeFormat when it falls today, else in DateTimeFormat, e.g. "Shut down at 22:30:00".
        /// </summary>
        public const string TimeInfoTextFormat = "{0} at {1}";
        /// <summary>
        /// {0} gets the action name and {1} IdleMinutes as a plain integer, so the default of 10
        /// reads "... after 10 idle minutes".
        /// </summary>
        public const string IdleInfoTextFormat = "{0} after {1} idle minutes";
        public const string TimeFormat = "HH:mm:ss";
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// RunFilter fills {0} with a TimeSpan cut to whole seconds and floored at zero, so 90.7
        /// seconds left shows as 00:01:30.
        /// </summary>
        public const string TimeLeftTextFormat = "Time left: {0}";
        /// <summary>
        /// Filled with the idle time cut to whole seconds, in TimeSpan's default hh:mm:ss form.
        /// </summary>
        public const string IdleTimeTextFormat = "Idle for: {0}";

        /// <summary>
        /// Also used as the countdown window's title.
        /// </summary>
        public const string MainFormText = "TimedShutdown";
        public const string TrayIconText = "TimedShutdown";
        public const string ConfigMenuItemText = "Configuration";
        public const string ShowMenuItemText = "Show";
        public const string CancelMenuItemText = "Cancel";
        public const string ExitMenuItemText = "Exit";
        /// <summary>
        /// The forms also use this font family for titles, info labels and the countdown seconds.
        /// </summary>
        public const string AbortButtonFontName = "Microsoft Sans Serif";
        public const string AbortButtonText = "X";
        public const string ActivatedBalloonTitle = "TimedShutdown activated";
        public const string ActivatedBalloonTextSuffix = ".";
        public const string HiddenBalloonTitle = "TimedShutdown still runs";
        public const string HiddenBalloonTextSuffix = ". Click the tray icon to show it.";

        public const string CoolDownTitleText = "Final countdown";
        public const string CoolDownLabelTextFormat = "{0} when the countdown ends:";
        public const string CoolDownAbortButtonText = "Abort";

        public const string ShutdownInfoFormTitle = "TimedShutdown - schedule";
        /// <summary>
        /// As a MaskedTextBox mask, 9 is an optional digit, so the timer takes up to five digits.
        /// </summary>
        public const string TimerMask = "99999";
        /// <summary>
        /// 0 is a required digit in a mask, so a clock time needs all four digits, e.g. 07:05.
        /// </summary>
        public const string ClockMask = "00:00";
        public const string ClockFormat = "HH:mm";
        public const string InvalidInputText = "Enter a valid time.";
        public const string ActionGroupBoxText = "Action";
        public const string ForceCheckBoxText = "Force";
        public const string SoundCheckBoxText = "Sound in countdown";
        public const string TriggerGroupBoxText = "Trigger";
        public const string TimerRadioButtonText = "Timer";
        public const string ClockRadioButtonText = "Clock";
        public const string DateRadioButtonText = "Clock on date";
        public const string IdleRadioButtonText = "Idle";
        public const string TimerGroupBoxText = "Timer";
        public const string HoursRadioButtonText = "h";
        public const string MinutesRadioButtonText = "min";
        public const string SecondsRadioButtonText = "s";
        public const string ClockGroupBoxText = "Clock time (HH:mm) and date";
        public const string IdleGroupBoxText = "Minutes without input";
        public const string OkButtonText = "OK";
        public const string CancelButtonText = "Cancel";

        public const string ConfigFrmTitle = "TimedShutdown - configuration";
        public const string DescriptionText = "Runs a power action when a timer, a clock time or user idleness triggers.";
        public const string DetailsText = "Shut down, restart, log off, lock, standby or hibernate, with a last countdown that can be aborted.";
        public const string VersionTextFormat = "Version {0}";
        public const string NoteText = "The settings are stored below this folder:";
        public const string SettingsGroupBoxText = "Settings";
        public const string FinalCountdownCheckBoxText = "Final countdown, seconds:";
        public const string ExitOnAbortCheckBoxText = "Exit the program on abort";
        public const string NoTrayIconCheckBoxText = "No tray icon";
        public const string ApplyButtonText = "Apply";
    }
}

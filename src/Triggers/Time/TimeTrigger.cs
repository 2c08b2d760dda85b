using System;

namespace TimedShutdown.Triggers.Time
{
    /// <summary>
    /// The moment of a timer or clock trigger, with the input it was computed from, so the
    /// schedule form can show it again.
    /// </summary>
    [Serializable]
    public class TimeTrigger
    {
        public DateTime ShutdownDateTime { get; set; } = DateTime.Now;
        public int TimerValue { get; set; } = 30;
        public TimerUnit TimerUnit { get; set; } = TimerUnit.Minutes;
        /// <summary>
        /// Whether the clock time is taken on a set date instead of its next coming.
        /// </summary>
        public bool UseDate { get; set; }

        /// <summary>
        /// Sets the moment to start plus TimerValue in TimerUnit.
        /// </summary>
        public void SetTimerDateTime(DateTime start)
        {
            switch (TimerUnit)
            {
                case TimerUnit.Hours:
                    ShutdownDateTime = start.AddHours(TimerValue);
                    break;
                case TimerUnit.Minutes:
                    ShutdownDateTime = start.AddMinutes(TimerValue);
                    break;
                default:
                    ShutdownDateTime = start.AddSeconds(TimerValue);
                    break;
            }
        }

        /// <summary>
        /// Sets the moment to the clock time on date when UseDate is set, else to the next time the
        /// clock time comes after now: today, or tomorrow once it has passed.
        /// </summary>
        public void SetClockDateTime(TimeSpan clockTime, DateTime date, DateTime now)
        {
            ShutdownDateTime = (UseDate ? date.Date : now.Date) + clockTime;
            if (!UseDate && ShutdownDateTime <= now)
            {
                ShutdownDateTime = ShutdownDateTime.AddDays(1);
            }
        }
    }
}

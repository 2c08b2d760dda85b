/*
 * Enumerates the units in which a timer duration can be expressed.
 */
using System;

namespace TimedShutdown.Triggers.Time
{
    [ Serializable]
    public enum TimerUnit
    {
        Days,
        Hours,
        Minutes,
        Seconds,
        DDHHMMSS,
    }
}

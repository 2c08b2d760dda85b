/*
 * Enumerates the conditions that can start a shutdown, marked serializable.
 */
using System;

namespace TimedShutdown.Enums
{
    [Serializable]

    public enum ShutdownTrigger
    {
        None,
        Now,
        Clock,
        Timer,
        Cpu,
        Network,
        Sound,
        Close,
        Idle,
    }
}

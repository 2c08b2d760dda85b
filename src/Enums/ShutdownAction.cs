using System;

namespace TimedShutdown.Enums
{
    /// <summary>
    /// The power action to run. Serializable, so a stored action depends on member order; insert
    /// new actions only at the end.
    /// </summary>
    [Serializable]
    public enum ShutdownAction
    {
        Hibernate,
        Lock,
        Logoff,
        Restart,
        Shutdown,
        Standby,
    }
}

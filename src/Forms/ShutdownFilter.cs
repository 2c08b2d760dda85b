using System;

namespace TimedShutdown.Forms
{
    /// <summary>
    /// Checks whether the shutdown trigger has fired.
    /// </summary>
    public interface ShutdownFilter : IDisposable
    {
        void AddTriggeredEventHandler(EventHandler handler);

        /// <summary>
        /// Checks the trigger once and raises the triggered event when it has fired.
        /// </summary>
        void RunFilter();
    }
}

using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using TimedShutdown.Enums;

namespace TimedShutdown
{
    /// <summary>
    /// Runs the power actions through Windows' own commands and reads the system's idle time.
    /// </summary>
    public static class PowerManager
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct LastInputInfo
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LastInputInfo lastInputInfo);

        public static string GetActionName(ShutdownAction action)
        {
            return Consts.ActionNames[(int)action];
        }

        /// <summary>
        /// How long the system has had no user input.
        /// </summary>
        public static TimeSpan GetIdleTime()
        {
            LastInputInfo info = new LastInputInfo();
            info.cbSize = (uint)Marshal.SizeOf(info);
            GetLastInputInfo(ref info);
            // Both are milliseconds since boot and wrap around together, so the unsigned
            // difference stays right.
            return TimeSpan.FromMilliseconds(unchecked((uint)Environment.TickCount - info.dwTime));
        }

        public static void Shutdown(bool force)
        {
            Run(Consts.ShutdownCommand, "/s /t 0" + GetForceArgument(force));
        }

        public static void Restart(bool force)
        {
            Run(Consts.ShutdownCommand, "/r /t 0" + GetForceArgument(force));
        }

        public static void Logoff(bool force)
        {
            Run(Consts.ShutdownCommand, "/l" + GetForceArgument(force));
        }

        public static void Hibernate()
        {
            Run(Consts.ShutdownCommand, "/h");
        }

        public static void Lock()
        {
            Run(Consts.RunDllCommand, "user32.dll,LockWorkStation");
        }

        public static void Standby()
        {
            Run(Consts.RunDllCommand, "powrprof.dll,SetSuspendState 0,1,0");
        }

        private static string GetForceArgument(bool force)
        {
            return force ? " /f" : "";
        }

        /// <summary>
        /// Starts the command by its name with the extension, so no other system's command of the
        /// same name runs.
        /// </summary>
        private static void Run(string command, string arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(command, arguments);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            using (Process.Start(startInfo))
            {
            }
        }
    }
}

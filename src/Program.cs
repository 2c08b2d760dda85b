/*
 * Runs the program as a loop. The schedule dialog opens with the last saved ShutdownInfo, the
 * chosen info is saved to the user settings, and MainForm then runs its own message loop until it
 * closes. Unless MainForm reports that the application should exit, the dialog opens again with
 * the same info.
 */
using System;
using System.Windows.Forms;
using TimedShutdown.Entities;
using TimedShutdown.Frm;
using TimedShutdown.Properties;

namespace TimedShutdown
{
    internal static class Program
    {
        /// <summary>
        /// Asks for the shutdown information, then waits in the tray until it runs. A cancel in the
        /// tray asks again.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ShutdownInfo info = Settings.Default.ShutdownInfo ?? new ShutdownInfo();
            while (true)
            {
                // Computed again on each pass. With IdleMinutes 10 and 12 minutes without input,
                // the dialog is told the system is already idling.
                bool isSystemIdling = PowerManager.GetIdleTime() >= TimeSpan.FromMinutes(info.IdleMinutes);
                using (ShutdownInfoForm infoForm = new ShutdownInfoForm(info, isSystemIdling, Consts.ProgramName))
                {
                    if (infoForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    info = infoForm.GetShutdownInfo();
                }
                Settings.Default.ShutdownInfo = info;
                Settings.Default.Save();
                MainForm mainForm = new MainForm(info);
                Application.Run(mainForm);
                if (mainForm.GetExitApplication())
                {
                    return;
                }
            }
        }
    }
}

/*
 * Runtime tests. ShutdownFilterControl must fire its triggered event for time and idle triggers,
 * and whole MainForm runs must end in the right command or in none. Each PowerManager action must
 * start its exact command line. Commands are read back through StubLog, which sees only the lines
 * added after it is created, so each test builds its log before acting.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TimedShutdown.Entities;
using TimedShutdown.Enums;
using TimedShutdown.Forms;
using TimedShutdown.Frm;
using Xunit;

namespace TimedShutdown.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Runs the filter once and reports whether the triggered handler was called during that
        /// single RunFilter. The filter is disposed right after, so any later firing is not
        /// counted.
        /// </summary>
        private static bool Fires(ShutdownInfo info)
        {
            bool fired = false;
            using (ShutdownFilterControl filter = new ShutdownFilterControl(info))
            {
                filter.AddTriggeredEventHandler(delegate { fired = true; });
                filter.RunFilter();
            }
            return fired;
        }

        [Fact]
        public void TimeTriggerFiresWhenTheCountdownWouldEndAtTheMoment()
        {
            ShutdownInfo info = new ShutdownInfo { FinalCountdownSeconds = 60 };
            // The default info uses the final countdown, so a moment 30 s ahead already fires: a
            // 60 s countdown would end after it. Without the countdown, the filter must wait for
            // the moment itself.
            info.TimeTrigger.ShutdownDateTime = DateTime.Now.AddSeconds(30);
            Assert.True(Fires(info));
            info.UseFinalCountdown = false;
            Assert.False(Fires(info));
            info.TimeTrigger.ShutdownDateTime = DateTime.Now;
            Assert.True(Fires(info));
        }

        [Fact]
        public void IdleTriggerFiresAfterTheIdleMinutes()
        {
            // With 0 minutes, any idle time meets the bound; 600 minutes needs ten hours without
            // input.
            ShutdownInfo info = new ShutdownInfo { ShutdownTrigger = ShutdownTrigger.Idle, IdleMinutes = 0 };
            Assert.True(Fires(info));
            info.IdleMinutes = 600;
            Assert.False(Fires(info));
        }

        [Fact]
        public void TimerEndsInTheForcedActionAfterTheCountdown()
        {
            StubLog log = new StubLog();
            ShutdownInfo info = new ShutdownInfo { ShutdownAction = ShutdownAction.Restart, UseForce = true };
            info.TimeTrigger.ShutdownDateTime = DateTime.Now.AddSeconds(2);
            MainForm mainForm = new MainForm(info);
            // Application.Run blocks until MainForm closes itself after the trigger and the
            // countdown.
            Application.Run(mainForm);
            Assert.True(mainForm.GetExitApplication());
            // Restart with force is expected as /r /t 0 /f, the same line
            // PowerManager.Restart(true) builds.
            Assert.Equal(new[] { "shutdown.exe /r /t 0 /f" }, log.WaitForNewLines(1));
        }

        [Fact]
        public void CountdownWithNoTimeLeftFinishesAtOnce()
        {
            StubLog log = new StubLog();
            ShutdownInfo info = new ShutdownInfo { ShutdownAction = ShutdownAction.Standby };
            // A moment 5 s in the past leaves no countdown time, so the run must finish without
            // waiting and log the Standby command.
            info.TimeTrigger.ShutdownDateTime = DateTime.Now.AddSeconds(-5);
            MainForm mainForm = new MainForm(info);
            Application.Run(mainForm);
            Assert.True(mainForm.GetExitApplication());
            Assert.Equal(new[] { "rundll32.exe powrprof.dll,SetSuspendState 0,1,0" }, log.WaitForNewLines(1));
        }

        [Fact]
        public void AbortEndsTheRunWithoutAction()
        {
            StubLog log = new StubLog();
            ShutdownInfo info = new ShutdownInfo { ExitOnAbort = false };
            info.TimeTrigger.ShutdownDateTime = DateTime.Now.AddSeconds(30);
            MainForm mainForm = new MainForm(info);
            // A WinForms timer schedules the click because Application.Run blocks this thread. The
            // timer stops first so it ticks only once, and Single expects exactly one open
            // CoolDownForm.
            Timer abortTimer = new Timer { Interval = 300 };
            abortTimer.Tick += delegate
            {
                abortTimer.Stop();
                Ui.Find<Button>(Application.OpenForms.OfType<CoolDownForm>().Single(), "abortButton").PerformClick();
            };
            abortTimer.Start();
            Application.Run(mainForm);
            // With ExitOnAbort false, an abort returns to Program's dialog loop instead of
            // quitting, and no command may be logged.
            Assert.False(mainForm.GetExitApplication());
            Assert.Empty(log.WaitForNewLines(0));
        }

        [Fact]
        public void ClosingByTheSystemEndsTheRunWithoutAction()
        {
            StubLog log = new StubLog();
            ShutdownInfo info = new ShutdownInfo();
            info.TimeTrigger.ShutdownDateTime = DateTime.Now.AddMinutes(5);
            MainForm mainForm = new MainForm(info);
            CancelEventArgs exit = new CancelEventArgs();
            Timer exitTimer = new Timer { Interval = 300 };
            exitTimer.Tick += delegate
            {
                exitTimer.Stop();
                // Application.Exit asks the open forms to close. CloseForm(false) is only a
                // fallback if that is cancelled, so the run cannot block; the assert still expects
                // no cancel.
                Application.Exit(exit);
                if (exit.Cancel)
                    mainForm.CloseForm(false);
            };
            exitTimer.Start();
            Application.Run(mainForm);
            Assert.False(exit.Cancel);
            // A close started from outside counts as leaving the application, so Program's loop
            // would end instead of reopening the dialog.
            Assert.True(mainForm.GetExitApplication());
            Assert.Empty(log.WaitForNewLines(0));
        }

        [Fact]
        public void ActionsRunWindowsCommandsWithForceOnlyWhenAsked()
        {
            StubLog log = new StubLog();
            PowerManager.Shutdown(false);
            // Each wait lets one command write its line before the next starts, so the five lines
            // arrive in call order.
            log.WaitForNewLines(1);
            PowerManager.Logoff(true);
            log.WaitForNewLines(2);
            PowerManager.Hibernate();
            log.WaitForNewLines(3);
            PowerManager.Lock();
            log.WaitForNewLines(4);
            PowerManager.Standby();
            Assert.Equal(new[] { "shutdown.exe /s /t 0", "shutdown.exe /l /f", "shutdown.exe /h", "rundll32.exe user32.dll,LockWorkStation", "rundll32.exe powrprof.dll,SetSuspendState 0,1,0" }, log.WaitForNewLines(5));
        }
    }
}

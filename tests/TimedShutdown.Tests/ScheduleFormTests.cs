/*
 * Tests the schedule dialog ShutdownInfoForm and the moment rules of TimeTrigger. Confirming the
 * dialog must compute the moment from timer or clock input and keep options the dialog does not
 * touch. It must fall back from the idle trigger while the system idles and refuse unreadable
 * clock text. The clock and timer rules are also checked directly at a fixed moment.
 */
using System;
using System.Windows.Forms;
using TimedShutdown.Controls;
using TimedShutdown.Entities;
using TimedShutdown.Enums;
using TimedShutdown.Frm;
using TimedShutdown.Triggers.Time;
using Xunit;

namespace TimedShutdown.Tests
{
    public class ScheduleFormTests
    {
        /// <summary>
        /// Shows the form so its controls exist, clicks OK, and requires OK as the result before
        /// reading the chosen info.
        /// </summary>
        private static ShutdownInfo Ok(ShutdownInfoForm form)
        {
            form.Show();
            Ui.Find<Button>(form, "okButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            return form.GetShutdownInfo();
        }

        [Fact]
        public void TimerOfTwoMinutesGivesMomentAheadAndKeepsConfigOptions()
        {
            // None of the last four options is touched in this test, and all must come back
            // unchanged in the chosen info.
            ShutdownInfo info = new ShutdownInfo { ShutdownAction = ShutdownAction.Lock, UseFinalCountdown = false, FinalCountdownSeconds = 15, ExitOnAbort = true, NoTrayIcon = true };
            info.TimeTrigger.TimerValue = 2;
            info.TimeTrigger.TimerUnit = TimerUnit.Minutes;
            using (ShutdownInfoForm form = new ShutdownInfoForm(info, false, "test"))
            {
                DateTime before = DateTime.Now;
                ShutdownInfo chosen = Ok(form);
                Assert.Equal(ShutdownTrigger.Timer, chosen.ShutdownTrigger);
                Assert.Equal(ShutdownAction.Lock, chosen.ShutdownAction);
                // The moment is computed during the click, so it must fall between two minutes
                // after the time taken before it and two minutes after now.
                Assert.InRange(chosen.TimeTrigger.ShutdownDateTime, before.AddMinutes(2), DateTime.Now.AddMinutes(2));
                Assert.Equal(new object[] { false, 15, true, true }, new object[] { chosen.UseFinalCountdown, chosen.FinalCountdownSeconds, chosen.ExitOnAbort, chosen.NoTrayIcon });
            }
        }

        [Fact]
        public void StoredPastDateOpensAndIdleFallsBackToTimerWhileIdling()
        {
            ShutdownInfo info = new ShutdownInfo { ShutdownTrigger = ShutdownTrigger.Clock };
            info.TimeTrigger.UseDate = true;
            // A date three days back at 23:00 is stored; the dialog must reopen on today's date
            // with the same 23:00 clock time.
            info.TimeTrigger.ShutdownDateTime = DateTime.Today.AddDays(-3).AddHours(23);
            using (ShutdownInfoForm form = new ShutdownInfoForm(info, false, "test"))
            {
                ShutdownInfo chosen = Ok(form);
                Assert.Equal(ShutdownTrigger.Clock, chosen.ShutdownTrigger);
                Assert.Equal(DateTime.Today.AddHours(23), chosen.TimeTrigger.ShutdownDateTime);
            }
            info.ShutdownTrigger = ShutdownTrigger.Idle;
            // Passing true for isSystemIdling must disable the idle option, and OK then yields the
            // Timer trigger instead of Idle.
            using (ShutdownInfoForm form = new ShutdownInfoForm(info, true, "test"))
            {
                Assert.False(Ui.Find<RadioButton>(form, "idleRadioButton").Enabled);
                Assert.Equal(ShutdownTrigger.Timer, Ok(form).ShutdownTrigger);
            }
        }

        [Fact]
        public void UnreadableClockTimeDisablesOkAndLettersAreRefused()
        {
            ShutdownInfo info = new ShutdownInfo { ShutdownTrigger = ShutdownTrigger.Clock };
            using (ShutdownInfoForm form = new ShutdownInfoForm(info, false, "test"))
            {
                // 25:99 fits the mask but is no valid time, so OK must turn disabled.
                Ui.Find<MaskedTextBox>(form, "clockMaskedTextBox").Text = "25:99";
                Assert.False(Ui.Find<Button>(form, "okButton").Enabled);
            }
            // A handled key event means the key was refused: a letter is refused and a digit is
            // allowed.
            Assert.True(new KeyProbe().Refuses('a'));
            Assert.False(new KeyProbe().Refuses('7'));
        }

        [Fact]
        public void ClockAndTimerRulesGiveTheMoment()
        {
            DateTime now = new DateTime(2026, 5, 4, 18, 30, 0);
            TimeTrigger trigger = new TimeTrigger();
            // A clock time equal to now counts as passed, so the moment moves to the next day;
            // 18:31 is still ahead and stays today.
            trigger.SetClockDateTime(new TimeSpan(18, 30, 0), now, now);
            Assert.Equal(now.AddDays(1), trigger.ShutdownDateTime);
            trigger.SetClockDateTime(new TimeSpan(18, 31, 0), now, now);
            Assert.Equal(now.AddMinutes(1), trigger.ShutdownDateTime);
            trigger.UseDate = true;
            // With UseDate set, the time of day in the date argument is dropped, so the moment is
            // 07:00 of that date.
            trigger.SetClockDateTime(new TimeSpan(7, 0, 0), new DateTime(2026, 5, 9, 12, 0, 0), now);
            Assert.Equal(new DateTime(2026, 5, 9, 7, 0, 0), trigger.ShutdownDateTime);
            trigger.TimerValue = 3;
            trigger.TimerUnit = TimerUnit.Hours;
            // Three hours from the fixed moment gives that moment plus three hours.
            trigger.SetTimerDateTime(now);
            Assert.Equal(now.AddHours(3), trigger.ShutdownDateTime);
        }

        /// <summary>
        /// Subclass used only to reach the protected OnKeyPress directly.
        /// </summary>
        private sealed class KeyProbe : NumericTextBox
        {
            public bool Refuses(char key)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                return e.Handled;
            }
        }
    }
}

/*
 * UI tests for the configuration form, the power bar and the power graph. They drive real controls
 * found by name and check either the ShutdownInfo that was edited, the pixels that were painted,
 * or the sample that was drawn.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TimedShutdown.Entities;
using TimedShutdown.Frm;
using TimedShutdown.Pnl;
using TimedShutdown.Properties;
using Xunit;
using GraphPanel = TimedShutdown.Forms.Panel.PowerBarPanel;

namespace TimedShutdown.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ConfigurationAppliesOptionsToTheRunningInfoAndCancelKeepsThem()
        {
            ShutdownInfo info = new ShutdownInfo { UseFinalCountdown = true, FinalCountdownSeconds = 60 };
            // The test stores info itself as the setting, so ConfigFrm is expected to edit this
            // very object; the asserts read info directly after the form is gone.
            Settings.Default.ShutdownInfo = info;
            Settings.Default.Save();
            using (ConfigFrm form = new ConfigFrm())
            {
                form.Show();
                Assert.Equal("60", Ui.Find<TextBox>(form, "finalCountdownTextBox").Text);
                Ui.Find<TextBox>(form, "finalCountdownTextBox").Text = "15";
                Ui.Find<CheckBox>(form, "exitOnAbortCheckBox").Checked = true;
                Ui.Find<Button>(form, "applyButton").PerformClick();
            }
            Assert.Equal(15, info.FinalCountdownSeconds);
            Assert.True(info.ExitOnAbort);
            using (ConfigFrm form = new ConfigFrm())
            {
                form.Show();
                Ui.Find<CheckBox>(form, "finalCountdownCheckBox").Checked = false;
                // Cancel must leave info untouched, so unchecking the final countdown has no
                // effect and UseFinalCountdown stays true.
                Ui.Find<Button>(form, "cancelButton").PerformClick();
            }
            Assert.True(info.UseFinalCountdown);
        }

        [Fact]
        public void PowerBarDrawsBarOrDotAndRaisesMaxWithAutoMaximum()
        {
            PowerBar bar = new PowerBar();
            // The drawing panel sits two levels down, as the first child of the bar's first child.
            Control panel = bar.Controls[0].Controls[0];
            bar.SetSelected(6);
            // With the automatic maximum on, selecting 6 gives a maximum of 12. The bar fills half
            // the panel from the bottom, so it is lit at 90% of the height and dark at 10%.
            Assert.Equal(12, bar.GetMax());
            Assert.Equal(new[] { true, false }, new[] { IsLit(panel, 0.9), IsLit(panel, 0.1) });
            bar.SetIsUsingDotSelection(true);
            // In dot mode only the selected level is lit: the middle (6 of 12) is lit, while the
            // bottom is dark.
            Assert.Equal(new[] { false, true }, new[] { IsLit(panel, 0.9), IsLit(panel, 0.5) });
            bar.SetSelected(30);
            Assert.Equal(30, bar.GetMax());
            bar.SetAutoMaximum(false);
            bar.SetSelected(40);
            // Selecting 30 raised the maximum to 30; once the automatic maximum is off, selecting
            // 40 leaves it at 30.
            Assert.Equal(30, bar.GetMax());
        }

        [Fact]
        public void GraphPaintsTheNewestValue()
        {
            using (Form host = new Form())
            {
                GraphPanel graph = new GraphPanel();
                graph.SetMax(100);
                host.Controls.Add(graph);
                host.Show();
                // lastPowerUsages is private, so it is read by reflection inside the inner
                // control's Paint handler to catch the newest sample being drawn.
                FieldInfo samples = typeof(GraphPanel).GetField("lastPowerUsages", BindingFlags.NonPublic | BindingFlags.Instance);
                int painted = -1;
                graph.Controls[0].Paint += delegate { int[] values = (int[])samples.GetValue(graph); painted = values[values.Length - 1]; };
                graph.ChangeValue(42);
                // This holds only if ChangeValue repaints the inner control before it returns,
                // with 42 as the last sample.
                Assert.Equal(42, painted);
            }
        }

        /// <summary>
        /// Whether the panel is lit in its middle column at the given share of its height.
        /// </summary>
        private static bool IsLit(Control panel, double height)
        {
            int x = panel.ClientSize.Width / 2;
            // The height share is measured from the top, so 0.9 lies near the bottom; for a client
            // height of 200 it gives y 180.
            int y = (int)(panel.ClientSize.Height * height);
            using (Bitmap bitmap = new Bitmap(panel.Width, panel.Height))
            {
                panel.DrawToBitmap(bitmap, new Rectangle(0, 0, panel.Width, panel.Height));
                // DrawToBitmap renders the control into memory, and a brightness above 0.5 counts
                // as lit.
                return bitmap.GetPixel(x, y).GetBrightness() > 0.5f;
            }
        }
    }
}

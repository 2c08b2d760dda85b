using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TimedShutdown.Pnl
{
    /// <summary>
    /// This class creates a power bar panel that provides a power usage bar view.
    /// </summary>
    public sealed partial class PowerBarPanel : UserControl
    {
        /// <summary>
        /// Max value of the graph.
        /// </summary>
        private int maximum = 100;
        /// <summary>
        /// Raises when there is some changed to the graph indicator.
        /// </summary>
        private EventHandler maxChangeEvent;
        /// <summary>
        /// max and maximum are separate values. max starts at zero, and PowerBar sets max to 12 and
        /// maximum to 100 when it builds the panel.
        /// </summary>
        private int max;
        private bool isAutoMaximum;
        /// <summary>
        /// Enables/disables whether the dot selectionr should be used.
        /// </summary>
        private bool isUsingDotSelection;
        /// <summary>
        /// Stores the selected value of the bar.
        /// </summary>
        private int selectedValue;
        private IContainer components;

        /// <summary>
        /// The constructor leaves maximum at 100 and max at zero until they are set.
        /// </summary>
        public PowerBarPanel()
        {
            InitializeComponent();
        }

        public bool GetAutoMaximum()
        {
            return isAutoMaximum;
        }

        public void SetAutoMaximum(bool enable)
        {
            isAutoMaximum = enable;
        }

        public int GetMax()
        {
            return max;
        }

        public void SetMax(int value)
        {
            max = value;
        }

        public int Maximum()
        {
            return maximum;
        }

        public void SetMaximum(int value)
        {
            maximum = value;
        }

        public bool GetIsUsingDotSelection()
        {
            return isUsingDotSelection;
        }

        public void SetIsUsingDotSelection(bool value)
        {
            isUsingDotSelection = value;
            Invalidate();
        }

        /// <summary>
        /// With auto maximum on, a value above max becomes the new max.
        /// </summary>
        public void SetSelected(int value)
        {
            selectedValue = value;
            if (selectedValue > max && isAutoMaximum)
            {
                max = selectedValue;
                if (maxChangeEvent != null)
                    maxChangeEvent(this, new EventArgs());
            }
            Refresh();
        }

        /// <summary>
        /// Draws the selected value as a bar from the bottom, or as a dot at its height, scaled to
        /// max. With max at zero, it sits on the bottom row.
        /// </summary>
        private void PowerBarPanel_Paint(object sender, PaintEventArgs e)
        {
            int height = ClientSize.Height;
            int top = height - 1;
            if (max > 0)
                top = height - 1 - (height - 1) * Math.Min(selectedValue, max) / max;
            using (Brush brush = new SolidBrush(ForeColor))
            {
                if (isUsingDotSelection)
                    e.Graphics.FillEllipse(brush, ClientSize.Width / 2 - 3, top - 3, 6, 6);
                else
                    e.Graphics.FillRectangle(brush, 0, top, ClientSize.Width, height - top);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

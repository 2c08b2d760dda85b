using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TimedShutdown.Forms.Panel
{
    /// <summary>
    /// Draws a scrolling line graph with one stored sample per pixel column. When tracking is on,
    /// it also draws a horizontal ruler at the selected value.
    /// </summary>
    public sealed class PowerBarPanel : UserControl
    {
        /// <summary>
        /// Max value of the graph.
        /// </summary>
        private int maximum;
        /// <summary>
        /// Raises when there is some changed to the graph indicator.
        /// </summary>
        private EventHandler maxChangeEvent;
        /// <summary>
        /// The value drawn at the top row of the graph. maximum is a separate value that is only
        /// stored and returned.
        /// </summary>
        private int max;
        private bool isAutoMaximum;
        /// <summary>
        /// The color of the graph line.
        /// </summary>
        private Color currentColor;
        /// <summary>
        /// Holds the most and most recent power usuage data.
        /// </summary>
        private int[] lastPowerUsages;
        /// <summary>
        /// Stores the selected value shown by the ruler line.
        /// </summary>
        private int selectedValue;
        /// <summary>
        /// Holds the actual instance for Designer.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The panel's control box.
        /// </summary>
        private PictureBox pictureBoxPanel;
        /// <summary>
        /// Indicates whther to track into current graph or not.
        /// </summary>
        private bool isTracking;
        /// <summary>
        /// The step the automatic maximum is rounded up to.
        /// </summary>
        private int valueStep = 1;

        /// <summary>
        /// The line starts green and the sample history is sized to the initial width.
        /// </summary>
        public PowerBarPanel()
        {
            InitializeComponent();
            currentColor = Color.FromArgb(0, 255, 0);
            initLastPowerUsages();
        }

        /// <summary>
        /// Synchronized locks on this instance, so adding and removing handlers from several
        /// threads cannot lose one.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void AddMaximumChangedEventHandler(EventHandler handler)
        {
            maxChangeEvent += handler;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void RemoveMaximumChangedEventHandler(EventHandler handler)
        {
            maxChangeEvent -= handler;
        }

        public bool GetAutoMaximum()
        {
            return isAutoMaximum;
        }

        public void SetAutoMaximum(bool enable)
        {
            isAutoMaximum = enable;
        }

        public int GetValueStep()
        {
            return valueStep;
        }

        public void SetValueStep(int value)
        {
            valueStep = value;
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

        /// <summary>
        /// Stores a new sample. A value above max raises max when auto maximum is on and throws
        /// otherwise; a value equal to max is accepted. valueStep must be above zero.
        /// </summary>
        public void ChangeValue(int value)
        {
            if (value > max)
            {
                if (isAutoMaximum)
                {
                    // max is rounded up to the next multiple of valueStep. A value of 23 with step
                    // 10 gives 2.3, then 3, so max becomes 30.
                    max = (int)Math.Ceiling((double)value / valueStep) * valueStep;
                    if( maxChangeEvent != null) 
                        maxChangeEvent(this, new EventArgs());
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            appendPowerUsage(value);
            pictureBoxPanel.Refresh();
        }

        /// <summary>
        /// Reset the graphic bar.
        /// </summary>
        public void Reset()
        {
            // A fixed max is kept; only an automatic one starts again from zero.
            if (isAutoMaximum)
            {
                max = 0;
            }
            clearPowerUsages();
            pictureBoxPanel.Refresh();
        }

        /// <summary>
        /// Hidden from the designer. The line uses currentColor, not ForeColor.
        /// </summary>
        [Browsable(false)]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }

            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// This method returns the color of the bar.
        /// </summary>
        /// <returns></returns>
        public Color GetCurrentColor()
        {
            return currentColor;
        }

        /// <summary>
        /// This method changes the color of the power bar.
        /// </summary>
        /// <param name="value"></param>
        public void SetCurrentColor(Color value)
        {
            currentColor = value;
            Invalidate();
        }

        public void SetSelected(int value)
        {
            selectedValue = value;

            // Here max becomes exactly the selected value, with no rounding to valueStep. With
            // auto maximum off, a larger value is kept without an error.
            if (selectedValue > max && isAutoMaximum)
            {
                max = selectedValue;
                if (maxChangeEvent != null) 
                    maxChangeEvent(this, new EventArgs());
            }

            Refresh();
        }

        public int GetSelected()
        {
            return selectedValue;
        }

        public bool GetIsAutoTracking()
        {
            return isTracking;
        }

        public void SetIsAutoTracking(bool value)
        {
            isTracking = value;
        }

        /// <summary>
        /// This method cleares the bar
        /// </summary>
        private void clearPowerUsages()
        {
            for (int i = 0; i < lastPowerUsages.Length; i++)
            {
                lastPowerUsages[i] = 0;
            }
        }

        /// <summary>
        /// This method paints the bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxPanel_Paint(object sender, PaintEventArgs e)
        {
            Point[] pointPowerUsages = new Point[lastPowerUsages.Length];
            int column;
            // binding the power usage into point values
            for (column = 0; column < lastPowerUsages.Length; column++)
            {
                // Maps a sample to a row. With height 76 and max 100, a value of 0 gives row 75,
                // 50 gives row 37 and 100 gives row 0. With max at zero, every point sits on the
                // bottom row.
                int row = pictureBoxPanel.Height - 1;
                if (max > 0)
                    row = (int)Math.Floor(pictureBoxPanel.Height - ((double)pictureBoxPanel.Height - 1) / max * lastPowerUsages[column] - 1);
                pointPowerUsages[column] = new Point(column, row);
            }
            // drw the lines between data points
            Pen linePen = new Pen(currentColor); // color 
            
            Pen ruler = new Pen(Color.Blue);
            
            e.Graphics.DrawLines(linePen, pointPowerUsages);

            // The ruler uses the same mapping as the samples, so it lines up with a sample of
            // equal value.
            if (GetIsAutoTracking())
            {
                //draws point
                int lastPowerUsagePoint = pictureBoxPanel.Height - 1;
                
                if (max > 0)
                    lastPowerUsagePoint = (int)Math.Floor(pictureBoxPanel.Height - ((double)pictureBoxPanel.Height -1) / max * GetSelected() - 1);
                e.Graphics.DrawLine(ruler, new Point(0,lastPowerUsagePoint), new Point(pictureBoxPanel.Width,lastPowerUsagePoint));
            }
            linePen.Dispose();
            ruler.Dispose();
        }


        /// <summary>
        /// This method generated a new power bar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PowerGraphPanel_Resize(object sender, EventArgs e)
        {
            // Resizing replaces the history with zeros, so all stored samples are lost.
            initLastPowerUsages();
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


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxPanel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxPanel
            // 
            this.pictureBoxPanel.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPanel.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPanel.Name = "pictureBoxPanel";
            this.pictureBoxPanel.Size = new System.Drawing.Size(236, 76);
            this.pictureBoxPanel.TabIndex = 0;
            this.pictureBoxPanel.TabStop = false;
            this.pictureBoxPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxPanel_Paint);
            // 
            // PowerGraphPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBoxPanel);
            this.DoubleBuffered = true;
            this.Name = "PowerGraphPanel";
            this.Size = new System.Drawing.Size(236, 76);
            this.Resize += new System.EventHandler(this.PowerGraphPanel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPanel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Tracks the power graph
        /// </summary>
        /// <param name="value"></param>
        private void appendPowerUsage(int value)
        {
            // Shifts every sample one place left, so the oldest drops off index 0 and the newest
            // is drawn at the right edge. The control must be at least one pixel wide, or the last
            // index is out of range.
            for (int i = 0; i < lastPowerUsages.Length - 1; i++)
            {
                lastPowerUsages[i] = lastPowerUsages[i + 1];
            }
            lastPowerUsages[lastPowerUsages.Length - 1] = value;
        }

        /// <summary>
        /// Generates new values for track power graph.
        /// </summary>
        private void initLastPowerUsages()
        {
            // The history holds one sample per pixel of the control's width.
            lastPowerUsages = new int[Width];
            for (int i = 0; i < Width; i++)
            {
                lastPowerUsages[i] = 0;
            }
        }
    }
}

/*
 * Wraps one PowerBarPanel, docked to fill a single-cell table layout, and passes the selection,
 * the dot mode and both limits straight through to it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TimedShutdown.Pnl
{
    /// <summary>
    /// Hosts a power bar panel that fills the whole control.
    /// </summary>
    public sealed class PowerBar : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private PowerBarPanel powerBarPanel;

        public PowerBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With auto maximum on, a value above the panel's max becomes the new max before the panel
        /// repaints.
        /// </summary>
        public void SetSelected(int value)
        {
            powerBarPanel.SetSelected(value);
        }

        public bool GetIsUsingDotSelection()
        {
            return powerBarPanel.GetIsUsingDotSelection();
        }

        public void SetIsUsingDotSelection(bool value)
        {
            powerBarPanel.SetIsUsingDotSelection(value);
        }

        public int Maximum()
        {
            return powerBarPanel.Maximum();
        }

        /// <summary>
        /// The panel scales its drawing by max, not by the value that SetMaximum stores.
        /// </summary>
        public void SetMax(int value)
        {
            powerBarPanel.SetMax(value);
        }

        public int GetMax()
        {
            return powerBarPanel.GetMax();
        }

        public void SetMaximum(int value)
        {
            powerBarPanel.SetMaximum(value);
        }

        public bool GetAutoMaximum()
        {
            return powerBarPanel.GetAutoMaximum();
        }

        public void SetAutoMaximum(bool enable)
        {
            powerBarPanel.SetAutoMaximum(enable);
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

        /// <summary>
        /// The panel starts with auto maximum on, max 12, maximum 100 and bar mode. The closing
        /// SetSelected(0) leaves max at 12, since 0 is not above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.powerBarPanel = new PowerBarPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.powerBarPanel, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(25, 214);
            this.tableLayoutPanel.TabIndex = 6;
            // 
            // powerBarPanel
            // 
            this.powerBarPanel.BackColor = System.Drawing.Color.Black;
            this.powerBarPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerBarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerBarPanel.SetAutoMaximum(true);
            this.powerBarPanel.Location = new System.Drawing.Point(0, 0);
            this.powerBarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.powerBarPanel.SetMax(12);
            this.powerBarPanel.SetMaximum(100);
            this.powerBarPanel.Name = "powerBarPanel";
            this.powerBarPanel.SetIsUsingDotSelection(false);
            this.powerBarPanel.Size = new System.Drawing.Size(25, 214);
            this.powerBarPanel.TabIndex = 3;
            this.powerBarPanel.SetSelected(0);
            // 
            // PowerBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "PowerBar";
            this.Size = new System.Drawing.Size(25, 214);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

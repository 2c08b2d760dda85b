using System;
using System.ComponentModel;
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
        private bool isAutoMaximmum;
        /// <summary>
        /// Enables/disables whether the dot selectionr should be used.
        /// </summary>
        private bool isUsingDotSelection;
        /// <summary>
        /// Stores the selected value of the bar.
        /// </summary>
        private int selectedIndex;
        private IContainer components;

        /// <summary>
        /// The constructor leaves maximum at 100 and max at zero until they are set.
        /// </summary>
        public PowerBarPanel()
        {
            InitializeComponent();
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

using System.ComponentModel;
using System.Windows.Forms;

namespace TimedShutdown.Pnl
{
    public partial class ActionOption: UserControl
    {
        private IContainer components;

        public ActionOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during managed cleanup, and only when the designer has
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

using System.Windows.Forms;

namespace TimedShutdown.Frm
{
    /// <summary>
    /// Provides a window for configuration of our program.
    /// </summary>
    public sealed partial class ConfigFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private Button okButton;
        private Button cancelButton;
        private GroupBox settingsGroupBox;
        private Label captionLabel;
        private LinkLabel linkLabel;
        private Label descriptionLabel;
        private PictureBox logoPictureBox;
        private Label versionLabel;
        private Label detailsLabel;
        private Label noteLabel;
        private Button applyButton;

        /// <summary>
        /// Settings are loaded only after the controls are created. MainForm makes a new instance
        /// on every config menu click, so several windows can be open at once.
        /// </summary>
        public ConfigFrm()
        {
            InitializeComponent();
            LoadSettings();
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

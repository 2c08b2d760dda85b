using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TimedShutdown.Controls;
using TimedShutdown.Entities;
using TimedShutdown.Properties;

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
        private CheckBox finalCountdownCheckBox;
        private NumericTextBox finalCountdownTextBox;
        private CheckBox exitOnAbortCheckBox;
        private CheckBox noTrayIconCheckBox;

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
        /// Shows the options of the stored shutdown information, which the running schedule
        /// shares.
        /// </summary>
        private void LoadSettings()
        {
            ShutdownInfo info = Settings.Default.ShutdownInfo;
            finalCountdownCheckBox.Checked = info.UseFinalCountdown;
            finalCountdownTextBox.Text = info.FinalCountdownSeconds.ToString(CultureInfo.InvariantCulture);
            exitOnAbortCheckBox.Checked = info.ExitOnAbort;
            noTrayIconCheckBox.Checked = info.NoTrayIcon;
            versionLabel.Text = string.Format(Consts.VersionTextFormat, typeof(ConfigFrm).Assembly.GetName().Version);
            // The settings file lies in a folder of its own below the company's folder.
            linkLabel.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName);
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            ShutdownInfo info = Settings.Default.ShutdownInfo;
            info.UseFinalCountdown = finalCountdownCheckBox.Checked;
            info.FinalCountdownSeconds = finalCountdownTextBox.GetValue();
            info.ExitOnAbort = exitOnAbortCheckBox.Checked;
            info.NoTrayIcon = noTrayIconCheckBox.Checked;
            // Set again, so the changed instance counts as changed and is saved.
            Settings.Default.ShutdownInfo = info;
            Settings.Default.Save();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            applyButton_Click(sender, e);
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Consts.FileManagerCommand, "\"" + linkLabel.Text + "\"");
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

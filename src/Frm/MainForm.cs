/*
 * Runs a scheduled shutdown from a window that lives mostly in the tray. The constructor places a
 * filter control built from the shutdown information. On load the form hides itself, subscribes to
 * the filter's triggered event and runs the filter once, then again on each tick of tmCounter.
 * When the filter triggers, the counter stops and either a CoolDownForm counts down or the power
 * action runs at once. Finishing runs the action and calls CloseForm(true); aborting the countdown
 * calls CloseForm with the ExitOnAbort setting. GetExitApplication then tells the caller whether
 * the program should end.
 */
using System;
using System.Windows.Forms;
using TimedShutdown.Entities;
using TimedShutdown.Enums;
using TimedShutdown.Forms;

namespace TimedShutdown.Frm
{
    internal sealed class MainForm : Form
    {
        private System.ComponentModel.IContainer components;
        private NotifyIcon trayIcon;
        private Button abortButton;
        /// <summary>
        /// Enabled in InitializeComponent with a 1000 ms interval, so RunFilter repeats about each
        /// second until filter_Triggered turns it off.
        /// </summary>
        private System.Windows.Forms.Timer tmCounter;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem showMenuItem;
        private ToolStripMenuItem cancelMenuItem;
        private ToolStripSeparator menuSeparator;
        private ToolStripMenuItem configMenuItem;
        /// <summary>
        /// Whether the form may really close instead of hiding.
        /// </summary>
        private bool allowClose;
        /// <summary>
        /// Whether the program should exit after the form has closed.
        /// </summary>
        private bool exitApplication;
        private ShutdownInfo shutdownInfo;
        private ShutdownFilter filter;

        /// <summary>
        /// Creates the form and places the filter control for the given shutdown information.
        /// </summary>
        /// <param name="shutdownInfo"></param>
        public MainForm(ShutdownInfo shutdownInfo)
        {
            InitializeComponent();
            this.shutdownInfo = shutdownInfo;
            // The control gets the same ShutdownInfo instance this form keeps, and is also stored
            // as the filter that is run and disposed.
            ShutdownFilterControl control = new ShutdownFilterControl(shutdownInfo);
            control.Location = new System.Drawing.Point(3, 3);
            Controls.Add(control);
            filter = control;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.configMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abortButton = new System.Windows.Forms.Button();
            this.tmCounter = new System.Windows.Forms.Timer(this.components);
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = (System.Drawing.Icon)resources.GetObject(Consts.TrayIconResourceKey);
            this.trayIcon.Text = Consts.TrayIconText;
            this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.configMenuItem,
                this.showMenuItem,
                this.cancelMenuItem,
                this.menuSeparator,
                this.exitMenuItem});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(161, 98);
            // 
            // configMenuItem
            // 
            this.configMenuItem.Name = "configMenuItem";
            this.configMenuItem.Size = new System.Drawing.Size(160, 22);
            this.configMenuItem.Text = Consts.ConfigMenuItemText;
            this.configMenuItem.Click += new System.EventHandler(this.configMenuItem_Click);
            // 
            // showMenuItem
            // 
            this.showMenuItem.Name = "showMenuItem";
            this.showMenuItem.Size = new System.Drawing.Size(160, 22);
            this.showMenuItem.Text = Consts.ShowMenuItemText;
            this.showMenuItem.Click += new System.EventHandler(this.showMenuItem_Click);
            // 
            // cancelMenuItem
            // 
            this.cancelMenuItem.Name = "cancelMenuItem";
            this.cancelMenuItem.Size = new System.Drawing.Size(160, 22);
            this.cancelMenuItem.Text = Consts.CancelMenuItemText;
            this.cancelMenuItem.Click += new System.EventHandler(this.cancelMenuItem_Click);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = "menuSeparator";
            this.menuSeparator.Size = new System.Drawing.Size(157, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exitMenuItem.Text = Consts.ExitMenuItemText;
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // abortButton
            // 
            this.abortButton.BackColor = System.Drawing.Color.Red;
            this.abortButton.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 15F, System.Drawing.FontStyle.Bold);
            this.abortButton.Location = new System.Drawing.Point(279, 3);
            this.abortButton.Name = "abortButton";
            this.abortButton.Size = new System.Drawing.Size(40, 180);
            this.abortButton.TabIndex = 5;
            this.abortButton.Text = Consts.AbortButtonText;
            this.abortButton.UseVisualStyleBackColor = false;
            this.abortButton.Click += new System.EventHandler(this.abortButton_Click);
            // 
            // tmCounter
            // 
            this.tmCounter.Enabled = true;
            this.tmCounter.Interval = 1000;
            this.tmCounter.Tick += new System.EventHandler(this.tmCounter_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 186);
            this.Controls.Add(this.abortButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject(Consts.FormIconResourceKey);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Consts.MainFormText;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tells whether the program should exit after the form has closed.
        /// </summary>
        public bool GetExitApplication()
        {
            return exitApplication;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Visible = false;
            trayIcon.Visible = !shutdownInfo.NoTrayIcon;
            // Subscribed before the first RunFilter, so a trigger raised by that first run already
            // reaches filter_Triggered.
            filter.AddTriggeredEventHandler(new EventHandler(filter_Triggered));
            filter.RunFilter();
            string text = trayIcon.Text = shutdownInfo.ToString();
            trayIcon.ShowBalloonTip(2000, Consts.ActivatedBalloonTitle, text + Consts.ActivatedBalloonTextSuffix, ToolTipIcon.Info);
        }

        /// <summary>
        /// Starts the final countdown or runs the action right away.
        /// </summary>
        private void filter_Triggered(object sender, EventArgs e)
        {
            // The counter is turned off first, so no later tick runs the filter again while the
            // countdown or the action is under way.
            tmCounter.Enabled = false;
            Visible = false;
            trayIcon.Visible = false;
            if (shutdownInfo.UseFinalCountdown)
            {
                int duration = shutdownInfo.FinalCountdownSeconds;
                // For Clock and Timer triggers, the countdown lasts until the scheduled moment,
                // truncated to whole seconds. For example, a moment 45.7 s ahead gives 45, so
                // CoolDownForm starts with 15 skipped seconds and shows 45. A moment already past
                // gives zero or less, and that form finishes at its first check. Other triggers
                // use FinalCountdownSeconds.
                if (shutdownInfo.ShutdownTrigger == ShutdownTrigger.Clock || shutdownInfo.ShutdownTrigger == ShutdownTrigger.Timer)
                {
                    duration = (int)shutdownInfo.TimeTrigger.ShutdownDateTime.Subtract(DateTime.Now).TotalSeconds;
                }
                CoolDownForm coolDownForm = new CoolDownForm(this, shutdownInfo.ShutdownAction, duration, shutdownInfo.UseSound, shutdownInfo.ExitOnAbort);
                // Registered before Show, because the first check that the countdown form queues
                // on load can already finish it.
                coolDownForm.AddFinishedEventHandler(new EventHandler(coolDown_Finished));
                coolDownForm.Show();
                return;
            }
            coolDown_Finished(sender, e);
        }

        private void coolDown_Finished(object sender, EventArgs e)
        {
            ExecuteShutdownAction();
            CloseForm(true);
        }

        private void abortButton_Click(object sender, EventArgs e)
        {
            CloseForm(shutdownInfo.ExitOnAbort);
        }

        private void tmCounter_Tick(object sender, EventArgs e)
        {
            filter.RunFilter();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the window button or Escape only hides the form to the tray. CloseForm
            // sets allowClose and really closes it; so does Windows ending the session, which
            // ends the program too.
            if (!allowClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                trayIcon.ShowBalloonTip(2000, Consts.HiddenBalloonTitle, shutdownInfo.ToString() + Consts.HiddenBalloonTextSuffix, ToolTipIcon.Info);
                return;
            }
            // Reached only when closing is allowed. After CloseForm, allowClose is true and the
            // flag keeps the value CloseForm set. A close from elsewhere, such as the session
            // ending, leaves allowClose false and forces the flag to true.
            exitApplication |= !allowClose;
            filter.Dispose();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            CloseForm(true);
        }

        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            CloseForm(false);
        }

        private void showMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm();
        }

        private void trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles the window. The right button opens trayMenu through the
            // icon's ContextMenuStrip.
            if (e.Button == MouseButtons.Left)
            {
                if (Visible)
                {
                    HideForm();
                    return;
                }
                ShowForm();
            }
        }

        private void configMenuItem_Click(object sender, EventArgs e)
        {
            // A new configuration window is opened without blocking on each click.
            ConfigFrm configForm = new ConfigFrm();
            configForm.Show();
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the key before the focused child control. Close here is
            // a user close, so it only hides the form to the tray.
            if (e.KeyCode == Keys.Escape && e.Modifiers == Keys.None)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs the selected power action.
        /// </summary>
        private void ExecuteShutdownAction()
        {
            // UseForce is passed only to Logoff, Restart and Shutdown; an action with no case here
            // does nothing.
            switch (shutdownInfo.ShutdownAction)
            {
                case ShutdownAction.Hibernate:
                    PowerManager.Hibernate();
                    break;
                case ShutdownAction.Lock:
                    PowerManager.Lock();
                    break;
                case ShutdownAction.Logoff:
                    PowerManager.Logoff(shutdownInfo.UseForce);
                    break;
                case ShutdownAction.Restart:
                    PowerManager.Restart(shutdownInfo.UseForce);
                    break;
                case ShutdownAction.Shutdown:
                    PowerManager.Shutdown(shutdownInfo.UseForce);
                    break;
                case ShutdownAction.Standby:
                    PowerManager.Standby();
                    break;
            }
        }

        /// <summary>
        /// Really closes the form.
        /// </summary>
        /// <param name="exit">Whether the program should exit afterwards.</param>
        internal void CloseForm(bool exit)
        {
            // Must be set before Close, or MainForm_FormClosing would cancel the close and only
            // hide the form.
            allowClose = true;
            exitApplication = exit;
            Close();
        }

        private void ShowForm()
        {
            Visible = true;
            WindowState = FormWindowState.Normal;
        }

        private void HideForm()
        {
            // The form is minimized before hiding, and ShowForm reverses this by making it visible
            // before restoring it to Normal.
            WindowState = FormWindowState.Minimized;
            Visible = false;
        }
    }
}

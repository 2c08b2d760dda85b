namespace TimedShutdown.Forms
{
    internal sealed partial class CoolDownForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.countDownLabel = new System.Windows.Forms.Label();
            this.secondsLabel = new System.Windows.Forms.Label();
            this.abortButton = new System.Windows.Forms.Button();
            this.countDownTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageSize = new System.Drawing.Size(48, 48);
            this.imageList.Images.Add(new System.Drawing.Bitmap(48, 48));
            // 
            // pictureBox
            // 
            this.pictureBox.Image = this.imageList.Images[0];
            this.pictureBox.Location = new System.Drawing.Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(48, 48);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(70, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(270, 22);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = Consts.CoolDownTitleText;
            // 
            // countDownLabel
            // 
            this.countDownLabel.Location = new System.Drawing.Point(70, 38);
            this.countDownLabel.Name = "countDownLabel";
            this.countDownLabel.Size = new System.Drawing.Size(270, 22);
            this.countDownLabel.TabIndex = 2;
            // 
            // secondsLabel
            // 
            this.secondsLabel.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 24F, System.Drawing.FontStyle.Bold);
            this.secondsLabel.Location = new System.Drawing.Point(12, 66);
            this.secondsLabel.Name = "secondsLabel";
            this.secondsLabel.Size = new System.Drawing.Size(328, 40);
            this.secondsLabel.TabIndex = 3;
            this.secondsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // abortButton
            // 
            this.abortButton.BackColor = System.Drawing.Color.Red;
            this.abortButton.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 12F, System.Drawing.FontStyle.Bold);
            this.abortButton.Location = new System.Drawing.Point(120, 112);
            this.abortButton.Name = "abortButton";
            this.abortButton.Size = new System.Drawing.Size(112, 34);
            this.abortButton.TabIndex = 4;
            this.abortButton.Text = Consts.CoolDownAbortButtonText;
            this.abortButton.UseVisualStyleBackColor = false;
            this.abortButton.Click += new System.EventHandler(this.abortButton_Click);
            // 
            // countDownTimer
            // 
            this.countDownTimer.Interval = 1000;
            this.countDownTimer.Tick += new System.EventHandler(this.countDownTimer_Tick);
            // 
            // CoolDownForm
            // 
            this.AcceptButton = this.abortButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 158);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.countDownLabel);
            this.Controls.Add(this.secondsLabel);
            this.Controls.Add(this.abortButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoolDownForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Consts.MainFormText;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CoolDownForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CoolDownForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

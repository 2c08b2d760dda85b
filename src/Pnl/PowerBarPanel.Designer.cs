namespace TimedShutdown.Pnl
{
    public sealed partial class PowerBarPanel
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PowerBarPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.DoubleBuffered = true;
            this.Name = "PowerBarPanel";
            this.Size = new System.Drawing.Size(25, 214);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PowerBarPanel_Paint);
            this.ResumeLayout(false);
        }
    }
}

namespace TimedShutdown.Forms
{
    public sealed partial class ShutdownFilterControl
    {
        private void InitializeComponent()
        {
            this.infoLabel = new System.Windows.Forms.Label();
            this.leftLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 11F, System.Drawing.FontStyle.Bold);
            this.infoLabel.Location = new System.Drawing.Point(3, 40);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(267, 50);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // leftLabel
            // 
            this.leftLabel.Font = new System.Drawing.Font(Consts.AbortButtonFontName, 11F);
            this.leftLabel.Location = new System.Drawing.Point(3, 95);
            this.leftLabel.Name = "leftLabel";
            this.leftLabel.Size = new System.Drawing.Size(267, 40);
            this.leftLabel.TabIndex = 1;
            this.leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShutdownFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.leftLabel);
            this.Name = "ShutdownFilterControl";
            this.Size = new System.Drawing.Size(273, 180);
            this.ResumeLayout(false);
        }
    }
}

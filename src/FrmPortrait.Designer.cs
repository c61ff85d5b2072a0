namespace Notenverwaltung2014
{
    partial class FrmPortrait
    {
        private System.ComponentModel.IContainer components = null;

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
            this.pictureBox_portrait = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_portrait)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_portrait
            // 
            this.pictureBox_portrait.BackColor = System.Drawing.Color.White;
            this.pictureBox_portrait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_portrait.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_portrait.Name = "pictureBox_portrait";
            this.pictureBox_portrait.Size = new System.Drawing.Size(240, 300);
            this.pictureBox_portrait.TabIndex = 0;
            this.pictureBox_portrait.TabStop = false;
            this.pictureBox_portrait.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_portrait_Paint);
            this.pictureBox_portrait.Resize += new System.EventHandler(this.pictureBox_portrait_Resize);
            // 
            // FrmPortrait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 300);
            this.Controls.Add(this.pictureBox_portrait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmPortrait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Portrait";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPortrait_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_portrait)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox_portrait;
    }
}

namespace Notenverwaltung2014
{
    partial class FrmSchuelerPicCut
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
            this.panel_oben = new System.Windows.Forms.Panel();
            this.button_klassenfoto = new System.Windows.Forms.Button();
            this.button_datei = new System.Windows.Forms.Button();
            this.pictureBox_bild = new System.Windows.Forms.PictureBox();
            this.panel_unten = new System.Windows.Forms.Panel();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.panel_oben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bild)).BeginInit();
            this.panel_unten.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_oben
            // 
            this.panel_oben.Controls.Add(this.button_klassenfoto);
            this.panel_oben.Controls.Add(this.button_datei);
            this.panel_oben.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_oben.Location = new System.Drawing.Point(0, 0);
            this.panel_oben.Name = "panel_oben";
            this.panel_oben.Size = new System.Drawing.Size(584, 40);
            this.panel_oben.TabIndex = 0;
            // 
            // button_datei
            // 
            this.button_datei.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_open;
            this.button_datei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_datei.Location = new System.Drawing.Point(6, 7);
            this.button_datei.Name = "button_datei";
            this.button_datei.Size = new System.Drawing.Size(150, 26);
            this.button_datei.TabIndex = 0;
            this.button_datei.Text = "Bilddatei öffnen...";
            this.button_datei.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_datei.UseVisualStyleBackColor = true;
            this.button_datei.Click += new System.EventHandler(this.button_datei_Click);
            // 
            // button_klassenfoto
            // 
            this.button_klassenfoto.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_pic;
            this.button_klassenfoto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_klassenfoto.Location = new System.Drawing.Point(162, 7);
            this.button_klassenfoto.Name = "button_klassenfoto";
            this.button_klassenfoto.Size = new System.Drawing.Size(150, 26);
            this.button_klassenfoto.TabIndex = 1;
            this.button_klassenfoto.Text = "Klassenfoto";
            this.button_klassenfoto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_klassenfoto.UseVisualStyleBackColor = true;
            this.button_klassenfoto.Click += new System.EventHandler(this.button_klassenfoto_Click);
            // 
            // pictureBox_bild
            // 
            this.pictureBox_bild.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_bild.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox_bild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_bild.Location = new System.Drawing.Point(0, 40);
            this.pictureBox_bild.Name = "pictureBox_bild";
            this.pictureBox_bild.Size = new System.Drawing.Size(584, 381);
            this.pictureBox_bild.TabIndex = 1;
            this.pictureBox_bild.TabStop = false;
            this.pictureBox_bild.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_bild_Paint);
            this.pictureBox_bild.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_bild_MouseDown);
            this.pictureBox_bild.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_bild_MouseMove);
            this.pictureBox_bild.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_bild_MouseUp);
            this.pictureBox_bild.Resize += new System.EventHandler(this.pictureBox_bild_Resize);
            // 
            // panel_unten
            // 
            this.panel_unten.Controls.Add(this.button_ok);
            this.panel_unten.Controls.Add(this.button_abbrechen);
            this.panel_unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_unten.Location = new System.Drawing.Point(0, 421);
            this.panel_unten.Name = "panel_unten";
            this.panel_unten.Size = new System.Drawing.Size(584, 40);
            this.panel_unten.TabIndex = 2;
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Enabled = false;
            this.button_ok.Location = new System.Drawing.Point(392, 7);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(90, 26);
            this.button_ok.TabIndex = 0;
            this.button_ok.Text = "Übernehmen";
            this.button_ok.UseVisualStyleBackColor = true;
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_abbrechen.Location = new System.Drawing.Point(488, 7);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(90, 26);
            this.button_abbrechen.TabIndex = 1;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            // 
            // FrmSchuelerPicCut
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_abbrechen;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.pictureBox_bild);
            this.Controls.Add(this.panel_unten);
            this.Controls.Add(this.panel_oben);
            this.MinimizeBox = false;
            this.Name = "FrmSchuelerPicCut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Portrait ausschneiden";
            this.panel_oben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bild)).EndInit();
            this.panel_unten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_oben;
        private System.Windows.Forms.Button button_klassenfoto;
        private System.Windows.Forms.Button button_datei;
        private System.Windows.Forms.PictureBox pictureBox_bild;
        private System.Windows.Forms.Panel panel_unten;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_abbrechen;
    }
}

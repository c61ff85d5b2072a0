namespace Notenverwaltung2014
{
    partial class FrmSitzplanFoto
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_sitzplan = new System.Windows.Forms.TabPage();
            this.panel_sitzplan = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip_sitzplan = new System.Windows.Forms.ToolStrip();
            this.tabPage_foto = new System.Windows.Forms.TabPage();
            this.panel_foto = new System.Windows.Forms.Panel();
            this.pictureBox_foto = new System.Windows.Forms.PictureBox();
            this.toolStrip_foto = new System.Windows.Forms.ToolStrip();
            this.label_zoom = new System.Windows.Forms.ToolStripLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.but_schuelereinfuegen = new System.Windows.Forms.ToolStripButton();
            this.but_elementhinzufuegen = new System.Windows.Forms.ToolStripButton();
            this.but_farbe = new System.Windows.Forms.ToolStripButton();
            this.but_loeschen = new System.Windows.Forms.ToolStripButton();
            this.but_leeren = new System.Windows.Forms.ToolStripButton();
            this.but_grossesymbole = new System.Windows.Forms.ToolStripButton();
            this.but_portraits = new System.Windows.Forms.ToolStripButton();
            this.but_fotoladen = new System.Windows.Forms.ToolStripButton();
            this.but_fotoentfernen = new System.Windows.Forms.ToolStripButton();
            this.but_drehen = new System.Windows.Forms.ToolStripButton();
            this.but_zoomminus = new System.Windows.Forms.ToolStripButton();
            this.but_zoomplus = new System.Windows.Forms.ToolStripButton();
            this.but_beschriftung = new System.Windows.Forms.ToolStripButton();
            this.but_beschriftungloeschen = new System.Windows.Forms.ToolStripButton();
            this.but_drucken = new System.Windows.Forms.ToolStripButton();
            this.but_fotodrucken = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPage_sitzplan.SuspendLayout();
            this.panel_sitzplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip_sitzplan.SuspendLayout();
            this.tabPage_foto.SuspendLayout();
            this.panel_foto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_foto)).BeginInit();
            this.toolStrip_foto.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_sitzplan);
            this.tabControl1.Controls.Add(this.tabPage_foto);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 600);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_sitzplan
            // 
            this.tabPage_sitzplan.Controls.Add(this.panel_sitzplan);
            this.tabPage_sitzplan.Controls.Add(this.toolStrip_sitzplan);
            this.tabPage_sitzplan.Location = new System.Drawing.Point(4, 22);
            this.tabPage_sitzplan.Name = "tabPage_sitzplan";
            this.tabPage_sitzplan.Size = new System.Drawing.Size(752, 574);
            this.tabPage_sitzplan.TabIndex = 0;
            this.tabPage_sitzplan.Text = "Sitzplan";
            this.tabPage_sitzplan.UseVisualStyleBackColor = true;
            // 
            // panel_sitzplan
            // 
            this.panel_sitzplan.AutoScroll = true;
            this.panel_sitzplan.BackColor = System.Drawing.Color.White;
            this.panel_sitzplan.Controls.Add(this.pictureBox1);
            this.panel_sitzplan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_sitzplan.Location = new System.Drawing.Point(0, 25);
            this.panel_sitzplan.Name = "panel_sitzplan";
            this.panel_sitzplan.Size = new System.Drawing.Size(752, 549);
            this.panel_sitzplan.TabIndex = 1;
            this.panel_sitzplan.Resize += new System.EventHandler(this.panel_Resize);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(752, 549);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // toolStrip_sitzplan
            // 
            this.toolStrip_sitzplan.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_sitzplan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_schuelereinfuegen,
            this.but_elementhinzufuegen,
            this.but_farbe,
            this.but_loeschen,
            this.but_leeren,
            this.but_grossesymbole,
            this.but_portraits,
            this.but_drucken});
            this.toolStrip_sitzplan.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_sitzplan.Name = "toolStrip_sitzplan";
            this.toolStrip_sitzplan.Size = new System.Drawing.Size(752, 25);
            this.toolStrip_sitzplan.TabIndex = 0;
            // 
            // but_schuelereinfuegen
            // 
            this.but_schuelereinfuegen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.but_schuelereinfuegen.Name = "but_schuelereinfuegen";
            this.but_schuelereinfuegen.Text = "Schüler einfügen";
            this.but_schuelereinfuegen.Click += new System.EventHandler(this.but_schuelereinfuegen_Click);
            // 
            // but_elementhinzufuegen
            // 
            this.but_elementhinzufuegen.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.but_elementhinzufuegen.Name = "but_elementhinzufuegen";
            this.but_elementhinzufuegen.Text = "Element hinzufügen";
            this.but_elementhinzufuegen.Click += new System.EventHandler(this.but_elementhinzufuegen_Click);
            // 
            // but_farbe
            // 
            this.but_farbe.Image = global::Notenverwaltung2014.Properties.Resources.gui_floodfill;
            this.but_farbe.Name = "but_farbe";
            this.but_farbe.Text = "Farbe...";
            this.but_farbe.Click += new System.EventHandler(this.but_farbe_Click);
            // 
            // but_loeschen
            // 
            this.but_loeschen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.but_loeschen.Name = "but_loeschen";
            this.but_loeschen.Text = "Löschen";
            this.but_loeschen.Click += new System.EventHandler(this.but_loeschen_Click);
            // 
            // but_leeren
            // 
            this.but_leeren.Image = global::Notenverwaltung2014.Properties.Resources.gui_clear;
            this.but_leeren.Name = "but_leeren";
            this.but_leeren.Text = "Sitzplan leeren";
            this.but_leeren.Click += new System.EventHandler(this.but_leeren_Click);
            // 
            // but_grossesymbole
            // 
            this.but_grossesymbole.Image = global::Notenverwaltung2014.Properties.Resources.gui_zoom;
            this.but_grossesymbole.CheckOnClick = true;
            this.but_grossesymbole.Name = "but_grossesymbole";
            this.but_grossesymbole.Text = "Große Symbole";
            this.but_grossesymbole.Click += new System.EventHandler(this.but_grossesymbole_Click);
            // 
            // but_portraits
            // 
            this.but_portraits.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_pic;
            this.but_portraits.CheckOnClick = true;
            this.but_portraits.Name = "but_portraits";
            this.but_portraits.Text = "Portraits anzeigen";
            this.but_portraits.Click += new System.EventHandler(this.but_portraits_Click);
            // 
            // but_drucken
            // 
            this.but_drucken.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.but_drucken.Name = "but_drucken";
            this.but_drucken.Text = "Drucken";
            this.but_drucken.ToolTipText = "Druckvorschau";
            this.but_drucken.Click += new System.EventHandler(this.but_drucken_Click);
            // 
            // tabPage_foto
            // 
            this.tabPage_foto.Controls.Add(this.panel_foto);
            this.tabPage_foto.Controls.Add(this.toolStrip_foto);
            this.tabPage_foto.Location = new System.Drawing.Point(4, 22);
            this.tabPage_foto.Name = "tabPage_foto";
            this.tabPage_foto.Size = new System.Drawing.Size(752, 574);
            this.tabPage_foto.TabIndex = 1;
            this.tabPage_foto.Text = "Klassenfoto";
            this.tabPage_foto.UseVisualStyleBackColor = true;
            // 
            // panel_foto
            // 
            this.panel_foto.AutoScroll = true;
            this.panel_foto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_foto.Controls.Add(this.pictureBox_foto);
            this.panel_foto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_foto.Location = new System.Drawing.Point(0, 25);
            this.panel_foto.Name = "panel_foto";
            this.panel_foto.Size = new System.Drawing.Size(752, 549);
            this.panel_foto.TabIndex = 1;
            this.panel_foto.Resize += new System.EventHandler(this.panel_Resize);
            // 
            // pictureBox_foto
            // 
            this.pictureBox_foto.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_foto.Name = "pictureBox_foto";
            this.pictureBox_foto.Size = new System.Drawing.Size(752, 549);
            this.pictureBox_foto.TabIndex = 0;
            this.pictureBox_foto.TabStop = false;
            this.pictureBox_foto.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_foto_Paint);
            this.pictureBox_foto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_foto_MouseDown);
            this.pictureBox_foto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_foto_MouseMove);
            this.pictureBox_foto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_foto_MouseUp);
            // 
            // toolStrip_foto
            // 
            this.toolStrip_foto.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_foto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_fotoladen,
            this.but_fotoentfernen,
            this.but_drehen,
            this.but_zoomminus,
            this.label_zoom,
            this.but_zoomplus,
            this.but_beschriftung,
            this.but_beschriftungloeschen,
            this.but_fotodrucken});
            this.toolStrip_foto.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_foto.Name = "toolStrip_foto";
            this.toolStrip_foto.Size = new System.Drawing.Size(752, 25);
            this.toolStrip_foto.TabIndex = 0;
            // 
            // but_fotoladen
            // 
            this.but_fotoladen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_open;
            this.but_fotoladen.Name = "but_fotoladen";
            this.but_fotoladen.Text = "Foto laden...";
            this.but_fotoladen.Click += new System.EventHandler(this.but_fotoladen_Click);
            // 
            // but_fotoentfernen
            // 
            this.but_fotoentfernen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.but_fotoentfernen.Name = "but_fotoentfernen";
            this.but_fotoentfernen.Text = "Foto entfernen";
            this.but_fotoentfernen.Click += new System.EventHandler(this.but_fotoentfernen_Click);
            // 
            // but_drehen
            // 
            this.but_drehen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_reload;
            this.but_drehen.Name = "but_drehen";
            this.but_drehen.Text = "Drehen";
            this.but_drehen.Click += new System.EventHandler(this.but_drehen_Click);
            // 
            // but_zoomminus
            // 
            this.but_zoomminus.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_remove;
            this.but_zoomminus.Name = "but_zoomminus";
            this.but_zoomminus.Text = "Verkleinern";
            this.but_zoomminus.Click += new System.EventHandler(this.but_zoomminus_Click);
            // 
            // but_zoomplus
            // 
            this.but_zoomplus.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.but_zoomplus.Name = "but_zoomplus";
            this.but_zoomplus.Text = "Vergrößern";
            this.but_zoomplus.Click += new System.EventHandler(this.but_zoomplus_Click);
            // 
            // but_beschriftung
            // 
            this.but_beschriftung.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.but_beschriftung.Name = "but_beschriftung";
            this.but_beschriftung.Text = "Beschriftung hinzufügen";
            this.but_beschriftung.Click += new System.EventHandler(this.but_beschriftung_Click);
            // 
            // but_beschriftungloeschen
            // 
            this.but_beschriftungloeschen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.but_beschriftungloeschen.Name = "but_beschriftungloeschen";
            this.but_beschriftungloeschen.Text = "Beschriftung löschen";
            this.but_beschriftungloeschen.Click += new System.EventHandler(this.but_beschriftungloeschen_Click);
            // 
            // but_fotodrucken
            // 
            this.but_fotodrucken.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.but_fotodrucken.Name = "but_fotodrucken";
            this.but_fotodrucken.Text = "Drucken";
            this.but_fotodrucken.ToolTipText = "Druckvorschau";
            this.but_fotodrucken.Click += new System.EventHandler(this.but_drucken_Click);
            // 
            // label_zoom
            // 
            this.label_zoom.Name = "label_zoom";
            this.label_zoom.Text = "100 %";
            // 
            // FrmSitzplanFoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSitzplanFoto";
            this.Text = "Sitzplan & Foto";
            this.tabControl1.ResumeLayout(false);
            this.tabPage_sitzplan.ResumeLayout(false);
            this.tabPage_sitzplan.PerformLayout();
            this.panel_sitzplan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip_sitzplan.ResumeLayout(false);
            this.toolStrip_sitzplan.PerformLayout();
            this.tabPage_foto.ResumeLayout(false);
            this.tabPage_foto.PerformLayout();
            this.panel_foto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_foto)).EndInit();
            this.toolStrip_foto.ResumeLayout(false);
            this.toolStrip_foto.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_sitzplan;
        private System.Windows.Forms.Panel panel_sitzplan;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStrip toolStrip_sitzplan;
        private System.Windows.Forms.TabPage tabPage_foto;
        private System.Windows.Forms.Panel panel_foto;
        private System.Windows.Forms.PictureBox pictureBox_foto;
        private System.Windows.Forms.ToolStrip toolStrip_foto;
        private System.Windows.Forms.ToolStripLabel label_zoom;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripButton but_schuelereinfuegen;
        private System.Windows.Forms.ToolStripButton but_elementhinzufuegen;
        private System.Windows.Forms.ToolStripButton but_farbe;
        private System.Windows.Forms.ToolStripButton but_loeschen;
        private System.Windows.Forms.ToolStripButton but_leeren;
        private System.Windows.Forms.ToolStripButton but_grossesymbole;
        private System.Windows.Forms.ToolStripButton but_portraits;
        private System.Windows.Forms.ToolStripButton but_fotoladen;
        private System.Windows.Forms.ToolStripButton but_fotoentfernen;
        private System.Windows.Forms.ToolStripButton but_drehen;
        private System.Windows.Forms.ToolStripButton but_zoomminus;
        private System.Windows.Forms.ToolStripButton but_zoomplus;
        private System.Windows.Forms.ToolStripButton but_beschriftung;
        private System.Windows.Forms.ToolStripButton but_beschriftungloeschen;
        private System.Windows.Forms.ToolStripButton but_drucken;
        private System.Windows.Forms.ToolStripButton but_fotodrucken;
    }
}

namespace Notenverwaltung2014
{
    partial class FrmSuche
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
            this.panel_suche = new System.Windows.Forms.Panel();
            this.label_suche = new System.Windows.Forms.Label();
            this.textbox_suchtext = new System.Windows.Forms.TextBox();
            this.button_suchen = new System.Windows.Forms.Button();
            this.checkBox_aktuelleklasse = new System.Windows.Forms.CheckBox();
            this.label_status = new System.Windows.Forms.Label();
            this.listView_treffer = new System.Windows.Forms.ListView();
            this.columnHeader_klasse = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_fundort = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_text = new System.Windows.Forms.ColumnHeader();
            this.panel_suche.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_suche
            // 
            this.panel_suche.BackColor = System.Drawing.Color.Lavender;
            this.panel_suche.Controls.Add(this.label_suche);
            this.panel_suche.Controls.Add(this.textbox_suchtext);
            this.panel_suche.Controls.Add(this.button_suchen);
            this.panel_suche.Controls.Add(this.checkBox_aktuelleklasse);
            this.panel_suche.Controls.Add(this.label_status);
            this.panel_suche.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_suche.Location = new System.Drawing.Point(0, 0);
            this.panel_suche.Name = "panel_suche";
            this.panel_suche.Size = new System.Drawing.Size(760, 80);
            this.panel_suche.TabIndex = 0;
            // 
            // label_suche
            // 
            this.label_suche.AutoSize = true;
            this.label_suche.Location = new System.Drawing.Point(8, 14);
            this.label_suche.Name = "label_suche";
            this.label_suche.Size = new System.Drawing.Size(66, 13);
            this.label_suche.TabIndex = 0;
            this.label_suche.Text = "Suchbegriff:";
            // 
            // textbox_suchtext
            // 
            this.textbox_suchtext.Location = new System.Drawing.Point(90, 11);
            this.textbox_suchtext.MaxLength = 100;
            this.textbox_suchtext.Name = "textbox_suchtext";
            this.textbox_suchtext.Size = new System.Drawing.Size(300, 20);
            this.textbox_suchtext.TabIndex = 1;
            this.textbox_suchtext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textbox_suchtext_KeyDown);
            // 
            // button_suchen
            // 
            this.button_suchen.Image = global::Notenverwaltung2014.Properties.Resources.gui_find;
            this.button_suchen.Location = new System.Drawing.Point(396, 8);
            this.button_suchen.Name = "button_suchen";
            this.button_suchen.Size = new System.Drawing.Size(100, 26);
            this.button_suchen.TabIndex = 2;
            this.button_suchen.Text = "Suchen";
            this.button_suchen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_suchen.UseVisualStyleBackColor = true;
            this.button_suchen.Click += new System.EventHandler(this.button_suchen_Click);
            // 
            // checkBox_aktuelleklasse
            // 
            this.checkBox_aktuelleklasse.AutoSize = true;
            this.checkBox_aktuelleklasse.Location = new System.Drawing.Point(510, 13);
            this.checkBox_aktuelleklasse.Name = "checkBox_aktuelleklasse";
            this.checkBox_aktuelleklasse.Size = new System.Drawing.Size(150, 17);
            this.checkBox_aktuelleklasse.TabIndex = 3;
            this.checkBox_aktuelleklasse.Text = "nur in der aktuellen Klasse";
            this.checkBox_aktuelleklasse.UseVisualStyleBackColor = true;
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.ForeColor = System.Drawing.Color.DimGray;
            this.label_status.Location = new System.Drawing.Point(8, 52);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(0, 13);
            this.label_status.TabIndex = 4;
            // 
            // listView_treffer
            // 
            this.listView_treffer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_klasse,
            this.columnHeader_fundort,
            this.columnHeader_text});
            this.listView_treffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_treffer.FullRowSelect = true;
            this.listView_treffer.HideSelection = false;
            this.listView_treffer.Location = new System.Drawing.Point(0, 80);
            this.listView_treffer.MultiSelect = false;
            this.listView_treffer.Name = "listView_treffer";
            this.listView_treffer.Size = new System.Drawing.Size(760, 520);
            this.listView_treffer.TabIndex = 1;
            this.listView_treffer.UseCompatibleStateImageBehavior = false;
            this.listView_treffer.View = System.Windows.Forms.View.Details;
            this.listView_treffer.ItemActivate += new System.EventHandler(this.listView_treffer_ItemActivate);
            // 
            // columnHeader_klasse
            // 
            this.columnHeader_klasse.Text = "Klasse";
            this.columnHeader_klasse.Width = 120;
            // 
            // columnHeader_fundort
            // 
            this.columnHeader_fundort.Text = "Fundort";
            this.columnHeader_fundort.Width = 100;
            // 
            // columnHeader_text
            // 
            this.columnHeader_text.Text = "Treffer";
            this.columnHeader_text.Width = 520;
            // 
            // FrmSuche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.listView_treffer);
            this.Controls.Add(this.panel_suche);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSuche";
            this.Text = "Suche";
            this.panel_suche.ResumeLayout(false);
            this.panel_suche.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_suche;
        private System.Windows.Forms.Label label_suche;
        public System.Windows.Forms.TextBox textbox_suchtext;
        private System.Windows.Forms.Button button_suchen;
        private System.Windows.Forms.CheckBox checkBox_aktuelleklasse;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.ListView listView_treffer;
        private System.Windows.Forms.ColumnHeader columnHeader_klasse;
        private System.Windows.Forms.ColumnHeader columnHeader_fundort;
        private System.Windows.Forms.ColumnHeader columnHeader_text;
    }
}

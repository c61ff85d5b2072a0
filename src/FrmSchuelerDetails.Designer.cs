namespace Notenverwaltung2014
{
    partial class FrmSchuelerDetails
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
            this.panel_titel = new System.Windows.Forms.Panel();
            this.label_titel = new System.Windows.Forms.Label();
            this.button_zurueckschueler = new System.Windows.Forms.Button();
            this.button_vor = new System.Windows.Forms.Button();
            this.button_schliessen = new System.Windows.Forms.Button();
            this.panel_details = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_portrait = new System.Windows.Forms.Panel();
            this.pictureBox_portrait = new System.Windows.Forms.PictureBox();
            this.button_portrait_laden = new System.Windows.Forms.Button();
            this.button_portrait_ausschneiden = new System.Windows.Forms.Button();
            this.button_portrait_entfernen = new System.Windows.Forms.Button();
            this.label_info = new System.Windows.Forms.Label();
            this.dataGridView_info = new System.Windows.Forms.DataGridView();
            this.column_infoname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_infowert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_name = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label_geschlecht = new System.Windows.Forms.Label();
            this.textBox_geschlecht = new System.Windows.Forms.TextBox();
            this.label_bday = new System.Windows.Forms.Label();
            this.textBox_bday = new System.Windows.Forms.TextBox();
            this.label_kurs = new System.Windows.Forms.Label();
            this.textBox_kurs = new System.Windows.Forms.TextBox();
            this.label_adresse = new System.Windows.Forms.Label();
            this.textBox_adresse = new System.Windows.Forms.TextBox();
            this.label_telefon = new System.Windows.Forms.Label();
            this.textBox_telefon = new System.Windows.Forms.TextBox();
            this.label_internet = new System.Windows.Forms.Label();
            this.textBox_internet = new System.Windows.Forms.TextBox();
            this.label_staat = new System.Windows.Forms.Label();
            this.textBox_staat = new System.Windows.Forms.TextBox();
            this.label_erziehung = new System.Windows.Forms.Label();
            this.textBox_erziehung = new System.Windows.Forms.TextBox();
            this.label_kommentar = new System.Windows.Forms.Label();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.label_notenfreitext = new System.Windows.Forms.Label();
            this.textBox_notenfreitext = new System.Windows.Forms.TextBox();
            this.panel_titel.SuspendLayout();
            this.panel_details.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_portrait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_portrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_info)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_titel
            // 
            this.panel_titel.BackColor = System.Drawing.Color.Lavender;
            this.panel_titel.Controls.Add(this.label_titel);
            this.panel_titel.Controls.Add(this.button_zurueckschueler);
            this.panel_titel.Controls.Add(this.button_vor);
            this.panel_titel.Controls.Add(this.button_schliessen);
            this.panel_titel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_titel.Location = new System.Drawing.Point(0, 0);
            this.panel_titel.Name = "panel_titel";
            this.panel_titel.Size = new System.Drawing.Size(760, 44);
            this.panel_titel.TabIndex = 0;
            // 
            // label_titel
            // 
            this.label_titel.AutoSize = true;
            this.label_titel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titel.Location = new System.Drawing.Point(8, 11);
            this.label_titel.Name = "label_titel";
            this.label_titel.Size = new System.Drawing.Size(0, 21);
            this.label_titel.TabIndex = 0;
            // 
            // button_zurueckschueler
            // 
            this.button_zurueckschueler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_zurueckschueler.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_up;
            this.button_zurueckschueler.Location = new System.Drawing.Point(498, 9);
            this.button_zurueckschueler.Name = "button_zurueckschueler";
            this.button_zurueckschueler.Size = new System.Drawing.Size(80, 26);
            this.button_zurueckschueler.TabIndex = 1;
            this.button_zurueckschueler.Text = "Vorheriger";
            this.button_zurueckschueler.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_zurueckschueler.UseVisualStyleBackColor = true;
            this.button_zurueckschueler.Click += new System.EventHandler(this.button_zurueckschueler_Click);
            // 
            // button_vor
            // 
            this.button_vor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_vor.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.button_vor.Location = new System.Drawing.Point(584, 9);
            this.button_vor.Name = "button_vor";
            this.button_vor.Size = new System.Drawing.Size(80, 26);
            this.button_vor.TabIndex = 2;
            this.button_vor.Text = "Nächster";
            this.button_vor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_vor.UseVisualStyleBackColor = true;
            this.button_vor.Click += new System.EventHandler(this.button_vor_Click);
            // 
            // button_schliessen
            // 
            this.button_schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_schliessen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button_schliessen.Location = new System.Drawing.Point(670, 9);
            this.button_schliessen.Name = "button_schliessen";
            this.button_schliessen.Size = new System.Drawing.Size(82, 26);
            this.button_schliessen.TabIndex = 3;
            this.button_schliessen.Text = "Zurück";
            this.button_schliessen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_schliessen.UseVisualStyleBackColor = true;
            this.button_schliessen.Click += new System.EventHandler(this.button_schliessen_Click);
            // 
            // panel_details
            // 
            this.panel_details.AutoScroll = true;
            this.panel_details.Controls.Add(this.tableLayoutPanel1);
            this.panel_details.Controls.Add(this.panel_portrait);
            this.panel_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_details.Location = new System.Drawing.Point(0, 44);
            this.panel_details.Name = "panel_details";
            this.panel_details.Padding = new System.Windows.Forms.Padding(8);
            this.panel_details.Size = new System.Drawing.Size(760, 556);
            this.panel_details.TabIndex = 1;
            // 
            // panel_portrait
            // 
            this.panel_portrait.Controls.Add(this.pictureBox_portrait);
            this.panel_portrait.Controls.Add(this.button_portrait_laden);
            this.panel_portrait.Controls.Add(this.button_portrait_ausschneiden);
            this.panel_portrait.Controls.Add(this.button_portrait_entfernen);
            this.panel_portrait.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_portrait.Location = new System.Drawing.Point(8, 8);
            this.panel_portrait.Name = "panel_portrait";
            this.panel_portrait.Size = new System.Drawing.Size(176, 540);
            this.panel_portrait.TabIndex = 0;
            // 
            // pictureBox_portrait
            // 
            this.pictureBox_portrait.Location = new System.Drawing.Point(8, 0);
            this.pictureBox_portrait.Name = "pictureBox_portrait";
            this.pictureBox_portrait.Size = new System.Drawing.Size(160, 200);
            this.pictureBox_portrait.TabIndex = 0;
            this.pictureBox_portrait.TabStop = false;
            this.pictureBox_portrait.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_portrait_Paint);
            // 
            // button_portrait_laden
            // 
            this.button_portrait_laden.Location = new System.Drawing.Point(8, 206);
            this.button_portrait_laden.Name = "button_portrait_laden";
            this.button_portrait_laden.Size = new System.Drawing.Size(160, 24);
            this.button_portrait_laden.TabIndex = 1;
            this.button_portrait_laden.Text = "Aus Datei laden...";
            this.button_portrait_laden.UseVisualStyleBackColor = true;
            this.button_portrait_laden.Click += new System.EventHandler(this.button_portrait_laden_Click);
            // 
            // button_portrait_ausschneiden
            // 
            this.button_portrait_ausschneiden.Location = new System.Drawing.Point(8, 234);
            this.button_portrait_ausschneiden.Name = "button_portrait_ausschneiden";
            this.button_portrait_ausschneiden.Size = new System.Drawing.Size(160, 24);
            this.button_portrait_ausschneiden.TabIndex = 2;
            this.button_portrait_ausschneiden.Text = "Ausschneiden...";
            this.button_portrait_ausschneiden.UseVisualStyleBackColor = true;
            this.button_portrait_ausschneiden.Click += new System.EventHandler(this.button_portrait_ausschneiden_Click);
            // 
            // button_portrait_entfernen
            // 
            this.button_portrait_entfernen.Location = new System.Drawing.Point(8, 262);
            this.button_portrait_entfernen.Name = "button_portrait_entfernen";
            this.button_portrait_entfernen.Size = new System.Drawing.Size(160, 24);
            this.button_portrait_entfernen.TabIndex = 3;
            this.button_portrait_entfernen.Text = "Portrait entfernen";
            this.button_portrait_entfernen.UseVisualStyleBackColor = true;
            this.button_portrait_entfernen.Click += new System.EventHandler(this.button_portrait_entfernen_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label_name, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox_name, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_geschlecht, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_geschlecht, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_bday, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox_bday, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_kurs, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_kurs, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_adresse, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_adresse, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_telefon, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_telefon, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_internet, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBox_internet, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_staat, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox_staat, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_erziehung, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBox_erziehung, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_kommentar, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBox_kommentar, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_notenfreitext, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBox_notenfreitext, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_info, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView_info, 1, 11);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(184, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(568, 500);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_name.Name = "label_name";
            this.label_name.TabIndex = 0;
            // 
            // textBox_name
            // 
            this.textBox_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_name.MaxLength = 50;
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(420, 20);
            this.textBox_name.TabIndex = 1;
            this.textBox_name.Tag = "NAME";
            this.textBox_name.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_name.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_geschlecht
            // 
            this.label_geschlecht.AutoSize = true;
            this.label_geschlecht.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_geschlecht.Name = "label_geschlecht";
            this.label_geschlecht.TabIndex = 2;
            // 
            // textBox_geschlecht
            // 
            this.textBox_geschlecht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_geschlecht.MaxLength = 1;
            this.textBox_geschlecht.Name = "textBox_geschlecht";
            this.textBox_geschlecht.Size = new System.Drawing.Size(420, 20);
            this.textBox_geschlecht.TabIndex = 3;
            this.textBox_geschlecht.Tag = "GESCHLECHT";
            this.textBox_geschlecht.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_geschlecht.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_bday
            // 
            this.label_bday.AutoSize = true;
            this.label_bday.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_bday.Name = "label_bday";
            this.label_bday.TabIndex = 4;
            // 
            // textBox_bday
            // 
            this.textBox_bday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_bday.MaxLength = 10;
            this.textBox_bday.Name = "textBox_bday";
            this.textBox_bday.Size = new System.Drawing.Size(420, 20);
            this.textBox_bday.TabIndex = 5;
            this.textBox_bday.Tag = "BDAY";
            this.textBox_bday.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_bday.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_kurs
            // 
            this.label_kurs.AutoSize = true;
            this.label_kurs.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_kurs.Name = "label_kurs";
            this.label_kurs.TabIndex = 6;
            // 
            // textBox_kurs
            // 
            this.textBox_kurs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_kurs.MaxLength = 25;
            this.textBox_kurs.Name = "textBox_kurs";
            this.textBox_kurs.Size = new System.Drawing.Size(420, 20);
            this.textBox_kurs.TabIndex = 7;
            this.textBox_kurs.Tag = "KURS";
            this.textBox_kurs.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_kurs.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_adresse
            // 
            this.label_adresse.AutoSize = true;
            this.label_adresse.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_adresse.Name = "label_adresse";
            this.label_adresse.TabIndex = 8;
            // 
            // textBox_adresse
            // 
            this.textBox_adresse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_adresse.MaxLength = 100;
            this.textBox_adresse.Name = "textBox_adresse";
            this.textBox_adresse.Multiline = true;
            this.textBox_adresse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_adresse.Size = new System.Drawing.Size(420, 60);
            this.textBox_adresse.TabIndex = 9;
            this.textBox_adresse.Tag = "ADRESSE";
            this.textBox_adresse.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_adresse.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.TabIndex = 10;
            // 
            // textBox_telefon
            // 
            this.textBox_telefon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_telefon.MaxLength = 100;
            this.textBox_telefon.Name = "textBox_telefon";
            this.textBox_telefon.Size = new System.Drawing.Size(420, 20);
            this.textBox_telefon.TabIndex = 11;
            this.textBox_telefon.Tag = "TELEFON";
            this.textBox_telefon.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_telefon.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_internet
            // 
            this.label_internet.AutoSize = true;
            this.label_internet.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_internet.Name = "label_internet";
            this.label_internet.TabIndex = 12;
            // 
            // textBox_internet
            // 
            this.textBox_internet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_internet.MaxLength = 100;
            this.textBox_internet.Name = "textBox_internet";
            this.textBox_internet.Size = new System.Drawing.Size(420, 20);
            this.textBox_internet.TabIndex = 13;
            this.textBox_internet.Tag = "INTERNET";
            this.textBox_internet.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_internet.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_staat
            // 
            this.label_staat.AutoSize = true;
            this.label_staat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_staat.Name = "label_staat";
            this.label_staat.TabIndex = 14;
            // 
            // textBox_staat
            // 
            this.textBox_staat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_staat.MaxLength = 100;
            this.textBox_staat.Name = "textBox_staat";
            this.textBox_staat.Size = new System.Drawing.Size(420, 20);
            this.textBox_staat.TabIndex = 15;
            this.textBox_staat.Tag = "STAAT";
            this.textBox_staat.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_staat.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_erziehung
            // 
            this.label_erziehung.AutoSize = true;
            this.label_erziehung.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_erziehung.Name = "label_erziehung";
            this.label_erziehung.TabIndex = 16;
            // 
            // textBox_erziehung
            // 
            this.textBox_erziehung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_erziehung.MaxLength = 100;
            this.textBox_erziehung.Name = "textBox_erziehung";
            this.textBox_erziehung.Size = new System.Drawing.Size(420, 20);
            this.textBox_erziehung.TabIndex = 17;
            this.textBox_erziehung.Tag = "ERZIEHUNG";
            this.textBox_erziehung.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_erziehung.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_kommentar
            // 
            this.label_kommentar.AutoSize = true;
            this.label_kommentar.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_kommentar.Name = "label_kommentar";
            this.label_kommentar.TabIndex = 18;
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_kommentar.MaxLength = 1000;
            this.textBox_kommentar.Name = "textBox_kommentar";
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_kommentar.Size = new System.Drawing.Size(420, 60);
            this.textBox_kommentar.TabIndex = 19;
            this.textBox_kommentar.Tag = "KOMMENTAR";
            this.textBox_kommentar.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_kommentar.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_notenfreitext
            // 
            this.label_notenfreitext.AutoSize = true;
            this.label_notenfreitext.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_notenfreitext.Name = "label_notenfreitext";
            this.label_notenfreitext.TabIndex = 20;
            // 
            // textBox_notenfreitext
            // 
            this.textBox_notenfreitext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_notenfreitext.MaxLength = 100;
            this.textBox_notenfreitext.Name = "textBox_notenfreitext";
            this.textBox_notenfreitext.Size = new System.Drawing.Size(420, 20);
            this.textBox_notenfreitext.TabIndex = 21;
            this.textBox_notenfreitext.Tag = "NOTENFREITEXT";
            this.textBox_notenfreitext.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_notenfreitext.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_info
            // 
            this.label_info.AutoSize = true;
            this.label_info.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_info.Name = "label_info";
            this.label_info.TabIndex = 22;
            this.label_info.Text = "Weitere Details:";
            // 
            // dataGridView_info
            // 
            this.dataGridView_info.AllowUserToAddRows = true;
            this.dataGridView_info.AllowUserToDeleteRows = true;
            this.dataGridView_info.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_info.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_infoname,
            this.column_infowert});
            this.dataGridView_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_info.Name = "dataGridView_info";
            this.dataGridView_info.RowHeadersWidth = 24;
            this.dataGridView_info.Size = new System.Drawing.Size(420, 150);
            this.dataGridView_info.TabIndex = 23;
            this.dataGridView_info.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_info_CellBeginEdit);
            this.dataGridView_info.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_info_CellValueChanged);
            this.dataGridView_info.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_info_UserDeletedRow);
            // 
            // column_infoname
            // 
            this.column_infoname.HeaderText = "Bezeichnung";
            this.column_infoname.MaxInputLength = 50;
            this.column_infoname.Name = "column_infoname";
            this.column_infoname.Width = 140;
            // 
            // column_infowert
            // 
            this.column_infowert.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.column_infowert.HeaderText = "Wert";
            this.column_infowert.MaxInputLength = 255;
            this.column_infowert.Name = "column_infowert";
            // 
            // FrmSchuelerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.panel_details);
            this.Controls.Add(this.panel_titel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSchuelerDetails";
            this.Text = "Schülerdetails";
            this.panel_titel.ResumeLayout(false);
            this.panel_titel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel_portrait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_portrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_info)).EndInit();
            this.panel_details.ResumeLayout(false);
            this.panel_details.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_titel;
        private System.Windows.Forms.Label label_titel;
        private System.Windows.Forms.Button button_zurueckschueler;
        private System.Windows.Forms.Button button_vor;
        private System.Windows.Forms.Button button_schliessen;
        private System.Windows.Forms.Panel panel_details;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel_portrait;
        private System.Windows.Forms.PictureBox pictureBox_portrait;
        private System.Windows.Forms.Button button_portrait_laden;
        private System.Windows.Forms.Button button_portrait_ausschneiden;
        private System.Windows.Forms.Button button_portrait_entfernen;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.DataGridView dataGridView_info;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_infoname;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_infowert;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label_geschlecht;
        private System.Windows.Forms.TextBox textBox_geschlecht;
        private System.Windows.Forms.Label label_bday;
        private System.Windows.Forms.TextBox textBox_bday;
        private System.Windows.Forms.Label label_kurs;
        private System.Windows.Forms.TextBox textBox_kurs;
        private System.Windows.Forms.Label label_adresse;
        private System.Windows.Forms.TextBox textBox_adresse;
        private System.Windows.Forms.Label label_telefon;
        private System.Windows.Forms.TextBox textBox_telefon;
        private System.Windows.Forms.Label label_internet;
        private System.Windows.Forms.TextBox textBox_internet;
        private System.Windows.Forms.Label label_staat;
        private System.Windows.Forms.TextBox textBox_staat;
        private System.Windows.Forms.Label label_erziehung;
        private System.Windows.Forms.TextBox textBox_erziehung;
        private System.Windows.Forms.Label label_kommentar;
        private System.Windows.Forms.TextBox textBox_kommentar;
        private System.Windows.Forms.Label label_notenfreitext;
        private System.Windows.Forms.TextBox textBox_notenfreitext;
    }
}

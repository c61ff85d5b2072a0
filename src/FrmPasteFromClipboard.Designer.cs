namespace Notenverwaltung2014
{
    partial class FrmPasteFromClipboard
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
            this.datagrid = new System.Windows.Forms.DataGridView();
            this.panel_schueler = new System.Windows.Forms.Panel();
            this.textBox_schueler = new System.Windows.Forms.TextBox();
            this.panel_eintragungen = new System.Windows.Forms.Panel();
            this.checkBox_onlyusefirstrow = new System.Windows.Forms.CheckBox();
            this.checkBox_addschueler = new System.Windows.Forms.CheckBox();
            this.label_datenquelle = new System.Windows.Forms.Label();
            this.comboBox_datenquelle = new System.Windows.Forms.ComboBox();
            this.panel_schuelerdaten = new System.Windows.Forms.Panel();
            this.label_schuelerdaten_header = new System.Windows.Forms.Label();
            this.label_schuelerdaten_header2 = new System.Windows.Forms.Label();
            this.label_schuelerdaten_name = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_name1 = new System.Windows.Forms.ComboBox();
            this.comboBox_schuelerdaten_name2 = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_name = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_bday = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_bday = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_bday = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_geschlecht = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_geschlecht = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_geschlecht = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_erzberechtigte = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_erziehung1 = new System.Windows.Forms.ComboBox();
            this.comboBox_schuelerdaten_erziehung2 = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_erzberechtigte = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_adresse = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_adresse1 = new System.Windows.Forms.ComboBox();
            this.comboBox_schuelerdaten_adresse2 = new System.Windows.Forms.ComboBox();
            this.comboBox_schuelerdaten_adresse3 = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_adresse = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_telefon = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_telefon1 = new System.Windows.Forms.ComboBox();
            this.comboBox_schuelerdaten_telefon2 = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_telefon = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_internet = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_internet = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_internet = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_staat = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_staat = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_staat = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_kurs = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_kurs = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_kurs = new System.Windows.Forms.TextBox();
            this.label_schuelerdaten_kommentar = new System.Windows.Forms.Label();
            this.comboBox_schuelerdaten_kommentar = new System.Windows.Forms.ComboBox();
            this.textbox_schuelerdaten_kommentar = new System.Windows.Forms.TextBox();
            this.checkBox_schuelerdaten_overwrite = new System.Windows.Forms.CheckBox();
            this.checkBox_schuelerdaten_nonewschueler = new System.Windows.Forms.CheckBox();
            this.checkBox_schuelerdaten_removenumbers = new System.Windows.Forms.CheckBox();
            this.checkBox_schuelerdaten_underage = new System.Windows.Forms.CheckBox();
            this.panel_buttons = new System.Windows.Forms.Panel();
            this.label_info = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // datagrid
            // 
            this.datagrid.AllowUserToAddRows = false;
            this.datagrid.AllowUserToDeleteRows = false;
            this.datagrid.AllowUserToResizeRows = false;
            this.datagrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrid.Location = new System.Drawing.Point(0, 0);
            this.datagrid.RowHeadersWidth = 30;
            this.datagrid.Size = new System.Drawing.Size(760, 200);
            this.datagrid.TabIndex = 0;
            this.datagrid.Name = "datagrid";
            // 
            // panel_schueler
            // 
            this.panel_schueler.Controls.Add(this.textBox_schueler);
            this.panel_schueler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_schueler.Location = new System.Drawing.Point(0, 0);
            this.panel_schueler.Padding = new System.Windows.Forms.Padding(8);
            this.panel_schueler.Size = new System.Drawing.Size(760, 200);
            this.panel_schueler.TabIndex = 1;
            this.panel_schueler.Name = "panel_schueler";
            // 
            // textBox_schueler
            // 
            this.textBox_schueler.AcceptsReturn = true;
            this.textBox_schueler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_schueler.Location = new System.Drawing.Point(8, 8);
            this.textBox_schueler.Multiline = true;
            this.textBox_schueler.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_schueler.Size = new System.Drawing.Size(744, 184);
            this.textBox_schueler.TabIndex = 0;
            this.textBox_schueler.WordWrap = false;
            this.textBox_schueler.Name = "textBox_schueler";
            // 
            // panel_eintragungen
            // 
            this.panel_eintragungen.Controls.Add(this.checkBox_onlyusefirstrow);
            this.panel_eintragungen.Controls.Add(this.checkBox_addschueler);
            this.panel_eintragungen.Controls.Add(this.label_datenquelle);
            this.panel_eintragungen.Controls.Add(this.comboBox_datenquelle);
            this.panel_eintragungen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_eintragungen.Location = new System.Drawing.Point(0, 200);
            this.panel_eintragungen.Size = new System.Drawing.Size(760, 64);
            this.panel_eintragungen.TabIndex = 2;
            this.panel_eintragungen.Name = "panel_eintragungen";
            // 
            // checkBox_onlyusefirstrow
            // 
            this.checkBox_onlyusefirstrow.AutoSize = true;
            this.checkBox_onlyusefirstrow.Location = new System.Drawing.Point(12, 8);
            this.checkBox_onlyusefirstrow.Size = new System.Drawing.Size(330, 19);
            this.checkBox_onlyusefirstrow.TabIndex = 0;
            this.checkBox_onlyusefirstrow.Text = "Nur die erste Zeile verwenden (nur Eintragungen erstellen, keine Werte)";
            this.checkBox_onlyusefirstrow.UseVisualStyleBackColor = true;
            this.checkBox_onlyusefirstrow.Name = "checkBox_onlyusefirstrow";
            // 
            // checkBox_addschueler
            // 
            this.checkBox_addschueler.AutoSize = true;
            this.checkBox_addschueler.Location = new System.Drawing.Point(12, 34);
            this.checkBox_addschueler.Size = new System.Drawing.Size(330, 19);
            this.checkBox_addschueler.TabIndex = 1;
            this.checkBox_addschueler.Text = "Fehlende Schüler anlegen, wenn es mehr Zeilen als Schüler gibt";
            this.checkBox_addschueler.UseVisualStyleBackColor = true;
            this.checkBox_addschueler.Name = "checkBox_addschueler";
            // 
            // label_datenquelle
            // 
            this.label_datenquelle.AutoSize = true;
            this.label_datenquelle.Location = new System.Drawing.Point(440, 9);
            this.label_datenquelle.Size = new System.Drawing.Size(70, 15);
            this.label_datenquelle.TabIndex = 2;
            this.label_datenquelle.Text = "Datenquelle:";
            this.label_datenquelle.Name = "label_datenquelle";
            // 
            // comboBox_datenquelle
            // 
            this.comboBox_datenquelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_datenquelle.Location = new System.Drawing.Point(520, 6);
            this.comboBox_datenquelle.Size = new System.Drawing.Size(228, 23);
            this.comboBox_datenquelle.TabIndex = 3;
            this.comboBox_datenquelle.Items.AddRange(new object[] { "Noten / Punkte", "Text", "Anwesenheit (f = fehlt, e = entschuldigt)" });
            this.comboBox_datenquelle.Name = "comboBox_datenquelle";
            // 
            // panel_schuelerdaten
            // 
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_header);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_header2);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_name);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_name1);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_name2);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_name);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_bday);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_bday);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_bday);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_geschlecht);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_geschlecht);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_geschlecht);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_erzberechtigte);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_erziehung1);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_erziehung2);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_erzberechtigte);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_adresse);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_adresse1);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_adresse2);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_adresse3);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_adresse);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_telefon);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_telefon1);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_telefon2);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_telefon);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_internet);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_internet);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_internet);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_staat);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_staat);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_staat);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_kurs);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_kurs);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_kurs);
            this.panel_schuelerdaten.Controls.Add(this.label_schuelerdaten_kommentar);
            this.panel_schuelerdaten.Controls.Add(this.comboBox_schuelerdaten_kommentar);
            this.panel_schuelerdaten.Controls.Add(this.textbox_schuelerdaten_kommentar);
            this.panel_schuelerdaten.Controls.Add(this.checkBox_schuelerdaten_overwrite);
            this.panel_schuelerdaten.Controls.Add(this.checkBox_schuelerdaten_nonewschueler);
            this.panel_schuelerdaten.Controls.Add(this.checkBox_schuelerdaten_removenumbers);
            this.panel_schuelerdaten.Controls.Add(this.checkBox_schuelerdaten_underage);
            this.panel_schuelerdaten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_schuelerdaten.Location = new System.Drawing.Point(0, 264);
            this.panel_schuelerdaten.Size = new System.Drawing.Size(760, 356);
            this.panel_schuelerdaten.TabIndex = 3;
            this.panel_schuelerdaten.Name = "panel_schuelerdaten";
            // 
            // label_schuelerdaten_header
            // 
            this.label_schuelerdaten_header.AutoSize = true;
            this.label_schuelerdaten_header.Location = new System.Drawing.Point(160, 8);
            this.label_schuelerdaten_header.Size = new System.Drawing.Size(300, 15);
            this.label_schuelerdaten_header.TabIndex = 35;
            this.label_schuelerdaten_header.Text = "Spalten der Zwischenablage (werden verbunden):";
            this.label_schuelerdaten_header.Name = "label_schuelerdaten_header";
            // 
            // label_schuelerdaten_header2
            // 
            this.label_schuelerdaten_header2.AutoSize = true;
            this.label_schuelerdaten_header2.Location = new System.Drawing.Point(568, 8);
            this.label_schuelerdaten_header2.Size = new System.Drawing.Size(180, 15);
            this.label_schuelerdaten_header2.TabIndex = 36;
            this.label_schuelerdaten_header2.Text = "oder fester Text für alle:";
            this.label_schuelerdaten_header2.Name = "label_schuelerdaten_header2";
            // 
            // label_schuelerdaten_name
            // 
            this.label_schuelerdaten_name.AutoSize = true;
            this.label_schuelerdaten_name.Location = new System.Drawing.Point(12, 33);
            this.label_schuelerdaten_name.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_name.TabIndex = 0;
            this.label_schuelerdaten_name.Text = "Name:";
            this.label_schuelerdaten_name.Name = "label_schuelerdaten_name";
            // 
            // comboBox_schuelerdaten_name1
            // 
            this.comboBox_schuelerdaten_name1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_name1.Location = new System.Drawing.Point(160, 30);
            this.comboBox_schuelerdaten_name1.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_name1.TabIndex = 1;
            this.comboBox_schuelerdaten_name1.Name = "comboBox_schuelerdaten_name1";
            // 
            // comboBox_schuelerdaten_name2
            // 
            this.comboBox_schuelerdaten_name2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_name2.Location = new System.Drawing.Point(296, 30);
            this.comboBox_schuelerdaten_name2.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_name2.TabIndex = 2;
            this.comboBox_schuelerdaten_name2.Name = "comboBox_schuelerdaten_name2";
            // 
            // textbox_schuelerdaten_name
            // 
            this.textbox_schuelerdaten_name.Location = new System.Drawing.Point(568, 30);
            this.textbox_schuelerdaten_name.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_name.TabIndex = 3;
            this.textbox_schuelerdaten_name.Name = "textbox_schuelerdaten_name";
            // 
            // label_schuelerdaten_bday
            // 
            this.label_schuelerdaten_bday.AutoSize = true;
            this.label_schuelerdaten_bday.Location = new System.Drawing.Point(12, 60);
            this.label_schuelerdaten_bday.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_bday.TabIndex = 4;
            this.label_schuelerdaten_bday.Text = "Geburtstag:";
            this.label_schuelerdaten_bday.Name = "label_schuelerdaten_bday";
            // 
            // comboBox_schuelerdaten_bday
            // 
            this.comboBox_schuelerdaten_bday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_bday.Location = new System.Drawing.Point(160, 57);
            this.comboBox_schuelerdaten_bday.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_bday.TabIndex = 5;
            this.comboBox_schuelerdaten_bday.Name = "comboBox_schuelerdaten_bday";
            // 
            // textbox_schuelerdaten_bday
            // 
            this.textbox_schuelerdaten_bday.Location = new System.Drawing.Point(568, 57);
            this.textbox_schuelerdaten_bday.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_bday.TabIndex = 6;
            this.textbox_schuelerdaten_bday.Name = "textbox_schuelerdaten_bday";
            // 
            // label_schuelerdaten_geschlecht
            // 
            this.label_schuelerdaten_geschlecht.AutoSize = true;
            this.label_schuelerdaten_geschlecht.Location = new System.Drawing.Point(12, 87);
            this.label_schuelerdaten_geschlecht.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_geschlecht.TabIndex = 7;
            this.label_schuelerdaten_geschlecht.Text = "Geschlecht:";
            this.label_schuelerdaten_geschlecht.Name = "label_schuelerdaten_geschlecht";
            // 
            // comboBox_schuelerdaten_geschlecht
            // 
            this.comboBox_schuelerdaten_geschlecht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_geschlecht.Location = new System.Drawing.Point(160, 84);
            this.comboBox_schuelerdaten_geschlecht.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_geschlecht.TabIndex = 8;
            this.comboBox_schuelerdaten_geschlecht.Name = "comboBox_schuelerdaten_geschlecht";
            // 
            // textbox_schuelerdaten_geschlecht
            // 
            this.textbox_schuelerdaten_geschlecht.Location = new System.Drawing.Point(568, 84);
            this.textbox_schuelerdaten_geschlecht.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_geschlecht.TabIndex = 9;
            this.textbox_schuelerdaten_geschlecht.Name = "textbox_schuelerdaten_geschlecht";
            // 
            // label_schuelerdaten_erzberechtigte
            // 
            this.label_schuelerdaten_erzberechtigte.AutoSize = true;
            this.label_schuelerdaten_erzberechtigte.Location = new System.Drawing.Point(12, 114);
            this.label_schuelerdaten_erzberechtigte.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_erzberechtigte.TabIndex = 10;
            this.label_schuelerdaten_erzberechtigte.Text = "Erziehungsberechtigte:";
            this.label_schuelerdaten_erzberechtigte.Name = "label_schuelerdaten_erzberechtigte";
            // 
            // comboBox_schuelerdaten_erziehung1
            // 
            this.comboBox_schuelerdaten_erziehung1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_erziehung1.Location = new System.Drawing.Point(160, 111);
            this.comboBox_schuelerdaten_erziehung1.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_erziehung1.TabIndex = 11;
            this.comboBox_schuelerdaten_erziehung1.Name = "comboBox_schuelerdaten_erziehung1";
            // 
            // comboBox_schuelerdaten_erziehung2
            // 
            this.comboBox_schuelerdaten_erziehung2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_erziehung2.Location = new System.Drawing.Point(296, 111);
            this.comboBox_schuelerdaten_erziehung2.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_erziehung2.TabIndex = 12;
            this.comboBox_schuelerdaten_erziehung2.Name = "comboBox_schuelerdaten_erziehung2";
            // 
            // textbox_schuelerdaten_erzberechtigte
            // 
            this.textbox_schuelerdaten_erzberechtigte.Location = new System.Drawing.Point(568, 111);
            this.textbox_schuelerdaten_erzberechtigte.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_erzberechtigte.TabIndex = 13;
            this.textbox_schuelerdaten_erzberechtigte.Name = "textbox_schuelerdaten_erzberechtigte";
            // 
            // label_schuelerdaten_adresse
            // 
            this.label_schuelerdaten_adresse.AutoSize = true;
            this.label_schuelerdaten_adresse.Location = new System.Drawing.Point(12, 141);
            this.label_schuelerdaten_adresse.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_adresse.TabIndex = 14;
            this.label_schuelerdaten_adresse.Text = "Adresse:";
            this.label_schuelerdaten_adresse.Name = "label_schuelerdaten_adresse";
            // 
            // comboBox_schuelerdaten_adresse1
            // 
            this.comboBox_schuelerdaten_adresse1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_adresse1.Location = new System.Drawing.Point(160, 138);
            this.comboBox_schuelerdaten_adresse1.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_adresse1.TabIndex = 15;
            this.comboBox_schuelerdaten_adresse1.Name = "comboBox_schuelerdaten_adresse1";
            // 
            // comboBox_schuelerdaten_adresse2
            // 
            this.comboBox_schuelerdaten_adresse2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_adresse2.Location = new System.Drawing.Point(296, 138);
            this.comboBox_schuelerdaten_adresse2.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_adresse2.TabIndex = 16;
            this.comboBox_schuelerdaten_adresse2.Name = "comboBox_schuelerdaten_adresse2";
            // 
            // comboBox_schuelerdaten_adresse3
            // 
            this.comboBox_schuelerdaten_adresse3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_adresse3.Location = new System.Drawing.Point(432, 138);
            this.comboBox_schuelerdaten_adresse3.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_adresse3.TabIndex = 17;
            this.comboBox_schuelerdaten_adresse3.Name = "comboBox_schuelerdaten_adresse3";
            // 
            // textbox_schuelerdaten_adresse
            // 
            this.textbox_schuelerdaten_adresse.Location = new System.Drawing.Point(568, 138);
            this.textbox_schuelerdaten_adresse.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_adresse.TabIndex = 18;
            this.textbox_schuelerdaten_adresse.Name = "textbox_schuelerdaten_adresse";
            // 
            // label_schuelerdaten_telefon
            // 
            this.label_schuelerdaten_telefon.AutoSize = true;
            this.label_schuelerdaten_telefon.Location = new System.Drawing.Point(12, 168);
            this.label_schuelerdaten_telefon.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_telefon.TabIndex = 19;
            this.label_schuelerdaten_telefon.Text = "Telefon:";
            this.label_schuelerdaten_telefon.Name = "label_schuelerdaten_telefon";
            // 
            // comboBox_schuelerdaten_telefon1
            // 
            this.comboBox_schuelerdaten_telefon1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_telefon1.Location = new System.Drawing.Point(160, 165);
            this.comboBox_schuelerdaten_telefon1.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_telefon1.TabIndex = 20;
            this.comboBox_schuelerdaten_telefon1.Name = "comboBox_schuelerdaten_telefon1";
            // 
            // comboBox_schuelerdaten_telefon2
            // 
            this.comboBox_schuelerdaten_telefon2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_telefon2.Location = new System.Drawing.Point(296, 165);
            this.comboBox_schuelerdaten_telefon2.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_telefon2.TabIndex = 21;
            this.comboBox_schuelerdaten_telefon2.Name = "comboBox_schuelerdaten_telefon2";
            // 
            // textbox_schuelerdaten_telefon
            // 
            this.textbox_schuelerdaten_telefon.Location = new System.Drawing.Point(568, 165);
            this.textbox_schuelerdaten_telefon.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_telefon.TabIndex = 22;
            this.textbox_schuelerdaten_telefon.Name = "textbox_schuelerdaten_telefon";
            // 
            // label_schuelerdaten_internet
            // 
            this.label_schuelerdaten_internet.AutoSize = true;
            this.label_schuelerdaten_internet.Location = new System.Drawing.Point(12, 195);
            this.label_schuelerdaten_internet.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_internet.TabIndex = 23;
            this.label_schuelerdaten_internet.Text = "Internet / E-Mail:";
            this.label_schuelerdaten_internet.Name = "label_schuelerdaten_internet";
            // 
            // comboBox_schuelerdaten_internet
            // 
            this.comboBox_schuelerdaten_internet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_internet.Location = new System.Drawing.Point(160, 192);
            this.comboBox_schuelerdaten_internet.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_internet.TabIndex = 24;
            this.comboBox_schuelerdaten_internet.Name = "comboBox_schuelerdaten_internet";
            // 
            // textbox_schuelerdaten_internet
            // 
            this.textbox_schuelerdaten_internet.Location = new System.Drawing.Point(568, 192);
            this.textbox_schuelerdaten_internet.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_internet.TabIndex = 25;
            this.textbox_schuelerdaten_internet.Name = "textbox_schuelerdaten_internet";
            // 
            // label_schuelerdaten_staat
            // 
            this.label_schuelerdaten_staat.AutoSize = true;
            this.label_schuelerdaten_staat.Location = new System.Drawing.Point(12, 222);
            this.label_schuelerdaten_staat.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_staat.TabIndex = 26;
            this.label_schuelerdaten_staat.Text = "Staatsangehörigkeit:";
            this.label_schuelerdaten_staat.Name = "label_schuelerdaten_staat";
            // 
            // comboBox_schuelerdaten_staat
            // 
            this.comboBox_schuelerdaten_staat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_staat.Location = new System.Drawing.Point(160, 219);
            this.comboBox_schuelerdaten_staat.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_staat.TabIndex = 27;
            this.comboBox_schuelerdaten_staat.Name = "comboBox_schuelerdaten_staat";
            // 
            // textbox_schuelerdaten_staat
            // 
            this.textbox_schuelerdaten_staat.Location = new System.Drawing.Point(568, 219);
            this.textbox_schuelerdaten_staat.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_staat.TabIndex = 28;
            this.textbox_schuelerdaten_staat.Name = "textbox_schuelerdaten_staat";
            // 
            // label_schuelerdaten_kurs
            // 
            this.label_schuelerdaten_kurs.AutoSize = true;
            this.label_schuelerdaten_kurs.Location = new System.Drawing.Point(12, 249);
            this.label_schuelerdaten_kurs.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_kurs.TabIndex = 29;
            this.label_schuelerdaten_kurs.Text = "Kurs:";
            this.label_schuelerdaten_kurs.Name = "label_schuelerdaten_kurs";
            // 
            // comboBox_schuelerdaten_kurs
            // 
            this.comboBox_schuelerdaten_kurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_kurs.Location = new System.Drawing.Point(160, 246);
            this.comboBox_schuelerdaten_kurs.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_kurs.TabIndex = 30;
            this.comboBox_schuelerdaten_kurs.Name = "comboBox_schuelerdaten_kurs";
            // 
            // textbox_schuelerdaten_kurs
            // 
            this.textbox_schuelerdaten_kurs.Location = new System.Drawing.Point(568, 246);
            this.textbox_schuelerdaten_kurs.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_kurs.TabIndex = 31;
            this.textbox_schuelerdaten_kurs.Name = "textbox_schuelerdaten_kurs";
            // 
            // label_schuelerdaten_kommentar
            // 
            this.label_schuelerdaten_kommentar.AutoSize = true;
            this.label_schuelerdaten_kommentar.Location = new System.Drawing.Point(12, 276);
            this.label_schuelerdaten_kommentar.Size = new System.Drawing.Size(140, 15);
            this.label_schuelerdaten_kommentar.TabIndex = 32;
            this.label_schuelerdaten_kommentar.Text = "Kommentar:";
            this.label_schuelerdaten_kommentar.Name = "label_schuelerdaten_kommentar";
            // 
            // comboBox_schuelerdaten_kommentar
            // 
            this.comboBox_schuelerdaten_kommentar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelerdaten_kommentar.Location = new System.Drawing.Point(160, 273);
            this.comboBox_schuelerdaten_kommentar.Size = new System.Drawing.Size(130, 23);
            this.comboBox_schuelerdaten_kommentar.TabIndex = 33;
            this.comboBox_schuelerdaten_kommentar.Name = "comboBox_schuelerdaten_kommentar";
            // 
            // textbox_schuelerdaten_kommentar
            // 
            this.textbox_schuelerdaten_kommentar.Location = new System.Drawing.Point(568, 273);
            this.textbox_schuelerdaten_kommentar.Size = new System.Drawing.Size(180, 23);
            this.textbox_schuelerdaten_kommentar.TabIndex = 34;
            this.textbox_schuelerdaten_kommentar.Name = "textbox_schuelerdaten_kommentar";
            // 
            // checkBox_schuelerdaten_overwrite
            // 
            this.checkBox_schuelerdaten_overwrite.AutoSize = true;
            this.checkBox_schuelerdaten_overwrite.Location = new System.Drawing.Point(12, 304);
            this.checkBox_schuelerdaten_overwrite.Size = new System.Drawing.Size(300, 19);
            this.checkBox_schuelerdaten_overwrite.TabIndex = 37;
            this.checkBox_schuelerdaten_overwrite.Text = "Vorhandene Schüler mit gleichem Namen überschreiben";
            this.checkBox_schuelerdaten_overwrite.UseVisualStyleBackColor = true;
            this.checkBox_schuelerdaten_overwrite.CheckedChanged += new System.EventHandler(this.checkBox_schuelerdaten_overwrite_CheckedChanged);
            this.checkBox_schuelerdaten_overwrite.Name = "checkBox_schuelerdaten_overwrite";
            // 
            // checkBox_schuelerdaten_nonewschueler
            // 
            this.checkBox_schuelerdaten_nonewschueler.AutoSize = true;
            this.checkBox_schuelerdaten_nonewschueler.Location = new System.Drawing.Point(380, 304);
            this.checkBox_schuelerdaten_nonewschueler.Size = new System.Drawing.Size(300, 19);
            this.checkBox_schuelerdaten_nonewschueler.TabIndex = 38;
            this.checkBox_schuelerdaten_nonewschueler.Text = "Keine neuen Schüler anlegen";
            this.checkBox_schuelerdaten_nonewschueler.UseVisualStyleBackColor = true;
            this.checkBox_schuelerdaten_nonewschueler.Name = "checkBox_schuelerdaten_nonewschueler";
            // 
            // checkBox_schuelerdaten_removenumbers
            // 
            this.checkBox_schuelerdaten_removenumbers.AutoSize = true;
            this.checkBox_schuelerdaten_removenumbers.Location = new System.Drawing.Point(12, 330);
            this.checkBox_schuelerdaten_removenumbers.Size = new System.Drawing.Size(300, 19);
            this.checkBox_schuelerdaten_removenumbers.TabIndex = 39;
            this.checkBox_schuelerdaten_removenumbers.Text = "Zahlen aus den Namen entfernen";
            this.checkBox_schuelerdaten_removenumbers.UseVisualStyleBackColor = true;
            this.checkBox_schuelerdaten_removenumbers.Name = "checkBox_schuelerdaten_removenumbers";
            // 
            // checkBox_schuelerdaten_underage
            // 
            this.checkBox_schuelerdaten_underage.AutoSize = true;
            this.checkBox_schuelerdaten_underage.Location = new System.Drawing.Point(380, 330);
            this.checkBox_schuelerdaten_underage.Size = new System.Drawing.Size(300, 19);
            this.checkBox_schuelerdaten_underage.TabIndex = 40;
            this.checkBox_schuelerdaten_underage.Text = "Minderjährige Schüler kennzeichnen";
            this.checkBox_schuelerdaten_underage.UseVisualStyleBackColor = true;
            this.checkBox_schuelerdaten_underage.Name = "checkBox_schuelerdaten_underage";
            // 
            // panel_buttons
            // 
            this.panel_buttons.Controls.Add(this.label_info);
            this.panel_buttons.Controls.Add(this.button_ok);
            this.panel_buttons.Controls.Add(this.button_cancel);
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Location = new System.Drawing.Point(0, 620);
            this.panel_buttons.Size = new System.Drawing.Size(760, 40);
            this.panel_buttons.TabIndex = 4;
            this.panel_buttons.Name = "panel_buttons";
            // 
            // label_info
            // 
            this.label_info.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.label_info.ForeColor = System.Drawing.Color.DimGray;
            this.label_info.Location = new System.Drawing.Point(12, 4);
            this.label_info.Size = new System.Drawing.Size(570, 32);
            this.label_info.TabIndex = 0;
            this.label_info.Name = "label_info";
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_ok.Location = new System.Drawing.Point(592, 8);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "OK";
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_cancel.Location = new System.Drawing.Point(673, 8);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // FrmPasteFromClipboard
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(760, 660);
            this.Controls.Add(this.datagrid);
            this.Controls.Add(this.panel_schueler);
            this.Controls.Add(this.panel_eintragungen);
            this.Controls.Add(this.panel_schuelerdaten);
            this.Controls.Add(this.panel_buttons);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aus der Zwischenablage einfügen";
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "FrmPasteFromClipboard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.DataGridView datagrid;
        private System.Windows.Forms.Panel panel_schueler;
        public System.Windows.Forms.TextBox textBox_schueler;
        private System.Windows.Forms.Panel panel_eintragungen;
        public System.Windows.Forms.CheckBox checkBox_onlyusefirstrow;
        public System.Windows.Forms.CheckBox checkBox_addschueler;
        private System.Windows.Forms.Label label_datenquelle;
        public System.Windows.Forms.ComboBox comboBox_datenquelle;
        private System.Windows.Forms.Panel panel_schuelerdaten;
        private System.Windows.Forms.Label label_schuelerdaten_header;
        private System.Windows.Forms.Label label_schuelerdaten_header2;
        private System.Windows.Forms.Label label_schuelerdaten_name;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_name1;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_name2;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_name;
        private System.Windows.Forms.Label label_schuelerdaten_bday;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_bday;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_bday;
        private System.Windows.Forms.Label label_schuelerdaten_geschlecht;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_geschlecht;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_geschlecht;
        private System.Windows.Forms.Label label_schuelerdaten_erzberechtigte;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_erziehung1;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_erziehung2;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_erzberechtigte;
        private System.Windows.Forms.Label label_schuelerdaten_adresse;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_adresse1;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_adresse2;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_adresse3;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_adresse;
        private System.Windows.Forms.Label label_schuelerdaten_telefon;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_telefon1;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_telefon2;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_telefon;
        private System.Windows.Forms.Label label_schuelerdaten_internet;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_internet;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_internet;
        private System.Windows.Forms.Label label_schuelerdaten_staat;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_staat;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_staat;
        private System.Windows.Forms.Label label_schuelerdaten_kurs;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_kurs;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_kurs;
        private System.Windows.Forms.Label label_schuelerdaten_kommentar;
        public System.Windows.Forms.ComboBox comboBox_schuelerdaten_kommentar;
        public System.Windows.Forms.TextBox textbox_schuelerdaten_kommentar;
        public System.Windows.Forms.CheckBox checkBox_schuelerdaten_overwrite;
        public System.Windows.Forms.CheckBox checkBox_schuelerdaten_nonewschueler;
        public System.Windows.Forms.CheckBox checkBox_schuelerdaten_removenumbers;
        public System.Windows.Forms.CheckBox checkBox_schuelerdaten_underage;
        private System.Windows.Forms.Panel panel_buttons;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}


namespace Notenverwaltung2014
{
    partial class FrmPageSetup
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
            this.label_printer = new System.Windows.Forms.Label();
            this.comboBox_printer = new System.Windows.Forms.ComboBox();
            this.label_ausrichtung = new System.Windows.Forms.Label();
            this.panel_ausrichtung = new System.Windows.Forms.Panel();
            this.radioButton_hochformat = new System.Windows.Forms.RadioButton();
            this.radioButton_querformat = new System.Windows.Forms.RadioButton();
            this.label_raender = new System.Windows.Forms.Label();
            this.label_links = new System.Windows.Forms.Label();
            this.numericUpDown_links = new System.Windows.Forms.NumericUpDown();
            this.label_rechts = new System.Windows.Forms.Label();
            this.numericUpDown_rechts = new System.Windows.Forms.NumericUpDown();
            this.label_oben = new System.Windows.Forms.Label();
            this.numericUpDown_oben = new System.Windows.Forms.NumericUpDown();
            this.label_unten = new System.Windows.Forms.Label();
            this.numericUpDown_unten = new System.Windows.Forms.NumericUpDown();
            this.label_exemplare = new System.Windows.Forms.Label();
            this.numericUpDown_exemplare = new System.Windows.Forms.NumericUpDown();
            this.checkBox_greyscale = new System.Windows.Forms.CheckBox();
            this.label_seiten = new System.Windows.Forms.Label();
            this.panel_seiten = new System.Windows.Forms.Panel();
            this.radioButton_allpages = new System.Windows.Forms.RadioButton();
            this.radioButton_pages = new System.Windows.Forms.RadioButton();
            this.textBox_printpages = new System.Windows.Forms.TextBox();
            this.label_title = new System.Windows.Forms.Label();
            this.textBox_title = new System.Windows.Forms.TextBox();
            this.label_schrift = new System.Windows.Forms.Label();
            this.label_font = new System.Windows.Forms.Label();
            this.button_font = new System.Windows.Forms.Button();
            this.checkBox_printkommentar = new System.Windows.Forms.CheckBox();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.tabControl_erweiterteeinstellungen = new System.Windows.Forms.TabControl();
            this.tabPage_inhalte = new System.Windows.Forms.TabPage();
            this.tabPage_leistungserfassung = new System.Windows.Forms.TabPage();
            this.checkBox_printlabels = new System.Windows.Forms.CheckBox();
            this.checkBox_printhiddenentries = new System.Windows.Forms.CheckBox();
            this.checkBox_printmarkierungen = new System.Windows.Forms.CheckBox();
            this.checkBox_statusundsymbol = new System.Windows.Forms.CheckBox();
            this.checkBox_eckigeklammern = new System.Windows.Forms.CheckBox();
            this.checkBox_onlyselectedschueler = new System.Windows.Forms.CheckBox();
            this.checkedListBox_schueler = new System.Windows.Forms.CheckedListBox();
            this.checkBox_durchschnittsnote = new System.Windows.Forms.CheckBox();
            this.checkBox_notenspiegel = new System.Windows.Forms.CheckBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.SuspendLayout();
            // 
            // label_printer
            // 
            this.label_printer.AutoSize = true;
            this.label_printer.Location = new System.Drawing.Point(12, 15);
            this.label_printer.Size = new System.Drawing.Size(100, 15);
            this.label_printer.Text = "Drucker:";
            this.label_printer.TabIndex = 1;
            this.label_printer.Name = "label_printer";
            // 
            // comboBox_printer
            // 
            this.comboBox_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_printer.Location = new System.Drawing.Point(130, 12);
            this.comboBox_printer.Size = new System.Drawing.Size(300, 23);
            this.comboBox_printer.TabIndex = 2;
            this.comboBox_printer.Name = "comboBox_printer";
            // 
            // label_ausrichtung
            // 
            this.label_ausrichtung.AutoSize = true;
            this.label_ausrichtung.Location = new System.Drawing.Point(12, 45);
            this.label_ausrichtung.Size = new System.Drawing.Size(100, 15);
            this.label_ausrichtung.Text = "Ausrichtung:";
            this.label_ausrichtung.TabIndex = 3;
            this.label_ausrichtung.Name = "label_ausrichtung";
            // 
            // panel_ausrichtung
            // 
            this.panel_ausrichtung.Controls.Add(this.radioButton_hochformat);
            this.panel_ausrichtung.Controls.Add(this.radioButton_querformat);
            this.panel_ausrichtung.Location = new System.Drawing.Point(130, 40);
            this.panel_ausrichtung.Size = new System.Drawing.Size(300, 26);
            this.panel_ausrichtung.TabIndex = 4;
            this.panel_ausrichtung.Name = "panel_ausrichtung";
            // 
            // radioButton_hochformat
            // 
            this.radioButton_hochformat.AutoSize = true;
            this.radioButton_hochformat.Location = new System.Drawing.Point(0, 3);
            this.radioButton_hochformat.Size = new System.Drawing.Size(90, 19);
            this.radioButton_hochformat.Text = "Hochformat";
            this.radioButton_hochformat.UseVisualStyleBackColor = true;
            this.radioButton_hochformat.TabIndex = 5;
            this.radioButton_hochformat.Name = "radioButton_hochformat";
            // 
            // radioButton_querformat
            // 
            this.radioButton_querformat.AutoSize = true;
            this.radioButton_querformat.Location = new System.Drawing.Point(110, 3);
            this.radioButton_querformat.Size = new System.Drawing.Size(90, 19);
            this.radioButton_querformat.Text = "Querformat";
            this.radioButton_querformat.UseVisualStyleBackColor = true;
            this.radioButton_querformat.TabIndex = 6;
            this.radioButton_querformat.Name = "radioButton_querformat";
            // 
            // label_raender
            // 
            this.label_raender.AutoSize = true;
            this.label_raender.Location = new System.Drawing.Point(12, 75);
            this.label_raender.Size = new System.Drawing.Size(100, 15);
            this.label_raender.Text = "Ränder (mm):";
            this.label_raender.TabIndex = 7;
            this.label_raender.Name = "label_raender";
            // 
            // label_links
            // 
            this.label_links.AutoSize = true;
            this.label_links.Location = new System.Drawing.Point(130, 75);
            this.label_links.Size = new System.Drawing.Size(100, 15);
            this.label_links.Text = "links";
            this.label_links.TabIndex = 8;
            this.label_links.Name = "label_links";
            // 
            // numericUpDown_links
            // 
            this.numericUpDown_links.Location = new System.Drawing.Point(172, 72);
            this.numericUpDown_links.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_links.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_links.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_links.TabIndex = 9;
            this.numericUpDown_links.Name = "numericUpDown_links";
            // 
            // label_rechts
            // 
            this.label_rechts.AutoSize = true;
            this.label_rechts.Location = new System.Drawing.Point(235, 75);
            this.label_rechts.Size = new System.Drawing.Size(100, 15);
            this.label_rechts.Text = "rechts";
            this.label_rechts.TabIndex = 10;
            this.label_rechts.Name = "label_rechts";
            // 
            // numericUpDown_rechts
            // 
            this.numericUpDown_rechts.Location = new System.Drawing.Point(277, 72);
            this.numericUpDown_rechts.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_rechts.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_rechts.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_rechts.TabIndex = 11;
            this.numericUpDown_rechts.Name = "numericUpDown_rechts";
            // 
            // label_oben
            // 
            this.label_oben.AutoSize = true;
            this.label_oben.Location = new System.Drawing.Point(340, 75);
            this.label_oben.Size = new System.Drawing.Size(100, 15);
            this.label_oben.Text = "oben";
            this.label_oben.TabIndex = 12;
            this.label_oben.Name = "label_oben";
            // 
            // numericUpDown_oben
            // 
            this.numericUpDown_oben.Location = new System.Drawing.Point(382, 72);
            this.numericUpDown_oben.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_oben.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_oben.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_oben.TabIndex = 13;
            this.numericUpDown_oben.Name = "numericUpDown_oben";
            // 
            // label_unten
            // 
            this.label_unten.AutoSize = true;
            this.label_unten.Location = new System.Drawing.Point(445, 75);
            this.label_unten.Size = new System.Drawing.Size(100, 15);
            this.label_unten.Text = "unten";
            this.label_unten.TabIndex = 14;
            this.label_unten.Name = "label_unten";
            // 
            // numericUpDown_unten
            // 
            this.numericUpDown_unten.Location = new System.Drawing.Point(487, 72);
            this.numericUpDown_unten.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_unten.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_unten.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_unten.TabIndex = 15;
            this.numericUpDown_unten.Name = "numericUpDown_unten";
            // 
            // label_exemplare
            // 
            this.label_exemplare.AutoSize = true;
            this.label_exemplare.Location = new System.Drawing.Point(12, 105);
            this.label_exemplare.Size = new System.Drawing.Size(100, 15);
            this.label_exemplare.Text = "Exemplare:";
            this.label_exemplare.TabIndex = 16;
            this.label_exemplare.Name = "label_exemplare";
            // 
            // numericUpDown_exemplare
            // 
            this.numericUpDown_exemplare.Location = new System.Drawing.Point(130, 102);
            this.numericUpDown_exemplare.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_exemplare.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_exemplare.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_exemplare.TabIndex = 17;
            this.numericUpDown_exemplare.Name = "numericUpDown_exemplare";
            // 
            // checkBox_greyscale
            // 
            this.checkBox_greyscale.AutoSize = true;
            this.checkBox_greyscale.Location = new System.Drawing.Point(240, 104);
            this.checkBox_greyscale.Size = new System.Drawing.Size(200, 19);
            this.checkBox_greyscale.Text = "In Graustufen drucken";
            this.checkBox_greyscale.UseVisualStyleBackColor = true;
            this.checkBox_greyscale.TabIndex = 18;
            this.checkBox_greyscale.Name = "checkBox_greyscale";
            // 
            // label_seiten
            // 
            this.label_seiten.AutoSize = true;
            this.label_seiten.Location = new System.Drawing.Point(12, 135);
            this.label_seiten.Size = new System.Drawing.Size(100, 15);
            this.label_seiten.Text = "Seiten:";
            this.label_seiten.TabIndex = 19;
            this.label_seiten.Name = "label_seiten";
            // 
            // panel_seiten
            // 
            this.panel_seiten.Controls.Add(this.radioButton_allpages);
            this.panel_seiten.Controls.Add(this.radioButton_pages);
            this.panel_seiten.Controls.Add(this.textBox_printpages);
            this.panel_seiten.Location = new System.Drawing.Point(130, 130);
            this.panel_seiten.Size = new System.Drawing.Size(420, 28);
            this.panel_seiten.TabIndex = 20;
            this.panel_seiten.Name = "panel_seiten";
            // 
            // radioButton_allpages
            // 
            this.radioButton_allpages.AutoSize = true;
            this.radioButton_allpages.Location = new System.Drawing.Point(0, 4);
            this.radioButton_allpages.Size = new System.Drawing.Size(90, 19);
            this.radioButton_allpages.Text = "Alle Seiten";
            this.radioButton_allpages.UseVisualStyleBackColor = true;
            this.radioButton_allpages.TabIndex = 21;
            this.radioButton_allpages.Name = "radioButton_allpages";
            // 
            // radioButton_pages
            // 
            this.radioButton_pages.AutoSize = true;
            this.radioButton_pages.Location = new System.Drawing.Point(110, 4);
            this.radioButton_pages.Size = new System.Drawing.Size(90, 19);
            this.radioButton_pages.Text = "Seiten:";
            this.radioButton_pages.UseVisualStyleBackColor = true;
            this.radioButton_pages.CheckedChanged += new System.EventHandler(this.radioButton_pages_CheckedChanged);
            this.radioButton_pages.TabIndex = 22;
            this.radioButton_pages.Name = "radioButton_pages";
            // 
            // textBox_printpages
            // 
            this.textBox_printpages.Location = new System.Drawing.Point(180, 2);
            this.textBox_printpages.Size = new System.Drawing.Size(150, 23);
            this.textBox_printpages.TabIndex = 23;
            this.textBox_printpages.Name = "textBox_printpages";
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Location = new System.Drawing.Point(12, 169);
            this.label_title.Size = new System.Drawing.Size(100, 15);
            this.label_title.Text = "Titel:";
            this.label_title.TabIndex = 24;
            this.label_title.Name = "label_title";
            // 
            // textBox_title
            // 
            this.textBox_title.Location = new System.Drawing.Point(130, 166);
            this.textBox_title.Size = new System.Drawing.Size(420, 23);
            this.textBox_title.TabIndex = 25;
            this.textBox_title.Name = "textBox_title";
            // 
            // label_schrift
            // 
            this.label_schrift.AutoSize = true;
            this.label_schrift.Location = new System.Drawing.Point(12, 199);
            this.label_schrift.Size = new System.Drawing.Size(100, 15);
            this.label_schrift.Text = "Schrift:";
            this.label_schrift.TabIndex = 26;
            this.label_schrift.Name = "label_schrift";
            // 
            // label_font
            // 
            this.label_font.AutoSize = true;
            this.label_font.Location = new System.Drawing.Point(130, 199);
            this.label_font.Size = new System.Drawing.Size(150, 15);
            this.label_font.TabIndex = 27;
            this.label_font.Name = "label_font";
            // 
            // button_font
            // 
            this.button_font.Location = new System.Drawing.Point(330, 194);
            this.button_font.Size = new System.Drawing.Size(100, 25);
            this.button_font.Text = "Schrift ...";
            this.button_font.UseVisualStyleBackColor = true;
            this.button_font.Click += new System.EventHandler(this.button_font_Click);
            this.button_font.TabIndex = 28;
            this.button_font.Name = "button_font";
            // 
            // checkBox_printkommentar
            // 
            this.checkBox_printkommentar.AutoSize = true;
            this.checkBox_printkommentar.Location = new System.Drawing.Point(12, 228);
            this.checkBox_printkommentar.Size = new System.Drawing.Size(200, 19);
            this.checkBox_printkommentar.Text = "Kommentar drucken:";
            this.checkBox_printkommentar.UseVisualStyleBackColor = true;
            this.checkBox_printkommentar.TabIndex = 29;
            this.checkBox_printkommentar.Name = "checkBox_printkommentar";
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.Location = new System.Drawing.Point(130, 228);
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_kommentar.Size = new System.Drawing.Size(420, 50);
            this.textBox_kommentar.TabIndex = 30;
            this.textBox_kommentar.Name = "textBox_kommentar";
            // 
            // tabControl_erweiterteeinstellungen
            // 
            this.tabControl_erweiterteeinstellungen.Controls.Add(this.tabPage_inhalte);
            this.tabControl_erweiterteeinstellungen.Controls.Add(this.tabPage_leistungserfassung);
            this.tabControl_erweiterteeinstellungen.Location = new System.Drawing.Point(12, 290);
            this.tabControl_erweiterteeinstellungen.SelectedIndex = 0;
            this.tabControl_erweiterteeinstellungen.Size = new System.Drawing.Size(538, 190);
            this.tabControl_erweiterteeinstellungen.TabIndex = 31;
            this.tabControl_erweiterteeinstellungen.Name = "tabControl_erweiterteeinstellungen";
            // 
            // tabPage_inhalte
            // 
            this.tabPage_inhalte.Controls.Add(this.checkBox_printlabels);
            this.tabPage_inhalte.Controls.Add(this.checkBox_printhiddenentries);
            this.tabPage_inhalte.Controls.Add(this.checkBox_printmarkierungen);
            this.tabPage_inhalte.Controls.Add(this.checkBox_statusundsymbol);
            this.tabPage_inhalte.Controls.Add(this.checkBox_eckigeklammern);
            this.tabPage_inhalte.Controls.Add(this.checkBox_onlyselectedschueler);
            this.tabPage_inhalte.Controls.Add(this.checkedListBox_schueler);
            this.tabPage_inhalte.Location = new System.Drawing.Point(4, 24);
            this.tabPage_inhalte.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_inhalte.Size = new System.Drawing.Size(530, 162);
            this.tabPage_inhalte.TabIndex = 32;
            this.tabPage_inhalte.Tag = "inhalte";
            this.tabPage_inhalte.Text = "Inhalte";
            this.tabPage_inhalte.UseVisualStyleBackColor = true;
            this.tabPage_inhalte.Name = "tabPage_inhalte";
            // 
            // tabPage_leistungserfassung
            // 
            this.tabPage_leistungserfassung.Controls.Add(this.checkBox_durchschnittsnote);
            this.tabPage_leistungserfassung.Controls.Add(this.checkBox_notenspiegel);
            this.tabPage_leistungserfassung.Location = new System.Drawing.Point(4, 24);
            this.tabPage_leistungserfassung.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_leistungserfassung.Size = new System.Drawing.Size(530, 162);
            this.tabPage_leistungserfassung.TabIndex = 33;
            this.tabPage_leistungserfassung.Tag = "leistungserfassung";
            this.tabPage_leistungserfassung.Text = "Leistungserfassung";
            this.tabPage_leistungserfassung.UseVisualStyleBackColor = true;
            this.tabPage_leistungserfassung.Name = "tabPage_leistungserfassung";
            // 
            // checkBox_printlabels
            // 
            this.checkBox_printlabels.AutoSize = true;
            this.checkBox_printlabels.Location = new System.Drawing.Point(8, 8);
            this.checkBox_printlabels.Size = new System.Drawing.Size(200, 19);
            this.checkBox_printlabels.Text = "Beschriftungen drucken";
            this.checkBox_printlabels.UseVisualStyleBackColor = true;
            this.checkBox_printlabels.TabIndex = 34;
            this.checkBox_printlabels.Name = "checkBox_printlabels";
            // 
            // checkBox_printhiddenentries
            // 
            this.checkBox_printhiddenentries.AutoSize = true;
            this.checkBox_printhiddenentries.Location = new System.Drawing.Point(8, 32);
            this.checkBox_printhiddenentries.Size = new System.Drawing.Size(200, 19);
            this.checkBox_printhiddenentries.Text = "Ausgeblendete Eintragungen drucken";
            this.checkBox_printhiddenentries.UseVisualStyleBackColor = true;
            this.checkBox_printhiddenentries.TabIndex = 35;
            this.checkBox_printhiddenentries.Name = "checkBox_printhiddenentries";
            // 
            // checkBox_printmarkierungen
            // 
            this.checkBox_printmarkierungen.AutoSize = true;
            this.checkBox_printmarkierungen.Location = new System.Drawing.Point(8, 56);
            this.checkBox_printmarkierungen.Size = new System.Drawing.Size(200, 19);
            this.checkBox_printmarkierungen.Text = "Markierungen drucken";
            this.checkBox_printmarkierungen.UseVisualStyleBackColor = true;
            this.checkBox_printmarkierungen.TabIndex = 36;
            this.checkBox_printmarkierungen.Name = "checkBox_printmarkierungen";
            // 
            // checkBox_statusundsymbol
            // 
            this.checkBox_statusundsymbol.AutoSize = true;
            this.checkBox_statusundsymbol.Location = new System.Drawing.Point(8, 80);
            this.checkBox_statusundsymbol.Size = new System.Drawing.Size(200, 19);
            this.checkBox_statusundsymbol.Text = "Status und Symbol der Schüler drucken";
            this.checkBox_statusundsymbol.UseVisualStyleBackColor = true;
            this.checkBox_statusundsymbol.TabIndex = 37;
            this.checkBox_statusundsymbol.Name = "checkBox_statusundsymbol";
            // 
            // checkBox_eckigeklammern
            // 
            this.checkBox_eckigeklammern.AutoSize = true;
            this.checkBox_eckigeklammern.Location = new System.Drawing.Point(8, 104);
            this.checkBox_eckigeklammern.Size = new System.Drawing.Size(200, 19);
            this.checkBox_eckigeklammern.Text = "Text in eckigen Klammern weglassen";
            this.checkBox_eckigeklammern.UseVisualStyleBackColor = true;
            this.checkBox_eckigeklammern.TabIndex = 38;
            this.checkBox_eckigeklammern.Name = "checkBox_eckigeklammern";
            // 
            // checkBox_onlyselectedschueler
            // 
            this.checkBox_onlyselectedschueler.AutoSize = true;
            this.checkBox_onlyselectedschueler.Location = new System.Drawing.Point(270, 8);
            this.checkBox_onlyselectedschueler.Size = new System.Drawing.Size(200, 19);
            this.checkBox_onlyselectedschueler.Text = "Nur ausgewählte Schüler drucken:";
            this.checkBox_onlyselectedschueler.UseVisualStyleBackColor = true;
            this.checkBox_onlyselectedschueler.CheckedChanged += new System.EventHandler(this.checkBox_onlyselectedschueler_CheckedChanged);
            this.checkBox_onlyselectedschueler.TabIndex = 39;
            this.checkBox_onlyselectedschueler.Name = "checkBox_onlyselectedschueler";
            // 
            // checkedListBox_schueler
            // 
            this.checkedListBox_schueler.CheckOnClick = true;
            this.checkedListBox_schueler.FormattingEnabled = true;
            this.checkedListBox_schueler.IntegralHeight = false;
            this.checkedListBox_schueler.Location = new System.Drawing.Point(270, 32);
            this.checkedListBox_schueler.Size = new System.Drawing.Size(250, 122);
            this.checkedListBox_schueler.TabIndex = 40;
            this.checkedListBox_schueler.Name = "checkedListBox_schueler";
            // 
            // checkBox_durchschnittsnote
            // 
            this.checkBox_durchschnittsnote.AutoSize = true;
            this.checkBox_durchschnittsnote.Location = new System.Drawing.Point(8, 8);
            this.checkBox_durchschnittsnote.Size = new System.Drawing.Size(200, 19);
            this.checkBox_durchschnittsnote.Text = "Durchschnittsnote drucken";
            this.checkBox_durchschnittsnote.UseVisualStyleBackColor = true;
            this.checkBox_durchschnittsnote.TabIndex = 41;
            this.checkBox_durchschnittsnote.Name = "checkBox_durchschnittsnote";
            // 
            // checkBox_notenspiegel
            // 
            this.checkBox_notenspiegel.AutoSize = true;
            this.checkBox_notenspiegel.Location = new System.Drawing.Point(8, 32);
            this.checkBox_notenspiegel.Size = new System.Drawing.Size(200, 19);
            this.checkBox_notenspiegel.Text = "Notenspiegel drucken";
            this.checkBox_notenspiegel.UseVisualStyleBackColor = true;
            this.checkBox_notenspiegel.TabIndex = 42;
            this.checkBox_notenspiegel.Name = "checkBox_notenspiegel";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(394, 490);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 200;
            this.button_ok.Text = "OK";
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(475, 490);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 201;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // fontDialog1
            // 
            // 
            // FrmPageSetup
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(562, 527);
            this.Controls.Add(this.label_printer);
            this.Controls.Add(this.comboBox_printer);
            this.Controls.Add(this.label_ausrichtung);
            this.Controls.Add(this.panel_ausrichtung);
            this.Controls.Add(this.label_raender);
            this.Controls.Add(this.label_links);
            this.Controls.Add(this.numericUpDown_links);
            this.Controls.Add(this.label_rechts);
            this.Controls.Add(this.numericUpDown_rechts);
            this.Controls.Add(this.label_oben);
            this.Controls.Add(this.numericUpDown_oben);
            this.Controls.Add(this.label_unten);
            this.Controls.Add(this.numericUpDown_unten);
            this.Controls.Add(this.label_exemplare);
            this.Controls.Add(this.numericUpDown_exemplare);
            this.Controls.Add(this.checkBox_greyscale);
            this.Controls.Add(this.label_seiten);
            this.Controls.Add(this.panel_seiten);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.textBox_title);
            this.Controls.Add(this.label_schrift);
            this.Controls.Add(this.label_font);
            this.Controls.Add(this.button_font);
            this.Controls.Add(this.checkBox_printkommentar);
            this.Controls.Add(this.textBox_kommentar);
            this.Controls.Add(this.tabControl_erweiterteeinstellungen);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seite einrichten";
            this.Name = "FrmPageSetup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_printer;
        private System.Windows.Forms.ComboBox comboBox_printer;
        private System.Windows.Forms.Label label_ausrichtung;
        private System.Windows.Forms.Panel panel_ausrichtung;
        private System.Windows.Forms.RadioButton radioButton_hochformat;
        private System.Windows.Forms.RadioButton radioButton_querformat;
        private System.Windows.Forms.Label label_raender;
        private System.Windows.Forms.Label label_links;
        private System.Windows.Forms.NumericUpDown numericUpDown_links;
        private System.Windows.Forms.Label label_rechts;
        private System.Windows.Forms.NumericUpDown numericUpDown_rechts;
        private System.Windows.Forms.Label label_oben;
        private System.Windows.Forms.NumericUpDown numericUpDown_oben;
        private System.Windows.Forms.Label label_unten;
        private System.Windows.Forms.NumericUpDown numericUpDown_unten;
        private System.Windows.Forms.Label label_exemplare;
        private System.Windows.Forms.NumericUpDown numericUpDown_exemplare;
        private System.Windows.Forms.CheckBox checkBox_greyscale;
        private System.Windows.Forms.Label label_seiten;
        private System.Windows.Forms.Panel panel_seiten;
        private System.Windows.Forms.RadioButton radioButton_allpages;
        private System.Windows.Forms.RadioButton radioButton_pages;
        public System.Windows.Forms.TextBox textBox_printpages;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.TextBox textBox_title;
        private System.Windows.Forms.Label label_schrift;
        private System.Windows.Forms.Label label_font;
        private System.Windows.Forms.Button button_font;
        private System.Windows.Forms.CheckBox checkBox_printkommentar;
        private System.Windows.Forms.TextBox textBox_kommentar;
        public System.Windows.Forms.TabControl tabControl_erweiterteeinstellungen;
        private System.Windows.Forms.TabPage tabPage_inhalte;
        public System.Windows.Forms.TabPage tabPage_leistungserfassung;
        private System.Windows.Forms.CheckBox checkBox_printlabels;
        private System.Windows.Forms.CheckBox checkBox_printhiddenentries;
        private System.Windows.Forms.CheckBox checkBox_printmarkierungen;
        private System.Windows.Forms.CheckBox checkBox_statusundsymbol;
        private System.Windows.Forms.CheckBox checkBox_eckigeklammern;
        private System.Windows.Forms.CheckBox checkBox_onlyselectedschueler;
        private System.Windows.Forms.CheckedListBox checkedListBox_schueler;
        private System.Windows.Forms.CheckBox checkBox_durchschnittsnote;
        private System.Windows.Forms.CheckBox checkBox_notenspiegel;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}


namespace Notenverwaltung2014
{
    partial class FrmKlassenverwaltung
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.but_addklasse = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.button_close = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_klassenfunktionen = new System.Windows.Forms.ToolStrip();
            this.toolStrip_klassen = new System.Windows.Forms.ToolStrip();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_leistungsbereiche = new System.Windows.Forms.ToolStripButton();
            this.fürAlleKlassenÜbernehmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton_klassendaten = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip_klassendaten = new System.Windows.Forms.ToolStrip();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_klassenbezeichnung = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox_klassensymbol = new System.Windows.Forms.PictureBox();
            this.button15 = new System.Windows.Forms.Button();
            this.flowLayoutPanel_symbol = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_schule = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_fach = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_raum = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combobox_lg = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_tools_beamer = new System.Windows.Forms.CheckBox();
            this.checkBox_tools_internet = new System.Windows.Forms.CheckBox();
            this.checkBox_tools_ohp = new System.Windows.Forms.CheckBox();
            this.checkBox_tools_smartboard = new System.Windows.Forms.CheckBox();
            this.checkBox_tools_computer = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_tools = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label_time = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.flowLayoutPanel_zeit = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.allesLöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_insertschueler = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip_interna = new System.Windows.Forms.ToolStrip();
            this.Column_interna_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_interna_funktion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_interna_bemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_interna = new System.Windows.Forms.DataGridView();
            this.panel_interna = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_klassendaten = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.platzhalterNameVornameLöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripButton_schuelerdetails = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.allesKopieremToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton_kopieren = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.but_schuelericon = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.spezialsymboleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameVornameVertauschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.portraitAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausDateiLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausDateiAusschneidenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_schuelerportrait_klassenfoto = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_schuelerportrait_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.mi_opt_schueler = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton_export = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip_schueler = new System.Windows.Forms.ToolStrip();
            this.dataGridView_schueler = new System.Windows.Forms.DataGridView();
            this.mi_mycaption_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_mycaption_hide = new System.Windows.Forms.ToolStripMenuItem();
            this.gesamteSpalteAuswählenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_mycaption = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.combobox_tabellen = new System.Windows.Forms.ToolStripComboBox();
            this.leereTabelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardWiederherstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton_neuetabelle = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.optionenDerBerechnungstabelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton_tabelleninfo = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip_berechnungstabellen = new System.Windows.Forms.ToolStrip();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_zellenfarbe8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton_zellenfarbe = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton_textfarbe1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_textfarbe2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_textfarbe3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_textfarbe4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_textfarbe5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_textfarbe6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton_textfarbe = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip_notendefinitionen = new System.Windows.Forms.ToolStrip();
            this.Column_punkte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_dezimalnote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_zensurennote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_zellenfarbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_textfarbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_tabellen = new System.Windows.Forms.DataGridView();
            this.label_berechnungserror = new System.Windows.Forms.Label();
            this.checkBox_deakschuelerohnehaken = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_fehltermine = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_fehlquote = new System.Windows.Forms.ComboBox();
            this.checkBox_rotefehlquote = new System.Windows.Forms.CheckBox();
            this.textbox_fehlquotenfarbe = new System.Windows.Forms.DomainUpDown();
            this.label_fehlquote = new System.Windows.Forms.Label();
            this.flowLayoutPanel_fehlquote = new System.Windows.Forms.FlowLayoutPanel();
            this.button_setforall_fq = new System.Windows.Forms.Button();
            this.tableLayoutPanel_fehlquote = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripButton();
            this.semikolonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trennzeichenZeilenumbruchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kommaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_copymail = new System.Windows.Forms.ToolStripDropDownButton();
            this.button_sendmail = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_mailingliste = new System.Windows.Forms.ToolStrip();
            this.textBox_mailingliste = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabControl_options = new System.Windows.Forms.TabControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.timer_error = new System.Windows.Forms.Timer(this.components);
            this.timer_focus = new System.Windows.Forms.Timer(this.components);
            this.timer_scroll = new System.Windows.Forms.Timer(this.components);
            this.timer_savetablechanges = new System.Windows.Forms.Timer(this.components);
            this.toolStrip_klassenfunktionen.SuspendLayout();
            this.toolStrip_klassen.SuspendLayout();
            this.toolStrip_klassendaten.SuspendLayout();
            this.flowLayoutPanel_symbol.SuspendLayout();
            this.flowLayoutPanel_tools.SuspendLayout();
            this.flowLayoutPanel_zeit.SuspendLayout();
            this.toolStrip_interna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_interna)).BeginInit();
            this.panel_interna.SuspendLayout();
            this.tableLayoutPanel_klassendaten.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.toolStrip_schueler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_schueler)).BeginInit();
            this.contextMenu_mycaption.SuspendLayout();
            this.toolStrip_berechnungstabellen.SuspendLayout();
            this.toolStrip_notendefinitionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_tabellen)).BeginInit();
            this.flowLayoutPanel_fehlquote.SuspendLayout();
            this.tableLayoutPanel_fehlquote.SuspendLayout();
            this.toolStrip_mailingliste.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControl_options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // but_addklasse
            // 
            this.but_addklasse.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.but_addklasse.Name = "but_addklasse";
            this.but_addklasse.Text = "Neue Klasse";
            this.but_addklasse.ButtonClick += new System.EventHandler(this.but_addklasse_ButtonClick);
            this.but_addklasse.DropDownOpening += new System.EventHandler(this.but_addklasse_DropDownOpening);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Klasse kopieren ...";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Klasse löschen";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Text = "Klassen-IDs neu vergeben ...";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // button_close
            // 
            this.button_close.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button_close.Name = "button_close";
            this.button_close.Text = "Schließen";
            this.button_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            this.button_close.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.button_close.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // toolStrip_klassenfunktionen
            // 
            this.toolStrip_klassenfunktionen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_klassenfunktionen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_addklasse,
            this.toolStripButton1,
            this.toolStripButton6,
            this.toolStripSeparator1,
            this.toolStripButton20,
            this.button_close});
            this.toolStrip_klassenfunktionen.Name = "toolStrip_klassenfunktionen";
            this.toolStrip_klassenfunktionen.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_klassenfunktionen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_klassenfunktionen.TabIndex = 1;
            // 
            // toolStrip_klassen
            // 
            this.toolStrip_klassen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_klassen.Name = "toolStrip_klassen";
            this.toolStrip_klassen.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_klassen.AutoSize = true;
            this.toolStrip_klassen.CanOverflow = false;
            this.toolStrip_klassen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_klassen.TabIndex = 0;
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_save;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Text = "Übernehmen";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripButton_leistungsbereiche
            // 
            this.toolStripButton_leistungsbereiche.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_options;
            this.toolStripButton_leistungsbereiche.Name = "toolStripButton_leistungsbereiche";
            this.toolStripButton_leistungsbereiche.Text = "Leistungsbereiche bearbeiten ...";
            this.toolStripButton_leistungsbereiche.Click += new System.EventHandler(this.toolStripButton6_Click_2);
            // 
            // fürAlleKlassenÜbernehmenToolStripMenuItem
            // 
            this.fürAlleKlassenÜbernehmenToolStripMenuItem.Name = "fürAlleKlassenÜbernehmenToolStripMenuItem";
            this.fürAlleKlassenÜbernehmenToolStripMenuItem.Text = "Diese Einstellungen für alle Klassen übernehmen";
            this.fürAlleKlassenÜbernehmenToolStripMenuItem.Click += new System.EventHandler(this.fürAlleKlassenÜbernehmenToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton_klassendaten
            // 
            this.toolStripDropDownButton_klassendaten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fürAlleKlassenÜbernehmenToolStripMenuItem});
            this.toolStripDropDownButton_klassendaten.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_gear;
            this.toolStripDropDownButton_klassendaten.Name = "toolStripDropDownButton_klassendaten";
            this.toolStripDropDownButton_klassendaten.Text = "Weitere";
            // 
            // toolStrip_klassendaten
            // 
            this.toolStrip_klassendaten.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_klassendaten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton18,
            this.toolStripButton_leistungsbereiche,
            this.toolStripDropDownButton_klassendaten});
            this.toolStrip_klassendaten.Name = "toolStrip_klassendaten";
            this.toolStrip_klassendaten.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_klassendaten.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.Name = "label1";
            this.label1.Text = "Bezeichnung:";
            // 
            // textBox_klassenbezeichnung
            // 
            this.textBox_klassenbezeichnung.Name = "textBox_klassenbezeichnung";
            this.textBox_klassenbezeichnung.Size = new System.Drawing.Size(300, 20);
            this.textBox_klassenbezeichnung.MaxLength = ClassKlasse.maxklassennamenlength;
            this.textBox_klassenbezeichnung.Leave += new System.EventHandler(this.textBox_klassenbezeichnung_Leave);
            this.textBox_klassenbezeichnung.TextChanged += new System.EventHandler(this.textBox_klassenbezeichnung_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.Name = "label2";
            this.label2.Text = "Klassensymbol:";
            // 
            // pictureBox_klassensymbol
            // 
            this.pictureBox_klassensymbol.Name = "pictureBox_klassensymbol";
            this.pictureBox_klassensymbol.Size = new System.Drawing.Size(40, 40);
            this.pictureBox_klassensymbol.BackColor = System.Drawing.Color.White;
            this.pictureBox_klassensymbol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_klassensymbol.TabStop = false;
            this.pictureBox_klassensymbol.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_klassensymbol_Paint);
            // 
            // button15
            // 
            this.button15.Name = "button15";
            this.button15.Text = "Symbol wählen ...";
            this.button15.AutoSize = true;
            this.button15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // flowLayoutPanel_symbol
            // 
            this.flowLayoutPanel_symbol.Controls.Add(this.pictureBox_klassensymbol);
            this.flowLayoutPanel_symbol.Controls.Add(this.button15);
            this.flowLayoutPanel_symbol.AutoSize = true;
            this.flowLayoutPanel_symbol.Name = "flowLayoutPanel_symbol";
            this.flowLayoutPanel_symbol.WrapContents = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.Name = "label3";
            this.label3.Text = "Schule:";
            // 
            // comboBox_schule
            // 
            this.comboBox_schule.Name = "comboBox_schule";
            this.comboBox_schule.Size = new System.Drawing.Size(300, 21);
            this.comboBox_schule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_schule.FormattingEnabled = true;
            this.comboBox_schule.Leave += new System.EventHandler(this.textBox_klassenbezeichnung_Leave_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.Name = "label4";
            this.label4.Text = "Fach:";
            // 
            // comboBox_fach
            // 
            this.comboBox_fach.Name = "comboBox_fach";
            this.comboBox_fach.Size = new System.Drawing.Size(300, 21);
            this.comboBox_fach.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_fach.FormattingEnabled = true;
            this.comboBox_fach.Leave += new System.EventHandler(this.textBox_klassenbezeichnung_Leave_1);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.Name = "label5";
            this.label5.Text = "Raum:";
            // 
            // comboBox_raum
            // 
            this.comboBox_raum.Name = "comboBox_raum";
            this.comboBox_raum.Size = new System.Drawing.Size(300, 21);
            this.comboBox_raum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_raum.FormattingEnabled = true;
            this.comboBox_raum.TextChanged += new System.EventHandler(this.comboBox_raum_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.Name = "label6";
            this.label6.Text = "Lehrgang:";
            // 
            // combobox_lg
            // 
            this.combobox_lg.Name = "combobox_lg";
            this.combobox_lg.Size = new System.Drawing.Size(300, 21);
            this.combobox_lg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.combobox_lg.FormattingEnabled = true;
            this.combobox_lg.Leave += new System.EventHandler(this.textBox_klassenbezeichnung_Leave_1);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.Name = "label7";
            this.label7.Text = "Kommentar:";
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.Name = "textBox_kommentar";
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_kommentar.Size = new System.Drawing.Size(300, 60);
            this.textBox_kommentar.Leave += new System.EventHandler(this.textBox_klassenbezeichnung_Leave_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.Name = "label8";
            this.label8.Text = "Medien:";
            // 
            // checkBox_tools_beamer
            // 
            this.checkBox_tools_beamer.Name = "checkBox_tools_beamer";
            this.checkBox_tools_beamer.Text = "Beamer";
            this.checkBox_tools_beamer.AutoSize = true;
            this.checkBox_tools_beamer.UseVisualStyleBackColor = true;
            this.checkBox_tools_beamer.Click += new System.EventHandler(this.checkBox_tools_smartboard_Click);
            // 
            // checkBox_tools_internet
            // 
            this.checkBox_tools_internet.Name = "checkBox_tools_internet";
            this.checkBox_tools_internet.Text = "Internet";
            this.checkBox_tools_internet.AutoSize = true;
            this.checkBox_tools_internet.UseVisualStyleBackColor = true;
            this.checkBox_tools_internet.Click += new System.EventHandler(this.checkBox_tools_smartboard_Click);
            // 
            // checkBox_tools_ohp
            // 
            this.checkBox_tools_ohp.Name = "checkBox_tools_ohp";
            this.checkBox_tools_ohp.Text = "Overheadprojektor";
            this.checkBox_tools_ohp.AutoSize = true;
            this.checkBox_tools_ohp.UseVisualStyleBackColor = true;
            this.checkBox_tools_ohp.Click += new System.EventHandler(this.checkBox_tools_smartboard_Click);
            // 
            // checkBox_tools_smartboard
            // 
            this.checkBox_tools_smartboard.Name = "checkBox_tools_smartboard";
            this.checkBox_tools_smartboard.Text = "Smartboard";
            this.checkBox_tools_smartboard.AutoSize = true;
            this.checkBox_tools_smartboard.UseVisualStyleBackColor = true;
            this.checkBox_tools_smartboard.Click += new System.EventHandler(this.checkBox_tools_smartboard_Click);
            // 
            // checkBox_tools_computer
            // 
            this.checkBox_tools_computer.Name = "checkBox_tools_computer";
            this.checkBox_tools_computer.Text = "Computer";
            this.checkBox_tools_computer.AutoSize = true;
            this.checkBox_tools_computer.UseVisualStyleBackColor = true;
            this.checkBox_tools_computer.Click += new System.EventHandler(this.checkBox_tools_smartboard_Click);
            this.checkBox_tools_internet.CheckedChanged += new System.EventHandler(this.checkBox_tools_internet_CheckedChanged);
            // 
            // flowLayoutPanel_tools
            // 
            this.flowLayoutPanel_tools.Controls.Add(this.checkBox_tools_beamer);
            this.flowLayoutPanel_tools.Controls.Add(this.checkBox_tools_internet);
            this.flowLayoutPanel_tools.Controls.Add(this.checkBox_tools_ohp);
            this.flowLayoutPanel_tools.Controls.Add(this.checkBox_tools_smartboard);
            this.flowLayoutPanel_tools.Controls.Add(this.checkBox_tools_computer);
            this.flowLayoutPanel_tools.AutoSize = true;
            this.flowLayoutPanel_tools.Name = "flowLayoutPanel_tools";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.Name = "label9";
            this.label9.Text = "Unterrichtszeiten:";
            // 
            // label_time
            // 
            this.label_time.AutoSize = true;
            this.label_time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_time.Name = "label_time";
            this.label_time.Text = "(k.A.)";
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Text = "Bearbeiten ...";
            this.button1.AutoSize = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Text = "Entfernen";
            this.button2.AutoSize = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // flowLayoutPanel_zeit
            // 
            this.flowLayoutPanel_zeit.Controls.Add(this.label_time);
            this.flowLayoutPanel_zeit.Controls.Add(this.button1);
            this.flowLayoutPanel_zeit.Controls.Add(this.button2);
            this.flowLayoutPanel_zeit.AutoSize = true;
            this.flowLayoutPanel_zeit.Name = "flowLayoutPanel_zeit";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.Name = "label10";
            this.label10.Text = "Interna:";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Hinzufügen";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            this.toolStripButton7.MouseEnter += new System.EventHandler(this.toolStripButton7_MouseEnter);
            this.toolStripButton7.MouseLeave += new System.EventHandler(this.toolStripButton7_MouseLeave);
            // 
            // allesLöschenToolStripMenuItem
            // 
            this.allesLöschenToolStripMenuItem.Name = "allesLöschenToolStripMenuItem";
            this.allesLöschenToolStripMenuItem.Text = "Alle Einträge entfernen";
            this.allesLöschenToolStripMenuItem.Click += new System.EventHandler(this.allesLöschenToolStripMenuItem_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allesLöschenToolStripMenuItem});
            this.toolStripButton8.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Entfernen";
            this.toolStripButton8.ButtonClick += new System.EventHandler(this.toolStripButton8_ButtonClick);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_up;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "Nach oben";
            this.toolStripButton9.Tag = "-1";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click_1);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "Nach unten";
            this.toolStripButton10.Tag = "1";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton9_Click_1);
            // 
            // toolStripButton_insertschueler
            // 
            this.toolStripButton_insertschueler.Image = global::Notenverwaltung2014.Properties.Resources.gui_users;
            this.toolStripButton_insertschueler.Name = "toolStripButton_insertschueler";
            this.toolStripButton_insertschueler.Text = "Schülername einfügen";
            this.toolStripButton_insertschueler.DropDownOpening += new System.EventHandler(this.toolStripButton_insertschueler_DropDownOpening);
            // 
            // toolStrip_interna
            // 
            this.toolStrip_interna.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_interna.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton_insertschueler});
            this.toolStrip_interna.Name = "toolStrip_interna";
            this.toolStrip_interna.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_interna.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_interna.TabIndex = 0;
            // 
            // Column_interna_name
            // 
            this.Column_interna_name.HeaderText = "Name";
            this.Column_interna_name.Name = "Column_interna_name";
            this.Column_interna_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_interna_funktion
            // 
            this.Column_interna_funktion.HeaderText = "Funktion";
            this.Column_interna_funktion.Name = "Column_interna_funktion";
            this.Column_interna_funktion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_interna_bemerkung
            // 
            this.Column_interna_bemerkung.HeaderText = "Bemerkung";
            this.Column_interna_bemerkung.Name = "Column_interna_bemerkung";
            this.Column_interna_bemerkung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridView_interna
            // 
            this.dataGridView_interna.AllowUserToAddRows = false;
            this.dataGridView_interna.AllowUserToDeleteRows = false;
            this.dataGridView_interna.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_interna.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_interna.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_interna.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_interna_name,
            this.Column_interna_funktion,
            this.Column_interna_bemerkung});
            this.dataGridView_interna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_interna.Name = "dataGridView_interna";
            this.dataGridView_interna.RowHeadersVisible = false;
            this.dataGridView_interna.TabIndex = 1;
            this.dataGridView_interna.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_interna_CellEndEdit);
            this.dataGridView_interna.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_interna_RowsAdded);
            // 
            // panel_interna
            // 
            this.panel_interna.Controls.Add(this.dataGridView_interna);
            this.panel_interna.Controls.Add(this.toolStrip_interna);
            this.panel_interna.Name = "panel_interna";
            this.panel_interna.Size = new System.Drawing.Size(500, 180);
            // 
            // tableLayoutPanel_klassendaten
            // 
            this.tableLayoutPanel_klassendaten.AutoSize = true;
            this.tableLayoutPanel_klassendaten.ColumnCount = 2;
            this.tableLayoutPanel_klassendaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_klassendaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.textBox_klassenbezeichnung, 1, 0);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.flowLayoutPanel_symbol, 1, 1);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.comboBox_schule, 1, 2);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.comboBox_fach, 1, 3);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.comboBox_raum, 1, 4);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.combobox_lg, 1, 5);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.textBox_kommentar, 1, 6);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.flowLayoutPanel_tools, 1, 7);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label9, 0, 8);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.flowLayoutPanel_zeit, 1, 8);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.label10, 0, 9);
            this.tableLayoutPanel_klassendaten.Controls.Add(this.panel_interna, 1, 9);
            this.tableLayoutPanel_klassendaten.RowCount = 10;
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_klassendaten.Name = "tableLayoutPanel_klassendaten";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel_klassendaten);
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.WrapContents = false;
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.TabIndex = 1;
            this.flowLayoutPanel3.SizeChanged += new System.EventHandler(this.flowLayoutPanel3_SizeChanged);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Text = "Mehrere Schüler hinzufügen ...";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_paste;
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Text = "Schüler aus der Zwischenablage hinzufügen ...";
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem
            // 
            this.schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem.Name = "schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem";
            this.schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem.Text = "Schülerdatensätze aus der Zwischenablage einfügen ...";
            this.schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton2_Click_2);
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem29,
            this.toolStripMenuItem30,
            this.schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem});
            this.toolStripSplitButton2.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Text = "Hinzufügen";
            this.toolStripSplitButton2.ButtonClick += new System.EventHandler(this.toolStripSplitButton2_ButtonClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Alle Schüler löschen";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // platzhalterNameVornameLöschenToolStripMenuItem
            // 
            this.platzhalterNameVornameLöschenToolStripMenuItem.Name = "platzhalterNameVornameLöschenToolStripMenuItem";
            this.platzhalterNameVornameLöschenToolStripMenuItem.Text = "Platzhalter \"Name, Vorname\" löschen";
            this.platzhalterNameVornameLöschenToolStripMenuItem.Click += new System.EventHandler(this.platzhalterNameVornameLöschenToolStripMenuItem_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.platzhalterNameVornameLöschenToolStripMenuItem});
            this.toolStripSplitButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Text = "Löschen";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            // 
            // toolStripButton_schuelerdetails
            // 
            this.toolStripButton_schuelerdetails.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_details;
            this.toolStripButton_schuelerdetails.Name = "toolStripButton_schuelerdetails";
            this.toolStripButton_schuelerdetails.Text = "Details ...";
            this.toolStripButton_schuelerdetails.Click += new System.EventHandler(this.toolStripButton6_Click_3);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_paste;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "Einfügen";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // allesKopieremToolStripMenuItem
            // 
            this.allesKopieremToolStripMenuItem.Name = "allesKopieremToolStripMenuItem";
            this.allesKopieremToolStripMenuItem.Text = "Alles kopieren (mit Spaltenköpfen)";
            this.allesKopieremToolStripMenuItem.Click += new System.EventHandler(this.allesKopieremToolStripMenuItem_Click);
            // 
            // toolStripSplitButton_kopieren
            // 
            this.toolStripSplitButton_kopieren.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allesKopieremToolStripMenuItem});
            this.toolStripSplitButton_kopieren.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripSplitButton_kopieren.Name = "toolStripSplitButton_kopieren";
            this.toolStripSplitButton_kopieren.Text = "Kopieren";
            this.toolStripSplitButton_kopieren.ButtonClick += new System.EventHandler(this.toolStripButton15_ButtonClick_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // but_schuelericon
            // 
            this.but_schuelericon.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_sunglasses;
            this.but_schuelericon.Name = "but_schuelericon";
            this.but_schuelericon.Text = "Symbol ...";
            this.but_schuelericon.Click += new System.EventHandler(this.but_schuelericon_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Text = "Rot";
            this.toolStripMenuItem16.Tag = "#FFB0B0";
            this.toolStripMenuItem16.BackColor = System.Drawing.Color.FromArgb(255, 176, 176);
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Text = "Orange";
            this.toolStripMenuItem17.Tag = "#FFD090";
            this.toolStripMenuItem17.BackColor = System.Drawing.Color.FromArgb(255, 208, 144);
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Text = "Gelb";
            this.toolStripMenuItem18.Tag = "#FFFFA0";
            this.toolStripMenuItem18.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Text = "Grün";
            this.toolStripMenuItem19.Tag = "#B0FFB0";
            this.toolStripMenuItem19.BackColor = System.Drawing.Color.FromArgb(176, 255, 176);
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Text = "Blau";
            this.toolStripMenuItem20.Tag = "#B0D0FF";
            this.toolStripMenuItem20.BackColor = System.Drawing.Color.FromArgb(176, 208, 255);
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Text = "Lila";
            this.toolStripMenuItem21.Tag = "#E0C0FF";
            this.toolStripMenuItem21.BackColor = System.Drawing.Color.FromArgb(224, 192, 255);
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Farbe entfernen";
            this.toolStripMenuItem3.Tag = "CLEARALL";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // spezialsymboleToolStripMenuItem
            // 
            this.spezialsymboleToolStripMenuItem.Name = "spezialsymboleToolStripMenuItem";
            this.spezialsymboleToolStripMenuItem.Text = "Spezialsymbole ...";
            this.spezialsymboleToolStripMenuItem.Click += new System.EventHandler(this.spezialsymboleToolStripMenuItem_Click);
            // 
            // nameVornameVertauschenToolStripMenuItem
            // 
            this.nameVornameVertauschenToolStripMenuItem.Name = "nameVornameVertauschenToolStripMenuItem";
            this.nameVornameVertauschenToolStripMenuItem.Text = "Name und Vorname vertauschen";
            this.nameVornameVertauschenToolStripMenuItem.Click += new System.EventHandler(this.nameVornameVertauschenToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem3,
            this.toolStripSeparator4,
            this.spezialsymboleToolStripMenuItem,
            this.nameVornameVertauschenToolStripMenuItem});
            this.toolStripDropDownButton3.Image = global::Notenverwaltung2014.Properties.Resources.misc_standard;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Text = "Markieren";
            this.toolStripDropDownButton3.DropDownOpening += new System.EventHandler(this.toolStripDropDownButton3_DropDownOpening);
            // 
            // portraitAnzeigenToolStripMenuItem
            // 
            this.portraitAnzeigenToolStripMenuItem.Name = "portraitAnzeigenToolStripMenuItem";
            this.portraitAnzeigenToolStripMenuItem.Text = "Portrait anzeigen";
            this.portraitAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.portraitAnzeigenToolStripMenuItem_Click);
            // 
            // ausDateiLadenToolStripMenuItem
            // 
            this.ausDateiLadenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_open;
            this.ausDateiLadenToolStripMenuItem.Name = "ausDateiLadenToolStripMenuItem";
            this.ausDateiLadenToolStripMenuItem.Text = "Aus Datei laden ...";
            this.ausDateiLadenToolStripMenuItem.Click += new System.EventHandler(this.ausDateiLadenToolStripMenuItem_Click);
            // 
            // ausDateiAusschneidenToolStripMenuItem
            // 
            this.ausDateiAusschneidenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_cut;
            this.ausDateiAusschneidenToolStripMenuItem.Name = "ausDateiAusschneidenToolStripMenuItem";
            this.ausDateiAusschneidenToolStripMenuItem.Text = "Aus Datei ausschneiden ...";
            this.ausDateiAusschneidenToolStripMenuItem.Click += new System.EventHandler(this.ausDateiAusschneidenToolStripMenuItem_Click);
            // 
            // mi_schuelerportrait_klassenfoto
            // 
            this.mi_schuelerportrait_klassenfoto.Name = "mi_schuelerportrait_klassenfoto";
            this.mi_schuelerportrait_klassenfoto.Text = "Aus dem Klassenfoto ausschneiden ...";
            this.mi_schuelerportrait_klassenfoto.Click += new System.EventHandler(this.mi_schuelerportrait_klassenfoto_Click);
            // 
            // mi_schuelerportrait_delete
            // 
            this.mi_schuelerportrait_delete.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.mi_schuelerportrait_delete.Name = "mi_schuelerportrait_delete";
            this.mi_schuelerportrait_delete.Text = "Portrait löschen";
            this.mi_schuelerportrait_delete.Click += new System.EventHandler(this.mi_schuelerportrait_delete_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portraitAnzeigenToolStripMenuItem,
            this.ausDateiLadenToolStripMenuItem,
            this.ausDateiAusschneidenToolStripMenuItem,
            this.mi_schuelerportrait_klassenfoto,
            this.mi_schuelerportrait_delete});
            this.toolStripButton16.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_pic;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Text = "Portrait";
            this.toolStripButton16.DropDownOpening += new System.EventHandler(this.toolStripButton16_DropDownOpening);
            this.toolStripButton16.MouseEnter += new System.EventHandler(this.toolStripButton16_MouseEnter);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_options;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "Spalten ...";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // mi_opt_schueler
            // 
            this.mi_opt_schueler.Name = "mi_opt_schueler";
            this.mi_opt_schueler.Text = "Schüler unter 18 Jahren markieren";
            this.mi_opt_schueler.Click += new System.EventHandler(this.mi_opt_schueler_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_opt_schueler});
            this.toolStripButton14.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_gear;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Text = "Optionen";
            this.toolStripButton14.DropDownOpening += new System.EventHandler(this.toolStripButton14_DropDownOpening);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Text = "Drucken ...";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            this.toolStripButton17.MouseLeave += new System.EventHandler(this.toolStripButton17_MouseLeave);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Schülerliste als HTML exportieren ...";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripDropDownButton_export
            // 
            this.toolStripDropDownButton_export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5});
            this.toolStripDropDownButton_export.Image = global::Notenverwaltung2014.Properties.Resources.gui_export;
            this.toolStripDropDownButton_export.Name = "toolStripDropDownButton_export";
            this.toolStripDropDownButton_export.Text = "Exportieren";
            // 
            // toolStrip_schueler
            // 
            this.toolStrip_schueler.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_schueler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton2,
            this.toolStripSplitButton1,
            this.toolStripButton_schuelerdetails,
            this.toolStripSeparator2,
            this.toolStripButton13,
            this.toolStripSplitButton_kopieren,
            this.toolStripSeparator3,
            this.but_schuelericon,
            this.toolStripDropDownButton3,
            this.toolStripButton16,
            this.toolStripSeparator5,
            this.toolStripButton12,
            this.toolStripButton14,
            this.toolStripButton17,
            this.toolStripDropDownButton_export});
            this.toolStrip_schueler.Name = "toolStrip_schueler";
            this.toolStrip_schueler.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_schueler.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_schueler.TabIndex = 0;
            // 
            // dataGridView_schueler
            // 
            this.dataGridView_schueler.AllowDrop = true;
            this.dataGridView_schueler.AllowUserToAddRows = false;
            this.dataGridView_schueler.AllowUserToDeleteRows = false;
            this.dataGridView_schueler.AllowUserToResizeRows = false;
            this.dataGridView_schueler.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_schueler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_schueler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_schueler.Name = "dataGridView_schueler";
            this.dataGridView_schueler.RowHeadersVisible = false;
            this.dataGridView_schueler.TabIndex = 1;
            this.dataGridView_schueler.VirtualMode = true;
            this.dataGridView_schueler.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_schueler_CellBeginEdit);
            this.dataGridView_schueler.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_schueler_CellDoubleClick);
            this.dataGridView_schueler.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_schueler_CellEndEdit);
            this.dataGridView_schueler.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_schueler_CellFormatting);
            this.dataGridView_schueler.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_schueler_CellMouseClick);
            this.dataGridView_schueler.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_schueler_CellMouseUp);
            this.dataGridView_schueler.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView_schueler_CellPainting);
            this.dataGridView_schueler.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView_schueler_CellValueNeeded);
            this.dataGridView_schueler.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView_schueler_CellValuePushed);
            this.dataGridView_schueler.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_schueler_ColumnWidthChanged);
            this.dataGridView_schueler.SelectionChanged += new System.EventHandler(this.dataGridView_schueler_SelectionChanged);
            this.dataGridView_schueler.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView_schueler_DragDrop);
            this.dataGridView_schueler.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView_schueler_DragEnter);
            this.dataGridView_schueler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_schueler_KeyDown);
            this.dataGridView_schueler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView_schueler_KeyUp);
            this.dataGridView_schueler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_schueler_MouseDown);
            this.dataGridView_schueler.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView_schueler_MouseMove);
            // 
            // mi_mycaption_edit
            // 
            this.mi_mycaption_edit.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.mi_mycaption_edit.Name = "mi_mycaption_edit";
            this.mi_mycaption_edit.Text = "Bezeichnung ändern ...";
            this.mi_mycaption_edit.Click += new System.EventHandler(this.mi_mycaption_edit_Click);
            // 
            // mi_mycaption_hide
            // 
            this.mi_mycaption_hide.Name = "mi_mycaption_hide";
            this.mi_mycaption_hide.Text = "Spalte ausblenden";
            this.mi_mycaption_hide.Click += new System.EventHandler(this.mi_mycaption_hide_Click);
            // 
            // gesamteSpalteAuswählenToolStripMenuItem
            // 
            this.gesamteSpalteAuswählenToolStripMenuItem.Name = "gesamteSpalteAuswählenToolStripMenuItem";
            this.gesamteSpalteAuswählenToolStripMenuItem.Text = "Gesamte Spalte auswählen";
            this.gesamteSpalteAuswählenToolStripMenuItem.Click += new System.EventHandler(this.gesamteSpalteAuswählenToolStripMenuItem_Click);
            // 
            // contextMenu_mycaption
            // 
            this.contextMenu_mycaption.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_mycaption_edit,
            this.mi_mycaption_hide,
            this.gesamteSpalteAuswählenToolStripMenuItem});
            this.contextMenu_mycaption.Name = "contextMenu_mycaption";
            this.contextMenu_mycaption.Tag = "";
            this.contextMenu_mycaption.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_mycaption_Opening);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Tabelle:";
            // 
            // combobox_tabellen
            // 
            this.combobox_tabellen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_tabellen.Name = "combobox_tabellen";
            this.combobox_tabellen.Size = new System.Drawing.Size(200, 25);
            this.combobox_tabellen.DropDownClosed += new System.EventHandler(this.combobox_tabellen_DropDownClosed);
            this.combobox_tabellen.SelectedIndexChanged += new System.EventHandler(this.combobox_tabellen_SelectedIndexChanged);
            this.combobox_tabellen.MouseEnter += new System.EventHandler(this.toolStripComboBox1_MouseEnter);
            this.combobox_tabellen.MouseLeave += new System.EventHandler(this.toolStripComboBox1_MouseLeave);
            // 
            // leereTabelleToolStripMenuItem
            // 
            this.leereTabelleToolStripMenuItem.Name = "leereTabelleToolStripMenuItem";
            this.leereTabelleToolStripMenuItem.Text = "Leere Tabelle ...";
            this.leereTabelleToolStripMenuItem.Click += new System.EventHandler(this.leereTabelleToolStripMenuItem_Click);
            // 
            // standardWiederherstellenToolStripMenuItem
            // 
            this.standardWiederherstellenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_reload;
            this.standardWiederherstellenToolStripMenuItem.Name = "standardWiederherstellenToolStripMenuItem";
            this.standardWiederherstellenToolStripMenuItem.Text = "Standardtabellen wiederherstellen ...";
            this.standardWiederherstellenToolStripMenuItem.Click += new System.EventHandler(this.standardWiederherstellenToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton_neuetabelle
            // 
            this.toolStripDropDownButton_neuetabelle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leereTabelleToolStripMenuItem,
            this.standardWiederherstellenToolStripMenuItem});
            this.toolStripDropDownButton_neuetabelle.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripDropDownButton_neuetabelle.Name = "toolStripDropDownButton_neuetabelle";
            this.toolStripDropDownButton_neuetabelle.Text = "Neu";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Kopieren ...";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Text = "Löschen";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_gear;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Text = "Optionen ...";
            this.toolStripButton23.Click += new System.EventHandler(this.toolStripButton23_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::Notenverwaltung2014.Properties.Resources.info;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Hilfe";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
            this.toolStripButton4.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton4.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // optionenDerBerechnungstabelleToolStripMenuItem
            // 
            this.optionenDerBerechnungstabelleToolStripMenuItem.Name = "optionenDerBerechnungstabelleToolStripMenuItem";
            this.optionenDerBerechnungstabelleToolStripMenuItem.Text = "Zu den Optionen der Berechnungstabelle";
            this.optionenDerBerechnungstabelleToolStripMenuItem.Click += new System.EventHandler(this.optionenDerBerechnungstabelleToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton_tabelleninfo
            // 
            this.toolStripDropDownButton_tabelleninfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionenDerBerechnungstabelleToolStripMenuItem});
            this.toolStripDropDownButton_tabelleninfo.Name = "toolStripDropDownButton_tabelleninfo";
            this.toolStripDropDownButton_tabelleninfo.Text = "Info";
            // 
            // toolStrip_berechnungstabellen
            // 
            this.toolStrip_berechnungstabellen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_berechnungstabellen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.combobox_tabellen,
            this.toolStripDropDownButton_neuetabelle,
            this.toolStripButton2,
            this.toolStripButton19,
            this.toolStripButton23,
            this.toolStripSeparator6,
            this.toolStripButton4,
            this.toolStripDropDownButton_tabelleninfo});
            this.toolStrip_berechnungstabellen.Name = "toolStrip_berechnungstabellen";
            this.toolStrip_berechnungstabellen.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_berechnungstabellen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_berechnungstabellen.TabIndex = 0;
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Text = "Neue Notendefinition";
            this.toolStripButton22.Click += new System.EventHandler(this.toolStripButton22_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Alle Notendefinitionen entfernen";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6});
            this.toolStripButton15.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Text = "Entfernen";
            this.toolStripButton15.ButtonClick += new System.EventHandler(this.toolStripButton15_ButtonClick);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_up;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Text = "Nach oben";
            this.toolStripButton21.Tag = "-1";
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Nach unten";
            this.toolStripButton5.Tag = "1";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton21_Click);
            this.toolStripButton5.MouseEnter += new System.EventHandler(this.toolStripButton5_MouseEnter);
            this.toolStripButton5.MouseLeave += new System.EventHandler(this.toolStripButton5_MouseLeave);
            // 
            // toolStripButton_zellenfarbe1
            // 
            this.toolStripButton_zellenfarbe1.Name = "toolStripButton_zellenfarbe1";
            this.toolStripButton_zellenfarbe1.Text = "Hellgrün";
            this.toolStripButton_zellenfarbe1.Tag = "LightGreen";
            this.toolStripButton_zellenfarbe1.BackColor = System.Drawing.Color.LightGreen;
            this.toolStripButton_zellenfarbe1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe1.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton_zellenfarbe2
            // 
            this.toolStripButton_zellenfarbe2.Name = "toolStripButton_zellenfarbe2";
            this.toolStripButton_zellenfarbe2.Text = "Grün";
            this.toolStripButton_zellenfarbe2.Tag = "PaleGreen";
            this.toolStripButton_zellenfarbe2.BackColor = System.Drawing.Color.PaleGreen;
            this.toolStripButton_zellenfarbe2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe2.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton_zellenfarbe3
            // 
            this.toolStripButton_zellenfarbe3.Name = "toolStripButton_zellenfarbe3";
            this.toolStripButton_zellenfarbe3.Text = "Gelb";
            this.toolStripButton_zellenfarbe3.Tag = "Yellow";
            this.toolStripButton_zellenfarbe3.BackColor = System.Drawing.Color.Yellow;
            this.toolStripButton_zellenfarbe3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe3.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton_zellenfarbe4
            // 
            this.toolStripButton_zellenfarbe4.Name = "toolStripButton_zellenfarbe4";
            this.toolStripButton_zellenfarbe4.Text = "Orange";
            this.toolStripButton_zellenfarbe4.Tag = "Orange";
            this.toolStripButton_zellenfarbe4.BackColor = System.Drawing.Color.Orange;
            this.toolStripButton_zellenfarbe4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe4.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton_zellenfarbe5
            // 
            this.toolStripButton_zellenfarbe5.Name = "toolStripButton_zellenfarbe5";
            this.toolStripButton_zellenfarbe5.Text = "Hellrot";
            this.toolStripButton_zellenfarbe5.Tag = "LightCoral";
            this.toolStripButton_zellenfarbe5.BackColor = System.Drawing.Color.LightCoral;
            this.toolStripButton_zellenfarbe5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe5.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton_zellenfarbe6
            // 
            this.toolStripButton_zellenfarbe6.Name = "toolStripButton_zellenfarbe6";
            this.toolStripButton_zellenfarbe6.Text = "Rot";
            this.toolStripButton_zellenfarbe6.Tag = "Red";
            this.toolStripButton_zellenfarbe6.BackColor = System.Drawing.Color.Red;
            this.toolStripButton_zellenfarbe6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe6.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton_zellenfarbe7
            // 
            this.toolStripButton_zellenfarbe7.Name = "toolStripButton_zellenfarbe7";
            this.toolStripButton_zellenfarbe7.Text = "Hellblau";
            this.toolStripButton_zellenfarbe7.Tag = "LightBlue";
            this.toolStripButton_zellenfarbe7.BackColor = System.Drawing.Color.LightBlue;
            this.toolStripButton_zellenfarbe7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe7.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton_zellenfarbe8
            // 
            this.toolStripButton_zellenfarbe8.Name = "toolStripButton_zellenfarbe8";
            this.toolStripButton_zellenfarbe8.Text = "Weiß";
            this.toolStripButton_zellenfarbe8.Tag = "White";
            this.toolStripButton_zellenfarbe8.BackColor = System.Drawing.Color.White;
            this.toolStripButton_zellenfarbe8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_zellenfarbe8.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripDropDownButton_zellenfarbe
            // 
            this.toolStripDropDownButton_zellenfarbe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_zellenfarbe1,
            this.toolStripButton_zellenfarbe2,
            this.toolStripButton_zellenfarbe3,
            this.toolStripButton_zellenfarbe4,
            this.toolStripButton_zellenfarbe5,
            this.toolStripButton_zellenfarbe6,
            this.toolStripButton_zellenfarbe7,
            this.toolStripButton_zellenfarbe8});
            this.toolStripDropDownButton_zellenfarbe.Image = global::Notenverwaltung2014.Properties.Resources.gui_floodfill;
            this.toolStripDropDownButton_zellenfarbe.Name = "toolStripDropDownButton_zellenfarbe";
            this.toolStripDropDownButton_zellenfarbe.Text = "Zellenfarbe";
            // 
            // toolStripButton_textfarbe1
            // 
            this.toolStripButton_textfarbe1.Name = "toolStripButton_textfarbe1";
            this.toolStripButton_textfarbe1.Text = "Schwarz";
            this.toolStripButton_textfarbe1.Tag = "Black";
            this.toolStripButton_textfarbe1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton_textfarbe1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_textfarbe1.Click += new System.EventHandler(this.toolStripButton21_Click_1);
            // 
            // toolStripButton_textfarbe2
            // 
            this.toolStripButton_textfarbe2.Name = "toolStripButton_textfarbe2";
            this.toolStripButton_textfarbe2.Text = "Rot";
            this.toolStripButton_textfarbe2.Tag = "Red";
            this.toolStripButton_textfarbe2.ForeColor = System.Drawing.Color.Red;
            this.toolStripButton_textfarbe2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_textfarbe2.Click += new System.EventHandler(this.toolStripButton21_Click_1);
            // 
            // toolStripButton_textfarbe3
            // 
            this.toolStripButton_textfarbe3.Name = "toolStripButton_textfarbe3";
            this.toolStripButton_textfarbe3.Text = "Blau";
            this.toolStripButton_textfarbe3.Tag = "Blue";
            this.toolStripButton_textfarbe3.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButton_textfarbe3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_textfarbe3.Click += new System.EventHandler(this.toolStripButton21_Click_1);
            // 
            // toolStripButton_textfarbe4
            // 
            this.toolStripButton_textfarbe4.Name = "toolStripButton_textfarbe4";
            this.toolStripButton_textfarbe4.Text = "Grün";
            this.toolStripButton_textfarbe4.Tag = "Green";
            this.toolStripButton_textfarbe4.ForeColor = System.Drawing.Color.Green;
            this.toolStripButton_textfarbe4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_textfarbe4.Click += new System.EventHandler(this.toolStripButton21_Click_1);
            // 
            // toolStripButton_textfarbe5
            // 
            this.toolStripButton_textfarbe5.Name = "toolStripButton_textfarbe5";
            this.toolStripButton_textfarbe5.Text = "Grau";
            this.toolStripButton_textfarbe5.Tag = "Gray";
            this.toolStripButton_textfarbe5.ForeColor = System.Drawing.Color.Gray;
            this.toolStripButton_textfarbe5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_textfarbe5.Click += new System.EventHandler(this.toolStripButton21_Click_1);
            // 
            // toolStripButton_textfarbe6
            // 
            this.toolStripButton_textfarbe6.Name = "toolStripButton_textfarbe6";
            this.toolStripButton_textfarbe6.Text = "Weiß";
            this.toolStripButton_textfarbe6.Tag = "White";
            this.toolStripButton_textfarbe6.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_textfarbe6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_textfarbe6.BackColor = System.Drawing.Color.Gray;
            this.toolStripButton_textfarbe6.Click += new System.EventHandler(this.toolStripButton21_Click_1);
            // 
            // toolStripDropDownButton_textfarbe
            // 
            this.toolStripDropDownButton_textfarbe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_textfarbe1,
            this.toolStripButton_textfarbe2,
            this.toolStripButton_textfarbe3,
            this.toolStripButton_textfarbe4,
            this.toolStripButton_textfarbe5,
            this.toolStripButton_textfarbe6});
            this.toolStripDropDownButton_textfarbe.Image = global::Notenverwaltung2014.Properties.Resources.gui_marker;
            this.toolStripDropDownButton_textfarbe.Name = "toolStripDropDownButton_textfarbe";
            this.toolStripDropDownButton_textfarbe.Text = "Textfarbe";
            // 
            // toolStrip_notendefinitionen
            // 
            this.toolStrip_notendefinitionen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_notendefinitionen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton22,
            this.toolStripButton15,
            this.toolStripButton21,
            this.toolStripButton5,
            this.toolStripDropDownButton_zellenfarbe,
            this.toolStripDropDownButton_textfarbe});
            this.toolStrip_notendefinitionen.Name = "toolStrip_notendefinitionen";
            this.toolStrip_notendefinitionen.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_notendefinitionen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_notendefinitionen.TabIndex = 1;
            // 
            // Column_punkte
            // 
            this.Column_punkte.HeaderText = "Notenpunkte";
            this.Column_punkte.Name = "Column_punkte";
            this.Column_punkte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_dezimalnote
            // 
            this.Column_dezimalnote.HeaderText = "Dezimalnote";
            this.Column_dezimalnote.Name = "Column_dezimalnote";
            this.Column_dezimalnote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_zensurennote
            // 
            this.Column_zensurennote.HeaderText = "Zensurennote";
            this.Column_zensurennote.Name = "Column_zensurennote";
            this.Column_zensurennote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_zellenfarbe
            // 
            this.Column_zellenfarbe.HeaderText = "Zellenfarbe";
            this.Column_zellenfarbe.Name = "Column_zellenfarbe";
            this.Column_zellenfarbe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_textfarbe
            // 
            this.Column_textfarbe.HeaderText = "Textfarbe";
            this.Column_textfarbe.Name = "Column_textfarbe";
            this.Column_textfarbe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridView_tabellen
            // 
            this.dataGridView_tabellen.AllowUserToAddRows = false;
            this.dataGridView_tabellen.AllowUserToDeleteRows = false;
            this.dataGridView_tabellen.AllowUserToResizeRows = false;
            this.dataGridView_tabellen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_tabellen.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_tabellen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_tabellen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_punkte,
            this.Column_dezimalnote,
            this.Column_zensurennote,
            this.Column_zellenfarbe,
            this.Column_textfarbe});
            this.dataGridView_tabellen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_tabellen.Name = "dataGridView_tabellen";
            this.dataGridView_tabellen.RowHeadersVisible = false;
            this.dataGridView_tabellen.MultiSelect = false;
            this.dataGridView_tabellen.TabIndex = 2;
            this.dataGridView_tabellen.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_tabellen_CellBeginEdit);
            this.dataGridView_tabellen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_tabellen_CellEndEdit);
            this.dataGridView_tabellen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_tabellen_CellFormatting);
            this.dataGridView_tabellen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView_tabellen_KeyUp);
            // 
            // label_berechnungserror
            // 
            this.label_berechnungserror.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_berechnungserror.ForeColor = System.Drawing.Color.Red;
            this.label_berechnungserror.Name = "label_berechnungserror";
            this.label_berechnungserror.Size = new System.Drawing.Size(600, 24);
            this.label_berechnungserror.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_berechnungserror.Visible = false;
            // 
            // checkBox_deakschuelerohnehaken
            // 
            this.checkBox_deakschuelerohnehaken.AutoSize = true;
            this.checkBox_deakschuelerohnehaken.Name = "checkBox_deakschuelerohnehaken";
            this.checkBox_deakschuelerohnehaken.Text = "Schüler ohne Haken (inaktive Schüler) deaktivieren";
            this.checkBox_deakschuelerohnehaken.UseVisualStyleBackColor = true;
            this.checkBox_deakschuelerohnehaken.Click += new System.EventHandler(this.checkBox_deakschuelerohnehaken_Click_1);
            this.checkBox_deakschuelerohnehaken.CheckedChanged += new System.EventHandler(this.checkBox_deakschuelerohnehaken_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.Name = "label11";
            this.label11.Text = "Fehlquote berechnen aus:";
            // 
            // comboBox_fehltermine
            // 
            this.comboBox_fehltermine.Name = "comboBox_fehltermine";
            this.comboBox_fehltermine.Size = new System.Drawing.Size(250, 21);
            this.comboBox_fehltermine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fehltermine.FormattingEnabled = true;
            this.comboBox_fehltermine.Items.AddRange(new object[] {
            "nur unentschuldigten Fehlterminen",
            "allen Fehlterminen"});
            this.comboBox_fehltermine.SelectedIndexChanged += new System.EventHandler(this.comboBox_fehltermine_SelectedIndexChanged);
            this.comboBox_fehltermine.DropDownClosed += new System.EventHandler(this.comboBox_fehltermine_DropDownClosed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.Name = "label12";
            this.label12.Text = "Spalte in der Endnotenansicht:";
            // 
            // comboBox_fehlquote
            // 
            this.comboBox_fehlquote.Name = "comboBox_fehlquote";
            this.comboBox_fehlquote.Size = new System.Drawing.Size(250, 21);
            this.comboBox_fehlquote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fehlquote.FormattingEnabled = true;
            this.comboBox_fehlquote.Items.AddRange(new object[] {
            "Fehlquote (FQ [f / e])",
            "Fehlquote",
            "Fehltermine [f / e]",
            "Unentschuldigte Fehltermine"});
            this.comboBox_fehlquote.SelectedIndexChanged += new System.EventHandler(this.comboBox_fehlquote_SelectedIndexChanged);
            this.comboBox_fehlquote.DropDownClosed += new System.EventHandler(this.comboBox_fehlquote_DropDownClosed_1);
            // 
            // checkBox_rotefehlquote
            // 
            this.checkBox_rotefehlquote.AutoSize = true;
            this.checkBox_rotefehlquote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_rotefehlquote.Name = "checkBox_rotefehlquote";
            this.checkBox_rotefehlquote.Text = "Fehlquote rot markieren ab:";
            this.checkBox_rotefehlquote.UseVisualStyleBackColor = true;
            this.checkBox_rotefehlquote.Click += new System.EventHandler(this.checkBox_rotefehlquote_Click);
            // 
            // textbox_fehlquotenfarbe
            // 
            this.textbox_fehlquotenfarbe.Items.AddRange(new object[] {
            "100",
            "95",
            "90",
            "85",
            "80",
            "75",
            "70",
            "65",
            "60",
            "55",
            "50",
            "45",
            "40",
            "35",
            "30",
            "25",
            "20",
            "15",
            "10",
            "5"});
            this.textbox_fehlquotenfarbe.Name = "textbox_fehlquotenfarbe";
            this.textbox_fehlquotenfarbe.ReadOnly = true;
            this.textbox_fehlquotenfarbe.Size = new System.Drawing.Size(60, 20);
            this.textbox_fehlquotenfarbe.Text = "20";
            this.textbox_fehlquotenfarbe.Tag = "20";
            this.textbox_fehlquotenfarbe.SelectedItemChanged += new System.EventHandler(this.fehlquotenfarbe_SelectedItemChanged);
            // 
            // label_fehlquote
            // 
            this.label_fehlquote.AutoSize = true;
            this.label_fehlquote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_fehlquote.Name = "label_fehlquote";
            this.label_fehlquote.Text = "%";
            // 
            // flowLayoutPanel_fehlquote
            // 
            this.flowLayoutPanel_fehlquote.Controls.Add(this.textbox_fehlquotenfarbe);
            this.flowLayoutPanel_fehlquote.Controls.Add(this.label_fehlquote);
            this.flowLayoutPanel_fehlquote.AutoSize = true;
            this.flowLayoutPanel_fehlquote.Name = "flowLayoutPanel_fehlquote";
            // 
            // button_setforall_fq
            // 
            this.button_setforall_fq.AutoSize = true;
            this.button_setforall_fq.Name = "button_setforall_fq";
            this.button_setforall_fq.Text = "Diese Einstellungen für alle Klassen übernehmen";
            this.button_setforall_fq.Enabled = false;
            this.button_setforall_fq.UseVisualStyleBackColor = true;
            this.button_setforall_fq.Click += new System.EventHandler(this.button12_Click);
            // 
            // tableLayoutPanel_fehlquote
            // 
            this.tableLayoutPanel_fehlquote.AutoSize = true;
            this.tableLayoutPanel_fehlquote.ColumnCount = 2;
            this.tableLayoutPanel_fehlquote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_fehlquote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_fehlquote.Controls.Add(this.checkBox_deakschuelerohnehaken, 0, 0);
            this.tableLayoutPanel_fehlquote.SetColumnSpan(this.checkBox_deakschuelerohnehaken, 2);
            this.tableLayoutPanel_fehlquote.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel_fehlquote.Controls.Add(this.comboBox_fehltermine, 1, 1);
            this.tableLayoutPanel_fehlquote.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel_fehlquote.Controls.Add(this.comboBox_fehlquote, 1, 2);
            this.tableLayoutPanel_fehlquote.Controls.Add(this.checkBox_rotefehlquote, 0, 3);
            this.tableLayoutPanel_fehlquote.Controls.Add(this.flowLayoutPanel_fehlquote, 1, 3);
            this.tableLayoutPanel_fehlquote.Controls.Add(this.button_setforall_fq, 0, 4);
            this.tableLayoutPanel_fehlquote.SetColumnSpan(this.button_setforall_fq, 2);
            this.tableLayoutPanel_fehlquote.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_fehlquote.Name = "tableLayoutPanel_fehlquote";
            this.tableLayoutPanel_fehlquote.Padding = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel_fehlquote.RowCount = 5;
            this.tableLayoutPanel_fehlquote.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_fehlquote.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_fehlquote.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_fehlquote.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_fehlquote.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // toolStripSplitButton3
            // 
            this.toolStripSplitButton3.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            this.toolStripSplitButton3.Text = "eMail-Adressen der Schüler einfügen";
            this.toolStripSplitButton3.Click += new System.EventHandler(this.toolStripSplitButton3_Click);
            // 
            // semikolonToolStripMenuItem
            // 
            this.semikolonToolStripMenuItem.Name = "semikolonToolStripMenuItem";
            this.semikolonToolStripMenuItem.Text = "Getrennt durch Semikolon";
            this.semikolonToolStripMenuItem.Tag = "SEMI";
            this.semikolonToolStripMenuItem.Click += new System.EventHandler(this.trennzeichenZeilenumbruchToolStripMenuItem_Click);
            // 
            // trennzeichenZeilenumbruchToolStripMenuItem
            // 
            this.trennzeichenZeilenumbruchToolStripMenuItem.Name = "trennzeichenZeilenumbruchToolStripMenuItem";
            this.trennzeichenZeilenumbruchToolStripMenuItem.Text = "Getrennt durch Zeilenumbruch";
            this.trennzeichenZeilenumbruchToolStripMenuItem.Tag = "ENTER";
            this.trennzeichenZeilenumbruchToolStripMenuItem.Click += new System.EventHandler(this.trennzeichenZeilenumbruchToolStripMenuItem_Click);
            // 
            // kommaToolStripMenuItem
            // 
            this.kommaToolStripMenuItem.Name = "kommaToolStripMenuItem";
            this.kommaToolStripMenuItem.Text = "Getrennt durch Komma";
            this.kommaToolStripMenuItem.Tag = "KOMMA";
            this.kommaToolStripMenuItem.Click += new System.EventHandler(this.trennzeichenZeilenumbruchToolStripMenuItem_Click);
            // 
            // button_copymail
            // 
            this.button_copymail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.semikolonToolStripMenuItem,
            this.trennzeichenZeilenumbruchToolStripMenuItem,
            this.kommaToolStripMenuItem});
            this.button_copymail.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.button_copymail.Name = "button_copymail";
            this.button_copymail.Text = "Adressen kopieren";
            this.button_copymail.Enabled = false;
            // 
            // button_sendmail
            // 
            this.button_sendmail.Name = "button_sendmail";
            this.button_sendmail.Text = "eMail senden";
            this.button_sendmail.Enabled = false;
            this.button_sendmail.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip_mailingliste
            // 
            this.toolStrip_mailingliste.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_mailingliste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton3,
            this.button_copymail,
            this.button_sendmail});
            this.toolStrip_mailingliste.Name = "toolStrip_mailingliste";
            this.toolStrip_mailingliste.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_mailingliste.TabIndex = 0;
            // 
            // textBox_mailingliste
            // 
            this.textBox_mailingliste.AcceptsReturn = true;
            this.textBox_mailingliste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_mailingliste.Multiline = true;
            this.textBox_mailingliste.Name = "textBox_mailingliste";
            this.textBox_mailingliste.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_mailingliste.TabIndex = 1;
            this.textBox_mailingliste.TextChanged += new System.EventHandler(this.textBox_mailingliste_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel3);
            this.tabPage1.Controls.Add(this.toolStrip_klassendaten);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Klassendaten";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView_schueler);
            this.tabPage2.Controls.Add(this.toolStrip_schueler);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Schüler";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView_tabellen);
            this.tabPage3.Controls.Add(this.label_berechnungserror);
            this.tabPage3.Controls.Add(this.toolStrip_notendefinitionen);
            this.tabPage3.Controls.Add(this.toolStrip_berechnungstabellen);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Berechnungstabellen";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel_fehlquote);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Fehlquote";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.textBox_mailingliste);
            this.tabPage5.Controls.Add(this.toolStrip_mailingliste);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Mailingliste";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabControl_options
            // 
            this.tabControl_options.Controls.Add(this.tabPage1);
            this.tabControl_options.Controls.Add(this.tabPage2);
            this.tabControl_options.Controls.Add(this.tabPage3);
            this.tabControl_options.Controls.Add(this.tabPage4);
            this.tabControl_options.Controls.Add(this.tabPage5);
            this.tabControl_options.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_options.Name = "tabControl_options";
            this.tabControl_options.SelectedIndex = 0;
            this.tabControl_options.TabIndex = 0;
            this.tabControl_options.SelectedIndexChanged += new System.EventHandler(this.tabControl_options_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip_klassen);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl_options);
            this.splitContainer1.Size = new System.Drawing.Size(900, 575);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // timer_error
            // 
            this.timer_error.Interval = 300;
            this.timer_error.Tick += new System.EventHandler(this.timer_error_Tick);
            // 
            // timer_focus
            // 
            this.timer_focus.Interval = 100;
            this.timer_focus.Tick += new System.EventHandler(this.timer_focus_Tick);
            // 
            // timer_scroll
            // 
            this.timer_scroll.Interval = 100;
            this.timer_scroll.Tick += new System.EventHandler(this.timer_scroll_Tick);
            // 
            // timer_savetablechanges
            // 
            this.timer_savetablechanges.Interval = 500;
            this.timer_savetablechanges.Tick += new System.EventHandler(this.timer_savetablechanges_Tick);
            // 
            // FrmKlassenverwaltung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip_klassenfunktionen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmKlassenverwaltung";
            this.Text = "Klassenverwaltung";
            this.Load += new System.EventHandler(this.FrmKlassenverwaltung_Load);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.tabControl_options.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.toolStrip_mailingliste.ResumeLayout(false);
            this.tableLayoutPanel_fehlquote.ResumeLayout(false);
            this.flowLayoutPanel_fehlquote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_tabellen)).EndInit();
            this.toolStrip_notendefinitionen.ResumeLayout(false);
            this.toolStrip_berechnungstabellen.ResumeLayout(false);
            this.contextMenu_mycaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_schueler)).EndInit();
            this.toolStrip_schueler.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel_klassendaten.ResumeLayout(false);
            this.panel_interna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_interna)).EndInit();
            this.toolStrip_interna.ResumeLayout(false);
            this.flowLayoutPanel_zeit.ResumeLayout(false);
            this.flowLayoutPanel_tools.ResumeLayout(false);
            this.flowLayoutPanel_symbol.ResumeLayout(false);
            this.toolStrip_klassendaten.ResumeLayout(false);
            this.toolStrip_klassen.ResumeLayout(false);
            this.toolStrip_klassenfunktionen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripSplitButton but_addklasse;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripButton button_close;
        private System.Windows.Forms.ToolStrip toolStrip_klassenfunktionen;
        private System.Windows.Forms.ToolStrip toolStrip_klassen;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton_leistungsbereiche;
        private System.Windows.Forms.ToolStripMenuItem fürAlleKlassenÜbernehmenToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_klassendaten;
        private System.Windows.Forms.ToolStrip toolStrip_klassendaten;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_klassenbezeichnung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox_klassensymbol;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_symbol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_schule;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_fach;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_raum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox combobox_lg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_kommentar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_tools_beamer;
        private System.Windows.Forms.CheckBox checkBox_tools_internet;
        private System.Windows.Forms.CheckBox checkBox_tools_ohp;
        private System.Windows.Forms.CheckBox checkBox_tools_smartboard;
        private System.Windows.Forms.CheckBox checkBox_tools_computer;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_tools;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_zeit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripMenuItem allesLöschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton_insertschueler;
        private System.Windows.Forms.ToolStrip toolStrip_interna;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_interna_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_interna_funktion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_interna_bemerkung;
        public System.Windows.Forms.DataGridView dataGridView_interna;
        private System.Windows.Forms.Panel panel_interna;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_klassendaten;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem platzhalterNameVornameLöschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton_schuelerdetails;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripMenuItem allesKopieremToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton_kopieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton but_schuelericon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem spezialsymboleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameVornameVertauschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem portraitAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ausDateiLadenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ausDateiAusschneidenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mi_schuelerportrait_klassenfoto;
        private System.Windows.Forms.ToolStripMenuItem mi_schuelerportrait_delete;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripMenuItem mi_opt_schueler;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_export;
        private System.Windows.Forms.ToolStrip toolStrip_schueler;
        public System.Windows.Forms.DataGridView dataGridView_schueler;
        private System.Windows.Forms.ToolStripMenuItem mi_mycaption_edit;
        private System.Windows.Forms.ToolStripMenuItem mi_mycaption_hide;
        private System.Windows.Forms.ToolStripMenuItem gesamteSpalteAuswählenToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu_mycaption;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox combobox_tabellen;
        private System.Windows.Forms.ToolStripMenuItem leereTabelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardWiederherstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_neuetabelle;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripMenuItem optionenDerBerechnungstabelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_tabelleninfo;
        private System.Windows.Forms.ToolStrip toolStrip_berechnungstabellen;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe1;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe2;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe3;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe4;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe5;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe6;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe7;
        private System.Windows.Forms.ToolStripButton toolStripButton_zellenfarbe8;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_zellenfarbe;
        private System.Windows.Forms.ToolStripButton toolStripButton_textfarbe1;
        private System.Windows.Forms.ToolStripButton toolStripButton_textfarbe2;
        private System.Windows.Forms.ToolStripButton toolStripButton_textfarbe3;
        private System.Windows.Forms.ToolStripButton toolStripButton_textfarbe4;
        private System.Windows.Forms.ToolStripButton toolStripButton_textfarbe5;
        private System.Windows.Forms.ToolStripButton toolStripButton_textfarbe6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_textfarbe;
        private System.Windows.Forms.ToolStrip toolStrip_notendefinitionen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_punkte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_dezimalnote;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_zensurennote;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_zellenfarbe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_textfarbe;
        public System.Windows.Forms.DataGridView dataGridView_tabellen;
        private System.Windows.Forms.Label label_berechnungserror;
        private System.Windows.Forms.CheckBox checkBox_deakschuelerohnehaken;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox_fehltermine;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox_fehlquote;
        private System.Windows.Forms.CheckBox checkBox_rotefehlquote;
        private System.Windows.Forms.DomainUpDown textbox_fehlquotenfarbe;
        private System.Windows.Forms.Label label_fehlquote;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_fehlquote;
        private System.Windows.Forms.Button button_setforall_fq;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_fehlquote;
        private System.Windows.Forms.ToolStripButton toolStripSplitButton3;
        private System.Windows.Forms.ToolStripMenuItem semikolonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trennzeichenZeilenumbruchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kommaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton button_copymail;
        private System.Windows.Forms.ToolStripButton button_sendmail;
        private System.Windows.Forms.ToolStrip toolStrip_mailingliste;
        private System.Windows.Forms.TextBox textBox_mailingliste;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabControl tabControl_options;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Timer timer_error;
        private System.Windows.Forms.Timer timer_focus;
        private System.Windows.Forms.Timer timer_scroll;
        private System.Windows.Forms.Timer timer_savetablechanges;
    }
}

namespace Notenverwaltung2014
{
    partial class frmLeistungserfassung
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.leistungsbereichHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.GridView = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip_Wert = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kommentarBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_createeintragung = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_edit = new System.Windows.Forms.ToolStrip();
            this.menubut_copy = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.check_copyheadertext = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_del = new System.Windows.Forms.ToolStripSplitButton();
            this.menubut_deletemarkierteschueler = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_edit = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_header = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuitem_editbereich = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel_menu = new System.Windows.Forms.FlowLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button_noleistungsbereiche = new System.Windows.Forms.Button();
            this.toolStrip_neu = new System.Windows.Forms.ToolStrip();
            this.schnelleinfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestrigesDatumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heutigesDatumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.morgigesDatumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menubutton_paste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_createkurshefteintrag = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_kommentar = new System.Windows.Forms.Panel();
            this.button_closekommentar = new System.Windows.Forms.Button();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_fillup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_owntext = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrip_stundenplan_ausgabe = new System.Windows.Forms.ToolStrip();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripDropDownButton();
            this.alsBilddateiSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entfernenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_innotenberechnung = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_eintragaktiv = new System.Windows.Forms.ToolStripMenuItem();
            this.alleMarkierungenEntfernenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markierungSetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_contextmenu_eigenemarkierung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nichtOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenu_endnote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_hidecolumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_copycoltoclipbrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fqanzeigemodus = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fqanzeigemodus0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fqanzeigemodus1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inZwischenablageKopierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.gesamteSpalteAuswählenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_debug = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_setfocus = new System.Windows.Forms.Timer(this.components);
            this.trennzeichenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gesamteSpalteKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.button3 = new System.Windows.Forms.Button();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_func = new System.Windows.Forms.ToolStrip();
            this.menubut_sort = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem59 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem61 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem62 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem63 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_sortwitchlinks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem66 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_options = new System.Windows.Forms.ToolStripDropDownButton();
            this.menubut_endnotenspalten = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_endnotenspalten_endnote = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_endnotenspalten_paednote = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_endnotenspalten_fq = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_endnotenspalten_freitext = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fehlquotenspalte = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fqmodus0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fqmodus1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_einfaerbungfq = new System.Windows.Forms.ToolStripMenuItem();
            this.keineHervorhebungStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.ab5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab55ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab60ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab65ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab70ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab85ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ab95ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_showkommentar = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_showeintragungskommentar = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_showbaloontips = new System.Windows.Forms.ToolStripMenuItem();
            this.button4 = new System.Windows.Forms.Button();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.button5 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.eintragungUndTrennzeichenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_showverrechnetebereiche = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox_hiddenentries = new System.Windows.Forms.PictureBox();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_fqmodus2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fqmodus3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_fqanzeigemodus2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fqanzeigemodus3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_endnote_editleistungsbereich = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_showverrechnungen = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_infqberechnung = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_gewichtung = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_inserteintrag = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_bereiche = new System.Windows.Forms.ToolStrip();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.menubut_sethaken = new System.Windows.Forms.ToolStripButton();
            this.menubut_setnohaken = new System.Windows.Forms.ToolStripButton();
            this.menubut_markierung = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuitem_mrk_verspaetet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_ha = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_fehl_f = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_fehl_e = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_eigenemarkierung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.button1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.menuitem_mrk_color_red = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_green = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_orange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_yellow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_blue = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_purple = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_gray = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitem_mrk_color_clear = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_leistungsbereich = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bearbeitenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_inserttrennzeichen = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip_Wert.SuspendLayout();
            this.toolStrip_edit.SuspendLayout();
            this.contextMenu_header.SuspendLayout();
            this.flowLayoutPanel_menu.SuspendLayout();
            this.toolStrip_neu.SuspendLayout();
            this.panel_kommentar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.toolStrip_stundenplan_ausgabe.SuspendLayout();
            this.contextMenu_endnote.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.toolStrip_func.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip_bereiche.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenu_leistungsbereich.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hiddenentries)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem29,
            this.toolStripSeparator9,
            this.toolStripMenuItem30});
            this.toolStripSplitButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_users;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Text = "Schüler";
            this.toolStripSplitButton1.ToolTipText = "Neuen Schüler hinzufügen";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripDropDownButton5_ButtonClick);
            this.toolStripSplitButton1.Click += new System.EventHandler(this.toolStripDropDownButton5_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Text = "Mehrere Schüler hinzufügen ...";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_paste;
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Text = "Schüler aus Zwischenablage einfügen";
            this.toolStripMenuItem30.Click += new System.EventHandler(this.ausZwischenablageEinfügenToolStripMenuItem1_Click);
            // 
            // menubut_createeintragung
            // 
            this.menubut_createeintragung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem33,
            this.toolStripMenuItem34,
            this.toolStripSeparator10,
            this.schnelleinfügenToolStripMenuItem,
            this.toolStripSeparator2,
            this.trennzeichenToolStripMenuItem,
            this.eintragungUndTrennzeichenToolStripMenuItem});
            this.menubut_createeintragung.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.menubut_createeintragung.Name = "menubut_createeintragung";
            this.menubut_createeintragung.Text = "Eintragung";
            this.menubut_createeintragung.ToolTipText = "Neue Eintragung erstellen";
            this.menubut_createeintragung.ButtonClick += new System.EventHandler(this.toolStripDropDownButton3_ButtonClick);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Text = "Mehrere Eintragungen erstellen ...";
            this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_paste;
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Text = "Eintragungen aus Zwischenablage einfügen";
            this.toolStripMenuItem34.Click += new System.EventHandler(this.ausZwischenablageEinfügenToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // schnelleinfügenToolStripMenuItem
            // 
            this.schnelleinfügenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestrigesDatumToolStripMenuItem,
            this.heutigesDatumToolStripMenuItem,
            this.morgigesDatumToolStripMenuItem});
            this.schnelleinfügenToolStripMenuItem.Name = "schnelleinfügenToolStripMenuItem";
            this.schnelleinfügenToolStripMenuItem.Text = "Schnell einfügen";
            // 
            // gestrigesDatumToolStripMenuItem
            // 
            this.gestrigesDatumToolStripMenuItem.Name = "gestrigesDatumToolStripMenuItem";
            this.gestrigesDatumToolStripMenuItem.Tag = "-1";
            this.gestrigesDatumToolStripMenuItem.Text = "Gestriges Datum";
            this.gestrigesDatumToolStripMenuItem.Click += new System.EventHandler(this.gestrigesDatumToolStripMenuItem_Click);
            // 
            // heutigesDatumToolStripMenuItem
            // 
            this.heutigesDatumToolStripMenuItem.Name = "heutigesDatumToolStripMenuItem";
            this.heutigesDatumToolStripMenuItem.Tag = "0";
            this.heutigesDatumToolStripMenuItem.Text = "Heutiges Datum";
            this.heutigesDatumToolStripMenuItem.Click += new System.EventHandler(this.gestrigesDatumToolStripMenuItem_Click);
            // 
            // morgigesDatumToolStripMenuItem
            // 
            this.morgigesDatumToolStripMenuItem.Name = "morgigesDatumToolStripMenuItem";
            this.morgigesDatumToolStripMenuItem.Tag = "1";
            this.morgigesDatumToolStripMenuItem.Text = "Morgiges Datum";
            this.morgigesDatumToolStripMenuItem.Click += new System.EventHandler(this.gestrigesDatumToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // trennzeichenToolStripMenuItem
            // 
            this.trennzeichenToolStripMenuItem.Name = "trennzeichenToolStripMenuItem";
            this.trennzeichenToolStripMenuItem.Text = "Trennzeichen einfügen";
            this.trennzeichenToolStripMenuItem.Click += new System.EventHandler(this.trennzeichenToolStripMenuItem_Click);
            // 
            // eintragungUndTrennzeichenToolStripMenuItem
            // 
            this.eintragungUndTrennzeichenToolStripMenuItem.Name = "eintragungUndTrennzeichenToolStripMenuItem";
            this.eintragungUndTrennzeichenToolStripMenuItem.Text = "Trennzeichen und neue Eintragung einfügen";
            this.eintragungUndTrennzeichenToolStripMenuItem.Click += new System.EventHandler(this.eintragungUndTrennzeichenToolStripMenuItem_Click);
            // 
            // menubutton_paste
            // 
            this.menubutton_paste.Image = global::Notenverwaltung2014.Properties.Resources.gui_paste;
            this.menubutton_paste.Name = "menubutton_paste";
            this.menubutton_paste.Text = "Einfügen";
            this.menubutton_paste.ToolTipText = "Aus Zwischenablage einfügen";
            this.menubutton_paste.Click += new System.EventHandler(this.toolStripSplitButton2_Click);
            // 
            // menubut_copy
            // 
            this.menubut_copy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem35,
            this.toolStripSeparator11,
            this.check_copyheadertext});
            this.menubut_copy.Image = global::Notenverwaltung2014.Properties.Resources.gui_copy;
            this.menubut_copy.Name = "menubut_copy";
            this.menubut_copy.Text = "Kopieren";
            this.menubut_copy.ToolTipText = "Ausgewählte Werte kopieren";
            this.menubut_copy.ButtonClick += new System.EventHandler(this.toolStripButton3_ButtonClick);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Text = "Gesamte Tabelle kopieren";
            this.toolStripMenuItem35.Click += new System.EventHandler(this.ausgewähltenWertKopierenToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // check_copyheadertext
            // 
            this.check_copyheadertext.Name = "check_copyheadertext";
            this.check_copyheadertext.Text = "Spaltenüberschriften mitkopieren";
            this.check_copyheadertext.Checked = true;
            this.check_copyheadertext.CheckOnClick = true;
            this.check_copyheadertext.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_copyheadertext.Click += new System.EventHandler(this.check_copyheadertext_Click);
            // 
            // menubut_del
            // 
            this.menubut_del.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_deletemarkierteschueler});
            this.menubut_del.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete;
            this.menubut_del.Name = "menubut_del";
            this.menubut_del.Text = "Löschen";
            this.menubut_del.ToolTipText = "Ausgewählte Werte löschen";
            this.menubut_del.ButtonClick += new System.EventHandler(this.toolStripButton4_ButtonClick);
            this.menubut_del.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.menubut_del.DropDownOpening += new System.EventHandler(this.menubut_del_DropDownOpening);
            // 
            // menubut_deletemarkierteschueler
            // 
            this.menubut_deletemarkierteschueler.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.menubut_deletemarkierteschueler.Name = "menubut_deletemarkierteschueler";
            this.menubut_deletemarkierteschueler.Text = "Markierte Schüler löschen";
            this.menubut_deletemarkierteschueler.Click += new System.EventHandler(this.markierteSchülerLöschenToolStripMenuItem_Click);
            // 
            // menubut_edit
            // 
            this.menubut_edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem41,
            this.toolStripMenuItem42,
            this.toolStripSeparator12,
            this.toolStripMenuItem39,
            this.toolStripSeparator14,
            this.toolStripMenuItem43});
            this.menubut_edit.Image = global::Notenverwaltung2014.Properties.Resources.gui_edit;
            this.menubut_edit.Name = "menubut_edit";
            this.menubut_edit.Text = "Bearbeiten";
            this.menubut_edit.ToolTipText = "Ausgewählten Wert bearbeiten";
            this.menubut_edit.ButtonClick += new System.EventHandler(this.menubut_edit_ButtonClick);
            this.menubut_edit.DropDownOpening += new System.EventHandler(this.menubut_edit_DropDownOpening);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Text = "Wert bearbeiten";
            this.toolStripMenuItem41.Click += new System.EventHandler(this.menubut_edit_ButtonClick);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Text = "Kommentar bearbeiten ...";
            this.toolStripMenuItem42.Click += new System.EventHandler(this.kommentarBearbeitenToolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Text = "Eintragung bearbeiten ...";
            this.toolStripMenuItem39.Click += new System.EventHandler(this.toolStripMenuItem39_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_details;
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Text = "Schülerdetails anzeigen ...";
            this.toolStripMenuItem43.Click += new System.EventHandler(this.toolStripMenuItem43_Click);
            // 
            // menubut_sethaken
            // 
            this.menubut_sethaken.Image = global::Notenverwaltung2014.Properties.Resources.ok__2_;
            this.menubut_sethaken.Name = "menubut_sethaken";
            this.menubut_sethaken.Text = "OK";
            this.menubut_sethaken.ToolTipText = "Haken setzen (OK)";
            this.menubut_sethaken.Click += new System.EventHandler(this.menubut_sethaken_Click);
            // 
            // menubut_setnohaken
            // 
            this.menubut_setnohaken.Image = global::Notenverwaltung2014.Properties.Resources.delete_16_h;
            this.menubut_setnohaken.Name = "menubut_setnohaken";
            this.menubut_setnohaken.Text = "Nicht OK";
            this.menubut_setnohaken.ToolTipText = "Als nicht OK markieren";
            this.menubut_setnohaken.Click += new System.EventHandler(this.menubut_setnohaken_Click);
            // 
            // menubut_markierung
            // 
            this.menubut_markierung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitem_mrk_fehl_f,
            this.menuitem_mrk_fehl_e,
            this.menuitem_mrk_verspaetet,
            this.menuitem_mrk_ha,
            this.menuitem_mrk_eigenemarkierung,
            this.toolStripSeparator3,
            this.menuitem_mrk_color_red,
            this.menuitem_mrk_color_green,
            this.menuitem_mrk_color_orange,
            this.menuitem_mrk_color_yellow,
            this.menuitem_mrk_color_blue,
            this.menuitem_mrk_color_purple,
            this.menuitem_mrk_color_gray,
            this.toolStripSeparator7,
            this.menuitem_mrk_color_clear});
            this.menubut_markierung.Image = global::Notenverwaltung2014.Properties.Resources.gui_marker;
            this.menubut_markierung.Name = "menubut_markierung";
            this.menubut_markierung.Text = "Markierung";
            this.menubut_markierung.ToolTipText = "Markierung oder Farbe setzen";
            this.menubut_markierung.DropDownOpening += new System.EventHandler(this.menubut_markierung_DropDownOpening);
            // 
            // menuitem_mrk_fehl_f
            // 
            this.menuitem_mrk_fehl_f.Name = "menuitem_mrk_fehl_f";
            this.menuitem_mrk_fehl_f.Tag = "MRK_FEHLTERMIN";
            this.menuitem_mrk_fehl_f.Text = "Fehltermin (unentschuldigt)";
            this.menuitem_mrk_fehl_f.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // menuitem_mrk_fehl_e
            // 
            this.menuitem_mrk_fehl_e.Name = "menuitem_mrk_fehl_e";
            this.menuitem_mrk_fehl_e.Tag = "MRK_FEHLTERMIN_ENTSCHULDIGT";
            this.menuitem_mrk_fehl_e.Text = "Fehltermin (entschuldigt)";
            this.menuitem_mrk_fehl_e.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // menuitem_mrk_verspaetet
            // 
            this.menuitem_mrk_verspaetet.Name = "menuitem_mrk_verspaetet";
            this.menuitem_mrk_verspaetet.Tag = "MRK_VERSPAETET";
            this.menuitem_mrk_verspaetet.Text = "Verspätet";
            this.menuitem_mrk_verspaetet.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // menuitem_mrk_ha
            // 
            this.menuitem_mrk_ha.Name = "menuitem_mrk_ha";
            this.menuitem_mrk_ha.Tag = "MRK_HAVERGESSEN";
            this.menuitem_mrk_ha.Text = "Hausaufgabe vergessen";
            this.menuitem_mrk_ha.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // menuitem_mrk_eigenemarkierung
            // 
            this.menuitem_mrk_eigenemarkierung.Name = "menuitem_mrk_eigenemarkierung";
            this.menuitem_mrk_eigenemarkierung.Tag = "MRK_USER";
            this.menuitem_mrk_eigenemarkierung.Text = "Eigene Markierung";
            this.menuitem_mrk_eigenemarkierung.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // menuitem_mrk_color_red
            // 
            this.menuitem_mrk_color_red.Image = global::Notenverwaltung2014.Properties.Resources.misc_red;
            this.menuitem_mrk_color_red.Name = "menuitem_mrk_color_red";
            this.menuitem_mrk_color_red.Tag = "LightCoral";
            this.menuitem_mrk_color_red.Text = "Rot";
            this.menuitem_mrk_color_red.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menuitem_mrk_color_green
            // 
            this.menuitem_mrk_color_green.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.menuitem_mrk_color_green.Name = "menuitem_mrk_color_green";
            this.menuitem_mrk_color_green.Tag = "LightGreen";
            this.menuitem_mrk_color_green.Text = "Grün";
            this.menuitem_mrk_color_green.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menuitem_mrk_color_orange
            // 
            this.menuitem_mrk_color_orange.Name = "menuitem_mrk_color_orange";
            this.menuitem_mrk_color_orange.Tag = "SandyBrown";
            this.menuitem_mrk_color_orange.Text = "Orange";
            this.menuitem_mrk_color_orange.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menuitem_mrk_color_yellow
            // 
            this.menuitem_mrk_color_yellow.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow;
            this.menuitem_mrk_color_yellow.Name = "menuitem_mrk_color_yellow";
            this.menuitem_mrk_color_yellow.Tag = "Khaki";
            this.menuitem_mrk_color_yellow.Text = "Gelb";
            this.menuitem_mrk_color_yellow.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menuitem_mrk_color_blue
            // 
            this.menuitem_mrk_color_blue.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.menuitem_mrk_color_blue.Name = "menuitem_mrk_color_blue";
            this.menuitem_mrk_color_blue.Tag = "LightSkyBlue";
            this.menuitem_mrk_color_blue.Text = "Blau";
            this.menuitem_mrk_color_blue.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menuitem_mrk_color_purple
            // 
            this.menuitem_mrk_color_purple.Image = global::Notenverwaltung2014.Properties.Resources.misc_purple;
            this.menuitem_mrk_color_purple.Name = "menuitem_mrk_color_purple";
            this.menuitem_mrk_color_purple.Tag = "Plum";
            this.menuitem_mrk_color_purple.Text = "Lila";
            this.menuitem_mrk_color_purple.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menuitem_mrk_color_gray
            // 
            this.menuitem_mrk_color_gray.Image = global::Notenverwaltung2014.Properties.Resources.misc_grey;
            this.menuitem_mrk_color_gray.Name = "menuitem_mrk_color_gray";
            this.menuitem_mrk_color_gray.Tag = "LightGray";
            this.menuitem_mrk_color_gray.Text = "Grau";
            this.menuitem_mrk_color_gray.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // menuitem_mrk_color_clear
            // 
            this.menuitem_mrk_color_clear.Image = global::Notenverwaltung2014.Properties.Resources.misc_standard;
            this.menuitem_mrk_color_clear.Name = "menuitem_mrk_color_clear";
            this.menuitem_mrk_color_clear.Tag = "CLEARALL";
            this.menuitem_mrk_color_clear.Text = "Farben und Haken entfernen";
            this.menuitem_mrk_color_clear.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menubut_sort
            // 
            this.menubut_sort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem59,
            this.toolStripMenuItem60,
            this.toolStripMenuItem61,
            this.toolStripMenuItem62,
            this.toolStripSeparator18,
            this.toolStripMenuItem63,
            this.menuitem_sortwitchlinks,
            this.toolStripMenuItem65,
            this.toolStripMenuItem66,
            this.toolStripSeparator19,
            this.toolStripMenuItem67});
            this.menubut_sort.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.menubut_sort.Name = "menubut_sort";
            this.menubut_sort.Text = "Sortieren";
            this.menubut_sort.ToolTipText = "Schüler sortieren";
            this.menubut_sort.DropDownOpening += new System.EventHandler(this.toolStripDropDownButton1_DropDownOpening);
            // 
            // toolStripMenuItem59
            // 
            this.toolStripMenuItem59.Name = "toolStripMenuItem59";
            this.toolStripMenuItem59.Tag = "NAME";
            this.toolStripMenuItem59.Text = "Nach Name";
            this.toolStripMenuItem59.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            this.toolStripMenuItem60.Tag = "STATUS";
            this.toolStripMenuItem60.Text = "Nach Status (aktiv / inaktiv)";
            this.toolStripMenuItem60.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // toolStripMenuItem61
            // 
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            this.toolStripMenuItem61.Tag = "IMAGE";
            this.toolStripMenuItem61.Text = "Nach Schülersymbol";
            this.toolStripMenuItem61.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // toolStripMenuItem62
            // 
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            this.toolStripMenuItem62.Tag = "COLOR";
            this.toolStripMenuItem62.Text = "Nach Farbe";
            this.toolStripMenuItem62.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // toolStripMenuItem63
            // 
            this.toolStripMenuItem63.Name = "toolStripMenuItem63";
            this.toolStripMenuItem63.Tag = "NOTE";
            this.toolStripMenuItem63.Text = "Nach Durchschnittsnote";
            this.toolStripMenuItem63.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // menuitem_sortwitchlinks
            // 
            this.menuitem_sortwitchlinks.Name = "menuitem_sortwitchlinks";
            this.menuitem_sortwitchlinks.Tag = "NOTELINK";
            this.menuitem_sortwitchlinks.Text = "Nach Durchschnittsnote mit verrechneten Bereichen";
            this.menuitem_sortwitchlinks.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // toolStripMenuItem65
            // 
            this.toolStripMenuItem65.Name = "toolStripMenuItem65";
            this.toolStripMenuItem65.Tag = "ENDNOTE";
            this.toolStripMenuItem65.Text = "Nach Endnote";
            this.toolStripMenuItem65.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // toolStripMenuItem66
            // 
            this.toolStripMenuItem66.Name = "toolStripMenuItem66";
            this.toolStripMenuItem66.Tag = "FQ";
            this.toolStripMenuItem66.Text = "Nach Fehlquote";
            this.toolStripMenuItem66.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // toolStripMenuItem67
            // 
            this.toolStripMenuItem67.Name = "toolStripMenuItem67";
            this.toolStripMenuItem67.Tag = "CURRENTNOTE";
            this.toolStripMenuItem67.Text = "Nach aktueller Eintragung";
            this.toolStripMenuItem67.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // menubut_options
            // 
            this.menubut_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_endnotenspalten,
            this.mi_fehlquotenspalte,
            this.mi_einfaerbungfq,
            this.toolStripMenuItem24,
            this.mi_showkommentar,
            this.mi_showeintragungskommentar,
            this.mi_showbaloontips,
            this.mi_showverrechnungen});
            this.menubut_options.Image = global::Notenverwaltung2014.Properties.Resources.gui_options;
            this.menubut_options.Name = "menubut_options";
            this.menubut_options.Text = "Optionen";
            this.menubut_options.DropDownOpening += new System.EventHandler(this.menubut_options_DropDownOpening);
            // 
            // menubut_endnotenspalten
            // 
            this.menubut_endnotenspalten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_endnotenspalten_endnote,
            this.menubut_endnotenspalten_paednote,
            this.menubut_endnotenspalten_fq,
            this.menubut_endnotenspalten_freitext,
            this.toolStripSeparator1,
            this.toolStripMenuItem6});
            this.menubut_endnotenspalten.Name = "menubut_endnotenspalten";
            this.menubut_endnotenspalten.Text = "Spalten der Endnotenansicht";
            this.menubut_endnotenspalten.Click += new System.EventHandler(this.menubut_endnotenspalten_Click);
            this.menubut_endnotenspalten.DropDownOpening += new System.EventHandler(this.toolStripDropDownButton1_DropDownOpening_1);
            // 
            // menubut_endnotenspalten_endnote
            // 
            this.menubut_endnotenspalten_endnote.Name = "menubut_endnotenspalten_endnote";
            this.menubut_endnotenspalten_endnote.Tag = "COL_ENDNOTE";
            this.menubut_endnotenspalten_endnote.Text = "Kalkulierte Endnote";
            this.menubut_endnotenspalten_endnote.Click += new System.EventHandler(this.mi_optionen_dragdropwithshift_Click);
            // 
            // menubut_endnotenspalten_paednote
            // 
            this.menubut_endnotenspalten_paednote.Name = "menubut_endnotenspalten_paednote";
            this.menubut_endnotenspalten_paednote.Tag = "COL_PAEDNOTE";
            this.menubut_endnotenspalten_paednote.Text = "Pädagogische Endnote";
            this.menubut_endnotenspalten_paednote.Click += new System.EventHandler(this.mi_optionen_dragdropwithshift_Click);
            // 
            // menubut_endnotenspalten_fq
            // 
            this.menubut_endnotenspalten_fq.Name = "menubut_endnotenspalten_fq";
            this.menubut_endnotenspalten_fq.Tag = "COL_FQ";
            this.menubut_endnotenspalten_fq.Text = "Fehlquote";
            this.menubut_endnotenspalten_fq.Click += new System.EventHandler(this.mi_optionen_dragdropwithshift_Click);
            // 
            // menubut_endnotenspalten_freitext
            // 
            this.menubut_endnotenspalten_freitext.Name = "menubut_endnotenspalten_freitext";
            this.menubut_endnotenspalten_freitext.Tag = "COL_FREITEXT";
            this.menubut_endnotenspalten_freitext.Text = "Notentext (Freitext)";
            this.menubut_endnotenspalten_freitext.Click += new System.EventHandler(this.mi_optionen_dragdropwithshift_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Für alle Klassen übernehmen";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // mi_fehlquotenspalte
            // 
            this.mi_fehlquotenspalte.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_fqmodus0,
            this.mi_fqmodus1,
            this.mi_fqmodus2,
            this.mi_fqmodus3,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21});
            this.mi_fehlquotenspalte.Name = "mi_fehlquotenspalte";
            this.mi_fehlquotenspalte.Text = "Anzeige der Fehlquotenspalte";
            // 
            // mi_fqmodus0
            // 
            this.mi_fqmodus0.Name = "mi_fqmodus0";
            this.mi_fqmodus0.Tag = "0";
            this.mi_fqmodus0.Text = "Standard: Fehlquote und Fehltermine";
            this.mi_fqmodus0.Click += new System.EventHandler(this.nurFehlquoteToolStripMenuItem_Click);
            // 
            // mi_fqmodus1
            // 
            this.mi_fqmodus1.Name = "mi_fqmodus1";
            this.mi_fqmodus1.Tag = "1";
            this.mi_fqmodus1.Text = "Nur Fehlquote";
            this.mi_fqmodus1.Click += new System.EventHandler(this.nurFehlquoteToolStripMenuItem_Click);
            // 
            // mi_fqmodus2
            // 
            this.mi_fqmodus2.Name = "mi_fqmodus2";
            this.mi_fqmodus2.Tag = "2";
            this.mi_fqmodus2.Text = "Nur Fehltermine (unentschuldigt / entschuldigt)";
            this.mi_fqmodus2.Click += new System.EventHandler(this.nurFehlquoteToolStripMenuItem_Click);
            // 
            // mi_fqmodus3
            // 
            this.mi_fqmodus3.Name = "mi_fqmodus3";
            this.mi_fqmodus3.Tag = "3";
            this.mi_fqmodus3.Text = "Nur unentschuldigte Fehltermine";
            this.mi_fqmodus3.Click += new System.EventHandler(this.nurFehlquoteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Text = "Für alle Klassen übernehmen";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // mi_einfaerbungfq
            // 
            this.mi_einfaerbungfq.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keineHervorhebungStandardToolStripMenuItem,
            this.toolStripMenuItem25,
            this.ab5ToolStripMenuItem,
            this.ab10ToolStripMenuItem,
            this.ab15ToolStripMenuItem,
            this.ab20ToolStripMenuItem,
            this.ab25ToolStripMenuItem,
            this.ab30ToolStripMenuItem,
            this.ab35ToolStripMenuItem,
            this.ab40ToolStripMenuItem,
            this.ab45ToolStripMenuItem,
            this.ab50ToolStripMenuItem,
            this.ab55ToolStripMenuItem,
            this.ab60ToolStripMenuItem,
            this.ab65ToolStripMenuItem,
            this.ab70ToolStripMenuItem,
            this.ab75ToolStripMenuItem,
            this.ab80ToolStripMenuItem,
            this.ab85ToolStripMenuItem,
            this.ab90ToolStripMenuItem,
            this.ab95ToolStripMenuItem});
            this.mi_einfaerbungfq.Name = "mi_einfaerbungfq";
            this.mi_einfaerbungfq.Text = "Einfärbung der Fehlquote";
            this.mi_einfaerbungfq.DropDownOpening += new System.EventHandler(this.mi_einfaerbungfq_DropDownOpening);
            // 
            // keineHervorhebungStandardToolStripMenuItem
            // 
            this.keineHervorhebungStandardToolStripMenuItem.Name = "keineHervorhebungStandardToolStripMenuItem";
            this.keineHervorhebungStandardToolStripMenuItem.Text = "Keine Hervorhebung (Standard)";
            this.keineHervorhebungStandardToolStripMenuItem.Click += new System.EventHandler(this.keineHervorhebungStandardToolStripMenuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            // 
            // ab5ToolStripMenuItem
            // 
            this.ab5ToolStripMenuItem.Name = "ab5ToolStripMenuItem";
            this.ab5ToolStripMenuItem.Text = "ab 5 %";
            // 
            // ab10ToolStripMenuItem
            // 
            this.ab10ToolStripMenuItem.Name = "ab10ToolStripMenuItem";
            this.ab10ToolStripMenuItem.Text = "ab 10 %";
            // 
            // ab15ToolStripMenuItem
            // 
            this.ab15ToolStripMenuItem.Name = "ab15ToolStripMenuItem";
            this.ab15ToolStripMenuItem.Text = "ab 15 %";
            // 
            // ab20ToolStripMenuItem
            // 
            this.ab20ToolStripMenuItem.Name = "ab20ToolStripMenuItem";
            this.ab20ToolStripMenuItem.Text = "ab 20 %";
            // 
            // ab25ToolStripMenuItem
            // 
            this.ab25ToolStripMenuItem.Name = "ab25ToolStripMenuItem";
            this.ab25ToolStripMenuItem.Text = "ab 25 %";
            // 
            // ab30ToolStripMenuItem
            // 
            this.ab30ToolStripMenuItem.Name = "ab30ToolStripMenuItem";
            this.ab30ToolStripMenuItem.Text = "ab 30 %";
            // 
            // ab35ToolStripMenuItem
            // 
            this.ab35ToolStripMenuItem.Name = "ab35ToolStripMenuItem";
            this.ab35ToolStripMenuItem.Text = "ab 35 %";
            // 
            // ab40ToolStripMenuItem
            // 
            this.ab40ToolStripMenuItem.Name = "ab40ToolStripMenuItem";
            this.ab40ToolStripMenuItem.Text = "ab 40 %";
            // 
            // ab45ToolStripMenuItem
            // 
            this.ab45ToolStripMenuItem.Name = "ab45ToolStripMenuItem";
            this.ab45ToolStripMenuItem.Text = "ab 45 %";
            // 
            // ab50ToolStripMenuItem
            // 
            this.ab50ToolStripMenuItem.Name = "ab50ToolStripMenuItem";
            this.ab50ToolStripMenuItem.Text = "ab 50 %";
            // 
            // ab55ToolStripMenuItem
            // 
            this.ab55ToolStripMenuItem.Name = "ab55ToolStripMenuItem";
            this.ab55ToolStripMenuItem.Text = "ab 55 %";
            // 
            // ab60ToolStripMenuItem
            // 
            this.ab60ToolStripMenuItem.Name = "ab60ToolStripMenuItem";
            this.ab60ToolStripMenuItem.Text = "ab 60 %";
            // 
            // ab65ToolStripMenuItem
            // 
            this.ab65ToolStripMenuItem.Name = "ab65ToolStripMenuItem";
            this.ab65ToolStripMenuItem.Text = "ab 65 %";
            // 
            // ab70ToolStripMenuItem
            // 
            this.ab70ToolStripMenuItem.Name = "ab70ToolStripMenuItem";
            this.ab70ToolStripMenuItem.Text = "ab 70 %";
            // 
            // ab75ToolStripMenuItem
            // 
            this.ab75ToolStripMenuItem.Name = "ab75ToolStripMenuItem";
            this.ab75ToolStripMenuItem.Text = "ab 75 %";
            // 
            // ab80ToolStripMenuItem
            // 
            this.ab80ToolStripMenuItem.Name = "ab80ToolStripMenuItem";
            this.ab80ToolStripMenuItem.Text = "ab 80 %";
            // 
            // ab85ToolStripMenuItem
            // 
            this.ab85ToolStripMenuItem.Name = "ab85ToolStripMenuItem";
            this.ab85ToolStripMenuItem.Text = "ab 85 %";
            // 
            // ab90ToolStripMenuItem
            // 
            this.ab90ToolStripMenuItem.Name = "ab90ToolStripMenuItem";
            this.ab90ToolStripMenuItem.Text = "ab 90 %";
            // 
            // ab95ToolStripMenuItem
            // 
            this.ab95ToolStripMenuItem.Name = "ab95ToolStripMenuItem";
            this.ab95ToolStripMenuItem.Text = "ab 95 %";
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            // 
            // mi_showkommentar
            // 
            this.mi_showkommentar.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.mi_showkommentar.Name = "mi_showkommentar";
            this.mi_showkommentar.Text = "Kommentarfeld anzeigen";
            this.mi_showkommentar.Click += new System.EventHandler(this.mi_showkommentar_Click);
            // 
            // mi_showeintragungskommentar
            // 
            this.mi_showeintragungskommentar.Name = "mi_showeintragungskommentar";
            this.mi_showeintragungskommentar.Text = "Kommentare der Eintragungen anzeigen";
            this.mi_showeintragungskommentar.Click += new System.EventHandler(this.mi_showeintragungskommentar_Click);
            // 
            // mi_showbaloontips
            // 
            this.mi_showbaloontips.Name = "mi_showbaloontips";
            this.mi_showbaloontips.Text = "Hinweise (Tooltips) anzeigen";
            this.mi_showbaloontips.Click += new System.EventHandler(this.mi_showbaloontips_Click);
            // 
            // mi_showverrechnungen
            // 
            this.mi_showverrechnungen.Name = "mi_showverrechnungen";
            this.mi_showverrechnungen.Text = "Verrechnete Bereiche anzeigen";
            this.mi_showverrechnungen.Click += new System.EventHandler(this.mi_showverrechnungen_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Drucken";
            this.toolStripButton7.ToolTipText = "Druckvorschau";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alsBilddateiSpeichernToolStripMenuItem,
            this.inZwischenablageKopierenToolStripMenuItem});
            this.toolStripButton8.Image = global::Notenverwaltung2014.Properties.Resources.gui_export;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Exportieren";
            // 
            // alsBilddateiSpeichernToolStripMenuItem
            // 
            this.alsBilddateiSpeichernToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_pic;
            this.alsBilddateiSpeichernToolStripMenuItem.Name = "alsBilddateiSpeichernToolStripMenuItem";
            this.alsBilddateiSpeichernToolStripMenuItem.Tag = "0";
            this.alsBilddateiSpeichernToolStripMenuItem.Text = "Als Bilddatei speichern";
            this.alsBilddateiSpeichernToolStripMenuItem.Click += new System.EventHandler(this.alsBilddateiSpeichernToolStripMenuItem_Click);
            // 
            // inZwischenablageKopierenToolStripMenuItem
            // 
            this.inZwischenablageKopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.inZwischenablageKopierenToolStripMenuItem.Name = "inZwischenablageKopierenToolStripMenuItem";
            this.inZwischenablageKopierenToolStripMenuItem.Tag = "1";
            this.inZwischenablageKopierenToolStripMenuItem.Text = "Als Bild in Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.alsBilddateiSpeichernToolStripMenuItem_Click);
            // 
            // menuitem_editbereich
            // 
            this.menuitem_editbereich.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.menuitem_editbereich.Name = "menuitem_editbereich";
            this.menuitem_editbereich.Text = "Bearbeiten ...";
            this.menuitem_editbereich.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // menuitem_inserteintrag
            // 
            this.menuitem_inserteintrag.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.menuitem_inserteintrag.Name = "menuitem_inserteintrag";
            this.menuitem_inserteintrag.Text = "Neue Eintragung hier einfügen";
            this.menuitem_inserteintrag.Click += new System.EventHandler(this.nachDiesenEintragEinfügenToolStripMenuItem_Click);
            // 
            // menuitem_inserttrennzeichen
            // 
            this.menuitem_inserttrennzeichen.Name = "menuitem_inserttrennzeichen";
            this.menuitem_inserttrennzeichen.Text = "Trennzeichen hier einfügen";
            this.menuitem_inserttrennzeichen.Click += new System.EventHandler(this.menuitem_inserttrennzeichen_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // mi_fillup
            // 
            this.mi_fillup.Name = "mi_fillup";
            this.mi_fillup.Text = "Ausfüllen mit";
            this.mi_fillup.Click += new System.EventHandler(this.mi_fillup_Click);
            this.mi_fillup.DropDownOpening += new System.EventHandler(this.mi_fillup_DropDownOpening);
            // 
            // mi_owntext
            // 
            this.mi_owntext.Name = "mi_owntext";
            this.mi_owntext.Text = "Mit eigenem Text ausfüllen ...";
            this.mi_owntext.Click += new System.EventHandler(this.mitEigenemTextAusfüllenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            // 
            // inZwischenablageKopierenToolStripMenuItem1
            // 
            this.inZwischenablageKopierenToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.inZwischenablageKopierenToolStripMenuItem1.Name = "inZwischenablageKopierenToolStripMenuItem1";
            this.inZwischenablageKopierenToolStripMenuItem1.Text = "Bezeichnung in Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem1.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem1_Click);
            // 
            // gesamteSpalteKopierenToolStripMenuItem
            // 
            this.gesamteSpalteKopierenToolStripMenuItem.Name = "gesamteSpalteKopierenToolStripMenuItem";
            this.gesamteSpalteKopierenToolStripMenuItem.Text = "Gesamte Spalte kopieren";
            this.gesamteSpalteKopierenToolStripMenuItem.Click += new System.EventHandler(this.gesamteSpalteKopierenToolStripMenuItem_Click);
            // 
            // gesamteSpalteAuswählenToolStripMenuItem
            // 
            this.gesamteSpalteAuswählenToolStripMenuItem.Name = "gesamteSpalteAuswählenToolStripMenuItem";
            this.gesamteSpalteAuswählenToolStripMenuItem.Text = "Gesamte Spalte auswählen";
            this.gesamteSpalteAuswählenToolStripMenuItem.Click += new System.EventHandler(this.gesamteSpalteAuswählenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            // 
            // mi_innotenberechnung
            // 
            this.mi_innotenberechnung.Name = "mi_innotenberechnung";
            this.mi_innotenberechnung.Text = "Eintragung in Notenberechnung einbeziehen";
            this.mi_innotenberechnung.Click += new System.EventHandler(this.eintragungNichtInNotenberechnungEinbeziehenToolStripMenuItem_Click);
            // 
            // mi_infqberechnung
            // 
            this.mi_infqberechnung.Name = "mi_infqberechnung";
            this.mi_infqberechnung.Text = "Eintragung in Fehlquotenberechnung einbeziehen";
            this.mi_infqberechnung.Click += new System.EventHandler(this.eintragungInFehlquotenberechnungEinbeziehenToolStripMenuItem_Click);
            // 
            // mi_gewichtung
            // 
            this.mi_gewichtung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xToolStripMenuItem6,
            this.xToolStripMenuItem,
            this.xToolStripMenuItem1,
            this.xToolStripMenuItem2,
            this.xToolStripMenuItem3,
            this.xToolStripMenuItem4,
            this.xToolStripMenuItem5,
            this.xToolStripMenuItem7,
            this.toolStripMenuItem37,
            this.xToolStripMenuItem8,
            this.xToolStripMenuItem9});
            this.mi_gewichtung.Name = "mi_gewichtung";
            this.mi_gewichtung.Text = "Gewichtung";
            this.mi_gewichtung.DropDownOpening += new System.EventHandler(this.mi_gewichtung_DropDownOpening);
            // 
            // xToolStripMenuItem6
            // 
            this.xToolStripMenuItem6.Name = "xToolStripMenuItem6";
            this.xToolStripMenuItem6.Text = "0,5x";
            this.xToolStripMenuItem6.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem
            // 
            this.xToolStripMenuItem.Name = "xToolStripMenuItem";
            this.xToolStripMenuItem.Text = "1x";
            this.xToolStripMenuItem.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem1
            // 
            this.xToolStripMenuItem1.Name = "xToolStripMenuItem1";
            this.xToolStripMenuItem1.Text = "1,5x";
            this.xToolStripMenuItem1.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem2
            // 
            this.xToolStripMenuItem2.Name = "xToolStripMenuItem2";
            this.xToolStripMenuItem2.Text = "2x";
            this.xToolStripMenuItem2.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem3
            // 
            this.xToolStripMenuItem3.Name = "xToolStripMenuItem3";
            this.xToolStripMenuItem3.Text = "2,5x";
            this.xToolStripMenuItem3.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem4
            // 
            this.xToolStripMenuItem4.Name = "xToolStripMenuItem4";
            this.xToolStripMenuItem4.Text = "3x";
            this.xToolStripMenuItem4.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem5
            // 
            this.xToolStripMenuItem5.Name = "xToolStripMenuItem5";
            this.xToolStripMenuItem5.Text = "4x";
            this.xToolStripMenuItem5.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem7
            // 
            this.xToolStripMenuItem7.Name = "xToolStripMenuItem7";
            this.xToolStripMenuItem7.Text = "5x";
            this.xToolStripMenuItem7.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Text = "6x";
            this.toolStripMenuItem37.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem8
            // 
            this.xToolStripMenuItem8.Name = "xToolStripMenuItem8";
            this.xToolStripMenuItem8.Text = "8x";
            this.xToolStripMenuItem8.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // xToolStripMenuItem9
            // 
            this.xToolStripMenuItem9.Name = "xToolStripMenuItem9";
            this.xToolStripMenuItem9.Text = "10x";
            this.xToolStripMenuItem9.Click += new System.EventHandler(this.xToolStripMenuItem6_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            // 
            // mi_createkurshefteintrag
            // 
            this.mi_createkurshefteintrag.Image = global::Notenverwaltung2014.Properties.Resources.gui_book;
            this.mi_createkurshefteintrag.Name = "mi_createkurshefteintrag";
            this.mi_createkurshefteintrag.Text = "Kurshefteintrag erstellen ...";
            this.mi_createkurshefteintrag.Click += new System.EventHandler(this.kurshefteintragErstellenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            // 
            // mi_showverrechnetebereiche
            // 
            this.mi_showverrechnetebereiche.Name = "mi_showverrechnetebereiche";
            this.mi_showverrechnetebereiche.Text = "Eintragung ausblenden";
            this.mi_showverrechnetebereiche.Click += new System.EventHandler(this.mi_showverrechnetebereiche_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            // 
            // mi_delete
            // 
            this.mi_delete.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.mi_delete.Name = "mi_delete";
            this.mi_delete.Text = "Eintragung löschen";
            this.mi_delete.Click += new System.EventHandler(this.löschenToolStripMenuItem1_Click);
            // 
            // kommentarBearbeitenToolStripMenuItem
            // 
            this.kommentarBearbeitenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.kommentarBearbeitenToolStripMenuItem.Name = "kommentarBearbeitenToolStripMenuItem";
            this.kommentarBearbeitenToolStripMenuItem.Text = "Kommentar bearbeiten ...";
            this.kommentarBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.kommentarBearbeitenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            // 
            // kopierenToolStripMenuItem
            // 
            this.kopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
            this.kopierenToolStripMenuItem.Text = "Kopieren";
            this.kopierenToolStripMenuItem.Click += new System.EventHandler(this.kopierenToolStripMenuItem_Click);
            // 
            // einfügenToolStripMenuItem
            // 
            this.einfügenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_paste;
            this.einfügenToolStripMenuItem.Name = "einfügenToolStripMenuItem";
            this.einfügenToolStripMenuItem.Text = "Einfügen";
            this.einfügenToolStripMenuItem.Click += new System.EventHandler(this.einfügenToolStripMenuItem_Click);
            // 
            // entfernenToolStripMenuItem
            // 
            this.entfernenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.entfernenToolStripMenuItem.Name = "entfernenToolStripMenuItem";
            this.entfernenToolStripMenuItem.Text = "Entfernen";
            this.entfernenToolStripMenuItem.Click += new System.EventHandler(this.entfernenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.ok__2_;
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Text = "OK (Haken setzen)";
            this.oKToolStripMenuItem.Click += new System.EventHandler(this.menubut_sethaken_Click);
            // 
            // nichtOKToolStripMenuItem
            // 
            this.nichtOKToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.delete_16_h;
            this.nichtOKToolStripMenuItem.Name = "nichtOKToolStripMenuItem";
            this.nichtOKToolStripMenuItem.Text = "Nicht OK";
            this.nichtOKToolStripMenuItem.Click += new System.EventHandler(this.menubut_setnohaken_Click);
            // 
            // markierungSetzenToolStripMenuItem
            // 
            this.markierungSetzenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.mi_contextmenu_eigenemarkierung,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
            this.markierungSetzenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_marker;
            this.markierungSetzenToolStripMenuItem.Name = "markierungSetzenToolStripMenuItem";
            this.markierungSetzenToolStripMenuItem.Text = "Markierung setzen";
            this.markierungSetzenToolStripMenuItem.DropDownOpening += new System.EventHandler(this.markierungSetzenToolStripMenuItem_DropDownOpening);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Tag = "MRK_FEHLTERMIN";
            this.toolStripMenuItem13.Text = "Fehltermin (unentschuldigt)";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Tag = "MRK_FEHLTERMIN_ENTSCHULDIGT";
            this.toolStripMenuItem14.Text = "Fehltermin (entschuldigt)";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Tag = "MRK_VERSPAETET";
            this.toolStripMenuItem15.Text = "Verspätet";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Tag = "MRK_HAVERGESSEN";
            this.toolStripMenuItem16.Text = "Hausaufgabe vergessen";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // mi_contextmenu_eigenemarkierung
            // 
            this.mi_contextmenu_eigenemarkierung.Name = "mi_contextmenu_eigenemarkierung";
            this.mi_contextmenu_eigenemarkierung.Tag = "MRK_USER";
            this.mi_contextmenu_eigenemarkierung.Text = "Eigene Markierung";
            this.mi_contextmenu_eigenemarkierung.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::Notenverwaltung2014.Properties.Resources.misc_red;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Tag = "LightCoral";
            this.toolStripMenuItem5.Text = "Rot";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Tag = "LightGreen";
            this.toolStripMenuItem7.Text = "Grün";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Tag = "SandyBrown";
            this.toolStripMenuItem8.Text = "Orange";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Tag = "Khaki";
            this.toolStripMenuItem9.Text = "Gelb";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Tag = "LightSkyBlue";
            this.toolStripMenuItem10.Text = "Blau";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Image = global::Notenverwaltung2014.Properties.Resources.misc_purple;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Tag = "Plum";
            this.toolStripMenuItem11.Text = "Lila";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Image = global::Notenverwaltung2014.Properties.Resources.misc_grey;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Tag = "LightGray";
            this.toolStripMenuItem12.Text = "Grau";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // alleMarkierungenEntfernenToolStripMenuItem
            // 
            this.alleMarkierungenEntfernenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_clear;
            this.alleMarkierungenEntfernenToolStripMenuItem.Name = "alleMarkierungenEntfernenToolStripMenuItem";
            this.alleMarkierungenEntfernenToolStripMenuItem.Text = "Alle Markierungen entfernen";
            this.alleMarkierungenEntfernenToolStripMenuItem.Click += new System.EventHandler(this.alleMarkierungenEntfernenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // mi_eintragaktiv
            // 
            this.mi_eintragaktiv.Name = "mi_eintragaktiv";
            this.mi_eintragaktiv.Text = "Eintragung aktiv";
            this.mi_eintragaktiv.Click += new System.EventHandler(this.mi_eintragaktiv_Click);
            // 
            // mi_debug
            // 
            this.mi_debug.Name = "mi_debug";
            this.mi_debug.Text = "Debug";
            this.mi_debug.Click += new System.EventHandler(this.mi_debug_Click);
            // 
            // mi_endnote_editleistungsbereich
            // 
            this.mi_endnote_editleistungsbereich.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.mi_endnote_editleistungsbereich.Name = "mi_endnote_editleistungsbereich";
            this.mi_endnote_editleistungsbereich.Text = "Leistungsbereich bearbeiten ...";
            this.mi_endnote_editleistungsbereich.Click += new System.EventHandler(this.mi_endnote_editleistungsbereich_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            // 
            // mi_hidecolumn
            // 
            this.mi_hidecolumn.Name = "mi_hidecolumn";
            this.mi_hidecolumn.Text = "Spalte ausblenden";
            this.mi_hidecolumn.Click += new System.EventHandler(this.mi_hidecolumn_Click);
            // 
            // mi_copycoltoclipbrd
            // 
            this.mi_copycoltoclipbrd.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.mi_copycoltoclipbrd.Name = "mi_copycoltoclipbrd";
            this.mi_copycoltoclipbrd.Text = "Spalte in Zwischenablage kopieren";
            this.mi_copycoltoclipbrd.Click += new System.EventHandler(this.mi_copycoltoclipbrd_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            // 
            // mi_fqanzeigemodus
            // 
            this.mi_fqanzeigemodus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_fqanzeigemodus0,
            this.mi_fqanzeigemodus1,
            this.mi_fqanzeigemodus2,
            this.mi_fqanzeigemodus3});
            this.mi_fqanzeigemodus.Name = "mi_fqanzeigemodus";
            this.mi_fqanzeigemodus.Text = "Anzeige der Fehlquote";
            // 
            // mi_fqanzeigemodus0
            // 
            this.mi_fqanzeigemodus0.Name = "mi_fqanzeigemodus0";
            this.mi_fqanzeigemodus0.Tag = "0";
            this.mi_fqanzeigemodus0.Text = "Standard: Fehlquote und Fehltermine";
            this.mi_fqanzeigemodus0.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // mi_fqanzeigemodus1
            // 
            this.mi_fqanzeigemodus1.Name = "mi_fqanzeigemodus1";
            this.mi_fqanzeigemodus1.Tag = "1";
            this.mi_fqanzeigemodus1.Text = "Nur Fehlquote";
            this.mi_fqanzeigemodus1.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // mi_fqanzeigemodus2
            // 
            this.mi_fqanzeigemodus2.Name = "mi_fqanzeigemodus2";
            this.mi_fqanzeigemodus2.Tag = "2";
            this.mi_fqanzeigemodus2.Text = "Nur Fehltermine (unentschuldigt / entschuldigt)";
            this.mi_fqanzeigemodus2.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // mi_fqanzeigemodus3
            // 
            this.mi_fqanzeigemodus3.Name = "mi_fqanzeigemodus3";
            this.mi_fqanzeigemodus3.Tag = "3";
            this.mi_fqanzeigemodus3.Text = "Nur unentschuldigte Fehltermine";
            this.mi_fqanzeigemodus3.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem1
            // 
            this.bearbeitenToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.bearbeitenToolStripMenuItem1.Name = "bearbeitenToolStripMenuItem1";
            this.bearbeitenToolStripMenuItem1.Text = "Leistungsbereich bearbeiten ...";
            this.bearbeitenToolStripMenuItem1.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem1_Click_1);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Image = global::Notenverwaltung2014.Properties.Resources.gui_export;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Text = "Als HTML-Datei exportieren";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click_1);
            // 
            // leistungsbereichHinzufügenToolStripMenuItem
            // 
            this.leistungsbereichHinzufügenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.leistungsbereichHinzufügenToolStripMenuItem.Name = "leistungsbereichHinzufügenToolStripMenuItem";
            this.leistungsbereichHinzufügenToolStripMenuItem.Tag = "ADDNEW";
            this.leistungsbereichHinzufügenToolStripMenuItem.Text = "Leistungsbereich hinzufügen ...";
            this.leistungsbereichHinzufügenToolStripMenuItem.Click += new System.EventHandler(this.leistungsbereichclick);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Text = "Leistungsbereiche bearbeiten ...";
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Text = "Leistungsbereich löschen ...";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // contextMenu_header
            // 
            this.contextMenu_header.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitem_editbereich,
            this.toolStripMenuItem1,
            this.menuitem_inserteintrag,
            this.menuitem_inserttrennzeichen,
            this.toolStripMenuItem2,
            this.mi_fillup,
            this.mi_owntext,
            this.toolStripMenuItem27,
            this.inZwischenablageKopierenToolStripMenuItem1,
            this.gesamteSpalteKopierenToolStripMenuItem,
            this.gesamteSpalteAuswählenToolStripMenuItem,
            this.toolStripMenuItem28,
            this.mi_innotenberechnung,
            this.mi_infqberechnung,
            this.mi_gewichtung,
            this.toolStripMenuItem31,
            this.mi_createkurshefteintrag,
            this.toolStripMenuItem38,
            this.mi_showverrechnetebereiche,
            this.toolStripMenuItem32,
            this.mi_delete});
            this.contextMenu_header.Name = "contextMenu_header";
            this.contextMenu_header.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_header_Opening);
            // 
            // contextMenuStrip_Wert
            // 
            this.contextMenuStrip_Wert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kommentarBearbeitenToolStripMenuItem,
            this.toolStripMenuItem26,
            this.kopierenToolStripMenuItem,
            this.einfügenToolStripMenuItem,
            this.entfernenToolStripMenuItem,
            this.toolStripMenuItem17,
            this.oKToolStripMenuItem,
            this.nichtOKToolStripMenuItem,
            this.markierungSetzenToolStripMenuItem,
            this.alleMarkierungenEntfernenToolStripMenuItem,
            this.toolStripMenuItem3,
            this.mi_eintragaktiv,
            this.mi_debug});
            this.contextMenuStrip_Wert.Name = "contextMenuStrip_Wert";
            this.contextMenuStrip_Wert.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Wert_Opening);
            // 
            // contextMenu_endnote
            // 
            this.contextMenu_endnote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_endnote_editleistungsbereich,
            this.toolStripMenuItem22,
            this.mi_hidecolumn,
            this.mi_copycoltoclipbrd,
            this.toolStripMenuItem23,
            this.mi_fqanzeigemodus});
            this.contextMenu_endnote.Name = "contextMenu_endnote";
            this.contextMenu_endnote.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_endnote_Opening);
            // 
            // contextMenu_leistungsbereich
            // 
            this.contextMenu_leistungsbereich.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bearbeitenToolStripMenuItem1,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19});
            this.contextMenu_leistungsbereich.Name = "contextMenu_leistungsbereich";
            this.contextMenu_leistungsbereich.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_leistungsbereich_Opening);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leistungsbereichHinzufügenToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.löschenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // toolStrip_neu
            // 
            this.toolStrip_neu.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_neu.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_neu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_neu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.menubut_createeintragung,
            this.menubutton_paste});
            this.toolStrip_neu.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_neu.Name = "toolStrip_neu";
            this.toolStrip_neu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_neu.TabIndex = 0;
            this.toolStrip_neu.Text = "toolStrip_neu";
            // 
            // toolStrip_edit
            // 
            this.toolStrip_edit.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_edit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_edit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_copy,
            this.menubut_del,
            this.menubut_edit});
            this.toolStrip_edit.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_edit.Name = "toolStrip_edit";
            this.toolStrip_edit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_edit.TabIndex = 0;
            this.toolStrip_edit.Text = "toolStrip_edit";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_sethaken,
            this.menubut_setnohaken,
            this.menubut_markierung});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStrip_func
            // 
            this.toolStrip_func.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_func.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_func.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_func.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_sort,
            this.menubut_options});
            this.toolStrip_func.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_func.Name = "toolStrip_func";
            this.toolStrip_func.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_func.TabIndex = 0;
            this.toolStrip_func.Text = "toolStrip_func";
            // 
            // toolStrip_stundenplan_ausgabe
            // 
            this.toolStrip_stundenplan_ausgabe.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_stundenplan_ausgabe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_stundenplan_ausgabe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_stundenplan_ausgabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip_stundenplan_ausgabe.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_stundenplan_ausgabe.Name = "toolStrip_stundenplan_ausgabe";
            this.toolStrip_stundenplan_ausgabe.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_stundenplan_ausgabe.TabIndex = 0;
            this.toolStrip_stundenplan_ausgabe.Text = "toolStrip_stundenplan_ausgabe";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.toolStrip_neu);
            this.flowLayoutPanel1.Controls.Add(this.button1);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lavender;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.Text = "Neu";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 48);
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.toolStrip_edit);
            this.flowLayoutPanel3.Controls.Add(this.button2);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lavender;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.button2.Text = "Bearbeiten";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 48);
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.toolStrip1);
            this.flowLayoutPanel4.Controls.Add(this.button3);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.Dock = System.Windows.Forms.DockStyle.Top;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lavender;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.button3.Text = "Markieren";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DimGray;
            this.panel8.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 48);
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.toolStrip_func);
            this.flowLayoutPanel5.Controls.Add(this.button4);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.WrapContents = false;
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lavender;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.Text = "Ansicht";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DimGray;
            this.panel9.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 48);
            this.panel9.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.toolStrip_stundenplan_ausgabe);
            this.flowLayoutPanel6.Controls.Add(this.button5);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.WrapContents = false;
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.Dock = System.Windows.Forms.DockStyle.Top;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lavender;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button5.Margin = new System.Windows.Forms.Padding(0);
            this.button5.Name = "button5";
            this.button5.TabStop = false;
            this.button5.Text = "Ausgabe";
            this.button5.UseVisualStyleBackColor = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DimGray;
            this.panel11.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1, 48);
            // 
            // flowLayoutPanel_menu
            // 
            this.flowLayoutPanel_menu.AutoSize = true;
            this.flowLayoutPanel_menu.BackColor = System.Drawing.Color.Lavender;
            this.flowLayoutPanel_menu.ContextMenuStrip = this.contextMenuStrip1;
            this.flowLayoutPanel_menu.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.flowLayoutPanel1,
            this.panel4,
            this.flowLayoutPanel3,
            this.panel7,
            this.flowLayoutPanel4,
            this.panel8,
            this.flowLayoutPanel5,
            this.panel9,
            this.flowLayoutPanel6,
            this.panel11});
            this.flowLayoutPanel_menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_menu.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_menu.Name = "flowLayoutPanel_menu";
            this.flowLayoutPanel_menu.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel_menu_Paint);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1100, 1);
            // 
            // toolStrip_bereiche
            // 
            this.toolStrip_bereiche.BackColor = System.Drawing.Color.White;
            this.toolStrip_bereiche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_bereiche.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_bereiche.Name = "toolStrip_bereiche";
            this.toolStrip_bereiche.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_bereiche.TabIndex = 1;
            this.toolStrip_bereiche.Text = "Leistungsbereiche";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.toolStrip_bereiche);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 27);
            // 
            // pictureBox_hiddenentries
            // 
            this.pictureBox_hiddenentries.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_hiddenentries.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_hiddenentries.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_sunglasses;
            this.pictureBox_hiddenentries.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_hiddenentries.Name = "pictureBox_hiddenentries";
            this.pictureBox_hiddenentries.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_hiddenentries.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_hiddenentries.TabStop = false;
            this.pictureBox_hiddenentries.Visible = false;
            this.pictureBox_hiddenentries.Click += new System.EventHandler(this.pictureBox_hiddenentries_Click);
            this.pictureBox_hiddenentries.MouseEnter += new System.EventHandler(this.pictureBox_hiddenentries_MouseEnter);
            // 
            // GridView
            // 
            this.GridView.AllowDrop = true;
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToResizeRows = false;
            this.GridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridView.Controls.Add(this.pictureBox_hiddenentries);
            this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.GridView.Name = "GridView";
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.ShowCellToolTips = false;
            this.GridView.StandardTab = true;
            this.GridView.TabIndex = 0;
            this.GridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridView_CellFormatting);
            this.GridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_CellMouseDown);
            this.GridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellMouseEnter);
            this.GridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellMouseLeave);
            this.GridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_CellMouseMove);
            this.GridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_CellMouseUp);
            this.GridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridView_CellPainting);
            this.GridView.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.GridView_CellStateChanged);
            this.GridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValueChanged);
            this.GridView.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.GridView_CellValueNeeded);
            this.GridView.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.GridView_CellValuePushed);
            this.GridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseClick);
            this.GridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.GridView_ColumnWidthChanged);
            this.GridView.SelectionChanged += new System.EventHandler(this.GridView_SelectionChanged);
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            this.GridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.GridView_DragDrop);
            this.GridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.GridView_DragEnter);
            this.GridView.DragOver += new System.Windows.Forms.DragEventHandler(this.GridView_DragOver);
            this.GridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseDown);
            this.GridView.MouseEnter += new System.EventHandler(this.GridView_MouseEnter);
            this.GridView.MouseLeave += new System.EventHandler(this.GridView_MouseLeave);
            this.GridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseMove);
            this.GridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseUp);
            this.GridView.Move += new System.EventHandler(this.GridView_Move);
            // 
            // button_noleistungsbereiche
            // 
            this.button_noleistungsbereiche.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_noleistungsbereiche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_noleistungsbereiche.FlatAppearance.BorderSize = 0;
            this.button_noleistungsbereiche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_noleistungsbereiche.Image = global::Notenverwaltung2014.Properties.Resources.info;
            this.button_noleistungsbereiche.Name = "button_noleistungsbereiche";
            this.button_noleistungsbereiche.TabIndex = 2;
            this.button_noleistungsbereiche.Text = "Für diese Klasse wurden noch keine Leistungsbereiche erstellt. Klicken Sie hier, um Leistungsbereiche zu bearbeiten.";
            this.button_noleistungsbereiche.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_noleistungsbereiche.UseVisualStyleBackColor = false;
            this.button_noleistungsbereiche.Visible = false;
            this.button_noleistungsbereiche.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_kommentar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_kommentar.MaxLength = 5000;
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.Name = "textBox_kommentar";
            this.textBox_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_kommentar.TabIndex = 0;
            this.textBox_kommentar.TextChanged += new System.EventHandler(this.textBox_kommentar_TextChanged);
            // 
            // button_closekommentar
            // 
            this.button_closekommentar.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_closekommentar.FlatAppearance.BorderSize = 0;
            this.button_closekommentar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_closekommentar.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button_closekommentar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_closekommentar.Name = "button_closekommentar";
            this.button_closekommentar.Size = new System.Drawing.Size(24, 70);
            this.button_closekommentar.TabIndex = 1;
            this.button_closekommentar.TabStop = false;
            this.button_closekommentar.UseVisualStyleBackColor = true;
            this.button_closekommentar.Click += new System.EventHandler(this.button_closekommentar_Click);
            // 
            // panel_kommentar
            // 
            this.panel_kommentar.BackColor = System.Drawing.Color.LightYellow;
            this.panel_kommentar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_kommentar.Controls.Add(this.textBox_kommentar);
            this.panel_kommentar.Controls.Add(this.button_closekommentar);
            this.panel_kommentar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_kommentar.Name = "panel_kommentar";
            this.panel_kommentar.Size = new System.Drawing.Size(1100, 72);
            this.panel_kommentar.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button_noleistungsbereiche);
            this.panel2.Controls.Add(this.GridView);
            this.panel2.Controls.Add(this.panel_kommentar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 0;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // timer_setfocus
            // 
            this.timer_setfocus.Interval = 100;
            this.timer_setfocus.Tick += new System.EventHandler(this.timer_setfocus_Tick);
            // 
            // frmLeistungserfassung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.flowLayoutPanel_menu);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLeistungserfassung";
            this.ShowInTaskbar = false;
            this.Text = "Leistungserfassung";
            this.Activated += new System.EventHandler(this.frmLeistungserfassung_Activated);
            this.Load += new System.EventHandler(this.frmLeistungserfassung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hiddenentries)).EndInit();
            this.contextMenu_leistungsbereich.ResumeLayout(false);
            this.contextMenu_leistungsbereich.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip_bereiche.ResumeLayout(false);
            this.toolStrip_bereiche.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.toolStrip_func.ResumeLayout(false);
            this.toolStrip_func.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.contextMenu_endnote.ResumeLayout(false);
            this.contextMenu_endnote.PerformLayout();
            this.toolStrip_stundenplan_ausgabe.ResumeLayout(false);
            this.toolStrip_stundenplan_ausgabe.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_kommentar.ResumeLayout(false);
            this.panel_kommentar.PerformLayout();
            this.toolStrip_neu.ResumeLayout(false);
            this.toolStrip_neu.PerformLayout();
            this.flowLayoutPanel_menu.ResumeLayout(false);
            this.flowLayoutPanel_menu.PerformLayout();
            this.contextMenu_header.ResumeLayout(false);
            this.contextMenu_header.PerformLayout();
            this.toolStrip_edit.ResumeLayout(false);
            this.toolStrip_edit.PerformLayout();
            this.contextMenuStrip_Wert.ResumeLayout(false);
            this.contextMenuStrip_Wert.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace Notenverwaltung2014
{
    partial class FrmEigeneListen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_menu = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_neu = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_createeintragung = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.schnelleinfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestrigesDatumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heutigesDatumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.morgigesDatumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.trennzeichenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_edit = new System.Windows.Forms.ToolStrip();
            this.menubut_copy = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.check_copyheadertext = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menubut_del = new System.Windows.Forms.ToolStripSplitButton();
            this.menubut_selectedschueler = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_edit = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.button3 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_func = new System.Windows.Forms.ToolStrip();
            this.menubut_sort = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem59 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem61 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem62 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_markierung_flow = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_markierung = new System.Windows.Forms.ToolStrip();
            this.menubut_markierung_check_ok = new System.Windows.Forms.ToolStripButton();
            this.menubut_markierung_check_notok = new System.Windows.Forms.ToolStripButton();
            this.menubut_markierung = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.button4 = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_ausgabe = new System.Windows.Forms.ToolStrip();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripDropDownButton();
            this.alsBilddateiSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menubut_options = new System.Windows.Forms.ToolStripDropDownButton();
            this.mi_showkommentar = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_showbaloontips = new System.Windows.Forms.ToolStripMenuItem();
            this.button5 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip_eigenelisten = new System.Windows.Forms.ToolStrip();
            this.button1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.button_nolisten = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel_kommentar = new System.Windows.Forms.Panel();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_closekommentar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenu_header = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuitem_editbereich = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.gesamteSpalteAuswählenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fillup = new System.Windows.Forms.ToolStripMenuItem();
            this.mitEigenemTextAusfüllenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überschriftInZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Wert = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kommentarBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.kopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entfernenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.hakenSetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nichtOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markierungSetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.alleMarkierungenEntfernenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_listenbearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bearbeitenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel_menu.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.toolStrip_neu.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.toolStrip_edit.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.toolStrip_func.SuspendLayout();
            this.toolStrip_markierung_flow.SuspendLayout();
            this.toolStrip_markierung.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.toolStrip_ausgabe.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.panel_kommentar.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenu_header.SuspendLayout();
            this.contextMenuStrip_Wert.SuspendLayout();
            this.contextMenu_listenbearbeiten.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_menu
            // 
            this.flowLayoutPanel_menu.AutoScroll = true;
            this.flowLayoutPanel_menu.AutoSize = true;
            this.flowLayoutPanel_menu.BackColor = System.Drawing.Color.Lavender;
            this.flowLayoutPanel_menu.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel_menu.Controls.Add(this.panel7);
            this.flowLayoutPanel_menu.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel_menu.Controls.Add(this.panel8);
            this.flowLayoutPanel_menu.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel_menu.Controls.Add(this.panel11);
            this.flowLayoutPanel_menu.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel_menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel_menu.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_menu.Name = "flowLayoutPanel_menu";
            this.flowLayoutPanel_menu.Size = new System.Drawing.Size(900, 56);
            this.flowLayoutPanel_menu.TabIndex = 0;
            this.flowLayoutPanel_menu.WrapContents = false;
            this.flowLayoutPanel_menu.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.toolStrip_neu);
            this.flowLayoutPanel3.Controls.Add(this.button2);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.TabIndex = 0;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // toolStrip_neu
            // 
            this.toolStrip_neu.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_neu.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_neu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_neu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.menubut_createeintragung});
            this.toolStrip_neu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_neu.Name = "toolStrip_neu";
            this.toolStrip_neu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_neu.TabIndex = 0;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem29,
            this.toolStripSeparator9,
            this.toolStripMenuItem30,
            this.toolStripMenuItem31});
            this.toolStripSplitButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_users;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Text = "Schüler";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            this.toolStripSplitButton1.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.toolStripSplitButton1.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Text = "Mehrere Schüler hinzufügen ...";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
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
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Text = "Schülerverwaltung";
            // 
            // menubut_createeintragung
            // 
            this.menubut_createeintragung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem33,
            this.schnelleinfügenToolStripMenuItem,
            this.toolStripSeparator10,
            this.toolStripMenuItem34,
            this.trennzeichenToolStripMenuItem});
            this.menubut_createeintragung.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.menubut_createeintragung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_createeintragung.Name = "menubut_createeintragung";
            this.menubut_createeintragung.Text = "Eintragung";
            this.menubut_createeintragung.ButtonClick += new System.EventHandler(this.menubut_createeintragung_ButtonClick);
            this.menubut_createeintragung.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_createeintragung.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Text = "Mehrere Eintragungen erstellen ...";
            this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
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
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_paste;
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Text = "Eintragungen aus Zwischenablage einfügen";
            this.toolStripMenuItem34.Click += new System.EventHandler(this.toolStripMenuItem34_Click);
            // 
            // trennzeichenToolStripMenuItem
            // 
            this.trennzeichenToolStripMenuItem.Name = "trennzeichenToolStripMenuItem";
            this.trennzeichenToolStripMenuItem.Text = "Trennzeichen einfügen";
            this.trennzeichenToolStripMenuItem.Click += new System.EventHandler(this.trennzeichenToolStripMenuItem_Click);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.TabIndex = 1;
            this.button2.Text = "Neu";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 56);
            this.panel7.TabIndex = 1;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.toolStrip_edit);
            this.flowLayoutPanel4.Controls.Add(this.button3);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.TabIndex = 2;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // toolStrip_edit
            // 
            this.toolStrip_edit.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_edit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_edit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_copy,
            this.toolStripSplitButton2,
            this.toolStripSeparator2,
            this.menubut_del,
            this.menubut_edit});
            this.toolStrip_edit.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_edit.Name = "toolStrip_edit";
            this.toolStrip_edit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_edit.TabIndex = 0;
            // 
            // menubut_copy
            // 
            this.menubut_copy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem35,
            this.toolStripSeparator11,
            this.check_copyheadertext});
            this.menubut_copy.Image = global::Notenverwaltung2014.Properties.Resources.gui_copy;
            this.menubut_copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_copy.Name = "menubut_copy";
            this.menubut_copy.Text = "Kopieren";
            this.menubut_copy.ButtonClick += new System.EventHandler(this.menubut_copy_ButtonClick);
            this.menubut_copy.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_copy.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Text = "Gesamte Tabelle kopieren";
            this.toolStripMenuItem35.Click += new System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // check_copyheadertext
            // 
            this.check_copyheadertext.Checked = true;
            this.check_copyheadertext.CheckOnClick = true;
            this.check_copyheadertext.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_copyheadertext.Name = "check_copyheadertext";
            this.check_copyheadertext.Text = "Spaltenüberschriften mitkopieren";
            this.check_copyheadertext.Click += new System.EventHandler(this.check_copyheadertext_Click);
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.Image = global::Notenverwaltung2014.Properties.Resources.gui_paste;
            this.toolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Text = "Einfügen";
            this.toolStripSplitButton2.Click += new System.EventHandler(this.toolStripSplitButton2_Click);
            this.toolStripSplitButton2.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.toolStripSplitButton2.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // menubut_del
            // 
            this.menubut_del.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_selectedschueler,
            this.toolStripSeparator12,
            this.toolStripMenuItem39});
            this.menubut_del.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete;
            this.menubut_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_del.Name = "menubut_del";
            this.menubut_del.Text = "Löschen";
            this.menubut_del.ButtonClick += new System.EventHandler(this.menubut_del_ButtonClick);
            this.menubut_del.DropDownOpening += new System.EventHandler(this.menubut_del_DropDownOpening);
            this.menubut_del.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_del.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // menubut_selectedschueler
            // 
            this.menubut_selectedschueler.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.menubut_selectedschueler.Name = "menubut_selectedschueler";
            this.menubut_selectedschueler.Text = "Ausgewählte Schüler löschen";
            this.menubut_selectedschueler.Click += new System.EventHandler(this.menubut_deleintragung2_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Text = "Eintragungen bearbeiten ...";
            this.toolStripMenuItem39.Click += new System.EventHandler(this.toolStripMenuItem39_Click);
            // 
            // menubut_edit
            // 
            this.menubut_edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem42,
            this.toolStripSeparator14,
            this.toolStripMenuItem43});
            this.menubut_edit.Image = global::Notenverwaltung2014.Properties.Resources.gui_edit;
            this.menubut_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_edit.Name = "menubut_edit";
            this.menubut_edit.Text = "Bearbeiten";
            this.menubut_edit.ButtonClick += new System.EventHandler(this.menubut_edit_ButtonClick);
            this.menubut_edit.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_edit.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Text = "Kommentar bearbeiten ...";
            this.toolStripMenuItem42.Click += new System.EventHandler(this.toolStripMenuItem42_Click);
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
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.Dock = System.Windows.Forms.DockStyle.Top;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.TabIndex = 1;
            this.button3.Text = "Bearbeiten";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DimGray;
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 56);
            this.panel8.TabIndex = 3;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.toolStrip_func);
            this.flowLayoutPanel5.Controls.Add(this.toolStrip_markierung_flow);
            this.flowLayoutPanel5.Controls.Add(this.button4);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.TabIndex = 4;
            this.flowLayoutPanel5.WrapContents = false;
            this.flowLayoutPanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel5_Paint);
            // 
            // toolStrip_func
            // 
            this.toolStrip_func.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_func.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_func.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_func.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_sort});
            this.toolStrip_func.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_func.Name = "toolStrip_func";
            this.toolStrip_func.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_func.TabIndex = 0;
            // 
            // menubut_sort
            // 
            this.menubut_sort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem59,
            this.toolStripMenuItem60,
            this.toolStripMenuItem61,
            this.toolStripMenuItem62});
            this.menubut_sort.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.menubut_sort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_sort.Name = "menubut_sort";
            this.menubut_sort.Text = "Sortieren";
            this.menubut_sort.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_sort.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripMenuItem59
            // 
            this.toolStripMenuItem59.Name = "toolStripMenuItem59";
            this.toolStripMenuItem59.Tag = "NAME";
            this.toolStripMenuItem59.Text = "Nach Name";
            this.toolStripMenuItem59.Click += new System.EventHandler(this.toolStripMenuItem59_Click_1);
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            this.toolStripMenuItem60.Tag = "STATUS";
            this.toolStripMenuItem60.Text = "Nach Status (aktiv / inaktiv)";
            this.toolStripMenuItem60.Click += new System.EventHandler(this.toolStripMenuItem59_Click_1);
            // 
            // toolStripMenuItem61
            // 
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            this.toolStripMenuItem61.Tag = "IMAGE";
            this.toolStripMenuItem61.Text = "Nach Schülersymbol";
            this.toolStripMenuItem61.Click += new System.EventHandler(this.toolStripMenuItem59_Click_1);
            // 
            // toolStripMenuItem62
            // 
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            this.toolStripMenuItem62.Tag = "COLOR";
            this.toolStripMenuItem62.Text = "Nach Farbe";
            this.toolStripMenuItem62.Click += new System.EventHandler(this.toolStripMenuItem59_Click_1);
            // 
            // toolStrip_markierung_flow
            // 
            this.toolStrip_markierung_flow.AutoSize = true;
            this.toolStrip_markierung_flow.Controls.Add(this.toolStrip_markierung);
            this.toolStrip_markierung_flow.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip_markierung_flow.Name = "toolStrip_markierung_flow";
            this.toolStrip_markierung_flow.TabIndex = 1;
            this.toolStrip_markierung_flow.WrapContents = false;
            // 
            // toolStrip_markierung
            // 
            this.toolStrip_markierung.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_markierung.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_markierung.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_markierung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_markierung_check_ok,
            this.menubut_markierung_check_notok,
            this.menubut_markierung});
            this.toolStrip_markierung.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_markierung.Name = "toolStrip_markierung";
            this.toolStrip_markierung.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_markierung.TabIndex = 0;
            // 
            // menubut_markierung_check_ok
            // 
            this.menubut_markierung_check_ok.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menubut_markierung_check_ok.Image = global::Notenverwaltung2014.Properties.Resources.ok__2_;
            this.menubut_markierung_check_ok.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_markierung_check_ok.Name = "menubut_markierung_check_ok";
            this.menubut_markierung_check_ok.Text = "OK (Haken setzen)";
            this.menubut_markierung_check_ok.Click += new System.EventHandler(this.menubut_sethaken_Click);
            this.menubut_markierung_check_ok.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_markierung_check_ok.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // menubut_markierung_check_notok
            // 
            this.menubut_markierung_check_notok.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menubut_markierung_check_notok.Image = global::Notenverwaltung2014.Properties.Resources.delete_16_h;
            this.menubut_markierung_check_notok.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_markierung_check_notok.Name = "menubut_markierung_check_notok";
            this.menubut_markierung_check_notok.Text = "Nicht OK";
            this.menubut_markierung_check_notok.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.menubut_markierung_check_notok.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_markierung_check_notok.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // menubut_markierung
            // 
            this.menubut_markierung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem18,
            this.toolStripMenuItem4,
            this.toolStripMenuItem6,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripSeparator7,
            this.toolStripMenuItem17});
            this.menubut_markierung.Image = global::Notenverwaltung2014.Properties.Resources.gui_marker;
            this.menubut_markierung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_markierung.Name = "menubut_markierung";
            this.menubut_markierung.Text = "Markierung";
            this.menubut_markierung.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_markierung.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Image = global::Notenverwaltung2014.Properties.Resources.misc_red;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Tag = "LightCoral";
            this.toolStripMenuItem18.Text = "Rot";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Tag = "LightGreen";
            this.toolStripMenuItem4.Text = "Grün";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Tag = "SandyBrown";
            this.toolStripMenuItem6.Text = "Orange";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Tag = "Khaki";
            this.toolStripMenuItem13.Text = "Gelb";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Tag = "LightSkyBlue";
            this.toolStripMenuItem14.Text = "Blau";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Image = global::Notenverwaltung2014.Properties.Resources.misc_purple;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Tag = "Plum";
            this.toolStripMenuItem15.Text = "Lila";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Image = global::Notenverwaltung2014.Properties.Resources.misc_grey;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Tag = "LightGray";
            this.toolStripMenuItem16.Text = "Grau";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Tag = "CLEARALL";
            this.toolStripMenuItem17.Text = "Farbe entfernen";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.TabIndex = 2;
            this.button4.Text = "Funktionen";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DimGray;
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1, 56);
            this.panel11.TabIndex = 5;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.toolStrip_ausgabe);
            this.flowLayoutPanel6.Controls.Add(this.button5);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.TabIndex = 6;
            this.flowLayoutPanel6.WrapContents = false;
            // 
            // toolStrip_ausgabe
            // 
            this.toolStrip_ausgabe.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_ausgabe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_ausgabe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_ausgabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8,
            this.menubut_options});
            this.toolStrip_ausgabe.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_ausgabe.Name = "toolStrip_ausgabe";
            this.toolStrip_ausgabe.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_ausgabe.TabIndex = 0;
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Drucken";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton7.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.toolStripButton7.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alsBilddateiSpeichernToolStripMenuItem,
            this.inZwischenablageKopierenToolStripMenuItem});
            this.toolStripButton8.Image = global::Notenverwaltung2014.Properties.Resources.gui_export;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Exportieren";
            this.toolStripButton8.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.toolStripButton8.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // alsBilddateiSpeichernToolStripMenuItem
            // 
            this.alsBilddateiSpeichernToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_pic;
            this.alsBilddateiSpeichernToolStripMenuItem.Name = "alsBilddateiSpeichernToolStripMenuItem";
            this.alsBilddateiSpeichernToolStripMenuItem.Tag = "0";
            this.alsBilddateiSpeichernToolStripMenuItem.Text = "Als Bilddatei speichern ...";
            this.alsBilddateiSpeichernToolStripMenuItem.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // inZwischenablageKopierenToolStripMenuItem
            // 
            this.inZwischenablageKopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.inZwischenablageKopierenToolStripMenuItem.Name = "inZwischenablageKopierenToolStripMenuItem";
            this.inZwischenablageKopierenToolStripMenuItem.Tag = "1";
            this.inZwischenablageKopierenToolStripMenuItem.Text = "In Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // menubut_options
            // 
            this.menubut_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_showkommentar,
            this.mi_showbaloontips});
            this.menubut_options.Image = global::Notenverwaltung2014.Properties.Resources.gui_options;
            this.menubut_options.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubut_options.Name = "menubut_options";
            this.menubut_options.Text = "Optionen";
            this.menubut_options.DropDownOpening += new System.EventHandler(this.menubut_options_DropDownOpening);
            this.menubut_options.MouseEnter += new System.EventHandler(this.toolStripSplitButton1_MouseEnter);
            this.menubut_options.MouseLeave += new System.EventHandler(this.toolStripSplitButton1_MouseLeave);
            // 
            // mi_showkommentar
            // 
            this.mi_showkommentar.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.mi_showkommentar.Name = "mi_showkommentar";
            this.mi_showkommentar.Text = "Kommentarfeld anzeigen";
            this.mi_showkommentar.Click += new System.EventHandler(this.mi_showkommentar_Click);
            // 
            // mi_showbaloontips
            // 
            this.mi_showbaloontips.Name = "mi_showbaloontips";
            this.mi_showbaloontips.Text = "Hinweise (Tooltips) anzeigen";
            this.mi_showbaloontips.Click += new System.EventHandler(this.mi_showbaloontips_Click);
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.Dock = System.Windows.Forms.DockStyle.Top;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button5.Margin = new System.Windows.Forms.Padding(0);
            this.button5.Name = "button5";
            this.button5.TabIndex = 1;
            this.button5.Text = "Ausgabe";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(900, 1);
            this.panel3.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip_eigenelisten);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 28);
            this.panel1.TabIndex = 2;
            // 
            // toolStrip_eigenelisten
            // 
            this.toolStrip_eigenelisten.BackColor = System.Drawing.Color.White;
            this.toolStrip_eigenelisten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_eigenelisten.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip_eigenelisten.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_eigenelisten.Name = "toolStrip_eigenelisten";
            this.toolStrip_eigenelisten.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_eigenelisten.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "Listen:";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(900, 1);
            this.panel4.TabIndex = 3;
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
            this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.GridView.Name = "GridView";
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.ShowCellToolTips = false;
            this.GridView.StandardTab = true;
            this.GridView.TabIndex = 4;
            this.GridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridView_CellFormatting);
            this.GridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_CellMouseDown);
            this.GridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellMouseEnter);
            this.GridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_CellMouseUp);
            this.GridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridView_CellPainting);
            this.GridView.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.GridView_CellValueNeeded);
            this.GridView.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.GridView_CellValuePushed);
            this.GridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseClick);
            this.GridView.ColumnHeadersHeightChanged += new System.EventHandler(this.GridView_ColumnHeadersHeightChanged);
            this.GridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.GridView_ColumnWidthChanged);
            this.GridView.SelectionChanged += new System.EventHandler(this.GridView_SelectionChanged);
            this.GridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.GridView_DragDrop);
            this.GridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.GridView_DragEnter);
            this.GridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyDown);
            this.GridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyUp);
            this.GridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseDown);
            this.GridView.MouseLeave += new System.EventHandler(this.GridView_MouseLeave);
            this.GridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseMove);
            // 
            // button_nolisten
            // 
            this.button_nolisten.BackColor = System.Drawing.Color.White;
            this.button_nolisten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_nolisten.FlatAppearance.BorderSize = 0;
            this.button_nolisten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nolisten.Image = global::Notenverwaltung2014.Properties.Resources.info;
            this.button_nolisten.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_nolisten.Name = "button_nolisten";
            this.button_nolisten.TabIndex = 5;
            this.button_nolisten.Text = "Es wurden noch keine eigenen Listen angelegt.";
            this.button_nolisten.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_nolisten.UseVisualStyleBackColor = false;
            this.button_nolisten.Visible = false;
            this.button_nolisten.Click += new System.EventHandler(this.button_addfirstliste_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DimGray;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(900, 1);
            this.panel9.TabIndex = 6;
            // 
            // panel_kommentar
            // 
            this.panel_kommentar.Controls.Add(this.textBox_kommentar);
            this.panel_kommentar.Controls.Add(this.panel2);
            this.panel_kommentar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_kommentar.Name = "panel_kommentar";
            this.panel_kommentar.Size = new System.Drawing.Size(900, 90);
            this.panel_kommentar.TabIndex = 7;
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_kommentar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.Name = "textBox_kommentar";
            this.textBox_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_kommentar.TabIndex = 0;
            this.textBox_kommentar.TextChanged += new System.EventHandler(this.textBox_kommentar_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.Controls.Add(this.button_closekommentar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 22);
            this.panel2.TabIndex = 1;
            // 
            // button_closekommentar
            // 
            this.button_closekommentar.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_closekommentar.FlatAppearance.BorderSize = 0;
            this.button_closekommentar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_closekommentar.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button_closekommentar.Name = "button_closekommentar";
            this.button_closekommentar.Size = new System.Drawing.Size(22, 22);
            this.button_closekommentar.TabIndex = 0;
            this.toolTip1.SetToolTip(this.button_closekommentar, "Kommentarfeld ausblenden");
            this.button_closekommentar.Click += new System.EventHandler(this.button_closekommentar_Click);
            // 
            // contextMenu_header
            // 
            this.contextMenu_header.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitem_editbereich,
            this.toolStripMenuItem1,
            this.gesamteSpalteAuswählenToolStripMenuItem,
            this.mi_fillup,
            this.mitEigenemTextAusfüllenToolStripMenuItem,
            this.überschriftInZwischenablageKopierenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.löschenToolStripMenuItem});
            this.contextMenu_header.Name = "contextMenu_header";
            this.contextMenu_header.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_header_Opening);
            // 
            // menuitem_editbereich
            // 
            this.menuitem_editbereich.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.menuitem_editbereich.Name = "menuitem_editbereich";
            this.menuitem_editbereich.Text = "Eintragung bearbeiten ...";
            this.menuitem_editbereich.Click += new System.EventHandler(this.menuitem_editbereich_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // gesamteSpalteAuswählenToolStripMenuItem
            // 
            this.gesamteSpalteAuswählenToolStripMenuItem.Name = "gesamteSpalteAuswählenToolStripMenuItem";
            this.gesamteSpalteAuswählenToolStripMenuItem.Text = "Gesamte Spalte auswählen";
            this.gesamteSpalteAuswählenToolStripMenuItem.Click += new System.EventHandler(this.gesamteSpalteAuswählenToolStripMenuItem_Click);
            // 
            // mi_fillup
            // 
            this.mi_fillup.Name = "mi_fillup";
            this.mi_fillup.Text = "Mit Textvorlage ausfüllen";
            this.mi_fillup.DropDownOpening += new System.EventHandler(this.mi_fillup_DropDownOpening);
            // 
            // mitEigenemTextAusfüllenToolStripMenuItem
            // 
            this.mitEigenemTextAusfüllenToolStripMenuItem.Name = "mitEigenemTextAusfüllenToolStripMenuItem";
            this.mitEigenemTextAusfüllenToolStripMenuItem.Text = "Mit eigenem Text ausfüllen ...";
            this.mitEigenemTextAusfüllenToolStripMenuItem.Click += new System.EventHandler(this.mitEigenemTextAusfüllenToolStripMenuItem_Click);
            // 
            // überschriftInZwischenablageKopierenToolStripMenuItem
            // 
            this.überschriftInZwischenablageKopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.überschriftInZwischenablageKopierenToolStripMenuItem.Name = "überschriftInZwischenablageKopierenToolStripMenuItem";
            this.überschriftInZwischenablageKopierenToolStripMenuItem.Text = "Überschrift in Zwischenablage kopieren";
            this.überschriftInZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.überschriftInZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.delete2;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Text = "Eintragung löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // contextMenuStrip_Wert
            // 
            this.contextMenuStrip_Wert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kommentarBearbeitenToolStripMenuItem,
            this.toolStripMenuItem26,
            this.kopierenToolStripMenuItem,
            this.einfügenToolStripMenuItem,
            this.entfernenToolStripMenuItem,
            this.toolStripMenuItem3,
            this.hakenSetzenToolStripMenuItem,
            this.markierungSetzenToolStripMenuItem,
            this.alleMarkierungenEntfernenToolStripMenuItem});
            this.contextMenuStrip_Wert.Name = "contextMenuStrip_Wert";
            this.contextMenuStrip_Wert.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Wert_Opening);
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
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // hakenSetzenToolStripMenuItem
            // 
            this.hakenSetzenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oKToolStripMenuItem,
            this.nichtOKToolStripMenuItem});
            this.hakenSetzenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.ok__2_;
            this.hakenSetzenToolStripMenuItem.Name = "hakenSetzenToolStripMenuItem";
            this.hakenSetzenToolStripMenuItem.Text = "Haken setzen";
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.ok__2_;
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Text = "OK (Haken setzen)";
            this.oKToolStripMenuItem.Click += new System.EventHandler(this.oKToolStripMenuItem_Click);
            // 
            // nichtOKToolStripMenuItem
            // 
            this.nichtOKToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.delete_16_h;
            this.nichtOKToolStripMenuItem.Name = "nichtOKToolStripMenuItem";
            this.nichtOKToolStripMenuItem.Text = "Nicht OK";
            this.nichtOKToolStripMenuItem.Click += new System.EventHandler(this.nichtOKToolStripMenuItem_Click);
            // 
            // markierungSetzenToolStripMenuItem
            // 
            this.markierungSetzenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
            this.markierungSetzenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.markierungSetzenToolStripMenuItem.Name = "markierungSetzenToolStripMenuItem";
            this.markierungSetzenToolStripMenuItem.Text = "Markierung setzen";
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
            this.alleMarkierungenEntfernenToolStripMenuItem.Name = "alleMarkierungenEntfernenToolStripMenuItem";
            this.alleMarkierungenEntfernenToolStripMenuItem.Text = "Alle Markierungen entfernen";
            this.alleMarkierungenEntfernenToolStripMenuItem.Click += new System.EventHandler(this.alleMarkierungenEntfernenToolStripMenuItem_Click);
            // 
            // contextMenu_listenbearbeiten
            // 
            this.contextMenu_listenbearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bearbeitenToolStripMenuItem1,
            this.toolStripMenuItem20,
            this.toolStripMenuItem19});
            this.contextMenu_listenbearbeiten.Name = "contextMenu_listenbearbeiten";
            // 
            // bearbeitenToolStripMenuItem1
            // 
            this.bearbeitenToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.bearbeitenToolStripMenuItem1.Name = "bearbeitenToolStripMenuItem1";
            this.bearbeitenToolStripMenuItem1.Text = "Liste bearbeiten ...";
            this.bearbeitenToolStripMenuItem1.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Text = "Als HTML-Datei exportieren ...";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // FrmEigeneListen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.button_nolisten);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel_kommentar);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.flowLayoutPanel_menu);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEigeneListen";
            this.ShowInTaskbar = false;
            this.Text = "Eigene Listen";
            this.Load += new System.EventHandler(this.FrmEigeneListen_Load);
            this.flowLayoutPanel_menu.ResumeLayout(false);
            this.flowLayoutPanel_menu.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.toolStrip_neu.ResumeLayout(false);
            this.toolStrip_neu.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.toolStrip_edit.ResumeLayout(false);
            this.toolStrip_edit.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.toolStrip_func.ResumeLayout(false);
            this.toolStrip_func.PerformLayout();
            this.toolStrip_markierung_flow.ResumeLayout(false);
            this.toolStrip_markierung_flow.PerformLayout();
            this.toolStrip_markierung.ResumeLayout(false);
            this.toolStrip_markierung.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.toolStrip_ausgabe.ResumeLayout(false);
            this.toolStrip_ausgabe.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.panel_kommentar.ResumeLayout(false);
            this.panel_kommentar.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.contextMenu_header.ResumeLayout(false);
            this.contextMenuStrip_Wert.ResumeLayout(false);
            this.contextMenu_listenbearbeiten.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

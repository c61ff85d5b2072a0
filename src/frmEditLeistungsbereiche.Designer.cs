namespace Notenverwaltung2014
{
    partial class frmEditLeistungsbereiche
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.button2 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_edit = new System.Windows.Forms.ToolStrip();
            this.comboBox_leistungsbereiche = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.mi_verrechnungsbereiche = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripSplitButton();
            this.mi_deleteall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_ausgabe = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_options = new System.Windows.Forms.ToolStripDropDownButton();
            this.mi_optionen_showvisual = new System.Windows.Forms.ToolStripMenuItem();
            this.stripbutton_templates = new System.Windows.Forms.ToolStripDropDownButton();
            this.mi_vorlagenspeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_vorlagenladen = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_vorlagenentfernen = new System.Windows.Forms.ToolStripMenuItem();
            this.vorlagenAusDatenbankImportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.button4 = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabcontrol_leistungsbereiche = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_leistung_bezeichnung = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_leistung_kommentar = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.comboBox_symbol = new System.Windows.Forms.ComboBox();
            this.checkBox_symbol = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_verrechnemit = new System.Windows.Forms.ComboBox();
            this.label_gewichtungendnote = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.textbox_leistung_gewichtung = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.label_anderegewichtung = new System.Windows.Forms.Label();
            this.toolstrip_anderegewichtung = new System.Windows.Forms.ToolStrip();
            this.textbox_leistung_gewichtung2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.checkBox_leistung_aktiv = new System.Windows.Forms.CheckBox();
            this.checkBox_infehlquote_aktiv = new System.Windows.Forms.CheckBox();
            this.checkBox_leistungsbereich_endnoteimmerrunden = new System.Windows.Forms.CheckBox();
            this.checkBox_showinendnote = new System.Windows.Forms.CheckBox();
            this.checkBox_showverrechnet = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel_eintragungen = new System.Windows.Forms.Panel();
            this.panel_eintragung_normal = new System.Windows.Forms.FlowLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox_eintragung_bezeichnung = new System.Windows.Forms.TextBox();
            this.button_edit = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_eintragung_kommentar = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip_gewichtungsselect2 = new System.Windows.Forms.ToolStrip();
            this.textbox_eintragung_gewichtung = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBox_eintragung_aktiv = new System.Windows.Forms.CheckBox();
            this.checkBox_fehlquote = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBox_showeintragung = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel_size = new System.Windows.Forms.Panel();
            this.toolStrip_breite = new System.Windows.Forms.ToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.pictureBox_size = new System.Windows.Forms.PictureBox();
            this.panel_eintragung_sep = new System.Windows.Forms.Panel();
            this.button_sepcolor = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listBox_eintragungen = new System.Windows.Forms.ListBox();
            this.contextMenu_eintragung = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.duplizierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_item_moveto = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_item_copyto = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.but_add = new System.Windows.Forms.ToolStripSplitButton();
            this.trennzeichenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.but_del = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.but_copy = new System.Windows.Forms.ToolStripButton();
            this.but_size = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.but_kursheft = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.button_multipanelmarkierung_close = new System.Windows.Forms.Button();
            this.pictureBox_schema = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            this.contextMenu_sepcolor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.rotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gelbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grünToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_focus = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.toolStrip_edit.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.toolStrip_ausgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabcontrol_leistungsbereiche.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolstrip_anderegewichtung.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel_eintragungen.SuspendLayout();
            this.panel_eintragung_normal.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.toolStrip_gewichtungsselect2.SuspendLayout();
            this.panel_size.SuspendLayout();
            this.toolStrip_breite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_size)).BeginInit();
            this.panel_eintragung_sep.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenu_eintragung.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_schema)).BeginInit();
            this.contextMenu_sepcolor.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Lavender;
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel2.Controls.Add(this.panel7);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel2.Controls.Add(this.panel8);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel2.Controls.Add(this.panel10);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(900, 56);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            this.flowLayoutPanel2.SizeChanged += new System.EventHandler(this.flowLayoutPanel2_SizeChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.toolStrip1);
            this.flowLayoutPanel1.Controls.Add(this.button2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton17});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Renderer = new MySR();
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.AutoSize = false;
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = global::Notenverwaltung2014.Properties.Resources.close;
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(55, 30);
            this.toolStripButton17.Text = "Schließen";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            this.toolStripButton17.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton17.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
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
            this.button2.Size = new System.Drawing.Size(60, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Ende";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            this.button2.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 56);
            this.panel7.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.toolStrip_edit);
            this.flowLayoutPanel3.Controls.Add(this.button1);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.TabIndex = 2;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // toolStrip_edit
            // 
            this.toolStrip_edit.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_edit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_edit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboBox_leistungsbereiche,
            this.toolStripButton1,
            this.toolStripButton10,
            this.toolStripSeparator19,
            this.toolStripButton8,
            this.toolStripButton7});
            this.toolStrip_edit.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_edit.Name = "toolStrip_edit";
            this.toolStrip_edit.Renderer = new MySR();
            this.toolStrip_edit.TabIndex = 0;
            // 
            // comboBox_leistungsbereiche
            // 
            this.comboBox_leistungsbereiche.AutoSize = false;
            this.comboBox_leistungsbereiche.ComboBox.MaximumSize = new System.Drawing.Size(250, 0);
            this.comboBox_leistungsbereiche.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_leistungsbereiche.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_leistungsbereiche.Margin = new System.Windows.Forms.Padding(1, 4, 1, 0);
            this.comboBox_leistungsbereiche.Name = "comboBox_leistungsbereiche";
            this.comboBox_leistungsbereiche.Size = new System.Drawing.Size(250, 25);
            this.comboBox_leistungsbereiche.ToolTipText = "Leistungsbereich auswählen";
            this.comboBox_leistungsbereiche.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox_leistungsbereiche.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.comboBox_leistungsbereiche.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_verrechnungsbereiche});
            this.toolStripButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(42, 30);
            this.toolStripButton1.Tag = "";
            this.toolStripButton1.Text = "Neuer Leistungsbereich";
            this.toolStripButton1.ButtonClick += new System.EventHandler(this.selectsubbereich);
            this.toolStripButton1.DropDownOpening += new System.EventHandler(this.toolStripButton1_DropDownOpening);
            this.toolStripButton1.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton1.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // mi_verrechnungsbereiche
            // 
            this.mi_verrechnungsbereiche.Name = "mi_verrechnungsbereiche";
            this.mi_verrechnungsbereiche.Text = "Neuer Leistungsbereich, verrechnet mit";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_deleteall});
            this.toolStripButton10.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(42, 30);
            this.toolStripButton10.Text = "Leistungsbereich löschen";
            this.toolStripButton10.ButtonClick += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton10.DropDownOpening += new System.EventHandler(this.toolStripButton10_DropDownOpening);
            this.toolStripButton10.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton10.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // mi_deleteall
            // 
            this.mi_deleteall.Image = global::Notenverwaltung2014.Properties.Resources.delete2;
            this.mi_deleteall.Name = "mi_deleteall";
            this.mi_deleteall.Text = "Alle Leistungsbereiche löschen";
            this.mi_deleteall.Click += new System.EventHandler(this.mi_deleteall_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.AutoSize = false;
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 30);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton8.Tag = "1";
            this.toolStripButton8.Text = "Nach unten";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            this.toolStripButton8.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton8.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_up;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton7.Tag = "-1";
            this.toolStripButton7.Text = "Nach oben";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton8_Click);
            this.toolStripButton7.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton7.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.TabIndex = 1;
            this.button1.Text = "Leistungsbereiche bearbeiten";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DimGray;
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 56);
            this.panel8.TabIndex = 3;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.toolStrip_ausgabe);
            this.flowLayoutPanel4.Controls.Add(this.button4);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.TabIndex = 4;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // toolStrip_ausgabe
            // 
            this.toolStrip_ausgabe.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_ausgabe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_ausgabe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_ausgabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_options,
            this.stripbutton_templates,
            this.toolStripButton3});
            this.toolStrip_ausgabe.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_ausgabe.Name = "toolStrip_ausgabe";
            this.toolStrip_ausgabe.Renderer = new MySR();
            this.toolStrip_ausgabe.TabIndex = 0;
            // 
            // toolStripButton_options
            // 
            this.toolStripButton_options.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_optionen_showvisual});
            this.toolStripButton_options.Image = global::Notenverwaltung2014.Properties.Resources.gui_options;
            this.toolStripButton_options.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_options.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_options.Name = "toolStripButton_options";
            this.toolStripButton_options.Size = new System.Drawing.Size(42, 30);
            this.toolStripButton_options.Text = "Optionen";
            this.toolStripButton_options.DropDownOpening += new System.EventHandler(this.toolStripButton_benotungsschema_DropDownOpening);
            this.toolStripButton_options.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton_options.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // mi_optionen_showvisual
            // 
            this.mi_optionen_showvisual.Name = "mi_optionen_showvisual";
            this.mi_optionen_showvisual.Text = "Visuelles Schema anzeigen";
            this.mi_optionen_showvisual.Click += new System.EventHandler(this.visuellesSchemaAnzeigenToolStripMenuItem_Click);
            // 
            // stripbutton_templates
            // 
            this.stripbutton_templates.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.stripbutton_templates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_vorlagenspeichern,
            this.toolStripMenuItem3,
            this.mi_vorlagenladen,
            this.mi_vorlagenentfernen,
            this.vorlagenAusDatenbankImportierenToolStripMenuItem});
            this.stripbutton_templates.Image = global::Notenverwaltung2014.Properties.Resources.tools;
            this.stripbutton_templates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripbutton_templates.Name = "stripbutton_templates";
            this.stripbutton_templates.Size = new System.Drawing.Size(70, 30);
            this.stripbutton_templates.Text = "Extras";
            this.stripbutton_templates.ToolTipText = "Vorlagen";
            this.stripbutton_templates.DropDownOpening += new System.EventHandler(this.stripbutton_templates_DropDownOpening);
            this.stripbutton_templates.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.stripbutton_templates.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // mi_vorlagenspeichern
            // 
            this.mi_vorlagenspeichern.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_save;
            this.mi_vorlagenspeichern.Name = "mi_vorlagenspeichern";
            this.mi_vorlagenspeichern.Text = "Aktuelle Leistungsbereiche als Vorlage speichern ...";
            this.mi_vorlagenspeichern.Click += new System.EventHandler(this.aktuelleLeistungsbereicheAlsVorlageSpeichernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // mi_vorlagenladen
            // 
            this.mi_vorlagenladen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_open;
            this.mi_vorlagenladen.Name = "mi_vorlagenladen";
            this.mi_vorlagenladen.Text = "Vorlage laden";
            // 
            // mi_vorlagenentfernen
            // 
            this.mi_vorlagenentfernen.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.mi_vorlagenentfernen.Name = "mi_vorlagenentfernen";
            this.mi_vorlagenentfernen.Text = "Vorlage entfernen";
            // 
            // vorlagenAusDatenbankImportierenToolStripMenuItem
            // 
            this.vorlagenAusDatenbankImportierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.database_open;
            this.vorlagenAusDatenbankImportierenToolStripMenuItem.Name = "vorlagenAusDatenbankImportierenToolStripMenuItem";
            this.vorlagenAusDatenbankImportierenToolStripMenuItem.Text = "Vorlagen aus Datenbank importieren ...";
            this.vorlagenAusDatenbankImportierenToolStripMenuItem.Click += new System.EventHandler(this.vorlagenAusDatenbankImportierenToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::Notenverwaltung2014.Properties.Resources.info;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton3.Text = "Hilfe";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripButton3.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton3.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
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
            this.button4.TabIndex = 1;
            this.button4.Text = "Extras";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DimGray;
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1, 56);
            this.panel10.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(900, 1);
            this.panel3.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.tabcontrol_leistungsbereiche);
            this.splitContainer2.Panel2.Controls.Add(this.pictureBox_schema);
            this.splitContainer2.Panel2.Controls.Add(this.button3);
            this.splitContainer2.Panel2.Controls.Add(this.panel4);
            this.splitContainer2.Size = new System.Drawing.Size(900, 640);
            this.splitContainer2.SplitterDistance = 420;
            this.splitContainer2.TabIndex = 2;
            // 
            // tabcontrol_leistungsbereiche
            // 
            this.tabcontrol_leistungsbereiche.Controls.Add(this.tabPage1);
            this.tabcontrol_leistungsbereiche.Controls.Add(this.tabPage3);
            this.tabcontrol_leistungsbereiche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol_leistungsbereiche.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabcontrol_leistungsbereiche.ItemSize = new System.Drawing.Size(68, 25);
            this.tabcontrol_leistungsbereiche.Name = "tabcontrol_leistungsbereiche";
            this.tabcontrol_leistungsbereiche.SelectedIndex = 0;
            this.tabcontrol_leistungsbereiche.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel5);
            this.tabPage1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Leistungsbereich";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoScroll = true;
            this.flowLayoutPanel5.Controls.Add(this.label13);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel5.Controls.Add(this.checkBox_leistung_aktiv);
            this.flowLayoutPanel5.Controls.Add(this.checkBox_infehlquote_aktiv);
            this.flowLayoutPanel5.Controls.Add(this.checkBox_leistungsbereich_endnoteimmerrunden);
            this.flowLayoutPanel5.Controls.Add(this.checkBox_showinendnote);
            this.flowLayoutPanel5.Controls.Add(this.checkBox_showverrechnet);
            this.flowLayoutPanel5.Controls.Add(this.label17);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.TabIndex = 0;
            this.flowLayoutPanel5.WrapContents = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label13.Name = "label13";
            this.label13.Text = "Allgemeine Informationen";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox_leistung_bezeichnung, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_leistung_kommentar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel6, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label1.Name = "label1";
            this.label1.Text = "Bezeichnung:";
            // 
            // textBox_leistung_bezeichnung
            // 
            this.textBox_leistung_bezeichnung.MaxLength = 50;
            this.textBox_leistung_bezeichnung.Name = "textBox_leistung_bezeichnung";
            this.textBox_leistung_bezeichnung.Size = new System.Drawing.Size(300, 23);
            this.textBox_leistung_bezeichnung.TabIndex = 0;
            this.textBox_leistung_bezeichnung.Leave += new System.EventHandler(this.saveleistungsbereich);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label4.Name = "label4";
            this.label4.Text = "Kommentar:";
            // 
            // textBox_leistung_kommentar
            // 
            this.textBox_leistung_kommentar.Multiline = true;
            this.textBox_leistung_kommentar.Name = "textBox_leistung_kommentar";
            this.textBox_leistung_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_leistung_kommentar.Size = new System.Drawing.Size(300, 60);
            this.textBox_leistung_kommentar.TabIndex = 1;
            this.textBox_leistung_kommentar.Leave += new System.EventHandler(this.saveleistungsbereich);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label11.Name = "label11";
            this.label11.Text = "Symbol:";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.comboBox_symbol);
            this.flowLayoutPanel6.Controls.Add(this.checkBox_symbol);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.TabIndex = 2;
            this.flowLayoutPanel6.WrapContents = false;
            // 
            // comboBox_symbol
            // 
            this.comboBox_symbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_symbol.Name = "comboBox_symbol";
            this.comboBox_symbol.Size = new System.Drawing.Size(80, 23);
            this.comboBox_symbol.TabIndex = 0;
            this.comboBox_symbol.SelectionChangeCommitted += new System.EventHandler(this.saveleistungsbereich);
            // 
            // checkBox_symbol
            // 
            this.checkBox_symbol.AutoSize = true;
            this.checkBox_symbol.Margin = new System.Windows.Forms.Padding(6, 5, 3, 0);
            this.checkBox_symbol.Name = "checkBox_symbol";
            this.checkBox_symbol.TabIndex = 1;
            this.checkBox_symbol.Text = "ohne Symbol";
            this.checkBox_symbol.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.label9);
            this.flowLayoutPanel7.Controls.Add(this.label3);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.TabIndex = 2;
            this.flowLayoutPanel7.WrapContents = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Name = "label9";
            this.label9.Text = "Notenberechnung";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Name = "label3";
            this.label3.Text = "(Hilfe)";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            this.label3.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            this.label3.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.comboBox_verrechnemit, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_gewichtungendnote, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.toolStrip3, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_anderegewichtung, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.toolstrip_anderegewichtung, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label2.Name = "label2";
            this.label2.Text = "Verrechnen mit:";
            // 
            // comboBox_verrechnemit
            // 
            this.comboBox_verrechnemit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_verrechnemit.Name = "comboBox_verrechnemit";
            this.comboBox_verrechnemit.Size = new System.Drawing.Size(220, 23);
            this.comboBox_verrechnemit.TabIndex = 0;
            this.comboBox_verrechnemit.SelectionChangeCommitted += new System.EventHandler(this.saveleistungsbereich);
            // 
            // label_gewichtungendnote
            // 
            this.label_gewichtungendnote.AutoSize = true;
            this.label_gewichtungendnote.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_gewichtungendnote.Name = "label_gewichtungendnote";
            this.label_gewichtungendnote.Text = "Gewichtung in Endnote:";
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textbox_leistung_gewichtung,
            this.toolStripLabel1,
            this.toolStripSeparator5,
            this.toolStripButton11,
            this.toolStripButton12});
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Renderer = new MySR();
            this.toolStrip3.TabIndex = 1;
            // 
            // textbox_leistung_gewichtung
            // 
            this.textbox_leistung_gewichtung.TextBox.MinimumSize = new System.Drawing.Size(50, 0);
            this.textbox_leistung_gewichtung.TextBox.MaximumSize = new System.Drawing.Size(50, 0);
            this.textbox_leistung_gewichtung.Name = "textbox_leistung_gewichtung";
            this.textbox_leistung_gewichtung.Size = new System.Drawing.Size(50, 25);
            this.textbox_leistung_gewichtung.Leave += new System.EventHandler(this.saveleistungsbereich);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "x";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Tag = "1";
            this.toolStripButton11.Text = "+";
            this.toolStripButton11.ToolTipText = "Gewichtung erhöhen";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            this.toolStripButton11.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton11.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Tag = "-1";
            this.toolStripButton12.Text = "-";
            this.toolStripButton12.ToolTipText = "Gewichtung verringern";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton11_Click);
            this.toolStripButton12.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton12.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // label_anderegewichtung
            // 
            this.label_anderegewichtung.AutoSize = true;
            this.label_anderegewichtung.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_anderegewichtung.Name = "label_anderegewichtung";
            this.label_anderegewichtung.Text = "Gewichtung in verrechneten Bereichen:";
            // 
            // toolstrip_anderegewichtung
            // 
            this.toolstrip_anderegewichtung.BackColor = System.Drawing.SystemColors.Control;
            this.toolstrip_anderegewichtung.Dock = System.Windows.Forms.DockStyle.None;
            this.toolstrip_anderegewichtung.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolstrip_anderegewichtung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textbox_leistung_gewichtung2,
            this.toolStripLabel3,
            this.toolStripSeparator7,
            this.toolStripButton5,
            this.toolStripButton15,
            this.toolStripSeparator8,
            this.toolStripButton2,
            this.toolStripSeparator9,
            this.toolStripButton16});
            this.toolstrip_anderegewichtung.Name = "toolstrip_anderegewichtung";
            this.toolstrip_anderegewichtung.Renderer = new MySR();
            this.toolstrip_anderegewichtung.TabIndex = 2;
            // 
            // textbox_leistung_gewichtung2
            // 
            this.textbox_leistung_gewichtung2.TextBox.MinimumSize = new System.Drawing.Size(50, 0);
            this.textbox_leistung_gewichtung2.TextBox.MaximumSize = new System.Drawing.Size(50, 0);
            this.textbox_leistung_gewichtung2.Name = "textbox_leistung_gewichtung2";
            this.textbox_leistung_gewichtung2.Size = new System.Drawing.Size(50, 25);
            this.textbox_leistung_gewichtung2.Leave += new System.EventHandler(this.saveleistungsbereich);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "x";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Tag = "1";
            this.toolStripButton5.Text = "+";
            this.toolStripButton5.ToolTipText = "Gewichtung erhöhen";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton11_Click);
            this.toolStripButton5.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton5.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Tag = "-1";
            this.toolStripButton15.Text = "-";
            this.toolStripButton15.ToolTipText = "Gewichtung verringern";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton11_Click);
            this.toolStripButton15.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton15.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "1:1";
            this.toolStripButton2.ToolTipText = "Gleiche Gewichtung";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton2.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Visible = false;
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = global::Notenverwaltung2014.Properties.Resources.info;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Text = "Information";
            this.toolStripButton16.Click += new System.EventHandler(this.label3_Click);
            this.toolStripButton16.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton16.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // checkBox_leistung_aktiv
            // 
            this.checkBox_leistung_aktiv.AutoSize = true;
            this.checkBox_leistung_aktiv.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.checkBox_leistung_aktiv.Name = "checkBox_leistung_aktiv";
            this.checkBox_leistung_aktiv.TabIndex = 4;
            this.checkBox_leistung_aktiv.Text = "Leistungsbereich in Notenberechnung einbeziehen";
            this.checkBox_leistung_aktiv.UseVisualStyleBackColor = true;
            this.checkBox_leistung_aktiv.Click += new System.EventHandler(this.saveleistungsbereich);
            // 
            // checkBox_infehlquote_aktiv
            // 
            this.checkBox_infehlquote_aktiv.AutoSize = true;
            this.checkBox_infehlquote_aktiv.Name = "checkBox_infehlquote_aktiv";
            this.checkBox_infehlquote_aktiv.TabIndex = 5;
            this.checkBox_infehlquote_aktiv.Text = "In Fehlquote einbeziehen";
            this.checkBox_infehlquote_aktiv.UseVisualStyleBackColor = true;
            this.checkBox_infehlquote_aktiv.Click += new System.EventHandler(this.saveleistungsbereich);
            // 
            // checkBox_leistungsbereich_endnoteimmerrunden
            // 
            this.checkBox_leistungsbereich_endnoteimmerrunden.AutoSize = true;
            this.checkBox_leistungsbereich_endnoteimmerrunden.Name = "checkBox_leistungsbereich_endnoteimmerrunden";
            this.checkBox_leistungsbereich_endnoteimmerrunden.TabIndex = 6;
            this.checkBox_leistungsbereich_endnoteimmerrunden.Text = "Note des Leistungsbereichs immer aufrunden";
            this.checkBox_leistungsbereich_endnoteimmerrunden.UseVisualStyleBackColor = true;
            this.checkBox_leistungsbereich_endnoteimmerrunden.Click += new System.EventHandler(this.saveleistungsbereich);
            // 
            // checkBox_showinendnote
            // 
            this.checkBox_showinendnote.AutoSize = true;
            this.checkBox_showinendnote.Name = "checkBox_showinendnote";
            this.checkBox_showinendnote.TabIndex = 7;
            this.checkBox_showinendnote.Text = "Immer in der Endnotenübersicht anzeigen";
            this.checkBox_showinendnote.UseVisualStyleBackColor = true;
            this.checkBox_showinendnote.Click += new System.EventHandler(this.saveleistungsbereich);
            // 
            // checkBox_showverrechnet
            // 
            this.checkBox_showverrechnet.AutoSize = true;
            this.checkBox_showverrechnet.Name = "checkBox_showverrechnet";
            this.checkBox_showverrechnet.TabIndex = 8;
            this.checkBox_showverrechnet.Text = "Verrechnete Bereiche anzeigen";
            this.checkBox_showverrechnet.UseVisualStyleBackColor = true;
            this.checkBox_showverrechnet.Click += new System.EventHandler(this.saveleistungsbereich);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.label17.Name = "label17";
            this.label17.Text = "Was sind Leistungsbereiche?";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            this.label17.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            this.label17.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel_eintragungen);
            this.tabPage3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Eintragungen";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel_eintragungen
            // 
            this.panel_eintragungen.Controls.Add(this.panel_eintragung_normal);
            this.panel_eintragungen.Controls.Add(this.panel_eintragung_sep);
            this.panel_eintragungen.Controls.Add(this.panel1);
            this.panel_eintragungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_eintragungen.Name = "panel_eintragungen";
            this.panel_eintragungen.TabIndex = 0;
            // 
            // panel_eintragung_normal
            // 
            this.panel_eintragung_normal.AutoScroll = true;
            this.panel_eintragung_normal.Controls.Add(this.label12);
            this.panel_eintragung_normal.Controls.Add(this.tableLayoutPanel2);
            this.panel_eintragung_normal.Controls.Add(this.label14);
            this.panel_eintragung_normal.Controls.Add(this.checkBox_eintragung_aktiv);
            this.panel_eintragung_normal.Controls.Add(this.checkBox_fehlquote);
            this.panel_eintragung_normal.Controls.Add(this.label15);
            this.panel_eintragung_normal.Controls.Add(this.checkBox_showeintragung);
            this.panel_eintragung_normal.Controls.Add(this.label10);
            this.panel_eintragung_normal.Controls.Add(this.panel_size);
            this.panel_eintragung_normal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_eintragung_normal.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_eintragung_normal.Name = "panel_eintragung_normal";
            this.panel_eintragung_normal.TabIndex = 0;
            this.panel_eintragung_normal.WrapContents = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label12.Name = "label12";
            this.label12.Text = "Allgemeine Informationen";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel12, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox_eintragung_kommentar, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.toolStrip_gewichtungsselect2, 1, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label7.Name = "label7";
            this.label7.Text = "Bezeichnung:";
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoSize = true;
            this.flowLayoutPanel12.Controls.Add(this.textBox_eintragung_bezeichnung);
            this.flowLayoutPanel12.Controls.Add(this.button_edit);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.TabIndex = 0;
            this.flowLayoutPanel12.WrapContents = false;
            // 
            // textBox_eintragung_bezeichnung
            // 
            this.textBox_eintragung_bezeichnung.MaxLength = 50;
            this.textBox_eintragung_bezeichnung.Name = "textBox_eintragung_bezeichnung";
            this.textBox_eintragung_bezeichnung.Leave += new System.EventHandler(this.textBox_eintragung_bezeichnung_Leave);
            this.textBox_eintragung_bezeichnung.Size = new System.Drawing.Size(220, 23);
            this.textBox_eintragung_bezeichnung.TabIndex = 0;
            // 
            // button_edit
            // 
            this.button_edit.AutoSize = true;
            this.button_edit.Name = "button_edit";
            this.button_edit.TabIndex = 1;
            this.button_edit.Text = "Eingabe...";
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            this.button_edit.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label5.Name = "label5";
            this.label5.Text = "Kommentar:";
            // 
            // textBox_eintragung_kommentar
            // 
            this.textBox_eintragung_kommentar.Multiline = true;
            this.textBox_eintragung_kommentar.Name = "textBox_eintragung_kommentar";
            this.textBox_eintragung_kommentar.Leave += new System.EventHandler(this.textBox_eintragung_kommentar_Leave);
            this.textBox_eintragung_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_eintragung_kommentar.Size = new System.Drawing.Size(300, 60);
            this.textBox_eintragung_kommentar.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label6.Name = "label6";
            this.label6.Text = "Gewichtung:";
            // 
            // toolStrip_gewichtungsselect2
            // 
            this.toolStrip_gewichtungsselect2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_gewichtungsselect2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_gewichtungsselect2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_gewichtungsselect2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textbox_eintragung_gewichtung,
            this.toolStripLabel2,
            this.toolStripSeparator6,
            this.toolStripButton13,
            this.toolStripSeparator16,
            this.toolStripButton14,
            this.toolStripSeparator15});
            this.toolStrip_gewichtungsselect2.Name = "toolStrip_gewichtungsselect2";
            this.toolStrip_gewichtungsselect2.Renderer = new MySR();
            this.toolStrip_gewichtungsselect2.TabIndex = 2;
            // 
            // textbox_eintragung_gewichtung
            // 
            this.textbox_eintragung_gewichtung.TextBox.MinimumSize = new System.Drawing.Size(50, 0);
            this.textbox_eintragung_gewichtung.TextBox.MaximumSize = new System.Drawing.Size(50, 0);
            this.textbox_eintragung_gewichtung.Name = "textbox_eintragung_gewichtung";
            this.textbox_eintragung_gewichtung.Size = new System.Drawing.Size(50, 25);
            this.textbox_eintragung_gewichtung.Click += new System.EventHandler(this.textbox_eintragung_gewichtung_Click);
            this.textbox_eintragung_gewichtung.Enter += new System.EventHandler(this.textbox_eintragung_gewichtung_Enter);
            this.textbox_eintragung_gewichtung.Leave += new System.EventHandler(this.textbox_eintragung_gewichtung_Leave);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "x";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Tag = "1";
            this.toolStripButton13.Text = "+";
            this.toolStripButton13.ToolTipText = "Gewichtung erhöhen";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            this.toolStripButton13.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton13.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Tag = "-1";
            this.toolStripButton14.Text = "-";
            this.toolStripButton14.ToolTipText = "Gewichtung verringern";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton13_Click);
            this.toolStripButton14.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton14.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.label14.Name = "label14";
            this.label14.Text = "Notenberechnung";
            // 
            // checkBox_eintragung_aktiv
            // 
            this.checkBox_eintragung_aktiv.AutoSize = true;
            this.checkBox_eintragung_aktiv.Name = "checkBox_eintragung_aktiv";
            this.checkBox_eintragung_aktiv.TabIndex = 2;
            this.checkBox_eintragung_aktiv.Text = "Eintragung in Notenberechnung einbeziehen";
            this.checkBox_eintragung_aktiv.UseVisualStyleBackColor = true;
            this.checkBox_eintragung_aktiv.Click += new System.EventHandler(this.checkBox_eintragung_aktiv_Click);
            // 
            // checkBox_fehlquote
            // 
            this.checkBox_fehlquote.AutoSize = true;
            this.checkBox_fehlquote.Name = "checkBox_fehlquote";
            this.checkBox_fehlquote.Click += new System.EventHandler(this.checkBox_fehlquote_Click);
            this.checkBox_fehlquote.TabIndex = 3;
            this.checkBox_fehlquote.Text = "In Fehlquote einbeziehen";
            this.checkBox_fehlquote.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.label15.Name = "label15";
            this.label15.Text = "Darstellung";
            // 
            // checkBox_showeintragung
            // 
            this.checkBox_showeintragung.AutoSize = true;
            this.checkBox_showeintragung.Name = "checkBox_showeintragung";
            this.checkBox_showeintragung.TabIndex = 4;
            this.checkBox_showeintragung.Text = "Eintragung ausblenden";
            this.checkBox_showeintragung.UseVisualStyleBackColor = true;
            this.checkBox_showeintragung.Click += new System.EventHandler(this.checkBox_showeintragung_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label10.Name = "label10";
            this.label10.Text = "Breite:";
            // 
            // panel_size
            // 
            this.panel_size.Controls.Add(this.pictureBox_size);
            this.panel_size.Controls.Add(this.toolStrip_breite);
            this.panel_size.Name = "panel_size";
            this.panel_size.Size = new System.Drawing.Size(300, 30);
            this.panel_size.TabIndex = 5;
            // 
            // toolStrip_breite
            // 
            this.toolStrip_breite.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_breite.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip_breite.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_breite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9});
            this.toolStrip_breite.Name = "toolStrip_breite";
            this.toolStrip_breite.Renderer = new MySR();
            this.toolStrip_breite.TabIndex = 1;
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_reload;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "Standardbreite";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            this.toolStripButton9.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton9.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // pictureBox_size
            // 
            this.pictureBox_size.BackColor = System.Drawing.Color.White;
            this.pictureBox_size.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_size.Name = "pictureBox_size";
            this.pictureBox_size.TabIndex = 0;
            this.pictureBox_size.TabStop = false;
            this.pictureBox_size.Tag = 50;
            // 
            // panel_eintragung_sep
            // 
            this.panel_eintragung_sep.Controls.Add(this.button_sepcolor);
            this.panel_eintragung_sep.Controls.Add(this.label8);
            this.panel_eintragung_sep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_eintragung_sep.Name = "panel_eintragung_sep";
            this.panel_eintragung_sep.TabIndex = 1;
            this.panel_eintragung_sep.Visible = false;
            // 
            // button_sepcolor
            // 
            this.button_sepcolor.Location = new System.Drawing.Point(12, 36);
            this.button_sepcolor.Name = "button_sepcolor";
            this.button_sepcolor.Size = new System.Drawing.Size(100, 25);
            this.button_sepcolor.TabIndex = 0;
            this.button_sepcolor.Tag = "DarkGray";
            this.button_sepcolor.Text = "Farbe";
            this.button_sepcolor.Click += new System.EventHandler(this.button_sepcolor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 9);
            this.label8.Name = "label8";
            this.label8.Text = "Trennzeichen bearbeiten:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listBox_eintragungen);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 300);
            this.panel1.TabIndex = 2;
            // 
            // listBox_eintragungen
            // 
            this.listBox_eintragungen.ContextMenuStrip = this.contextMenu_eintragung;
            this.listBox_eintragungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_eintragungen.IntegralHeight = false;
            this.listBox_eintragungen.Name = "listBox_eintragungen";
            this.listBox_eintragungen.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_eintragungen.TabIndex = 0;
            this.listBox_eintragungen.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox1_DrawItem);
            this.listBox_eintragungen.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // contextMenu_eintragung
            // 
            this.contextMenu_eintragung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplizierenToolStripMenuItem,
            this.löschenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.mi_item_moveto,
            this.mi_item_copyto});
            this.contextMenu_eintragung.Name = "contextMenu_eintragung";
            this.contextMenu_eintragung.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_eintragung_Opening);
            // 
            // duplizierenToolStripMenuItem
            // 
            this.duplizierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.copy2;
            this.duplizierenToolStripMenuItem.Name = "duplizierenToolStripMenuItem";
            this.duplizierenToolStripMenuItem.Text = "Duplizieren";
            this.duplizierenToolStripMenuItem.Click += new System.EventHandler(this.but_copy_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.delete2;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // mi_item_moveto
            // 
            this.mi_item_moveto.Name = "mi_item_moveto";
            this.mi_item_moveto.Text = "Verschieben nach ...";
            // 
            // mi_item_copyto
            // 
            this.mi_item_copyto.Name = "mi_item_copyto";
            this.mi_item_copyto.Text = "Kopieren nach ...";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 28);
            this.panel2.TabIndex = 1;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_add,
            this.toolStripSeparator1,
            this.but_del,
            this.toolStripSeparator4,
            this.toolStripButton18,
            this.toolStripButton19,
            this.toolStripSeparator18,
            this.but_copy,
            this.but_size,
            this.toolStripSeparator17,
            this.but_kursheft,
            this.toolStripSeparator2});
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Renderer = new MySR();
            this.toolStrip2.TabIndex = 0;
            // 
            // but_add
            // 
            this.but_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trennzeichenToolStripMenuItem});
            this.but_add.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.but_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_add.Name = "but_add";
            this.but_add.Text = "Neue Eintragung";
            this.but_add.ButtonClick += new System.EventHandler(this.toolStripButton4_Click);
            this.but_add.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.but_add.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // trennzeichenToolStripMenuItem
            // 
            this.trennzeichenToolStripMenuItem.Name = "trennzeichenToolStripMenuItem";
            this.trennzeichenToolStripMenuItem.Text = "Trennzeichen";
            this.trennzeichenToolStripMenuItem.Click += new System.EventHandler(this.trennzeichenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // but_del
            // 
            this.but_del.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_del.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_remove;
            this.but_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_del.Name = "but_del";
            this.but_del.Text = "Eintragung löschen";
            this.but_del.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.but_del.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.but_del.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_up;
            this.toolStripButton18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Tag = "-1";
            this.toolStripButton18.Text = "Eintragung nach oben";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton10_Click);
            this.toolStripButton18.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton18.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = global::Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.toolStripButton19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Tag = "1";
            this.toolStripButton19.Text = "Eintragung nach unten";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton10_Click);
            this.toolStripButton19.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.toolStripButton19.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // but_copy
            // 
            this.but_copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_copy.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.but_copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_copy.Name = "but_copy";
            this.but_copy.Text = "Eintragung duplizieren";
            this.but_copy.Click += new System.EventHandler(this.but_copy_Click);
            this.but_copy.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.but_copy.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // but_size
            // 
            this.but_size.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_size.Image = global::Notenverwaltung2014.Properties.Resources.gui_zoom;
            this.but_size.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.but_size.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_size.Name = "but_size";
            this.but_size.Text = "Automatisch Größe anpassen";
            this.but_size.Click += new System.EventHandler(this.but_size_Click);
            this.but_size.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.but_size.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // but_kursheft
            // 
            this.but_kursheft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_kursheft.Image = global::Notenverwaltung2014.Properties.Resources.gui_book;
            this.but_kursheft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.but_kursheft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_kursheft.Name = "but_kursheft";
            this.but_kursheft.Text = "Im Kursheft anzeigen";
            this.but_kursheft.Click += new System.EventHandler(this.but_kursheft_Click);
            this.but_kursheft.MouseEnter += new System.EventHandler(this.toolStripButtoMouseEnter);
            this.but_kursheft.MouseLeave += new System.EventHandler(this.toolStripButtoMouseLeave);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Lavender;
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.button_multipanelmarkierung_close);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(900, 26);
            this.panel4.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 5);
            this.label16.Name = "label16";
            this.label16.Text = "Schema der Notenberechnung";
            // 
            // button_multipanelmarkierung_close
            // 
            this.button_multipanelmarkierung_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_multipanelmarkierung_close.FlatAppearance.BorderSize = 0;
            this.button_multipanelmarkierung_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_multipanelmarkierung_close.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button_multipanelmarkierung_close.Name = "button_multipanelmarkierung_close";
            this.button_multipanelmarkierung_close.Size = new System.Drawing.Size(26, 26);
            this.button_multipanelmarkierung_close.TabIndex = 0;
            this.toolTip1.SetToolTip(this.button_multipanelmarkierung_close, "Schema ausblenden");
            this.button_multipanelmarkierung_close.Click += new System.EventHandler(this.visuellesSchemaAnzeigenToolStripMenuItem_Click);
            // 
            // pictureBox_schema
            // 
            this.pictureBox_schema.BackColor = System.Drawing.Color.White;
            this.pictureBox_schema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_schema.Name = "pictureBox_schema";
            this.pictureBox_schema.TabIndex = 0;
            this.pictureBox_schema.TabStop = false;
            this.pictureBox_schema.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(900, 25);
            this.button3.TabIndex = 1;
            this.button3.Text = "Schema aktualisieren";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // contextMenu_sepcolor
            // 
            this.contextMenu_sepcolor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardToolStripMenuItem,
            this.toolStripMenuItem1,
            this.rotToolStripMenuItem,
            this.gelbToolStripMenuItem,
            this.blauToolStripMenuItem,
            this.grünToolStripMenuItem});
            this.contextMenu_sepcolor.Name = "contextMenu_sepcolor";
            // 
            // standardToolStripMenuItem
            // 
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.Tag = "DarkGray";
            this.standardToolStripMenuItem.Text = "Standard";
            this.standardToolStripMenuItem.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // rotToolStripMenuItem
            // 
            this.rotToolStripMenuItem.Name = "rotToolStripMenuItem";
            this.rotToolStripMenuItem.Tag = "Red";
            this.rotToolStripMenuItem.Text = "Rot";
            this.rotToolStripMenuItem.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // gelbToolStripMenuItem
            // 
            this.gelbToolStripMenuItem.Name = "gelbToolStripMenuItem";
            this.gelbToolStripMenuItem.Tag = "Gold";
            this.gelbToolStripMenuItem.Text = "Gelb";
            this.gelbToolStripMenuItem.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // blauToolStripMenuItem
            // 
            this.blauToolStripMenuItem.Name = "blauToolStripMenuItem";
            this.blauToolStripMenuItem.Tag = "Blue";
            this.blauToolStripMenuItem.Text = "Blau";
            this.blauToolStripMenuItem.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // grünToolStripMenuItem
            // 
            this.grünToolStripMenuItem.Name = "grünToolStripMenuItem";
            this.grünToolStripMenuItem.Tag = "DarkGreen";
            this.grünToolStripMenuItem.Text = "Grün";
            this.grünToolStripMenuItem.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // timer_focus
            // 
            this.timer_focus.Interval = 100;
            // 
            // frmEditLeistungsbereiche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEditLeistungsbereiche";
            this.ShowInTaskbar = false;
            this.Text = "Leistungsbereiche bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditLeistungsbereiche_FormClosing);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmEditLeistungsbereiche_Layout);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEditLeistungsbereiche_KeyUp);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.toolStrip_edit.ResumeLayout(false);
            this.toolStrip_edit.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.toolStrip_ausgabe.ResumeLayout(false);
            this.toolStrip_ausgabe.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabcontrol_leistungsbereiche.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolstrip_anderegewichtung.ResumeLayout(false);
            this.toolstrip_anderegewichtung.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel_eintragungen.ResumeLayout(false);
            this.panel_eintragung_normal.ResumeLayout(false);
            this.panel_eintragung_normal.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.toolStrip_gewichtungsselect2.ResumeLayout(false);
            this.toolStrip_gewichtungsselect2.PerformLayout();
            this.panel_size.ResumeLayout(false);
            this.panel_size.PerformLayout();
            this.toolStrip_breite.ResumeLayout(false);
            this.toolStrip_breite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_size)).EndInit();
            this.panel_eintragung_sep.ResumeLayout(false);
            this.panel_eintragung_sep.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenu_eintragung.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_schema)).EndInit();
            this.contextMenu_sepcolor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace Notenverwaltung2014
{
    partial class FrmEditEigeneListen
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditEigeneListen));
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_neu = new System.Windows.Forms.ToolStrip();
            this.button_close = new System.Windows.Forms.ToolStripButton();
            this.button2 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStrip_edit = new System.Windows.Forms.ToolStrip();
            this.comboBox_listen = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tabcontrol_listen = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_leistung_bezeichnung = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox_leistung_kommentar = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_symbol = new System.Windows.Forms.ComboBox();
            this.checkBox_symbol = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel_eintragungen = new System.Windows.Forms.Panel();
            this.panel_eintragung_sep = new System.Windows.Forms.Panel();
            this.button_sepcolor = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_eintragung_normal = new System.Windows.Forms.Panel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_eintragung_kommentar = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox_eintragung_bezeichnung = new System.Windows.Forms.TextBox();
            this.button_edit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_size = new System.Windows.Forms.Label();
            this.panel_size = new System.Windows.Forms.Panel();
            this.toolStrip_breite = new System.Windows.Forms.ToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.pictureBox_size = new System.Windows.Forms.PictureBox();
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
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.but_size = new System.Windows.Forms.ToolStripButton();
            this.button3 = new System.Windows.Forms.Button();
            this.timer_focus = new System.Windows.Forms.Timer(this.components);
            this.contextMenu_sepcolor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.rotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gelbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grünToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip_neu.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.toolStrip_edit.SuspendLayout();
            this.tabcontrol_listen.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel_eintragungen.SuspendLayout();
            this.panel_eintragung_sep.SuspendLayout();
            this.panel_eintragung_normal.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.panel_size.SuspendLayout();
            this.toolStrip_breite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_size)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenu_eintragung.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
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
            this.flowLayoutPanel2.Controls.Add(this.panel11);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 30);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(759, 56);
            this.flowLayoutPanel2.TabIndex = 19;
            this.flowLayoutPanel2.WrapContents = false;
            this.flowLayoutPanel2.SizeChanged += new System.EventHandler(this.flowLayoutPanel2_SizeChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.toolStrip_neu);
            this.flowLayoutPanel1.Controls.Add(this.button2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(87, 56);
            this.flowLayoutPanel1.TabIndex = 20;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // toolStrip_neu
            // 
            this.toolStrip_neu.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_neu.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_neu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_neu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.button_close});
            this.toolStrip_neu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_neu.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_neu.Name = "toolStrip_neu";
            this.toolStrip_neu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_neu.Size = new System.Drawing.Size(56, 33);
            this.toolStrip_neu.TabIndex = 3;
            this.toolStrip_neu.Text = "toolStrip1";
            // 
            // button_close
            // 
            this.button_close.AutoSize = false;
            this.button_close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_close.Image = global::Notenverwaltung2014.Properties.Resources.close;
            this.button_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(55, 30);
            this.button_close.Text = "Schließen";
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            this.button_close.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.button_close.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button2.Location = new System.Drawing.Point(0, 33);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(87, 23);
            this.button2.TabIndex = 20;
            this.button2.Text = "Ende";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(87, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 56);
            this.panel7.TabIndex = 11;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.toolStrip1);
            this.flowLayoutPanel3.Controls.Add(this.toolStrip_edit);
            this.flowLayoutPanel3.Controls.Add(this.button1);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(88, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(410, 56);
            this.flowLayoutPanel3.TabIndex = 21;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1, 0);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStrip_edit
            // 
            this.toolStrip_edit.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_edit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_edit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboBox_listen,
            this.toolStripButton1,
            this.toolStripButton10,
            this.toolStripSeparator19,
            this.toolStripButton8,
            this.toolStripButton7});
            this.toolStrip_edit.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_edit.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_edit.Name = "toolStrip_edit";
            this.toolStrip_edit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_edit.Size = new System.Drawing.Size(379, 33);
            this.toolStrip_edit.TabIndex = 4;
            this.toolStrip_edit.Text = "toolStrip2";
            // 
            // comboBox_listen
            // 
            this.comboBox_listen.AutoSize = false;
            this.comboBox_listen.BackColor = System.Drawing.Color.Lavender;
            this.comboBox_listen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_listen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox_listen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_listen.Margin = new System.Windows.Forms.Padding(1, 4, 1, 0);
            this.comboBox_listen.Name = "comboBox_listen";
            this.comboBox_listen.Size = new System.Drawing.Size(250, 25);
            this.comboBox_listen.DropDownClosed += new System.EventHandler(this.comboBox_listen_DropDownClosed);
            this.comboBox_listen.SelectedIndexChanged += new System.EventHandler(this.comboBox_listen_SelectedIndexChanged);
            this.comboBox_listen.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.comboBox_listen.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton1.Text = "Neue Liste hinzufügen";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton1.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.toolStripButton1.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.AutoSize = false;
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton10.Text = "Aktuelle Liste löschen";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            this.toolStripButton10.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.toolStripButton10.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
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
            this.toolStripButton8.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.toolStripButton8.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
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
            this.toolStripButton7.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.toolStripButton7.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button1.Location = new System.Drawing.Point(0, 33);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(410, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "Eigene Listen bearbeiten";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DimGray;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(498, 0);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1, 56);
            this.panel11.TabIndex = 22;
            // 
            // tabcontrol_listen
            // 
            this.tabcontrol_listen.Controls.Add(this.tabPage1);
            this.tabcontrol_listen.Controls.Add(this.tabPage3);
            this.tabcontrol_listen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol_listen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabcontrol_listen.ItemSize = new System.Drawing.Size(68, 25);
            this.tabcontrol_listen.Location = new System.Drawing.Point(0, 61);
            this.tabcontrol_listen.Name = "tabcontrol_listen";
            this.tabcontrol_listen.SelectedIndex = 0;
            this.tabcontrol_listen.Size = new System.Drawing.Size(759, 543);
            this.tabcontrol_listen.TabIndex = 20;
            this.tabcontrol_listen.SelectedIndexChanged += new System.EventHandler(this.tabcontrol_listen_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.flowLayoutPanel4);
            this.tabPage1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(751, 510);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Allgemein";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.label13);
            this.flowLayoutPanel4.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(743, 502);
            this.flowLayoutPanel4.TabIndex = 28;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Margin = new System.Windows.Forms.Padding(0, 0, 3, 5);
            this.label13.MinimumSize = new System.Drawing.Size(500, 0);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(3);
            this.label13.Size = new System.Drawing.Size(500, 23);
            this.label13.TabIndex = 13;
            this.label13.Text = "Allgemeine Informationen";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_leistung_bezeichnung, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel6, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(688, 140);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 15);
            this.label4.TabIndex = 11;
            this.label4.Text = "Kommentar:";
            // 
            // textBox_leistung_bezeichnung
            // 
            this.textBox_leistung_bezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_leistung_bezeichnung.Location = new System.Drawing.Point(87, 3);
            this.textBox_leistung_bezeichnung.MaxLength = 30;
            this.textBox_leistung_bezeichnung.Name = "textBox_leistung_bezeichnung";
            this.textBox_leistung_bezeichnung.Size = new System.Drawing.Size(598, 23);
            this.textBox_leistung_bezeichnung.TabIndex = 7;
            this.textBox_leistung_bezeichnung.TextChanged += new System.EventHandler(this.saveliste);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.textBox_leistung_kommentar);
            this.flowLayoutPanel6.Controls.Add(this.groupBox2);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(84, 29);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(604, 111);
            this.flowLayoutPanel6.TabIndex = 1;
            this.flowLayoutPanel6.WrapContents = false;
            // 
            // textBox_leistung_kommentar
            // 
            this.textBox_leistung_kommentar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_leistung_kommentar.Location = new System.Drawing.Point(3, 3);
            this.textBox_leistung_kommentar.MaxLength = 255;
            this.textBox_leistung_kommentar.MinimumSize = new System.Drawing.Size(4, 100);
            this.textBox_leistung_kommentar.Multiline = true;
            this.textBox_leistung_kommentar.Name = "textBox_leistung_kommentar";
            this.textBox_leistung_kommentar.Size = new System.Drawing.Size(498, 105);
            this.textBox_leistung_kommentar.TabIndex = 10;
            this.textBox_leistung_kommentar.TextChanged += new System.EventHandler(this.saveliste);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.comboBox_symbol);
            this.groupBox2.Controls.Add(this.checkBox_symbol);
            this.groupBox2.Location = new System.Drawing.Point(524, 3);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(77, 105);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Symbol";
            // 
            // comboBox_symbol
            // 
            this.comboBox_symbol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_symbol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_symbol.DropDownHeight = 200;
            this.comboBox_symbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_symbol.FormattingEnabled = true;
            this.comboBox_symbol.IntegralHeight = false;
            this.comboBox_symbol.ItemHeight = 28;
            this.comboBox_symbol.Location = new System.Drawing.Point(6, 24);
            this.comboBox_symbol.Name = "comboBox_symbol";
            this.comboBox_symbol.Size = new System.Drawing.Size(65, 34);
            this.comboBox_symbol.TabIndex = 6;
            this.comboBox_symbol.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_symbol_DrawItem);
            this.comboBox_symbol.DropDownClosed += new System.EventHandler(this.saveliste);
            // 
            // checkBox_symbol
            // 
            this.checkBox_symbol.AutoSize = true;
            this.checkBox_symbol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_symbol.Location = new System.Drawing.Point(7, 64);
            this.checkBox_symbol.Name = "checkBox_symbol";
            this.checkBox_symbol.Size = new System.Drawing.Size(53, 19);
            this.checkBox_symbol.TabIndex = 7;
            this.checkBox_symbol.Text = "ohne";
            this.checkBox_symbol.UseVisualStyleBackColor = true;
            this.checkBox_symbol.Click += new System.EventHandler(this.checkBox_symbol_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bezeichnung:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel_eintragungen);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(751, 510);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Eintragungen";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel_eintragungen
            // 
            this.panel_eintragungen.Controls.Add(this.panel_eintragung_sep);
            this.panel_eintragungen.Controls.Add(this.panel_eintragung_normal);
            this.panel_eintragungen.Controls.Add(this.panel1);
            this.panel_eintragungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_eintragungen.Location = new System.Drawing.Point(3, 3);
            this.panel_eintragungen.Name = "panel_eintragungen";
            this.panel_eintragungen.Size = new System.Drawing.Size(745, 504);
            this.panel_eintragungen.TabIndex = 20;
            // 
            // panel_eintragung_sep
            // 
            this.panel_eintragung_sep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_eintragung_sep.Controls.Add(this.button_sepcolor);
            this.panel_eintragung_sep.Controls.Add(this.label8);
            this.panel_eintragung_sep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_eintragung_sep.Location = new System.Drawing.Point(150, 0);
            this.panel_eintragung_sep.Name = "panel_eintragung_sep";
            this.panel_eintragung_sep.Size = new System.Drawing.Size(595, 504);
            this.panel_eintragung_sep.TabIndex = 31;
            this.panel_eintragung_sep.Visible = false;
            // 
            // button_sepcolor
            // 
            this.button_sepcolor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_sepcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_sepcolor.Location = new System.Drawing.Point(11, 39);
            this.button_sepcolor.Name = "button_sepcolor";
            this.button_sepcolor.Size = new System.Drawing.Size(133, 35);
            this.button_sepcolor.TabIndex = 1;
            this.button_sepcolor.Text = "Farbe";
            this.button_sepcolor.UseVisualStyleBackColor = true;
            this.button_sepcolor.Click += new System.EventHandler(this.button_sepcolor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Trennzeichen bearbeiten:";
            // 
            // panel_eintragung_normal
            // 
            this.panel_eintragung_normal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_eintragung_normal.Controls.Add(this.flowLayoutPanel7);
            this.panel_eintragung_normal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_eintragung_normal.Location = new System.Drawing.Point(150, 0);
            this.panel_eintragung_normal.Name = "panel_eintragung_normal";
            this.panel_eintragung_normal.Size = new System.Drawing.Size(595, 504);
            this.panel_eintragung_normal.TabIndex = 30;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoScroll = true;
            this.flowLayoutPanel7.Controls.Add(this.label2);
            this.flowLayoutPanel7.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel2);
            this.flowLayoutPanel7.Controls.Add(this.label3);
            this.flowLayoutPanel7.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(593, 502);
            this.flowLayoutPanel7.TabIndex = 30;
            this.flowLayoutPanel7.WrapContents = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 5);
            this.label2.MinimumSize = new System.Drawing.Size(500, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(3);
            this.label2.Size = new System.Drawing.Size(500, 23);
            this.label2.TabIndex = 13;
            this.label2.Text = "Allgemeine Informationen";
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 28);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel10.TabIndex = 2;
            this.flowLayoutPanel10.WrapContents = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.textBox_eintragung_kommentar, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel8, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 31);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(571, 135);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // textBox_eintragung_kommentar
            // 
            this.textBox_eintragung_kommentar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_eintragung_kommentar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_eintragung_kommentar.Location = new System.Drawing.Point(87, 32);
            this.textBox_eintragung_kommentar.MaxLength = 255;
            this.textBox_eintragung_kommentar.MinimumSize = new System.Drawing.Size(4, 100);
            this.textBox_eintragung_kommentar.Multiline = true;
            this.textBox_eintragung_kommentar.Name = "textBox_eintragung_kommentar";
            this.textBox_eintragung_kommentar.Size = new System.Drawing.Size(481, 100);
            this.textBox_eintragung_kommentar.TabIndex = 16;
            this.textBox_eintragung_kommentar.TextChanged += new System.EventHandler(this.textBox_eintragung_kommentar_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "Kommentar:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 15);
            this.label7.TabIndex = 12;
            this.label7.Text = "Bezeichnung:";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.textBox_eintragung_bezeichnung);
            this.flowLayoutPanel8.Controls.Add(this.button_edit);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(84, 0);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(444, 29);
            this.flowLayoutPanel8.TabIndex = 0;
            this.flowLayoutPanel8.WrapContents = false;
            // 
            // textBox_eintragung_bezeichnung
            // 
            this.textBox_eintragung_bezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_eintragung_bezeichnung.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_eintragung_bezeichnung.Location = new System.Drawing.Point(3, 3);
            this.textBox_eintragung_bezeichnung.MaxLength = 100;
            this.textBox_eintragung_bezeichnung.Name = "textBox_eintragung_bezeichnung";
            this.textBox_eintragung_bezeichnung.Size = new System.Drawing.Size(326, 23);
            this.textBox_eintragung_bezeichnung.TabIndex = 14;
            this.textBox_eintragung_bezeichnung.TextChanged += new System.EventHandler(this.textBox_eintragung_bezeichnung_TextChanged);
            // 
            // button_edit
            // 
            this.button_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_edit.AutoSize = true;
            this.button_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_edit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_edit.Image = ((System.Drawing.Image)(resources.GetObject("button_edit.Image")));
            this.button_edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_edit.Location = new System.Drawing.Point(335, 0);
            this.button_edit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.button_edit.Name = "button_edit";
            this.button_edit.Size = new System.Drawing.Size(106, 28);
            this.button_edit.TabIndex = 29;
            this.button_edit.Text = "Eingabe...";
            this.button_edit.UseVisualStyleBackColor = true;
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(0, 169);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 5);
            this.label3.MinimumSize = new System.Drawing.Size(500, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(3);
            this.label3.Size = new System.Drawing.Size(500, 23);
            this.label3.TabIndex = 14;
            this.label3.Text = "Darstellung";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.label_size);
            this.flowLayoutPanel9.Controls.Add(this.panel_size);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 197);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(281, 52);
            this.flowLayoutPanel9.TabIndex = 1;
            this.flowLayoutPanel9.WrapContents = false;
            // 
            // label_size
            // 
            this.label_size.AutoSize = true;
            this.label_size.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_size.Location = new System.Drawing.Point(3, 0);
            this.label_size.Name = "label_size";
            this.label_size.Size = new System.Drawing.Size(40, 15);
            this.label_size.TabIndex = 2;
            this.label_size.Text = "Breite:";
            // 
            // panel_size
            // 
            this.panel_size.AutoSize = true;
            this.panel_size.Controls.Add(this.toolStrip_breite);
            this.panel_size.Controls.Add(this.pictureBox_size);
            this.panel_size.Location = new System.Drawing.Point(49, 3);
            this.panel_size.Name = "panel_size";
            this.panel_size.Size = new System.Drawing.Size(229, 46);
            this.panel_size.TabIndex = 28;
            // 
            // toolStrip_breite
            // 
            this.toolStrip_breite.BackColor = System.Drawing.Color.White;
            this.toolStrip_breite.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_breite.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_breite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9});
            this.toolStrip_breite.Location = new System.Drawing.Point(203, 0);
            this.toolStrip_breite.Name = "toolStrip_breite";
            this.toolStrip_breite.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_breite.Size = new System.Drawing.Size(26, 25);
            this.toolStrip_breite.TabIndex = 27;
            this.toolStrip_breite.Text = "toolStrip4";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton9.Text = "Standardbreite";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // pictureBox_size
            // 
            this.pictureBox_size.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_size.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_size.Location = new System.Drawing.Point(3, 0);
            this.pictureBox_size.Name = "pictureBox_size";
            this.pictureBox_size.Size = new System.Drawing.Size(200, 43);
            this.pictureBox_size.TabIndex = 1;
            this.pictureBox_size.TabStop = false;
            this.pictureBox_size.Tag = "50";
            this.pictureBox_size.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_size_Paint);
            this.pictureBox_size.MouseLeave += new System.EventHandler(this.pictureBox_size_MouseLeave);
            this.pictureBox_size.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_size_MouseMove);
            this.pictureBox_size.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_size_MouseMove);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.listBox_eintragungen);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(150, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 504);
            this.panel1.TabIndex = 32;
            // 
            // listBox_eintragungen
            // 
            this.listBox_eintragungen.AllowDrop = true;
            this.listBox_eintragungen.ContextMenuStrip = this.contextMenu_eintragung;
            this.listBox_eintragungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_eintragungen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox_eintragungen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_eintragungen.FormattingEnabled = true;
            this.listBox_eintragungen.IntegralHeight = false;
            this.listBox_eintragungen.ItemHeight = 20;
            this.listBox_eintragungen.Location = new System.Drawing.Point(0, 27);
            this.listBox_eintragungen.Name = "listBox_eintragungen";
            this.listBox_eintragungen.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_eintragungen.Size = new System.Drawing.Size(150, 477);
            this.listBox_eintragungen.TabIndex = 24;
            this.listBox_eintragungen.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_eintragungen_DrawItem);
            this.listBox_eintragungen.SelectedValueChanged += new System.EventHandler(this.listBox_eintragungen_SelectedIndexChanged);
            this.listBox_eintragungen.EnabledChanged += new System.EventHandler(this.listBox_eintragungen_EnabledChanged);
            this.listBox_eintragungen.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_eintragungen_DragDrop);
            this.listBox_eintragungen.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox_eintragungen_DragOver);
            this.listBox_eintragungen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox_eintragungen_MouseMove);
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
            this.contextMenu_eintragung.Size = new System.Drawing.Size(179, 98);
            this.contextMenu_eintragung.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_eintragung_Opening);
            // 
            // duplizierenToolStripMenuItem
            // 
            this.duplizierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.copy2;
            this.duplizierenToolStripMenuItem.Name = "duplizierenToolStripMenuItem";
            this.duplizierenToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.duplizierenToolStripMenuItem.Text = "Duplizieren";
            this.duplizierenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.delete2;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.but_del_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(175, 6);
            // 
            // mi_item_moveto
            // 
            this.mi_item_moveto.Name = "mi_item_moveto";
            this.mi_item_moveto.Size = new System.Drawing.Size(178, 22);
            this.mi_item_moveto.Text = "Verschieben nach ...";
            // 
            // mi_item_copyto
            // 
            this.mi_item_copyto.Name = "mi_item_copyto";
            this.mi_item_copyto.Size = new System.Drawing.Size(178, 22);
            this.mi_item_copyto.Text = "Kopieren nach ...";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 27);
            this.panel2.TabIndex = 22;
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
            this.toolStripButton2,
            this.but_size});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(148, 25);
            this.toolStrip2.TabIndex = 21;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // but_add
            // 
            this.but_add.AutoSize = false;
            this.but_add.BackColor = System.Drawing.Color.Transparent;
            this.but_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trennzeichenToolStripMenuItem});
            this.but_add.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.but_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_add.Name = "but_add";
            this.but_add.Size = new System.Drawing.Size(35, 22);
            this.but_add.Text = "Neue Eintragung";
            this.but_add.ButtonClick += new System.EventHandler(this.but_add_Click);
            this.but_add.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.but_add.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // trennzeichenToolStripMenuItem
            // 
            this.trennzeichenToolStripMenuItem.Name = "trennzeichenToolStripMenuItem";
            this.trennzeichenToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.trennzeichenToolStripMenuItem.Text = "Trennzeichen";
            this.trennzeichenToolStripMenuItem.Click += new System.EventHandler(this.trennzeichenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // but_del
            // 
            this.but_del.AutoSize = false;
            this.but_del.BackColor = System.Drawing.Color.Transparent;
            this.but_del.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_del.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_remove;
            this.but_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_del.Name = "but_del";
            this.but_del.Size = new System.Drawing.Size(26, 22);
            this.but_del.Text = "Eintragung löschen";
            this.but_del.Click += new System.EventHandler(this.but_del_Click);
            this.but_del.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.but_del.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Eintragung duplizieren";
            this.toolStripButton2.ToolTipText = "Eintragung duplizieren";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton2.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.toolStripButton2.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // but_size
            // 
            this.but_size.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_size.Image = ((System.Drawing.Image)(resources.GetObject("but_size.Image")));
            this.but_size.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_size.Name = "but_size";
            this.but_size.Size = new System.Drawing.Size(23, 22);
            this.but_size.Text = "Automatisch Größe anpassen";
            this.but_size.ToolTipText = "Automatisch Größe anpassen";
            this.but_size.Click += new System.EventHandler(this.but_size_Click);
            this.but_size.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.but_size.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Image = global::Notenverwaltung2014.Properties.Resources.info;
            this.button3.Location = new System.Drawing.Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(759, 604);
            this.button3.TabIndex = 21;
            this.button3.Text = "Es wurden noch keine eigenen Listen erstellt.";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // timer_focus
            // 
            this.timer_focus.Interval = 10;
            this.timer_focus.Tick += new System.EventHandler(this.timer_focus_Tick);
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
            this.contextMenu_sepcolor.Size = new System.Drawing.Size(122, 120);
            // 
            // standardToolStripMenuItem
            // 
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.standardToolStripMenuItem.Tag = "DarkGray";
            this.standardToolStripMenuItem.Text = "Standard";
            this.standardToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 6);
            // 
            // rotToolStripMenuItem
            // 
            this.rotToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.rotToolStripMenuItem.Name = "rotToolStripMenuItem";
            this.rotToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rotToolStripMenuItem.Tag = "\nRed";
            this.rotToolStripMenuItem.Text = "Rot";
            this.rotToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // gelbToolStripMenuItem
            // 
            this.gelbToolStripMenuItem.ForeColor = System.Drawing.Color.Goldenrod;
            this.gelbToolStripMenuItem.Name = "gelbToolStripMenuItem";
            this.gelbToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gelbToolStripMenuItem.Tag = "\nGold\n";
            this.gelbToolStripMenuItem.Text = "Gelb";
            this.gelbToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // blauToolStripMenuItem
            // 
            this.blauToolStripMenuItem.ForeColor = System.Drawing.Color.Blue;
            this.blauToolStripMenuItem.Name = "blauToolStripMenuItem";
            this.blauToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.blauToolStripMenuItem.Tag = "Blue";
            this.blauToolStripMenuItem.Text = "Blau";
            this.blauToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // grünToolStripMenuItem
            // 
            this.grünToolStripMenuItem.ForeColor = System.Drawing.Color.Green;
            this.grünToolStripMenuItem.Name = "grünToolStripMenuItem";
            this.grünToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.grünToolStripMenuItem.Tag = "\nDarkGreen";
            this.grünToolStripMenuItem.Text = "Grün";
            this.grünToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(759, 5);
            this.panel3.TabIndex = 22;
            // 
            // FrmEditEigeneListen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(759, 604);
            this.Controls.Add(this.tabcontrol_listen);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.button3);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmEditEigeneListen";
            this.Text = "FrmEditEigeneListen";
            this.Load += new System.EventHandler(this.FrmEditEigeneListen_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmEditEigeneListen_KeyUp);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip_neu.ResumeLayout(false);
            this.toolStrip_neu.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.toolStrip_edit.ResumeLayout(false);
            this.toolStrip_edit.PerformLayout();
            this.tabcontrol_listen.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel_eintragungen.ResumeLayout(false);
            this.panel_eintragungen.PerformLayout();
            this.panel_eintragung_sep.ResumeLayout(false);
            this.panel_eintragung_sep.PerformLayout();
            this.panel_eintragung_normal.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.panel_size.ResumeLayout(false);
            this.panel_size.PerformLayout();
            this.toolStrip_breite.ResumeLayout(false);
            this.toolStrip_breite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_size)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenu_eintragung.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.contextMenu_sepcolor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        public System.Windows.Forms.ToolStrip toolStrip_neu;
        private System.Windows.Forms.ToolStripButton button_close;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ToolStrip toolStrip_edit;
        private System.Windows.Forms.ToolStripComboBox comboBox_listen;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        public System.Windows.Forms.TabControl tabcontrol_listen;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_leistung_kommentar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_leistung_bezeichnung;
        public System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel_eintragungen;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton but_del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton but_size;
        private System.Windows.Forms.TextBox textBox_eintragung_bezeichnung;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_eintragung_kommentar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_symbol;
        private System.Windows.Forms.CheckBox checkBox_symbol;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Timer timer_focus;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Panel panel_size;
        private System.Windows.Forms.ToolStrip toolStrip_breite;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.PictureBox pictureBox_size;
        private System.Windows.Forms.Label label_size;
        private System.Windows.Forms.ListBox listBox_eintragungen;
        private System.Windows.Forms.Button button_edit;
        private System.Windows.Forms.ToolStripSplitButton but_add;
        private System.Windows.Forms.ToolStripMenuItem trennzeichenToolStripMenuItem;
        private System.Windows.Forms.Panel panel_eintragung_sep;
        private System.Windows.Forms.Button button_sepcolor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel_eintragung_normal;
        private System.Windows.Forms.ContextMenuStrip contextMenu_sepcolor;
        private System.Windows.Forms.ToolStripMenuItem standardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gelbToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blauToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grünToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ContextMenuStrip contextMenu_eintragung;
        private System.Windows.Forms.ToolStripMenuItem duplizierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mi_item_moveto;
        private System.Windows.Forms.ToolStripMenuItem mi_item_copyto;
    }
}

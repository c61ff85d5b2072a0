namespace Notenverwaltung2014
{
    partial class FrmPrintPreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintPreview));
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printpreview = new System.Windows.Forms.PrintPreviewControl();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_neu = new System.Windows.Forms.ToolStrip();
            this.button_close = new System.Windows.Forms.ToolStripButton();
            this.button4 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_drucken = new System.Windows.Forms.ToolStrip();
            this.button_print = new System.Windows.Forms.ToolStripButton();
            this.but_pagesetup = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_vorschau = new System.Windows.Forms.ToolStrip();
            this.but_pageview = new System.Windows.Forms.ToolStripDropDownButton();
            this.seiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seitenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.seitenToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.seienToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x3SeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x2SeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.but_leistungsbereiche = new System.Windows.Forms.ToolStripSplitButton();
            this.automatischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listBox_pages = new System.Windows.Forms.ListBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.button_noprinter = new System.Windows.Forms.Button();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip_neu.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.toolStrip_drucken.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.toolStrip_vorschau.SuspendLayout();
            this.SuspendLayout();
            // 
            // printpreview
            // 
            this.printpreview.BackColor = System.Drawing.Color.Gainsboro;
            this.printpreview.Columns = 2;
            this.printpreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printpreview.ForeColor = System.Drawing.Color.Black;
            this.printpreview.Location = new System.Drawing.Point(141, 55);
            this.printpreview.Name = "printpreview";
            this.printpreview.Size = new System.Drawing.Size(761, 809);
            this.printpreview.TabIndex = 0;
            this.printpreview.UseAntiAlias = true;
            // 
            // printDialog1
            // 
            this.printDialog1.AllowSelection = true;
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.UseEXDialog = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Lavender;
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel3.Controls.Add(this.panel7);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel3.Controls.Add(this.panel8);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel3.Controls.Add(this.panel6);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(902, 55);
            this.flowLayoutPanel3.TabIndex = 28;
            this.flowLayoutPanel3.SizeChanged += new System.EventHandler(this.flowLayoutPanel3_SizeChanged);
            this.flowLayoutPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel3_Paint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.toolStrip_neu);
            this.flowLayoutPanel1.Controls.Add(this.button4);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(87, 55);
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
            this.toolStrip_neu.TabIndex = 14;
            this.toolStrip_neu.Text = "toolStrip1";
            // 
            // button_close
            // 
            this.button_close.AutoSize = false;
            this.button_close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_close.Image = ((System.Drawing.Image)(resources.GetObject("button_close.Image")));
            this.button_close.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(55, 30);
            this.button_close.Text = "Schließen";
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            this.button_close.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.button_close.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button4.Location = new System.Drawing.Point(0, 33);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(87, 22);
            this.button4.TabIndex = 21;
            this.button4.Text = "Ende";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(87, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 55);
            this.panel7.TabIndex = 15;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.toolStrip_drucken);
            this.flowLayoutPanel2.Controls.Add(this.button1);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(88, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(152, 55);
            this.flowLayoutPanel2.TabIndex = 21;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // toolStrip_drucken
            // 
            this.toolStrip_drucken.AutoSize = false;
            this.toolStrip_drucken.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_drucken.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_drucken.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_drucken.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.button_print,
            this.but_pagesetup});
            this.toolStrip_drucken.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_drucken.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_drucken.Name = "toolStrip_drucken";
            this.toolStrip_drucken.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_drucken.Size = new System.Drawing.Size(112, 33);
            this.toolStrip_drucken.TabIndex = 16;
            this.toolStrip_drucken.Text = "toolStrip1";
            // 
            // button_print
            // 
            this.button_print.AutoSize = false;
            this.button_print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_print.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.button_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(40, 30);
            this.button_print.Text = "Drucken beginnen";
            this.button_print.ToolTipText = "Drucken beginnen";
            this.button_print.Click += new System.EventHandler(this.toolStripButton28_Click);
            this.button_print.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.button_print.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // but_pagesetup
            // 
            this.but_pagesetup.AutoSize = false;
            this.but_pagesetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_pagesetup.Image = global::Notenverwaltung2014.Properties.Resources.gui_options;
            this.but_pagesetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_pagesetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_pagesetup.Name = "but_pagesetup";
            this.but_pagesetup.Size = new System.Drawing.Size(40, 30);
            this.but_pagesetup.Text = "Drucker einrichten";
            this.but_pagesetup.ToolTipText = "Seite und Drucker einrichten";
            this.but_pagesetup.Click += new System.EventHandler(this.but_del_Click);
            this.but_pagesetup.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.but_pagesetup.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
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
            this.button1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button1.Location = new System.Drawing.Point(0, 33);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(152, 22);
            this.button1.TabIndex = 22;
            this.button1.Text = "Drucken";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DimGray;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(240, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 55);
            this.panel8.TabIndex = 18;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.toolStrip_vorschau);
            this.flowLayoutPanel4.Controls.Add(this.button2);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(241, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(132, 55);
            this.flowLayoutPanel4.TabIndex = 22;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // toolStrip_vorschau
            // 
            this.toolStrip_vorschau.AutoSize = false;
            this.toolStrip_vorschau.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_vorschau.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_vorschau.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_vorschau.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_pageview,
            this.but_leistungsbereiche});
            this.toolStrip_vorschau.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_vorschau.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_vorschau.Name = "toolStrip_vorschau";
            this.toolStrip_vorschau.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_vorschau.Size = new System.Drawing.Size(101, 33);
            this.toolStrip_vorschau.TabIndex = 17;
            this.toolStrip_vorschau.Text = "toolStrip3";
            // 
            // but_pageview
            // 
            this.but_pageview.AutoSize = false;
            this.but_pageview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_pageview.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seiteToolStripMenuItem,
            this.seitenToolStripMenuItem,
            this.seitenToolStripMenuItem1,
            this.seitenToolStripMenuItem2,
            this.seienToolStripMenuItem,
            this.x3SeitenToolStripMenuItem,
            this.x2SeitenToolStripMenuItem});
            this.but_pageview.Image = ((System.Drawing.Image)(resources.GetObject("but_pageview.Image")));
            this.but_pageview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_pageview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_pageview.Name = "but_pageview";
            this.but_pageview.Size = new System.Drawing.Size(45, 30);
            this.but_pageview.Text = "Seitenansicht einstellen";
            this.but_pageview.DropDownOpening += new System.EventHandler(this.but_pageview_DropDownOpening);
            this.but_pageview.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.but_pageview.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // seiteToolStripMenuItem
            // 
            this.seiteToolStripMenuItem.Name = "seiteToolStripMenuItem";
            this.seiteToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.seiteToolStripMenuItem.Tag = "0";
            this.seiteToolStripMenuItem.Text = "1 Seite";
            this.seiteToolStripMenuItem.Click += new System.EventHandler(this.seiteToolStripMenuItem_Click);
            // 
            // seitenToolStripMenuItem
            // 
            this.seitenToolStripMenuItem.Name = "seitenToolStripMenuItem";
            this.seitenToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.seitenToolStripMenuItem.Tag = "1";
            this.seitenToolStripMenuItem.Text = "2 Seiten";
            this.seitenToolStripMenuItem.Click += new System.EventHandler(this.seiteToolStripMenuItem_Click);
            // 
            // seitenToolStripMenuItem1
            // 
            this.seitenToolStripMenuItem1.Name = "seitenToolStripMenuItem1";
            this.seitenToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.seitenToolStripMenuItem1.Tag = "2";
            this.seitenToolStripMenuItem1.Text = "3 Seiten";
            this.seitenToolStripMenuItem1.Click += new System.EventHandler(this.seiteToolStripMenuItem_Click);
            // 
            // seitenToolStripMenuItem2
            // 
            this.seitenToolStripMenuItem2.Name = "seitenToolStripMenuItem2";
            this.seitenToolStripMenuItem2.Size = new System.Drawing.Size(126, 22);
            this.seitenToolStripMenuItem2.Tag = "3";
            this.seitenToolStripMenuItem2.Text = "4 Seiten";
            this.seitenToolStripMenuItem2.Click += new System.EventHandler(this.seiteToolStripMenuItem_Click);
            // 
            // seienToolStripMenuItem
            // 
            this.seienToolStripMenuItem.Name = "seienToolStripMenuItem";
            this.seienToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.seienToolStripMenuItem.Tag = "4";
            this.seienToolStripMenuItem.Text = "2x2 Seiten";
            this.seienToolStripMenuItem.Click += new System.EventHandler(this.seiteToolStripMenuItem_Click);
            // 
            // x3SeitenToolStripMenuItem
            // 
            this.x3SeitenToolStripMenuItem.Name = "x3SeitenToolStripMenuItem";
            this.x3SeitenToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.x3SeitenToolStripMenuItem.Tag = "5";
            this.x3SeitenToolStripMenuItem.Text = "3x2 Seiten";
            this.x3SeitenToolStripMenuItem.Click += new System.EventHandler(this.seiteToolStripMenuItem_Click);
            // 
            // x2SeitenToolStripMenuItem
            // 
            this.x2SeitenToolStripMenuItem.Name = "x2SeitenToolStripMenuItem";
            this.x2SeitenToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.x2SeitenToolStripMenuItem.Tag = "6";
            this.x2SeitenToolStripMenuItem.Text = "4x2 Seiten";
            this.x2SeitenToolStripMenuItem.Click += new System.EventHandler(this.seiteToolStripMenuItem_Click);
            // 
            // but_leistungsbereiche
            // 
            this.but_leistungsbereiche.AutoSize = false;
            this.but_leistungsbereiche.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_leistungsbereiche.DropDownButtonWidth = 20;
            this.but_leistungsbereiche.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.automatischToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.but_leistungsbereiche.Image = global::Notenverwaltung2014.Properties.Resources.gui_zoom;
            this.but_leistungsbereiche.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_leistungsbereiche.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_leistungsbereiche.Name = "but_leistungsbereiche";
            this.but_leistungsbereiche.Size = new System.Drawing.Size(55, 30);
            this.but_leistungsbereiche.Text = "Zoom einstellen";
            this.but_leistungsbereiche.ButtonClick += new System.EventHandler(this.but_leistungsbereiche_ButtonClick);
            this.but_leistungsbereiche.MouseEnter += new System.EventHandler(this.button_close_MouseEnter);
            this.but_leistungsbereiche.MouseLeave += new System.EventHandler(this.button_close_MouseLeave);
            // 
            // automatischToolStripMenuItem
            // 
            this.automatischToolStripMenuItem.Name = "automatischToolStripMenuItem";
            this.automatischToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.automatischToolStripMenuItem.Tag = "0";
            this.automatischToolStripMenuItem.Text = "Automatisch";
            this.automatischToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Tag = "500";
            this.toolStripMenuItem3.Text = "500%";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem4.Tag = "200";
            this.toolStripMenuItem4.Text = "200%";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem5.Tag = "150";
            this.toolStripMenuItem5.Text = "150%";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem6.Tag = "100";
            this.toolStripMenuItem6.Text = "100%";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem7.Tag = "75";
            this.toolStripMenuItem7.Text = "75%";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem8.Tag = "50";
            this.toolStripMenuItem8.Text = "50%";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem9.Tag = "25";
            this.toolStripMenuItem9.Text = "25%";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem10.Tag = "10";
            this.toolStripMenuItem10.Text = "10%";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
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
            this.button2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button2.Location = new System.Drawing.Point(0, 33);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(132, 22);
            this.button2.TabIndex = 23;
            this.button2.Text = "Vorschau";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DimGray;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(373, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 55);
            this.panel6.TabIndex = 19;
            // 
            // listBox_pages
            // 
            this.listBox_pages.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.listBox_pages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_pages.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox_pages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox_pages.FormattingEnabled = true;
            this.listBox_pages.IntegralHeight = false;
            this.listBox_pages.ItemHeight = 100;
            this.listBox_pages.Location = new System.Drawing.Point(0, 55);
            this.listBox_pages.Name = "listBox_pages";
            this.listBox_pages.Size = new System.Drawing.Size(141, 809);
            this.listBox_pages.TabIndex = 30;
            this.listBox_pages.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_pages_DrawItem);
            this.listBox_pages.SelectedIndexChanged += new System.EventHandler(this.listBox_pages_SelectedIndexChanged);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // button_noprinter
            // 
            this.button_noprinter.BackColor = System.Drawing.Color.Gainsboro;
            this.button_noprinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_noprinter.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.button_noprinter.FlatAppearance.BorderSize = 0;
            this.button_noprinter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.button_noprinter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.button_noprinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_noprinter.Image = ((System.Drawing.Image)(resources.GetObject("button_noprinter.Image")));
            this.button_noprinter.Location = new System.Drawing.Point(0, 0);
            this.button_noprinter.Name = "button_noprinter";
            this.button_noprinter.Size = new System.Drawing.Size(902, 864);
            this.button_noprinter.TabIndex = 29;
            this.button_noprinter.Text = "   Es wurden keine installierten Drucker gefunden.";
            this.button_noprinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_noprinter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_noprinter.UseVisualStyleBackColor = false;
            this.button_noprinter.Visible = false;
            // 
            // FrmPrintPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(902, 864);
            this.ControlBox = false;
            this.Controls.Add(this.printpreview);
            this.Controls.Add(this.listBox_pages);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.button_noprinter);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmPrintPreview";
            this.Text = "FrmPrintPreview";
            this.Deactivate += new System.EventHandler(this.FrmPrintPreview_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrintPreview_FormClosing);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip_neu.ResumeLayout(false);
            this.toolStrip_neu.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.toolStrip_drucken.ResumeLayout(false);
            this.toolStrip_drucken.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.toolStrip_vorschau.ResumeLayout(false);
            this.toolStrip_vorschau.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        public System.Windows.Forms.PrintPreviewControl printpreview;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        public System.Windows.Forms.ToolStrip toolStrip_neu;
        private System.Windows.Forms.ToolStripButton button_close;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.ToolStrip toolStrip_drucken;
        private System.Windows.Forms.ToolStripButton button_print;
        private System.Windows.Forms.ToolStripButton but_pagesetup;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ToolStrip toolStrip_vorschau;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ListBox listBox_pages;
        private System.Windows.Forms.ToolStripDropDownButton but_pageview;
        private System.Windows.Forms.ToolStripMenuItem seiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seienToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seitenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem seitenToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem x3SeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x2SeitenToolStripMenuItem;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripSplitButton but_leistungsbereiche;
        private System.Windows.Forms.ToolStripMenuItem automatischToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.Button button_noprinter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}

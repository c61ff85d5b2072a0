namespace Notenverwaltung2014
{
  partial class FrmUebersicht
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUebersicht));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.flowLayoutPanel_editcontrols = new System.Windows.Forms.FlowLayoutPanel();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.toolStrip_editklassen = new System.Windows.Forms.ToolStrip();
      this.button_klassen = new System.Windows.Forms.ToolStripDropDownButton();
      this.button_rebuild = new System.Windows.Forms.ToolStripButton();
      this.button1 = new System.Windows.Forms.Button();
      this.panel3 = new System.Windows.Forms.Panel();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.toolStrip_edit = new System.Windows.Forms.ToolStrip();
      this.menubut_copy = new System.Windows.Forms.ToolStripSplitButton();
      this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
      this.allesSchließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.allesÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.aktuellenEintragÖffnenschließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.button2 = new System.Windows.Forms.Button();
      this.panel5 = new System.Windows.Forms.Panel();
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      this.toolStrip_ausgabe = new System.Windows.Forms.ToolStrip();
      this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton8 = new System.Windows.Forms.ToolStripDropDownButton();
      this.alsBilddateiSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.inZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.button3 = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.GridView = new System.Windows.Forms.DataGridView();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.panel2 = new System.Windows.Forms.Panel();
      this.button_noklassen = new System.Windows.Forms.Button();
      this.flowLayoutPanel_editcontrols.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.toolStrip_editklassen.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.toolStrip_edit.SuspendLayout();
      this.flowLayoutPanel3.SuspendLayout();
      this.toolStrip_ausgabe.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel_editcontrols
      // 
      this.flowLayoutPanel_editcontrols.AutoScroll = true;
      this.flowLayoutPanel_editcontrols.AutoSize = true;
      this.flowLayoutPanel_editcontrols.BackColor = System.Drawing.Color.Lavender;
      this.flowLayoutPanel_editcontrols.Controls.Add(this.flowLayoutPanel1);
      this.flowLayoutPanel_editcontrols.Controls.Add(this.panel3);
      this.flowLayoutPanel_editcontrols.Controls.Add(this.flowLayoutPanel2);
      this.flowLayoutPanel_editcontrols.Controls.Add(this.panel5);
      this.flowLayoutPanel_editcontrols.Controls.Add(this.flowLayoutPanel3);
      this.flowLayoutPanel_editcontrols.Controls.Add(this.panel1);
      this.flowLayoutPanel_editcontrols.Dock = System.Windows.Forms.DockStyle.Top;
      this.flowLayoutPanel_editcontrols.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.flowLayoutPanel_editcontrols.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel_editcontrols.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel_editcontrols.Name = "flowLayoutPanel_editcontrols";
      this.flowLayoutPanel_editcontrols.Size = new System.Drawing.Size(1216, 56);
      this.flowLayoutPanel_editcontrols.TabIndex = 13;
      this.flowLayoutPanel_editcontrols.WrapContents = false;
      this.flowLayoutPanel_editcontrols.SizeChanged += new System.EventHandler(this.flowLayoutPanel_editcontrols_SizeChanged);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.Controls.Add(this.toolStrip_editklassen);
      this.flowLayoutPanel1.Controls.Add(this.button1);
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(242, 56);
      this.flowLayoutPanel1.TabIndex = 25;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // toolStrip_editklassen
      // 
      this.toolStrip_editklassen.BackColor = System.Drawing.Color.Honeydew;
      this.toolStrip_editklassen.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip_editklassen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip_editklassen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.button_klassen,
            this.button_rebuild});
      this.toolStrip_editklassen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.toolStrip_editklassen.Location = new System.Drawing.Point(0, 0);
      this.toolStrip_editklassen.Name = "toolStrip_editklassen";
      this.toolStrip_editklassen.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip_editklassen.Size = new System.Drawing.Size(242, 33);
      this.toolStrip_editklassen.TabIndex = 14;
      this.toolStrip_editklassen.Text = "toolStrip4";
      // 
      // button_klassen
      // 
      this.button_klassen.AutoSize = false;
      this.button_klassen.AutoToolTip = false;
      this.button_klassen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button_klassen.ForeColor = System.Drawing.Color.Blue;
      this.button_klassen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.button_klassen.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.button_klassen.Name = "button_klassen";
      this.button_klassen.Size = new System.Drawing.Size(180, 30);
      this.button_klassen.Text = "Klassen wählen...";
      this.button_klassen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.button_klassen.DropDownOpening += new System.EventHandler(this.button_klassen_DropDownOpening);
      this.button_klassen.MouseEnter += new System.EventHandler(this.button_klassen_MouseEnter);
      this.button_klassen.MouseLeave += new System.EventHandler(this.button_klassen_MouseLeave);
      // 
      // button_rebuild
      // 
      this.button_rebuild.AutoSize = false;
      this.button_rebuild.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.button_rebuild.Image = global::Notenverwaltung2014.Properties.Resources.gui_reload;
      this.button_rebuild.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.button_rebuild.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.button_rebuild.Name = "button_rebuild";
      this.button_rebuild.Size = new System.Drawing.Size(30, 30);
      this.button_rebuild.Text = "Übersicht neu erstellen";
      this.button_rebuild.Click += new System.EventHandler(this.toolStripButton2_Click);
      this.button_rebuild.MouseEnter += new System.EventHandler(this.button_klassen_MouseEnter);
      this.button_rebuild.MouseLeave += new System.EventHandler(this.button_klassen_MouseLeave);
      // 
      // button1
      // 
      this.button1.AutoSize = true;
      this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
      this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.button1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.button1.FlatAppearance.BorderSize = 0;
      this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.button1.Location = new System.Drawing.Point(0, 33);
      this.button1.Margin = new System.Windows.Forms.Padding(0);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(211, 23);
      this.button1.TabIndex = 16;
      this.button1.Text = "Übersicht erstellen aus...";
      this.button1.UseVisualStyleBackColor = true;
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.DimGray;
      this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel3.Location = new System.Drawing.Point(242, 0);
      this.panel3.Margin = new System.Windows.Forms.Padding(0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(1, 56);
      this.panel3.TabIndex = 26;
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.Controls.Add(this.toolStrip_edit);
      this.flowLayoutPanel2.Controls.Add(this.button2);
      this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(243, 0);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(107, 56);
      this.flowLayoutPanel2.TabIndex = 27;
      this.flowLayoutPanel2.WrapContents = false;
      // 
      // toolStrip_edit
      // 
      this.toolStrip_edit.BackColor = System.Drawing.Color.Lavender;
      this.toolStrip_edit.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip_edit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubut_copy,
            this.toolStripSeparator1,
            this.toolStripButton1});
      this.toolStrip_edit.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.toolStrip_edit.Location = new System.Drawing.Point(0, 0);
      this.toolStrip_edit.Name = "toolStrip_edit";
      this.toolStrip_edit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip_edit.Size = new System.Drawing.Size(107, 33);
      this.toolStrip_edit.TabIndex = 4;
      this.toolStrip_edit.Text = "toolStrip2";
      // 
      // menubut_copy
      // 
      this.menubut_copy.AutoSize = false;
      this.menubut_copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.menubut_copy.DropDownButtonWidth = 20;
      this.menubut_copy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem35});
      this.menubut_copy.Image = global::Notenverwaltung2014.Properties.Resources.gui_copy;
      this.menubut_copy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.menubut_copy.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.menubut_copy.Name = "menubut_copy";
      this.menubut_copy.Size = new System.Drawing.Size(55, 30);
      this.menubut_copy.Text = "Kopieren";
      this.menubut_copy.ButtonClick += new System.EventHandler(this.menubut_copy_ButtonClick);
      this.menubut_copy.MouseEnter += new System.EventHandler(this.button_klassen_MouseEnter);
      this.menubut_copy.MouseLeave += new System.EventHandler(this.button_klassen_MouseLeave);
      // 
      // toolStripMenuItem35
      // 
      this.toolStripMenuItem35.Name = "toolStripMenuItem35";
      this.toolStripMenuItem35.Size = new System.Drawing.Size(148, 22);
      this.toolStripMenuItem35.Text = "Alles kopieren";
      this.toolStripMenuItem35.Click += new System.EventHandler(this.toolStripMenuItem35_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.AutoSize = false;
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
      // 
      // toolStripButton1
      // 
      this.toolStripButton1.AutoSize = false;
      this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allesSchließenToolStripMenuItem,
            this.allesÖffnenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aktuellenEintragÖffnenschließenToolStripMenuItem});
      this.toolStripButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_find;
      this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Size = new System.Drawing.Size(45, 30);
      this.toolStripButton1.Text = "Ansicht";
      this.toolStripButton1.MouseEnter += new System.EventHandler(this.button_klassen_MouseEnter);
      this.toolStripButton1.MouseLeave += new System.EventHandler(this.button_klassen_MouseLeave);
      // 
      // allesSchließenToolStripMenuItem
      // 
      this.allesSchließenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.minimize;
      this.allesSchließenToolStripMenuItem.Name = "allesSchließenToolStripMenuItem";
      this.allesSchließenToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
      this.allesSchließenToolStripMenuItem.Tag = "CLOSE";
      this.allesSchließenToolStripMenuItem.Text = "Alles schließen";
      this.allesSchließenToolStripMenuItem.Click += new System.EventHandler(this.allesSchließenToolStripMenuItem_Click);
      // 
      // allesÖffnenToolStripMenuItem
      // 
      this.allesÖffnenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.maximize;
      this.allesÖffnenToolStripMenuItem.Name = "allesÖffnenToolStripMenuItem";
      this.allesÖffnenToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
      this.allesÖffnenToolStripMenuItem.Tag = "OPEN";
      this.allesÖffnenToolStripMenuItem.Text = "Alles öffnen";
      this.allesÖffnenToolStripMenuItem.Click += new System.EventHandler(this.allesSchließenToolStripMenuItem_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(321, 6);
      // 
      // aktuellenEintragÖffnenschließenToolStripMenuItem
      // 
      this.aktuellenEintragÖffnenschließenToolStripMenuItem.Name = "aktuellenEintragÖffnenschließenToolStripMenuItem";
      this.aktuellenEintragÖffnenschließenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space;
      this.aktuellenEintragÖffnenschließenToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
      this.aktuellenEintragÖffnenschließenToolStripMenuItem.Text = "Aktuellen Eintrag öffnen/schließen";
      this.aktuellenEintragÖffnenschließenToolStripMenuItem.Click += new System.EventHandler(this.aktuellenEintragÖffnenschließenToolStripMenuItem_Click);
      // 
      // button2
      // 
      this.button2.AutoSize = true;
      this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
      this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.button2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.button2.FlatAppearance.BorderSize = 0;
      this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.button2.Location = new System.Drawing.Point(0, 33);
      this.button2.Margin = new System.Windows.Forms.Padding(0);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(105, 23);
      this.button2.TabIndex = 17;
      this.button2.Text = "Funktionen";
      this.button2.UseVisualStyleBackColor = true;
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.Color.DimGray;
      this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel5.Location = new System.Drawing.Point(350, 0);
      this.panel5.Margin = new System.Windows.Forms.Padding(0);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(1, 56);
      this.panel5.TabIndex = 28;
      // 
      // flowLayoutPanel3
      // 
      this.flowLayoutPanel3.AutoSize = true;
      this.flowLayoutPanel3.Controls.Add(this.toolStrip_ausgabe);
      this.flowLayoutPanel3.Controls.Add(this.button3);
      this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel3.Location = new System.Drawing.Point(351, 0);
      this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new System.Drawing.Size(90, 56);
      this.flowLayoutPanel3.TabIndex = 29;
      this.flowLayoutPanel3.WrapContents = false;
      // 
      // toolStrip_ausgabe
      // 
      this.toolStrip_ausgabe.BackColor = System.Drawing.Color.Lavender;
      this.toolStrip_ausgabe.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip_ausgabe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip_ausgabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8});
      this.toolStrip_ausgabe.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.toolStrip_ausgabe.Location = new System.Drawing.Point(0, 0);
      this.toolStrip_ausgabe.Name = "toolStrip_ausgabe";
      this.toolStrip_ausgabe.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip_ausgabe.Size = new System.Drawing.Size(86, 33);
      this.toolStrip_ausgabe.TabIndex = 20;
      this.toolStrip_ausgabe.Text = "toolStrip3";
      // 
      // toolStripButton7
      // 
      this.toolStripButton7.AutoSize = false;
      this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton7.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
      this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton7.Name = "toolStripButton7";
      this.toolStripButton7.Size = new System.Drawing.Size(40, 30);
      this.toolStripButton7.Text = "Druckvorschau";
      this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
      this.toolStripButton7.MouseEnter += new System.EventHandler(this.button_klassen_MouseEnter);
      this.toolStripButton7.MouseLeave += new System.EventHandler(this.button_klassen_MouseLeave);
      // 
      // toolStripButton8
      // 
      this.toolStripButton8.AutoSize = false;
      this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alsBilddateiSpeichernToolStripMenuItem,
            this.inZwischenablageKopierenToolStripMenuItem});
      this.toolStripButton8.Image = global::Notenverwaltung2014.Properties.Resources.gui_export;
      this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton8.Name = "toolStripButton8";
      this.toolStripButton8.Size = new System.Drawing.Size(45, 30);
      this.toolStripButton8.Text = "Aktuelle Ansicht exportieren als Bilddatei";
      this.toolStripButton8.MouseEnter += new System.EventHandler(this.button_klassen_MouseEnter);
      this.toolStripButton8.MouseLeave += new System.EventHandler(this.button_klassen_MouseLeave);
      // 
      // alsBilddateiSpeichernToolStripMenuItem
      // 
      this.alsBilddateiSpeichernToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_pic;
      this.alsBilddateiSpeichernToolStripMenuItem.Name = "alsBilddateiSpeichernToolStripMenuItem";
      this.alsBilddateiSpeichernToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
      this.alsBilddateiSpeichernToolStripMenuItem.Tag = "0";
      this.alsBilddateiSpeichernToolStripMenuItem.Text = "Als Bilddatei speichern";
      this.alsBilddateiSpeichernToolStripMenuItem.Click += new System.EventHandler(this.alsBilddateiSpeichernToolStripMenuItem_Click);
      // 
      // inZwischenablageKopierenToolStripMenuItem
      // 
      this.inZwischenablageKopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
      this.inZwischenablageKopierenToolStripMenuItem.Name = "inZwischenablageKopierenToolStripMenuItem";
      this.inZwischenablageKopierenToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
      this.inZwischenablageKopierenToolStripMenuItem.Tag = "1";
      this.inZwischenablageKopierenToolStripMenuItem.Text = "Bild in Zwischenablage kopieren";
      this.inZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem_Click);
      // 
      // button3
      // 
      this.button3.AutoSize = true;
      this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
      this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.button3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.button3.FlatAppearance.BorderSize = 0;
      this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.button3.Location = new System.Drawing.Point(0, 33);
      this.button3.Margin = new System.Windows.Forms.Padding(0);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(90, 23);
      this.button3.TabIndex = 17;
      this.button3.Text = "Ausgabe";
      this.button3.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.DimGray;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel1.Location = new System.Drawing.Point(441, 0);
      this.panel1.Margin = new System.Windows.Forms.Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1, 56);
      this.panel1.TabIndex = 30;
      // 
      // GridView
      // 
      this.GridView.AllowDrop = true;
      this.GridView.AllowUserToAddRows = false;
      this.GridView.AllowUserToDeleteRows = false;
      this.GridView.AllowUserToResizeColumns = false;
      this.GridView.AllowUserToResizeRows = false;
      this.GridView.BackgroundColor = System.Drawing.Color.Gainsboro;
      this.GridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.GridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Blue;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
      this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.GridView.Location = new System.Drawing.Point(0, 56);
      this.GridView.Name = "GridView";
      this.GridView.ReadOnly = true;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.GridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.GridView.RowHeadersVisible = false;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.GridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
      this.GridView.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.GridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
      this.GridView.RowTemplate.Height = 20;
      this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.GridView.ShowCellErrors = false;
      this.GridView.ShowCellToolTips = false;
      this.GridView.ShowEditingIcon = false;
      this.GridView.ShowRowErrors = false;
      this.GridView.Size = new System.Drawing.Size(1216, 661);
      this.GridView.StandardTab = true;
      this.GridView.TabIndex = 16;
      this.GridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellDoubleClick);
      this.GridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridView_CellFormatting);
      this.GridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellMouseEnter);
      this.GridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridView_CellPainting);
      this.GridView.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.GridView_CellValueNeeded);
      this.GridView.LocationChanged += new System.EventHandler(this.GridView_LocationChanged);
      this.GridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.GridView_DragDrop);
      this.GridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridView_KeyPress);
      this.GridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyUp);
      this.GridView.Leave += new System.EventHandler(this.GridView_MouseLeave);
      this.GridView.MouseLeave += new System.EventHandler(this.GridView_MouseLeave);
      // 
      // toolTip1
      // 
      this.toolTip1.AutoPopDelay = 10000;
      this.toolTip1.BackColor = System.Drawing.Color.LightYellow;
      this.toolTip1.InitialDelay = 500;
      this.toolTip1.ReshowDelay = 100;
      this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.toolTip1.ToolTipTitle = "Test";
      // 
      // panel2
      // 
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.button_noklassen);
      this.panel2.Controls.Add(this.GridView);
      this.panel2.Controls.Add(this.flowLayoutPanel_editcontrols);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(1218, 719);
      this.panel2.TabIndex = 17;
      // 
      // button_noklassen
      // 
      this.button_noklassen.BackColor = System.Drawing.Color.WhiteSmoke;
      this.button_noklassen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.button_noklassen.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
      this.button_noklassen.FlatAppearance.BorderSize = 0;
      this.button_noklassen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
      this.button_noklassen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
      this.button_noklassen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button_noklassen.Image = global::Notenverwaltung2014.Properties.Resources.info;
      this.button_noklassen.Location = new System.Drawing.Point(0, 56);
      this.button_noklassen.Name = "button_noklassen";
      this.button_noklassen.Size = new System.Drawing.Size(1216, 661);
      this.button_noklassen.TabIndex = 15;
      this.button_noklassen.Text = "Es wurden noch keine Klassen für die Übersicht ausgewählt.";
      this.button_noklassen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.button_noklassen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.button_noklassen.UseVisualStyleBackColor = false;
      // 
      // FrmUebersicht
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1218, 719);
      this.ControlBox = false;
      this.Controls.Add(this.panel2);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "FrmUebersicht";
      this.Text = "FrmUebersicht";
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmUebersicht_DragDrop);
      this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmUebersicht_DragEnter);
      this.flowLayoutPanel_editcontrols.ResumeLayout(false);
      this.flowLayoutPanel_editcontrols.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.toolStrip_editklassen.ResumeLayout(false);
      this.toolStrip_editklassen.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      this.toolStrip_edit.ResumeLayout(false);
      this.toolStrip_edit.PerformLayout();
      this.flowLayoutPanel3.ResumeLayout(false);
      this.flowLayoutPanel3.PerformLayout();
      this.toolStrip_ausgabe.ResumeLayout(false);
      this.toolStrip_ausgabe.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_editcontrols;
    public System.Windows.Forms.ToolStrip toolStrip_editklassen;
    private System.Windows.Forms.ToolStripDropDownButton button_klassen;
    private System.Windows.Forms.ToolStrip toolStrip_edit;
    private System.Windows.Forms.ToolStripSplitButton menubut_copy;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
    private System.Windows.Forms.ToolStrip toolStrip_ausgabe;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private System.Windows.Forms.ToolStripDropDownButton toolStripButton8;
    private System.Windows.Forms.ToolStripMenuItem alsBilddateiSpeichernToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem;
    private System.Windows.Forms.Button button_noklassen;
    public System.Windows.Forms.DataGridView GridView;
    private System.Windows.Forms.ToolStripButton button_rebuild;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
    private System.Windows.Forms.ToolStripMenuItem allesSchließenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem allesÖffnenToolStripMenuItem;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem aktuellenEintragÖffnenschließenToolStripMenuItem;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
  }
}

namespace Notenverwaltung2014
{
    partial class FrmReminder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReminder));
            this.flowLayoutPanel_menu = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.but_addklasse = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.but_delklasse = new System.Windows.Forms.ToolStripButton();
            this.button4 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_ausgabe = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_options = new System.Windows.Forms.ToolStripDropDownButton();
            this.mi_optionen_showreminders = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_opt_hidemenuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_reminders = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenu_editreminder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_reminder_preview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.erinnerungBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel_menu.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.toolStrip_ausgabe.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenu_editreminder.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_menu
            // 
            this.flowLayoutPanel_menu.AutoScroll = true;
            this.flowLayoutPanel_menu.AutoSize = true;
            this.flowLayoutPanel_menu.BackColor = System.Drawing.Color.Lavender;
            this.flowLayoutPanel_menu.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel_menu.Controls.Add(this.panel3);
            this.flowLayoutPanel_menu.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel_menu.Controls.Add(this.panel4);
            this.flowLayoutPanel_menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel_menu.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_menu.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_menu.Name = "flowLayoutPanel_menu";
            this.flowLayoutPanel_menu.Size = new System.Drawing.Size(798, 56);
            this.flowLayoutPanel_menu.TabIndex = 14;
            this.flowLayoutPanel_menu.WrapContents = false;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.toolStrip3);
            this.flowLayoutPanel5.Controls.Add(this.button4);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(118, 56);
            this.flowLayoutPanel5.TabIndex = 31;
            this.flowLayoutPanel5.WrapContents = false;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.Honeydew;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_addklasse,
            this.toolStripSeparator10,
            this.but_delklasse});
            this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.Size = new System.Drawing.Size(87, 33);
            this.toolStrip3.TabIndex = 16;
            this.toolStrip3.Text = "toolStrip1";
            // 
            // but_addklasse
            // 
            this.but_addklasse.AutoSize = false;
            this.but_addklasse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_addklasse.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.but_addklasse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_addklasse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_addklasse.Name = "but_addklasse";
            this.but_addklasse.Size = new System.Drawing.Size(40, 30);
            this.but_addklasse.Text = "Neue Erinnerung erstellen";
            this.but_addklasse.Click += new System.EventHandler(this.but_addklasse_Click);
            this.but_addklasse.MouseEnter += new System.EventHandler(this.but_addklasse_MouseEnter);
            this.but_addklasse.MouseLeave += new System.EventHandler(this.but_addklasse_MouseLeave);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.AutoSize = false;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator10.MouseEnter += new System.EventHandler(this.but_addklasse_MouseEnter);
            this.toolStripSeparator10.MouseLeave += new System.EventHandler(this.but_addklasse_MouseLeave);
            // 
            // but_delklasse
            // 
            this.but_delklasse.AutoSize = false;
            this.but_delklasse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_delklasse.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete;
            this.but_delklasse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_delklasse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_delklasse.Name = "but_delklasse";
            this.but_delklasse.Size = new System.Drawing.Size(40, 30);
            this.but_delklasse.Text = "Alle löschen";
            this.but_delklasse.Click += new System.EventHandler(this.but_delklasse_Click);
            this.but_delklasse.MouseEnter += new System.EventHandler(this.but_addklasse_MouseEnter);
            this.but_delklasse.MouseLeave += new System.EventHandler(this.but_addklasse_MouseLeave);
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
            this.button4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button4.Location = new System.Drawing.Point(0, 33);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(118, 23);
            this.button4.TabIndex = 19;
            this.button4.Text = "Erinnerungen";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(118, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 56);
            this.panel3.TabIndex = 26;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.toolStrip_ausgabe);
            this.flowLayoutPanel4.Controls.Add(this.button1);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(119, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(122, 56);
            this.flowLayoutPanel4.TabIndex = 32;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // toolStrip_ausgabe
            // 
            this.toolStrip_ausgabe.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_ausgabe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_ausgabe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_ausgabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_options});
            this.toolStrip_ausgabe.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_ausgabe.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_ausgabe.Name = "toolStrip_ausgabe";
            this.toolStrip_ausgabe.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_ausgabe.Size = new System.Drawing.Size(46, 33);
            this.toolStrip_ausgabe.TabIndex = 7;
            this.toolStrip_ausgabe.Text = "toolStrip3";
            // 
            // toolStripButton_options
            // 
            this.toolStripButton_options.AutoSize = false;
            this.toolStripButton_options.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_optionen_showreminders,
            this.mi_opt_hidemenuitem});
            this.toolStripButton_options.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton_options.Image = global::Notenverwaltung2014.Properties.Resources.gui_options;
            this.toolStripButton_options.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_options.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_options.Name = "toolStripButton_options";
            this.toolStripButton_options.Size = new System.Drawing.Size(45, 30);
            this.toolStripButton_options.Text = "Optionen";
            this.toolStripButton_options.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButton_options.DropDownOpening += new System.EventHandler(this.toolStripButton_options_DropDownOpening);
            this.toolStripButton_options.MouseEnter += new System.EventHandler(this.but_addklasse_MouseEnter);
            this.toolStripButton_options.MouseLeave += new System.EventHandler(this.but_addklasse_MouseLeave);
            // 
            // mi_optionen_showreminders
            // 
            this.mi_optionen_showreminders.Name = "mi_optionen_showreminders";
            this.mi_optionen_showreminders.Size = new System.Drawing.Size(263, 22);
            this.mi_optionen_showreminders.Text = "Anzeige von Erinnerungen aktiv";
            this.mi_optionen_showreminders.Click += new System.EventHandler(this.mi_optionen_showreminders_Click);
            // 
            // mi_opt_hidemenuitem
            // 
            this.mi_opt_hidemenuitem.Name = "mi_opt_hidemenuitem";
            this.mi_opt_hidemenuitem.Size = new System.Drawing.Size(263, 22);
            this.mi_opt_hidemenuitem.Text = "Hauptmenü-Hinweis ausblenden";
            this.mi_opt_hidemenuitem.Click += new System.EventHandler(this.mi_opt_hidemenuitem_Click);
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
            this.button1.Size = new System.Drawing.Size(122, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "Opt.";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(241, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 56);
            this.panel4.TabIndex = 33;
            // 
            // flowLayoutPanel_reminders
            // 
            this.flowLayoutPanel_reminders.AutoScroll = true;
            this.flowLayoutPanel_reminders.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel_reminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_reminders.Location = new System.Drawing.Point(0, 56);
            this.flowLayoutPanel_reminders.Name = "flowLayoutPanel_reminders";
            this.flowLayoutPanel_reminders.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowLayoutPanel_reminders.Size = new System.Drawing.Size(798, 640);
            this.flowLayoutPanel_reminders.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.flowLayoutPanel_reminders);
            this.panel2.Controls.Add(this.flowLayoutPanel_menu);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 698);
            this.panel2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 1);
            this.panel1.TabIndex = 27;
            // 
            // contextMenu_editreminder
            // 
            this.contextMenu_editreminder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_reminder_preview,
            this.toolStripMenuItem1,
            this.erinnerungBearbeitenToolStripMenuItem,
            this.löschenToolStripMenuItem});
            this.contextMenu_editreminder.Name = "contextMenu_editreminder";
            this.contextMenu_editreminder.Size = new System.Drawing.Size(204, 76);
            this.contextMenu_editreminder.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_editreminder_Opening);
            // 
            // mi_reminder_preview
            // 
            this.mi_reminder_preview.Name = "mi_reminder_preview";
            this.mi_reminder_preview.Size = new System.Drawing.Size(203, 22);
            this.mi_reminder_preview.Text = "Vorschau";
            this.mi_reminder_preview.Click += new System.EventHandler(this.vorschauToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(200, 6);
            // 
            // erinnerungBearbeitenToolStripMenuItem
            // 
            this.erinnerungBearbeitenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.erinnerungBearbeitenToolStripMenuItem.Name = "erinnerungBearbeitenToolStripMenuItem";
            this.erinnerungBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.erinnerungBearbeitenToolStripMenuItem.Text = "Erinnerung bearbeiten ...";
            this.erinnerungBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.erinnerungBearbeitenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // FrmReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 698);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmReminder";
            this.Text = "FrmReminder";
            this.flowLayoutPanel_menu.ResumeLayout(false);
            this.flowLayoutPanel_menu.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.toolStrip_ausgabe.ResumeLayout(false);
            this.toolStrip_ausgabe.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenu_editreminder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_menu;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        public System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton but_delklasse;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_reminders;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ContextMenuStrip contextMenu_editreminder;
        private System.Windows.Forms.ToolStripMenuItem erinnerungBearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton but_addklasse;
        private System.Windows.Forms.ToolStripMenuItem mi_reminder_preview;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.ToolStrip toolStrip_ausgabe;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton_options;
        private System.Windows.Forms.ToolStripMenuItem mi_optionen_showreminders;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStripMenuItem mi_opt_hidemenuitem;
    }
}

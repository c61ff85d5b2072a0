namespace Notenverwaltung2014
{
    partial class FrmStart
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
            this.panel_welcome = new System.Windows.Forms.Panel();
            this.label_welcometext = new System.Windows.Forms.Label();
            this.label_welcome = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.tabControl_start = new System.Windows.Forms.TabControl();
            this.imageList_tabs = new System.Windows.Forms.ImageList(this.components);
            this.tabPage_info = new System.Windows.Forms.TabPage();
            this.textBox_info = new System.Windows.Forms.TextBox();
            this.panel_backup = new System.Windows.Forms.Panel();
            this.button_nobackup = new System.Windows.Forms.Button();
            this.label_warnmeldungbackup = new System.Windows.Forms.Label();
            this.label_backupstatus = new System.Windows.Forms.Label();
            this.tabPage_system = new System.Windows.Forms.TabPage();
            this.textBox_sysinfo = new System.Windows.Forms.TextBox();
            this.panel_welcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.tabControl_start.SuspendLayout();
            this.tabPage_info.SuspendLayout();
            this.panel_backup.SuspendLayout();
            this.tabPage_system.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_welcome
            // 
            this.panel_welcome.BackColor = System.Drawing.Color.White;
            this.panel_welcome.Controls.Add(this.label_welcometext);
            this.panel_welcome.Controls.Add(this.label_welcome);
            this.panel_welcome.Controls.Add(this.pictureBox_logo);
            this.panel_welcome.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_welcome.Location = new System.Drawing.Point(0, 0);
            this.panel_welcome.Name = "panel_welcome";
            this.panel_welcome.Size = new System.Drawing.Size(800, 84);
            this.panel_welcome.TabIndex = 0;
            this.panel_welcome.Visible = false;
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = global::Notenverwaltung2014.Properties.Resources.notenverwaltung;
            this.pictureBox_logo.Location = new System.Drawing.Point(12, 10);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(64, 64);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // label_welcome
            // 
            this.label_welcome.AutoSize = true;
            this.label_welcome.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_welcome.ForeColor = System.Drawing.Color.SteelBlue;
            this.label_welcome.Location = new System.Drawing.Point(86, 12);
            this.label_welcome.Name = "label_welcome";
            this.label_welcome.Size = new System.Drawing.Size(300, 25);
            this.label_welcome.TabIndex = 1;
            this.label_welcome.Text = "Willkommen bei der Notenverwaltung";
            // 
            // label_welcometext
            // 
            this.label_welcometext.AutoSize = true;
            this.label_welcometext.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_welcometext.Location = new System.Drawing.Point(88, 46);
            this.label_welcometext.Name = "label_welcometext";
            this.label_welcometext.Size = new System.Drawing.Size(500, 15);
            this.label_welcometext.TabIndex = 2;
            this.label_welcometext.Text = "Öffnen Sie eine Datenbank über das Menü \"Datenbank\" oder legen Sie eine neue Klasse an.";
            // 
            // tabControl_start
            // 
            this.tabControl_start.Controls.Add(this.tabPage_info);
            this.tabControl_start.Controls.Add(this.tabPage_system);
            this.tabControl_start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_start.ImageList = this.imageList_tabs;
            this.tabControl_start.Location = new System.Drawing.Point(0, 84);
            this.tabControl_start.Name = "tabControl_start";
            this.tabControl_start.SelectedIndex = 0;
            this.tabControl_start.Size = new System.Drawing.Size(800, 416);
            this.tabControl_start.TabIndex = 1;
            // 
            // imageList_tabs
            // 
            this.imageList_tabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_tabs.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_tabs.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_tabs.Images.Add(global::Notenverwaltung2014.Properties.Resources.warning);
            // 
            // tabPage_info
            // 
            this.tabPage_info.Controls.Add(this.textBox_info);
            this.tabPage_info.Controls.Add(this.panel_backup);
            this.tabPage_info.Location = new System.Drawing.Point(4, 23);
            this.tabPage_info.Name = "tabPage_info";
            this.tabPage_info.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_info.Size = new System.Drawing.Size(792, 389);
            this.tabPage_info.TabIndex = 0;
            this.tabPage_info.Text = "Übersicht";
            this.tabPage_info.UseVisualStyleBackColor = true;
            // 
            // textBox_info
            // 
            this.textBox_info.BackColor = System.Drawing.Color.White;
            this.textBox_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_info.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_info.Location = new System.Drawing.Point(3, 3);
            this.textBox_info.Multiline = true;
            this.textBox_info.Name = "textBox_info";
            this.textBox_info.ReadOnly = true;
            this.textBox_info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_info.Size = new System.Drawing.Size(786, 315);
            this.textBox_info.TabIndex = 0;
            // 
            // panel_backup
            // 
            this.panel_backup.BackColor = System.Drawing.Color.White;
            this.panel_backup.Controls.Add(this.button_nobackup);
            this.panel_backup.Controls.Add(this.label_warnmeldungbackup);
            this.panel_backup.Controls.Add(this.label_backupstatus);
            this.panel_backup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_backup.Location = new System.Drawing.Point(3, 318);
            this.panel_backup.Name = "panel_backup";
            this.panel_backup.Size = new System.Drawing.Size(786, 68);
            this.panel_backup.TabIndex = 1;
            // 
            // label_backupstatus
            // 
            this.label_backupstatus.AutoSize = true;
            this.label_backupstatus.Location = new System.Drawing.Point(6, 6);
            this.label_backupstatus.Name = "label_backupstatus";
            this.label_backupstatus.Size = new System.Drawing.Size(90, 13);
            this.label_backupstatus.TabIndex = 0;
            this.label_backupstatus.Text = "Datensicherung:";
            // 
            // label_warnmeldungbackup
            // 
            this.label_warnmeldungbackup.AutoSize = true;
            this.label_warnmeldungbackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_warnmeldungbackup.ForeColor = System.Drawing.Color.Firebrick;
            this.label_warnmeldungbackup.Location = new System.Drawing.Point(6, 24);
            this.label_warnmeldungbackup.Name = "label_warnmeldungbackup";
            this.label_warnmeldungbackup.Size = new System.Drawing.Size(400, 13);
            this.label_warnmeldungbackup.TabIndex = 1;
            this.label_warnmeldungbackup.Text = "Achtung: Die automatische Datensicherung konnte nicht durchgeführt werden!";
            this.label_warnmeldungbackup.Visible = false;
            // 
            // button_nobackup
            // 
            this.button_nobackup.AutoSize = true;
            this.button_nobackup.BackColor = System.Drawing.Color.White;
            this.button_nobackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_nobackup.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_nobackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_nobackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.button_nobackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nobackup.ForeColor = System.Drawing.Color.SteelBlue;
            this.button_nobackup.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_options;
            this.button_nobackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_nobackup.Location = new System.Drawing.Point(3, 40);
            this.button_nobackup.Name = "button_nobackup";
            this.button_nobackup.Size = new System.Drawing.Size(200, 24);
            this.button_nobackup.TabIndex = 2;
            this.button_nobackup.Text = "Backup-Einstellungen ...";
            this.button_nobackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_nobackup.UseVisualStyleBackColor = false;
            this.button_nobackup.Click += new System.EventHandler(this.button_nobackup_Click);
            // 
            // tabPage_system
            // 
            this.tabPage_system.Controls.Add(this.textBox_sysinfo);
            this.tabPage_system.Location = new System.Drawing.Point(4, 23);
            this.tabPage_system.Name = "tabPage_system";
            this.tabPage_system.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_system.Size = new System.Drawing.Size(792, 389);
            this.tabPage_system.TabIndex = 1;
            this.tabPage_system.Text = "System";
            this.tabPage_system.UseVisualStyleBackColor = true;
            // 
            // textBox_sysinfo
            // 
            this.textBox_sysinfo.BackColor = System.Drawing.Color.White;
            this.textBox_sysinfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_sysinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_sysinfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_sysinfo.Location = new System.Drawing.Point(3, 3);
            this.textBox_sysinfo.Multiline = true;
            this.textBox_sysinfo.Name = "textBox_sysinfo";
            this.textBox_sysinfo.ReadOnly = true;
            this.textBox_sysinfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_sysinfo.Size = new System.Drawing.Size(786, 383);
            this.textBox_sysinfo.TabIndex = 0;
            // 
            // FrmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tabControl_start);
            this.Controls.Add(this.panel_welcome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmStart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Start";
            this.panel_welcome.ResumeLayout(false);
            this.panel_welcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.tabControl_start.ResumeLayout(false);
            this.tabPage_info.ResumeLayout(false);
            this.tabPage_info.PerformLayout();
            this.panel_backup.ResumeLayout(false);
            this.panel_backup.PerformLayout();
            this.tabPage_system.ResumeLayout(false);
            this.tabPage_system.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel panel_welcome;
        private System.Windows.Forms.Label label_welcometext;
        private System.Windows.Forms.Label label_welcome;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.TabControl tabControl_start;
        private System.Windows.Forms.ImageList imageList_tabs;
        private System.Windows.Forms.TabPage tabPage_info;
        private System.Windows.Forms.TextBox textBox_info;
        public System.Windows.Forms.Panel panel_backup;
        public System.Windows.Forms.Button button_nobackup;
        public System.Windows.Forms.Label label_warnmeldungbackup;
        private System.Windows.Forms.Label label_backupstatus;
        public System.Windows.Forms.TabPage tabPage_system;
        private System.Windows.Forms.TextBox textBox_sysinfo;
    }
}

namespace Notenverwaltung2014
{
    partial class frmDatenbankmenu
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_programmoptionen = new System.Windows.Forms.TabPage();
            this.tabPage_basicoptions = new System.Windows.Forms.TabPage();
            this.tabPage_backup = new System.Windows.Forms.TabPage();
            this.label_programmoptionen = new System.Windows.Forms.Label();
            this.label_farbschema = new System.Windows.Forms.Label();
            this.comboBox_farbschema = new System.Windows.Forms.ComboBox();
            this.checkBox_alwaysloadstart = new System.Windows.Forms.CheckBox();
            this.checkBox_savelog = new System.Windows.Forms.CheckBox();
            this.checkBox_showwerbung = new System.Windows.Forms.CheckBox();
            this.label_basicoptions = new System.Windows.Forms.Label();
            this.label_bezeichnung = new System.Windows.Forms.Label();
            this.textBox_bezeichnung = new System.Windows.Forms.TextBox();
            this.label_autor = new System.Windows.Forms.Label();
            this.textBox_autor = new System.Windows.Forms.TextBox();
            this.label_schule = new System.Windows.Forms.Label();
            this.textBox_schule = new System.Windows.Forms.TextBox();
            this.label_semester = new System.Windows.Forms.Label();
            this.textBox_semester = new System.Windows.Forms.TextBox();
            this.label_kommentar = new System.Windows.Forms.Label();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.label_passwordtitle = new System.Windows.Forms.Label();
            this.label_passwordstatus = new System.Windows.Forms.Label();
            this.label_password = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.label_password2 = new System.Windows.Forms.Label();
            this.textBox_password2 = new System.Windows.Forms.TextBox();
            this.button_setpassword = new System.Windows.Forms.Button();
            this.button_removepassword = new System.Windows.Forms.Button();
            this.label_backuptitle = new System.Windows.Forms.Label();
            this.checkBox_dobackup = new System.Windows.Forms.CheckBox();
            this.checkBox_dailybackup = new System.Windows.Forms.CheckBox();
            this.label_weeklybackup = new System.Windows.Forms.Label();
            this.numericUpDown_weeklybackup = new System.Windows.Forms.NumericUpDown();
            this.label_savepath = new System.Windows.Forms.Label();
            this.textBox_savepath = new System.Windows.Forms.TextBox();
            this.button_choosepath = new System.Windows.Forms.Button();
            this.label_computerfilter = new System.Windows.Forms.Label();
            this.textBox_computerfilter = new System.Windows.Forms.TextBox();
            this.button_thiscomputer = new System.Windows.Forms.Button();
            this.label_computerfilterinfo = new System.Windows.Forms.Label();
            this.checkBox_showerrormsg = new System.Windows.Forms.CheckBox();
            this.label_lastbackup = new System.Windows.Forms.Label();
            this.button_dobackupnow = new System.Windows.Forms.Button();
            this.button_openbackupfolder = new System.Windows.Forms.Button();
            this.folderBrowserDialog_backup = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage_programmoptionen.SuspendLayout();
            this.tabPage_basicoptions.SuspendLayout();
            this.tabPage_backup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_weeklybackup)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_programmoptionen);
            this.tabControl1.Controls.Add(this.tabPage_basicoptions);
            this.tabControl1.Controls.Add(this.tabPage_backup);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_programmoptionen
            // 
            this.tabPage_programmoptionen.Controls.Add(this.checkBox_showwerbung);
            this.tabPage_programmoptionen.Controls.Add(this.checkBox_savelog);
            this.tabPage_programmoptionen.Controls.Add(this.checkBox_alwaysloadstart);
            this.tabPage_programmoptionen.Controls.Add(this.comboBox_farbschema);
            this.tabPage_programmoptionen.Controls.Add(this.label_farbschema);
            this.tabPage_programmoptionen.Controls.Add(this.label_programmoptionen);
            this.tabPage_programmoptionen.AutoScroll = true;
            this.tabPage_programmoptionen.Location = new System.Drawing.Point(4, 22);
            this.tabPage_programmoptionen.Name = "tabPage_programmoptionen";
            this.tabPage_programmoptionen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_programmoptionen.Size = new System.Drawing.Size(792, 474);
            this.tabPage_programmoptionen.TabIndex = 0;
            this.tabPage_programmoptionen.Text = "Programmoptionen";
            this.tabPage_programmoptionen.UseVisualStyleBackColor = true;
            // 
            // label_programmoptionen
            // 
            this.label_programmoptionen.AutoSize = true;
            this.label_programmoptionen.Location = new System.Drawing.Point(16, 16);
            this.label_programmoptionen.Text = "Programmoptionen (gelten für alle Datenbanken)";
            this.label_programmoptionen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_programmoptionen.Name = "label_programmoptionen";
            this.label_programmoptionen.TabIndex = 0;
            // 
            // label_farbschema
            // 
            this.label_farbschema.AutoSize = true;
            this.label_farbschema.Location = new System.Drawing.Point(16, 50);
            this.label_farbschema.Text = "Farbschema des Hauptmenüs:";
            this.label_farbschema.Name = "label_farbschema";
            this.label_farbschema.TabIndex = 1;
            // 
            // comboBox_farbschema
            // 
            this.comboBox_farbschema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_farbschema.Location = new System.Drawing.Point(200, 47);
            this.comboBox_farbschema.Size = new System.Drawing.Size(160, 21);
            this.comboBox_farbschema.Items.AddRange(new object[] { "Modern", "Klassisch", "Dunkel", "Hell", "Sommer", "Lila" });
            this.comboBox_farbschema.Name = "comboBox_farbschema";
            this.comboBox_farbschema.TabIndex = 2;
            this.comboBox_farbschema.SelectedIndexChanged += new System.EventHandler(this.comboBox_farbschema_SelectedIndexChanged);
            // 
            // checkBox_alwaysloadstart
            // 
            this.checkBox_alwaysloadstart.AutoSize = true;
            this.checkBox_alwaysloadstart.Location = new System.Drawing.Point(19, 84);
            this.checkBox_alwaysloadstart.Text = "Nach dem Öffnen einer Datenbank immer den Startbereich anzeigen";
            this.checkBox_alwaysloadstart.UseVisualStyleBackColor = true;
            this.checkBox_alwaysloadstart.Name = "checkBox_alwaysloadstart";
            this.checkBox_alwaysloadstart.TabIndex = 3;
            this.checkBox_alwaysloadstart.CheckedChanged += new System.EventHandler(this.programoption_Changed);
            // 
            // checkBox_savelog
            // 
            this.checkBox_savelog.AutoSize = true;
            this.checkBox_savelog.Location = new System.Drawing.Point(19, 110);
            this.checkBox_savelog.Text = "Protokolldatei beim Beenden speichern (zur Fehlersuche)";
            this.checkBox_savelog.UseVisualStyleBackColor = true;
            this.checkBox_savelog.Name = "checkBox_savelog";
            this.checkBox_savelog.TabIndex = 4;
            this.checkBox_savelog.CheckedChanged += new System.EventHandler(this.programoption_Changed);
            // 
            // checkBox_showwerbung
            // 
            this.checkBox_showwerbung.AutoSize = true;
            this.checkBox_showwerbung.Location = new System.Drawing.Point(19, 136);
            this.checkBox_showwerbung.Text = "Programmname in der Fußzeile von Ausdrucken anzeigen";
            this.checkBox_showwerbung.UseVisualStyleBackColor = true;
            this.checkBox_showwerbung.Name = "checkBox_showwerbung";
            this.checkBox_showwerbung.TabIndex = 5;
            this.checkBox_showwerbung.CheckedChanged += new System.EventHandler(this.programoption_Changed);
            // 
            // tabPage_basicoptions
            // 
            this.tabPage_basicoptions.Controls.Add(this.button_removepassword);
            this.tabPage_basicoptions.Controls.Add(this.button_setpassword);
            this.tabPage_basicoptions.Controls.Add(this.textBox_password2);
            this.tabPage_basicoptions.Controls.Add(this.label_password2);
            this.tabPage_basicoptions.Controls.Add(this.textBox_password);
            this.tabPage_basicoptions.Controls.Add(this.label_password);
            this.tabPage_basicoptions.Controls.Add(this.label_passwordstatus);
            this.tabPage_basicoptions.Controls.Add(this.label_passwordtitle);
            this.tabPage_basicoptions.Controls.Add(this.textBox_kommentar);
            this.tabPage_basicoptions.Controls.Add(this.label_kommentar);
            this.tabPage_basicoptions.Controls.Add(this.textBox_semester);
            this.tabPage_basicoptions.Controls.Add(this.label_semester);
            this.tabPage_basicoptions.Controls.Add(this.textBox_schule);
            this.tabPage_basicoptions.Controls.Add(this.label_schule);
            this.tabPage_basicoptions.Controls.Add(this.textBox_autor);
            this.tabPage_basicoptions.Controls.Add(this.label_autor);
            this.tabPage_basicoptions.Controls.Add(this.textBox_bezeichnung);
            this.tabPage_basicoptions.Controls.Add(this.label_bezeichnung);
            this.tabPage_basicoptions.Controls.Add(this.label_basicoptions);
            this.tabPage_basicoptions.AutoScroll = true;
            this.tabPage_basicoptions.Location = new System.Drawing.Point(4, 22);
            this.tabPage_basicoptions.Name = "tabPage_basicoptions";
            this.tabPage_basicoptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_basicoptions.Size = new System.Drawing.Size(792, 474);
            this.tabPage_basicoptions.TabIndex = 1;
            this.tabPage_basicoptions.Text = "Grunddaten";
            this.tabPage_basicoptions.UseVisualStyleBackColor = true;
            // 
            // label_basicoptions
            // 
            this.label_basicoptions.AutoSize = true;
            this.label_basicoptions.Location = new System.Drawing.Point(16, 16);
            this.label_basicoptions.Text = "Grunddaten der Datenbank";
            this.label_basicoptions.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_basicoptions.Name = "label_basicoptions";
            this.label_basicoptions.TabIndex = 0;
            // 
            // label_bezeichnung
            // 
            this.label_bezeichnung.AutoSize = true;
            this.label_bezeichnung.Location = new System.Drawing.Point(16, 53);
            this.label_bezeichnung.Text = "Bezeichnung:";
            this.label_bezeichnung.Name = "label_bezeichnung";
            this.label_bezeichnung.TabIndex = 1;
            // 
            // textBox_bezeichnung
            // 
            this.textBox_bezeichnung.Location = new System.Drawing.Point(160, 50);
            this.textBox_bezeichnung.Size = new System.Drawing.Size(300, 20);
            this.textBox_bezeichnung.MaxLength = 100;
            this.textBox_bezeichnung.Name = "textBox_bezeichnung";
            this.textBox_bezeichnung.TabIndex = 2;
            this.textBox_bezeichnung.TextChanged += new System.EventHandler(this.basicoption_Changed);
            // 
            // label_autor
            // 
            this.label_autor.AutoSize = true;
            this.label_autor.Location = new System.Drawing.Point(16, 83);
            this.label_autor.Text = "Autor:";
            this.label_autor.Name = "label_autor";
            this.label_autor.TabIndex = 3;
            // 
            // textBox_autor
            // 
            this.textBox_autor.Location = new System.Drawing.Point(160, 80);
            this.textBox_autor.Size = new System.Drawing.Size(300, 20);
            this.textBox_autor.MaxLength = 100;
            this.textBox_autor.Name = "textBox_autor";
            this.textBox_autor.TabIndex = 4;
            this.textBox_autor.TextChanged += new System.EventHandler(this.basicoption_Changed);
            // 
            // label_schule
            // 
            this.label_schule.AutoSize = true;
            this.label_schule.Location = new System.Drawing.Point(16, 113);
            this.label_schule.Text = "Schule:";
            this.label_schule.Name = "label_schule";
            this.label_schule.TabIndex = 5;
            // 
            // textBox_schule
            // 
            this.textBox_schule.Location = new System.Drawing.Point(160, 110);
            this.textBox_schule.Size = new System.Drawing.Size(300, 20);
            this.textBox_schule.MaxLength = 100;
            this.textBox_schule.Name = "textBox_schule";
            this.textBox_schule.TabIndex = 6;
            this.textBox_schule.TextChanged += new System.EventHandler(this.basicoption_Changed);
            // 
            // label_semester
            // 
            this.label_semester.AutoSize = true;
            this.label_semester.Location = new System.Drawing.Point(16, 143);
            this.label_semester.Text = "Semester/Schuljahr:";
            this.label_semester.Name = "label_semester";
            this.label_semester.TabIndex = 7;
            // 
            // textBox_semester
            // 
            this.textBox_semester.Location = new System.Drawing.Point(160, 140);
            this.textBox_semester.Size = new System.Drawing.Size(300, 20);
            this.textBox_semester.MaxLength = 50;
            this.textBox_semester.Name = "textBox_semester";
            this.textBox_semester.TabIndex = 8;
            this.textBox_semester.TextChanged += new System.EventHandler(this.basicoption_Changed);
            // 
            // label_kommentar
            // 
            this.label_kommentar.AutoSize = true;
            this.label_kommentar.Location = new System.Drawing.Point(16, 173);
            this.label_kommentar.Text = "Kommentar:";
            this.label_kommentar.Name = "label_kommentar";
            this.label_kommentar.TabIndex = 9;
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.Location = new System.Drawing.Point(160, 170);
            this.textBox_kommentar.Size = new System.Drawing.Size(300, 60);
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_kommentar.MaxLength = 1000;
            this.textBox_kommentar.Name = "textBox_kommentar";
            this.textBox_kommentar.TabIndex = 10;
            this.textBox_kommentar.TextChanged += new System.EventHandler(this.basicoption_Changed);
            // 
            // label_passwordtitle
            // 
            this.label_passwordtitle.AutoSize = true;
            this.label_passwordtitle.Location = new System.Drawing.Point(16, 250);
            this.label_passwordtitle.Text = "Passwortschutz";
            this.label_passwordtitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_passwordtitle.Name = "label_passwordtitle";
            this.label_passwordtitle.TabIndex = 11;
            // 
            // label_passwordstatus
            // 
            this.label_passwordstatus.AutoSize = true;
            this.label_passwordstatus.Location = new System.Drawing.Point(16, 276);
            this.label_passwordstatus.Text = "";
            this.label_passwordstatus.Name = "label_passwordstatus";
            this.label_passwordstatus.TabIndex = 12;
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(16, 303);
            this.label_password.Text = "Neues Passwort:";
            this.label_password.Name = "label_password";
            this.label_password.TabIndex = 13;
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(160, 300);
            this.textBox_password.Size = new System.Drawing.Size(200, 20);
            this.textBox_password.UseSystemPasswordChar = true;
            this.textBox_password.MaxLength = 255;
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.TabIndex = 14;
            // 
            // label_password2
            // 
            this.label_password2.AutoSize = true;
            this.label_password2.Location = new System.Drawing.Point(16, 333);
            this.label_password2.Text = "Passwort wiederholen:";
            this.label_password2.Name = "label_password2";
            this.label_password2.TabIndex = 15;
            // 
            // textBox_password2
            // 
            this.textBox_password2.Location = new System.Drawing.Point(160, 330);
            this.textBox_password2.Size = new System.Drawing.Size(200, 20);
            this.textBox_password2.UseSystemPasswordChar = true;
            this.textBox_password2.MaxLength = 255;
            this.textBox_password2.Name = "textBox_password2";
            this.textBox_password2.TabIndex = 16;
            // 
            // button_setpassword
            // 
            this.button_setpassword.Location = new System.Drawing.Point(160, 362);
            this.button_setpassword.Size = new System.Drawing.Size(140, 25);
            this.button_setpassword.Text = "Passwort festlegen";
            this.button_setpassword.UseVisualStyleBackColor = true;
            this.button_setpassword.Name = "button_setpassword";
            this.button_setpassword.TabIndex = 17;
            this.button_setpassword.Click += new System.EventHandler(this.button_setpassword_Click);
            // 
            // button_removepassword
            // 
            this.button_removepassword.Location = new System.Drawing.Point(306, 362);
            this.button_removepassword.Size = new System.Drawing.Size(140, 25);
            this.button_removepassword.Text = "Passwort entfernen";
            this.button_removepassword.UseVisualStyleBackColor = true;
            this.button_removepassword.Name = "button_removepassword";
            this.button_removepassword.TabIndex = 18;
            this.button_removepassword.Click += new System.EventHandler(this.button_removepassword_Click);
            // 
            // tabPage_backup
            // 
            this.tabPage_backup.Controls.Add(this.button_openbackupfolder);
            this.tabPage_backup.Controls.Add(this.button_dobackupnow);
            this.tabPage_backup.Controls.Add(this.label_lastbackup);
            this.tabPage_backup.Controls.Add(this.checkBox_showerrormsg);
            this.tabPage_backup.Controls.Add(this.label_computerfilterinfo);
            this.tabPage_backup.Controls.Add(this.button_thiscomputer);
            this.tabPage_backup.Controls.Add(this.textBox_computerfilter);
            this.tabPage_backup.Controls.Add(this.label_computerfilter);
            this.tabPage_backup.Controls.Add(this.button_choosepath);
            this.tabPage_backup.Controls.Add(this.textBox_savepath);
            this.tabPage_backup.Controls.Add(this.label_savepath);
            this.tabPage_backup.Controls.Add(this.numericUpDown_weeklybackup);
            this.tabPage_backup.Controls.Add(this.label_weeklybackup);
            this.tabPage_backup.Controls.Add(this.checkBox_dailybackup);
            this.tabPage_backup.Controls.Add(this.checkBox_dobackup);
            this.tabPage_backup.Controls.Add(this.label_backuptitle);
            this.tabPage_backup.AutoScroll = true;
            this.tabPage_backup.Location = new System.Drawing.Point(4, 22);
            this.tabPage_backup.Name = "tabPage_backup";
            this.tabPage_backup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_backup.Size = new System.Drawing.Size(792, 474);
            this.tabPage_backup.TabIndex = 2;
            this.tabPage_backup.Text = "Datensicherung";
            this.tabPage_backup.UseVisualStyleBackColor = true;
            // 
            // label_backuptitle
            // 
            this.label_backuptitle.AutoSize = true;
            this.label_backuptitle.Location = new System.Drawing.Point(16, 16);
            this.label_backuptitle.Text = "Automatische Datensicherung";
            this.label_backuptitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_backuptitle.Name = "label_backuptitle";
            this.label_backuptitle.TabIndex = 0;
            // 
            // checkBox_dobackup
            // 
            this.checkBox_dobackup.AutoSize = true;
            this.checkBox_dobackup.Location = new System.Drawing.Point(19, 46);
            this.checkBox_dobackup.Text = "Beim Öffnen der Datenbank automatisch ein Backup erstellen";
            this.checkBox_dobackup.UseVisualStyleBackColor = true;
            this.checkBox_dobackup.Name = "checkBox_dobackup";
            this.checkBox_dobackup.TabIndex = 1;
            this.checkBox_dobackup.CheckedChanged += new System.EventHandler(this.backupoption_Changed);
            // 
            // checkBox_dailybackup
            // 
            this.checkBox_dailybackup.AutoSize = true;
            this.checkBox_dailybackup.Location = new System.Drawing.Point(19, 72);
            this.checkBox_dailybackup.Text = "Tägliches Backup (wird jeden Tag überschrieben)";
            this.checkBox_dailybackup.UseVisualStyleBackColor = true;
            this.checkBox_dailybackup.Name = "checkBox_dailybackup";
            this.checkBox_dailybackup.TabIndex = 2;
            this.checkBox_dailybackup.CheckedChanged += new System.EventHandler(this.backupoption_Changed);
            // 
            // label_weeklybackup
            // 
            this.label_weeklybackup.AutoSize = true;
            this.label_weeklybackup.Location = new System.Drawing.Point(16, 102);
            this.label_weeklybackup.Text = "Anzahl wöchentlicher Backups (0 = keine):";
            this.label_weeklybackup.Name = "label_weeklybackup";
            this.label_weeklybackup.TabIndex = 3;
            // 
            // numericUpDown_weeklybackup
            // 
            this.numericUpDown_weeklybackup.Location = new System.Drawing.Point(260, 99);
            this.numericUpDown_weeklybackup.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_weeklybackup.Maximum = new decimal(new int[] { 52, 0, 0, 0 });
            this.numericUpDown_weeklybackup.Name = "numericUpDown_weeklybackup";
            this.numericUpDown_weeklybackup.TabIndex = 4;
            this.numericUpDown_weeklybackup.ValueChanged += new System.EventHandler(this.backupoption_Changed);
            // 
            // label_savepath
            // 
            this.label_savepath.AutoSize = true;
            this.label_savepath.Location = new System.Drawing.Point(16, 134);
            this.label_savepath.Text = "Backup-Ordner:";
            this.label_savepath.Name = "label_savepath";
            this.label_savepath.TabIndex = 5;
            // 
            // textBox_savepath
            // 
            this.textBox_savepath.Location = new System.Drawing.Point(160, 131);
            this.textBox_savepath.Size = new System.Drawing.Size(300, 20);
            this.textBox_savepath.Name = "textBox_savepath";
            this.textBox_savepath.TabIndex = 6;
            this.textBox_savepath.TextChanged += new System.EventHandler(this.backupoption_Changed);
            // 
            // button_choosepath
            // 
            this.button_choosepath.Location = new System.Drawing.Point(466, 129);
            this.button_choosepath.Size = new System.Drawing.Size(90, 25);
            this.button_choosepath.Text = "Auswählen ...";
            this.button_choosepath.UseVisualStyleBackColor = true;
            this.button_choosepath.Name = "button_choosepath";
            this.button_choosepath.TabIndex = 7;
            this.button_choosepath.Click += new System.EventHandler(this.button_choosepath_Click);
            // 
            // label_computerfilter
            // 
            this.label_computerfilter.AutoSize = true;
            this.label_computerfilter.Location = new System.Drawing.Point(16, 166);
            this.label_computerfilter.Text = "Nur auf diesem Rechner:";
            this.label_computerfilter.Name = "label_computerfilter";
            this.label_computerfilter.TabIndex = 8;
            // 
            // textBox_computerfilter
            // 
            this.textBox_computerfilter.Location = new System.Drawing.Point(160, 163);
            this.textBox_computerfilter.Size = new System.Drawing.Size(200, 20);
            this.textBox_computerfilter.Name = "textBox_computerfilter";
            this.textBox_computerfilter.TabIndex = 9;
            this.textBox_computerfilter.TextChanged += new System.EventHandler(this.backupoption_Changed);
            // 
            // button_thiscomputer
            // 
            this.button_thiscomputer.Location = new System.Drawing.Point(366, 161);
            this.button_thiscomputer.Size = new System.Drawing.Size(190, 25);
            this.button_thiscomputer.Text = "Diesen Rechner eintragen";
            this.button_thiscomputer.UseVisualStyleBackColor = true;
            this.button_thiscomputer.Name = "button_thiscomputer";
            this.button_thiscomputer.TabIndex = 10;
            this.button_thiscomputer.Click += new System.EventHandler(this.button_thiscomputer_Click);
            // 
            // label_computerfilterinfo
            // 
            this.label_computerfilterinfo.AutoSize = true;
            this.label_computerfilterinfo.Location = new System.Drawing.Point(157, 188);
            this.label_computerfilterinfo.Text = "(leer = Backup auf jedem Rechner)";
            this.label_computerfilterinfo.Name = "label_computerfilterinfo";
            this.label_computerfilterinfo.TabIndex = 11;
            // 
            // checkBox_showerrormsg
            // 
            this.checkBox_showerrormsg.AutoSize = true;
            this.checkBox_showerrormsg.Location = new System.Drawing.Point(19, 214);
            this.checkBox_showerrormsg.Text = "Bei einem Fehler der Datensicherung eine Meldung anzeigen";
            this.checkBox_showerrormsg.UseVisualStyleBackColor = true;
            this.checkBox_showerrormsg.Name = "checkBox_showerrormsg";
            this.checkBox_showerrormsg.TabIndex = 12;
            this.checkBox_showerrormsg.CheckedChanged += new System.EventHandler(this.backupoption_Changed);
            // 
            // label_lastbackup
            // 
            this.label_lastbackup.AutoSize = true;
            this.label_lastbackup.Location = new System.Drawing.Point(16, 250);
            this.label_lastbackup.Text = "";
            this.label_lastbackup.Name = "label_lastbackup";
            this.label_lastbackup.TabIndex = 13;
            // 
            // button_dobackupnow
            // 
            this.button_dobackupnow.Location = new System.Drawing.Point(19, 276);
            this.button_dobackupnow.Size = new System.Drawing.Size(190, 25);
            this.button_dobackupnow.Text = "Backup jetzt durchführen";
            this.button_dobackupnow.UseVisualStyleBackColor = true;
            this.button_dobackupnow.Name = "button_dobackupnow";
            this.button_dobackupnow.TabIndex = 14;
            this.button_dobackupnow.Click += new System.EventHandler(this.button_dobackupnow_Click);
            // 
            // button_openbackupfolder
            // 
            this.button_openbackupfolder.Location = new System.Drawing.Point(215, 276);
            this.button_openbackupfolder.Size = new System.Drawing.Size(190, 25);
            this.button_openbackupfolder.Text = "Backup-Ordner öffnen";
            this.button_openbackupfolder.UseVisualStyleBackColor = true;
            this.button_openbackupfolder.Name = "button_openbackupfolder";
            this.button_openbackupfolder.TabIndex = 15;
            this.button_openbackupfolder.Click += new System.EventHandler(this.button_openbackupfolder_Click);
            // 
            // frmDatenbankmenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDatenbankmenu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Backup & Einstellungen";
            this.tabControl1.ResumeLayout(false);
            this.tabPage_programmoptionen.ResumeLayout(false);
            this.tabPage_programmoptionen.PerformLayout();
            this.tabPage_basicoptions.ResumeLayout(false);
            this.tabPage_basicoptions.PerformLayout();
            this.tabPage_backup.ResumeLayout(false);
            this.tabPage_backup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_weeklybackup)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage_programmoptionen;
        public System.Windows.Forms.TabPage tabPage_basicoptions;
        public System.Windows.Forms.TabPage tabPage_backup;
        private System.Windows.Forms.Label label_programmoptionen;
        private System.Windows.Forms.Label label_farbschema;
        private System.Windows.Forms.ComboBox comboBox_farbschema;
        private System.Windows.Forms.CheckBox checkBox_alwaysloadstart;
        private System.Windows.Forms.CheckBox checkBox_savelog;
        private System.Windows.Forms.CheckBox checkBox_showwerbung;
        private System.Windows.Forms.Label label_basicoptions;
        private System.Windows.Forms.Label label_bezeichnung;
        private System.Windows.Forms.TextBox textBox_bezeichnung;
        private System.Windows.Forms.Label label_autor;
        private System.Windows.Forms.TextBox textBox_autor;
        private System.Windows.Forms.Label label_schule;
        private System.Windows.Forms.TextBox textBox_schule;
        private System.Windows.Forms.Label label_semester;
        private System.Windows.Forms.TextBox textBox_semester;
        private System.Windows.Forms.Label label_kommentar;
        private System.Windows.Forms.TextBox textBox_kommentar;
        private System.Windows.Forms.Label label_passwordtitle;
        private System.Windows.Forms.Label label_passwordstatus;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Label label_password2;
        private System.Windows.Forms.TextBox textBox_password2;
        private System.Windows.Forms.Button button_setpassword;
        private System.Windows.Forms.Button button_removepassword;
        private System.Windows.Forms.Label label_backuptitle;
        private System.Windows.Forms.CheckBox checkBox_dobackup;
        private System.Windows.Forms.CheckBox checkBox_dailybackup;
        private System.Windows.Forms.Label label_weeklybackup;
        private System.Windows.Forms.NumericUpDown numericUpDown_weeklybackup;
        private System.Windows.Forms.Label label_savepath;
        private System.Windows.Forms.TextBox textBox_savepath;
        private System.Windows.Forms.Button button_choosepath;
        private System.Windows.Forms.Label label_computerfilter;
        private System.Windows.Forms.TextBox textBox_computerfilter;
        private System.Windows.Forms.Button button_thiscomputer;
        private System.Windows.Forms.Label label_computerfilterinfo;
        private System.Windows.Forms.CheckBox checkBox_showerrormsg;
        private System.Windows.Forms.Label label_lastbackup;
        private System.Windows.Forms.Button button_dobackupnow;
        private System.Windows.Forms.Button button_openbackupfolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_backup;
    }
}

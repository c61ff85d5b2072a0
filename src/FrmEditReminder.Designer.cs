namespace Notenverwaltung2014
{
    partial class FrmEditReminder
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
            this.label_titel = new System.Windows.Forms.Label();
            this.textBox_titel = new System.Windows.Forms.TextBox();
            this.label_text = new System.Windows.Forms.Label();
            this.textBox_text = new System.Windows.Forms.TextBox();
            this.checkBox_active = new System.Windows.Forms.CheckBox();
            this.checkBox_playsound = new System.Windows.Forms.CheckBox();
            this.label_erinnern = new System.Windows.Forms.Label();
            this.checkBox_ondatabaseloading = new System.Windows.Forms.CheckBox();
            this.label_klasse = new System.Windows.Forms.Label();
            this.comboBox_klasse = new System.Windows.Forms.ComboBox();
            this.checkBox_datum = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_datum = new System.Windows.Forms.DateTimePicker();
            this.label_messagetype = new System.Windows.Forms.Label();
            this.comboBox_messagetype = new System.Windows.Forms.ComboBox();
            this.label_icon = new System.Windows.Forms.Label();
            this.comboBox_icon = new System.Windows.Forms.ComboBox();
            this.pictureBox_icon = new System.Windows.Forms.PictureBox();
            this.label_windowcolor = new System.Windows.Forms.Label();
            this.button_windowcolor = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // label_titel
            // 
            this.label_titel.AutoSize = true;
            this.label_titel.Location = new System.Drawing.Point(12, 15);
            this.label_titel.Size = new System.Drawing.Size(100, 15);
            this.label_titel.TabIndex = 0;
            this.label_titel.Text = "Titel:";
            this.label_titel.Name = "label_titel";
            // 
            // textBox_titel
            // 
            this.textBox_titel.Location = new System.Drawing.Point(130, 12);
            this.textBox_titel.Size = new System.Drawing.Size(300, 23);
            this.textBox_titel.MaxLength = 100;
            this.textBox_titel.TabIndex = 1;
            this.textBox_titel.Name = "textBox_titel";
            // 
            // label_text
            // 
            this.label_text.AutoSize = true;
            this.label_text.Location = new System.Drawing.Point(12, 44);
            this.label_text.Size = new System.Drawing.Size(100, 15);
            this.label_text.TabIndex = 2;
            this.label_text.Text = "Text:";
            this.label_text.Name = "label_text";
            // 
            // textBox_text
            // 
            this.textBox_text.AcceptsReturn = true;
            this.textBox_text.Location = new System.Drawing.Point(130, 41);
            this.textBox_text.Multiline = true;
            this.textBox_text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_text.Size = new System.Drawing.Size(300, 90);
            this.textBox_text.TabIndex = 3;
            this.textBox_text.Name = "textBox_text";
            // 
            // checkBox_active
            // 
            this.checkBox_active.AutoSize = true;
            this.checkBox_active.Location = new System.Drawing.Point(130, 140);
            this.checkBox_active.Size = new System.Drawing.Size(90, 19);
            this.checkBox_active.TabIndex = 4;
            this.checkBox_active.Text = "Aktiv";
            this.checkBox_active.UseVisualStyleBackColor = true;
            this.checkBox_active.Name = "checkBox_active";
            // 
            // checkBox_playsound
            // 
            this.checkBox_playsound.AutoSize = true;
            this.checkBox_playsound.Location = new System.Drawing.Point(250, 140);
            this.checkBox_playsound.Size = new System.Drawing.Size(150, 19);
            this.checkBox_playsound.TabIndex = 5;
            this.checkBox_playsound.Text = "Signalton abspielen";
            this.checkBox_playsound.UseVisualStyleBackColor = true;
            this.checkBox_playsound.Name = "checkBox_playsound";
            // 
            // label_erinnern
            // 
            this.label_erinnern.AutoSize = true;
            this.label_erinnern.Location = new System.Drawing.Point(12, 170);
            this.label_erinnern.Size = new System.Drawing.Size(100, 15);
            this.label_erinnern.TabIndex = 6;
            this.label_erinnern.Text = "Erinnern:";
            this.label_erinnern.Name = "label_erinnern";
            // 
            // checkBox_ondatabaseloading
            // 
            this.checkBox_ondatabaseloading.AutoSize = true;
            this.checkBox_ondatabaseloading.Location = new System.Drawing.Point(130, 169);
            this.checkBox_ondatabaseloading.Size = new System.Drawing.Size(250, 19);
            this.checkBox_ondatabaseloading.TabIndex = 7;
            this.checkBox_ondatabaseloading.Text = "beim Öffnen der Datenbank";
            this.checkBox_ondatabaseloading.UseVisualStyleBackColor = true;
            this.checkBox_ondatabaseloading.Name = "checkBox_ondatabaseloading";
            // 
            // label_klasse
            // 
            this.label_klasse.AutoSize = true;
            this.label_klasse.Location = new System.Drawing.Point(12, 199);
            this.label_klasse.Size = new System.Drawing.Size(100, 15);
            this.label_klasse.TabIndex = 8;
            this.label_klasse.Text = "beim Laden der Klasse:";
            this.label_klasse.Name = "label_klasse";
            // 
            // comboBox_klasse
            // 
            this.comboBox_klasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_klasse.Location = new System.Drawing.Point(170, 196);
            this.comboBox_klasse.Size = new System.Drawing.Size(260, 23);
            this.comboBox_klasse.TabIndex = 9;
            this.comboBox_klasse.Name = "comboBox_klasse";
            // 
            // checkBox_datum
            // 
            this.checkBox_datum.AutoSize = true;
            this.checkBox_datum.Location = new System.Drawing.Point(12, 229);
            this.checkBox_datum.Size = new System.Drawing.Size(150, 19);
            this.checkBox_datum.TabIndex = 10;
            this.checkBox_datum.Text = "erst ab dem Datum:";
            this.checkBox_datum.UseVisualStyleBackColor = true;
            this.checkBox_datum.CheckedChanged += new System.EventHandler(this.checkBox_datum_CheckedChanged);
            this.checkBox_datum.Name = "checkBox_datum";
            // 
            // dateTimePicker_datum
            // 
            this.dateTimePicker_datum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_datum.Location = new System.Drawing.Point(170, 226);
            this.dateTimePicker_datum.Size = new System.Drawing.Size(120, 23);
            this.dateTimePicker_datum.TabIndex = 11;
            this.dateTimePicker_datum.Name = "dateTimePicker_datum";
            // 
            // label_messagetype
            // 
            this.label_messagetype.AutoSize = true;
            this.label_messagetype.Location = new System.Drawing.Point(12, 261);
            this.label_messagetype.Size = new System.Drawing.Size(100, 15);
            this.label_messagetype.TabIndex = 12;
            this.label_messagetype.Text = "Anzeige:";
            this.label_messagetype.Name = "label_messagetype";
            // 
            // comboBox_messagetype
            // 
            this.comboBox_messagetype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_messagetype.Location = new System.Drawing.Point(130, 258);
            this.comboBox_messagetype.Size = new System.Drawing.Size(200, 23);
            this.comboBox_messagetype.TabIndex = 13;
            this.comboBox_messagetype.Items.AddRange(new object[] { "Symbol im Menü", "Fenster mit Meldung" });
            this.comboBox_messagetype.Name = "comboBox_messagetype";
            // 
            // label_icon
            // 
            this.label_icon.AutoSize = true;
            this.label_icon.Location = new System.Drawing.Point(12, 292);
            this.label_icon.Size = new System.Drawing.Size(100, 15);
            this.label_icon.TabIndex = 14;
            this.label_icon.Text = "Symbol:";
            this.label_icon.Name = "label_icon";
            // 
            // comboBox_icon
            // 
            this.comboBox_icon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_icon.Location = new System.Drawing.Point(130, 289);
            this.comboBox_icon.Size = new System.Drawing.Size(150, 23);
            this.comboBox_icon.TabIndex = 15;
            this.comboBox_icon.Items.AddRange(new object[] { "Erinnerung", "Information", "Warnung", "Fehler", "Glühbirne" });
            this.comboBox_icon.SelectedIndexChanged += new System.EventHandler(this.comboBox_icon_SelectedIndexChanged);
            this.comboBox_icon.Name = "comboBox_icon";
            // 
            // pictureBox_icon
            // 
            this.pictureBox_icon.Location = new System.Drawing.Point(290, 286);
            this.pictureBox_icon.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_icon.TabIndex = 16;
            this.pictureBox_icon.TabStop = false;
            this.pictureBox_icon.Name = "pictureBox_icon";
            // 
            // label_windowcolor
            // 
            this.label_windowcolor.AutoSize = true;
            this.label_windowcolor.Location = new System.Drawing.Point(12, 327);
            this.label_windowcolor.Size = new System.Drawing.Size(100, 15);
            this.label_windowcolor.TabIndex = 17;
            this.label_windowcolor.Text = "Farbe:";
            this.label_windowcolor.Name = "label_windowcolor";
            // 
            // button_windowcolor
            // 
            this.button_windowcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_windowcolor.Location = new System.Drawing.Point(130, 323);
            this.button_windowcolor.Size = new System.Drawing.Size(60, 25);
            this.button_windowcolor.TabIndex = 18;
            this.button_windowcolor.UseVisualStyleBackColor = false;
            this.button_windowcolor.Click += new System.EventHandler(this.button_windowcolor_Click);
            this.button_windowcolor.Name = "button_windowcolor";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(274, 362);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 19;
            this.button_ok.Text = "OK";
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(355, 362);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 20;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // colorDialog1
            // 
            // 
            // FrmEditReminder
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(442, 399);
            this.Controls.Add(this.label_titel);
            this.Controls.Add(this.textBox_titel);
            this.Controls.Add(this.label_text);
            this.Controls.Add(this.textBox_text);
            this.Controls.Add(this.checkBox_active);
            this.Controls.Add(this.checkBox_playsound);
            this.Controls.Add(this.label_erinnern);
            this.Controls.Add(this.checkBox_ondatabaseloading);
            this.Controls.Add(this.label_klasse);
            this.Controls.Add(this.comboBox_klasse);
            this.Controls.Add(this.checkBox_datum);
            this.Controls.Add(this.dateTimePicker_datum);
            this.Controls.Add(this.label_messagetype);
            this.Controls.Add(this.comboBox_messagetype);
            this.Controls.Add(this.label_icon);
            this.Controls.Add(this.comboBox_icon);
            this.Controls.Add(this.pictureBox_icon);
            this.Controls.Add(this.label_windowcolor);
            this.Controls.Add(this.button_windowcolor);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Erinnerung bearbeiten";
            this.Name = "FrmEditReminder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_titel;
        private System.Windows.Forms.TextBox textBox_titel;
        private System.Windows.Forms.Label label_text;
        private System.Windows.Forms.TextBox textBox_text;
        private System.Windows.Forms.CheckBox checkBox_active;
        private System.Windows.Forms.CheckBox checkBox_playsound;
        private System.Windows.Forms.Label label_erinnern;
        private System.Windows.Forms.CheckBox checkBox_ondatabaseloading;
        private System.Windows.Forms.Label label_klasse;
        private System.Windows.Forms.ComboBox comboBox_klasse;
        private System.Windows.Forms.CheckBox checkBox_datum;
        private System.Windows.Forms.DateTimePicker dateTimePicker_datum;
        private System.Windows.Forms.Label label_messagetype;
        private System.Windows.Forms.ComboBox comboBox_messagetype;
        private System.Windows.Forms.Label label_icon;
        private System.Windows.Forms.ComboBox comboBox_icon;
        private System.Windows.Forms.PictureBox pictureBox_icon;
        private System.Windows.Forms.Label label_windowcolor;
        private System.Windows.Forms.Button button_windowcolor;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}


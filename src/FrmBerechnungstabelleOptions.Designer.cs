namespace Notenverwaltung2014
{
    partial class FrmBerechnungstabelleOptions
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
            this.label_bezeichnung = new System.Windows.Forms.Label();
            this.textBox_bezeichnung = new System.Windows.Forms.TextBox();
            this.label_kommentar = new System.Windows.Forms.Label();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.label_anzeigemodus = new System.Windows.Forms.Label();
            this.comboBox_anzeigemodus = new System.Windows.Forms.ComboBox();
            this.label_berechnungsmodus = new System.Windows.Forms.Label();
            this.comboBox_berechnungsmodus = new System.Windows.Forms.ComboBox();
            this.label_nachkommastellen = new System.Windows.Forms.Label();
            this.numericUpDown_nachkommastellen = new System.Windows.Forms.NumericUpDown();
            this.checkBox_abrunden = new System.Windows.Forms.CheckBox();
            this.checkBox_alsoshowdecimalnote = new System.Windows.Forms.CheckBox();
            this.label_praefix = new System.Windows.Forms.Label();
            this.textBox_praefix = new System.Windows.Forms.TextBox();
            this.label_suffix = new System.Windows.Forms.Label();
            this.textBox_suffix = new System.Windows.Forms.TextBox();
            this.dataGridView_eintraege = new System.Windows.Forms.DataGridView();
            this.column_punkte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_dezimalnote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_backcolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_forecolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_addrow = new System.Windows.Forms.Button();
            this.button_deleterow = new System.Windows.Forms.Button();
            this.label_hinweis = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // label_bezeichnung
            // 
            this.label_bezeichnung.AutoSize = true;
            this.label_bezeichnung.Location = new System.Drawing.Point(12, 15);
            this.label_bezeichnung.Size = new System.Drawing.Size(100, 15);
            this.label_bezeichnung.TabIndex = 0;
            this.label_bezeichnung.Text = "Bezeichnung:";
            this.label_bezeichnung.Name = "label_bezeichnung";
            // 
            // textBox_bezeichnung
            // 
            this.textBox_bezeichnung.Location = new System.Drawing.Point(150, 12);
            this.textBox_bezeichnung.Size = new System.Drawing.Size(250, 23);
            this.textBox_bezeichnung.MaxLength = 100;
            this.textBox_bezeichnung.TabIndex = 1;
            this.textBox_bezeichnung.Name = "textBox_bezeichnung";
            // 
            // label_kommentar
            // 
            this.label_kommentar.AutoSize = true;
            this.label_kommentar.Location = new System.Drawing.Point(12, 44);
            this.label_kommentar.Size = new System.Drawing.Size(100, 15);
            this.label_kommentar.TabIndex = 2;
            this.label_kommentar.Text = "Kommentar:";
            this.label_kommentar.Name = "label_kommentar";
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_kommentar.Location = new System.Drawing.Point(150, 41);
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_kommentar.Size = new System.Drawing.Size(418, 46);
            this.textBox_kommentar.TabIndex = 3;
            this.textBox_kommentar.Name = "textBox_kommentar";
            // 
            // label_anzeigemodus
            // 
            this.label_anzeigemodus.AutoSize = true;
            this.label_anzeigemodus.Location = new System.Drawing.Point(12, 98);
            this.label_anzeigemodus.Size = new System.Drawing.Size(100, 15);
            this.label_anzeigemodus.TabIndex = 4;
            this.label_anzeigemodus.Text = "Anzeige der Noten:";
            this.label_anzeigemodus.Name = "label_anzeigemodus";
            // 
            // comboBox_anzeigemodus
            // 
            this.comboBox_anzeigemodus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_anzeigemodus.Location = new System.Drawing.Point(150, 95);
            this.comboBox_anzeigemodus.Size = new System.Drawing.Size(160, 23);
            this.comboBox_anzeigemodus.TabIndex = 5;
            this.comboBox_anzeigemodus.Items.AddRange(new object[] { "Punkte", "Dezimalnote", "Text" });
            this.comboBox_anzeigemodus.Name = "comboBox_anzeigemodus";
            // 
            // label_berechnungsmodus
            // 
            this.label_berechnungsmodus.AutoSize = true;
            this.label_berechnungsmodus.Location = new System.Drawing.Point(320, 98);
            this.label_berechnungsmodus.Size = new System.Drawing.Size(100, 15);
            this.label_berechnungsmodus.TabIndex = 6;
            this.label_berechnungsmodus.Text = "Berechnung über:";
            this.label_berechnungsmodus.Name = "label_berechnungsmodus";
            // 
            // comboBox_berechnungsmodus
            // 
            this.comboBox_berechnungsmodus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_berechnungsmodus.Location = new System.Drawing.Point(428, 95);
            this.comboBox_berechnungsmodus.Size = new System.Drawing.Size(140, 23);
            this.comboBox_berechnungsmodus.TabIndex = 7;
            this.comboBox_berechnungsmodus.Items.AddRange(new object[] { "Punktzahl", "Dezimalnote" });
            this.comboBox_berechnungsmodus.Name = "comboBox_berechnungsmodus";
            // 
            // label_nachkommastellen
            // 
            this.label_nachkommastellen.AutoSize = true;
            this.label_nachkommastellen.Location = new System.Drawing.Point(12, 127);
            this.label_nachkommastellen.Size = new System.Drawing.Size(100, 15);
            this.label_nachkommastellen.TabIndex = 8;
            this.label_nachkommastellen.Text = "Nachkommastellen:";
            this.label_nachkommastellen.Name = "label_nachkommastellen";
            // 
            // numericUpDown_nachkommastellen
            // 
            this.numericUpDown_nachkommastellen.Location = new System.Drawing.Point(150, 125);
            this.numericUpDown_nachkommastellen.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDown_nachkommastellen.Size = new System.Drawing.Size(60, 23);
            this.numericUpDown_nachkommastellen.TabIndex = 9;
            this.numericUpDown_nachkommastellen.Name = "numericUpDown_nachkommastellen";
            // 
            // checkBox_abrunden
            // 
            this.checkBox_abrunden.AutoSize = true;
            this.checkBox_abrunden.Location = new System.Drawing.Point(230, 126);
            this.checkBox_abrunden.Size = new System.Drawing.Size(120, 19);
            this.checkBox_abrunden.TabIndex = 10;
            this.checkBox_abrunden.Text = "Abrunden";
            this.checkBox_abrunden.UseVisualStyleBackColor = true;
            this.checkBox_abrunden.Name = "checkBox_abrunden";
            // 
            // checkBox_alsoshowdecimalnote
            // 
            this.checkBox_alsoshowdecimalnote.AutoSize = true;
            this.checkBox_alsoshowdecimalnote.Location = new System.Drawing.Point(330, 126);
            this.checkBox_alsoshowdecimalnote.Size = new System.Drawing.Size(240, 19);
            this.checkBox_alsoshowdecimalnote.TabIndex = 11;
            this.checkBox_alsoshowdecimalnote.Text = "Dezimalnote zusätzlich anzeigen";
            this.checkBox_alsoshowdecimalnote.UseVisualStyleBackColor = true;
            this.checkBox_alsoshowdecimalnote.Name = "checkBox_alsoshowdecimalnote";
            // 
            // label_praefix
            // 
            this.label_praefix.AutoSize = true;
            this.label_praefix.Location = new System.Drawing.Point(12, 157);
            this.label_praefix.Size = new System.Drawing.Size(100, 15);
            this.label_praefix.TabIndex = 12;
            this.label_praefix.Text = "Präfix:";
            this.label_praefix.Name = "label_praefix";
            // 
            // textBox_praefix
            // 
            this.textBox_praefix.Location = new System.Drawing.Point(150, 154);
            this.textBox_praefix.Size = new System.Drawing.Size(120, 23);
            this.textBox_praefix.MaxLength = 20;
            this.textBox_praefix.TabIndex = 13;
            this.textBox_praefix.Name = "textBox_praefix";
            // 
            // label_suffix
            // 
            this.label_suffix.AutoSize = true;
            this.label_suffix.Location = new System.Drawing.Point(320, 157);
            this.label_suffix.Size = new System.Drawing.Size(100, 15);
            this.label_suffix.TabIndex = 14;
            this.label_suffix.Text = "Suffix:";
            this.label_suffix.Name = "label_suffix";
            // 
            // textBox_suffix
            // 
            this.textBox_suffix.Location = new System.Drawing.Point(428, 154);
            this.textBox_suffix.Size = new System.Drawing.Size(140, 23);
            this.textBox_suffix.MaxLength = 20;
            this.textBox_suffix.TabIndex = 15;
            this.textBox_suffix.Name = "textBox_suffix";
            // 
            // dataGridView_eintraege
            // 
            this.dataGridView_eintraege.AllowUserToAddRows = false;
            this.dataGridView_eintraege.AllowUserToDeleteRows = false;
            this.dataGridView_eintraege.AllowUserToResizeRows = false;
            this.dataGridView_eintraege.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView_eintraege.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_eintraege.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_eintraege.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.column_punkte, this.column_dezimalnote, this.column_text, this.column_backcolor, this.column_forecolor });
            this.dataGridView_eintraege.Location = new System.Drawing.Point(12, 188);
            this.dataGridView_eintraege.RowHeadersWidth = 30;
            this.dataGridView_eintraege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_eintraege.Size = new System.Drawing.Size(470, 250);
            this.dataGridView_eintraege.TabIndex = 16;
            this.dataGridView_eintraege.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_eintraege_CellDoubleClick);
            this.dataGridView_eintraege.Name = "dataGridView_eintraege";
            // 
            // column_punkte
            // 
            this.column_punkte.HeaderText = "Punkte";
            this.column_punkte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_punkte.Width = 70;
            this.column_punkte.Name = "column_punkte";
            // 
            // column_dezimalnote
            // 
            this.column_dezimalnote.HeaderText = "Dezimalnote";
            this.column_dezimalnote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_dezimalnote.Width = 90;
            this.column_dezimalnote.Name = "column_dezimalnote";
            // 
            // column_text
            // 
            this.column_text.HeaderText = "Text";
            this.column_text.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_text.Width = 150;
            this.column_text.Name = "column_text";
            // 
            // column_backcolor
            // 
            this.column_backcolor.HeaderText = "Hintergrund";
            this.column_backcolor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_backcolor.Width = 90;
            this.column_backcolor.ReadOnly = true;
            this.column_backcolor.ToolTipText = "Doppelklick: Farbe wählen";
            this.column_backcolor.Name = "column_backcolor";
            // 
            // column_forecolor
            // 
            this.column_forecolor.HeaderText = "Schrift";
            this.column_forecolor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column_forecolor.Width = 90;
            this.column_forecolor.ReadOnly = true;
            this.column_forecolor.ToolTipText = "Doppelklick: Farbe wählen";
            this.column_forecolor.Name = "column_forecolor";
            // 
            // button_addrow
            // 
            this.button_addrow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_addrow.Location = new System.Drawing.Point(490, 188);
            this.button_addrow.Size = new System.Drawing.Size(78, 25);
            this.button_addrow.TabIndex = 17;
            this.button_addrow.Text = "Zeile +";
            this.button_addrow.UseVisualStyleBackColor = true;
            this.button_addrow.Click += new System.EventHandler(this.button_addrow_Click);
            this.button_addrow.Name = "button_addrow";
            // 
            // button_deleterow
            // 
            this.button_deleterow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_deleterow.Location = new System.Drawing.Point(490, 219);
            this.button_deleterow.Size = new System.Drawing.Size(78, 25);
            this.button_deleterow.TabIndex = 18;
            this.button_deleterow.Text = "Zeile -";
            this.button_deleterow.UseVisualStyleBackColor = true;
            this.button_deleterow.Click += new System.EventHandler(this.button_deleterow_Click);
            this.button_deleterow.Name = "button_deleterow";
            // 
            // label_hinweis
            // 
            this.label_hinweis.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label_hinweis.AutoSize = true;
            this.label_hinweis.ForeColor = System.Drawing.Color.DimGray;
            this.label_hinweis.Location = new System.Drawing.Point(12, 452);
            this.label_hinweis.Size = new System.Drawing.Size(300, 15);
            this.label_hinweis.TabIndex = 19;
            this.label_hinweis.Text = "Farben: Doppelklick auf die Farbzelle.";
            this.label_hinweis.Name = "label_hinweis";
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_ok.Location = new System.Drawing.Point(412, 446);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 20;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(493, 446);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 21;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // FrmBerechnungstabelleOptions
            // 
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(580, 483);
            this.Controls.Add(this.label_bezeichnung);
            this.Controls.Add(this.textBox_bezeichnung);
            this.Controls.Add(this.label_kommentar);
            this.Controls.Add(this.textBox_kommentar);
            this.Controls.Add(this.label_anzeigemodus);
            this.Controls.Add(this.comboBox_anzeigemodus);
            this.Controls.Add(this.label_berechnungsmodus);
            this.Controls.Add(this.comboBox_berechnungsmodus);
            this.Controls.Add(this.label_nachkommastellen);
            this.Controls.Add(this.numericUpDown_nachkommastellen);
            this.Controls.Add(this.checkBox_abrunden);
            this.Controls.Add(this.checkBox_alsoshowdecimalnote);
            this.Controls.Add(this.label_praefix);
            this.Controls.Add(this.textBox_praefix);
            this.Controls.Add(this.label_suffix);
            this.Controls.Add(this.textBox_suffix);
            this.Controls.Add(this.dataGridView_eintraege);
            this.Controls.Add(this.button_addrow);
            this.Controls.Add(this.button_deleterow);
            this.Controls.Add(this.label_hinweis);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Berechnungstabelle bearbeiten";
            this.MinimumSize = new System.Drawing.Size(560, 450);
            this.Name = "FrmBerechnungstabelleOptions";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_bezeichnung;
        private System.Windows.Forms.TextBox textBox_bezeichnung;
        private System.Windows.Forms.Label label_kommentar;
        private System.Windows.Forms.TextBox textBox_kommentar;
        private System.Windows.Forms.Label label_anzeigemodus;
        private System.Windows.Forms.ComboBox comboBox_anzeigemodus;
        private System.Windows.Forms.Label label_berechnungsmodus;
        private System.Windows.Forms.ComboBox comboBox_berechnungsmodus;
        private System.Windows.Forms.Label label_nachkommastellen;
        private System.Windows.Forms.NumericUpDown numericUpDown_nachkommastellen;
        private System.Windows.Forms.CheckBox checkBox_abrunden;
        private System.Windows.Forms.CheckBox checkBox_alsoshowdecimalnote;
        private System.Windows.Forms.Label label_praefix;
        private System.Windows.Forms.TextBox textBox_praefix;
        private System.Windows.Forms.Label label_suffix;
        private System.Windows.Forms.TextBox textBox_suffix;
        private System.Windows.Forms.DataGridView dataGridView_eintraege;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_punkte;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_dezimalnote;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_text;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_backcolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_forecolor;
        private System.Windows.Forms.Button button_addrow;
        private System.Windows.Forms.Button button_deleterow;
        private System.Windows.Forms.Label label_hinweis;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}


namespace Notenverwaltung2014
{
    partial class frmInput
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
            this.flowLayoutPanel_main = new System.Windows.Forms.FlowLayoutPanel();
            this.label_prompt = new System.Windows.Forms.Label();
            this.textBox_input = new System.Windows.Forms.TextBox();
            this.panel_kommentar = new System.Windows.Forms.Panel();
            this.label_kommentar = new System.Windows.Forms.Label();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.panel_vorgabewert = new System.Windows.Forms.Panel();
            this.label_vorgabewert = new System.Windows.Forms.Label();
            this.textBox_vorgabewert = new System.Windows.Forms.TextBox();
            this.panel_gewichtung = new System.Windows.Forms.Panel();
            this.label_gewichtung = new System.Windows.Forms.Label();
            this.numericUpDown_gewichtung = new System.Windows.Forms.NumericUpDown();
            this.checkBox_innotenberechnung = new System.Windows.Forms.CheckBox();
            this.checkBox_infehlquotenberechnung = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.flowLayoutPanel_main.SuspendLayout();
            this.panel_kommentar.SuspendLayout();
            this.panel_vorgabewert.SuspendLayout();
            this.panel_gewichtung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_gewichtung)).BeginInit();
            this.flowLayoutPanel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_main
            // 
            this.flowLayoutPanel_main.AutoSize = true;
            this.flowLayoutPanel_main.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_main.Controls.Add(this.label_prompt);
            this.flowLayoutPanel_main.Controls.Add(this.textBox_input);
            this.flowLayoutPanel_main.Controls.Add(this.panel_kommentar);
            this.flowLayoutPanel_main.Controls.Add(this.panel_vorgabewert);
            this.flowLayoutPanel_main.Controls.Add(this.panel_gewichtung);
            this.flowLayoutPanel_main.Controls.Add(this.checkBox_innotenberechnung);
            this.flowLayoutPanel_main.Controls.Add(this.checkBox_infehlquotenberechnung);
            this.flowLayoutPanel_main.Controls.Add(this.flowLayoutPanel_buttons);
            this.flowLayoutPanel_main.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_main.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_main.Name = "flowLayoutPanel_main";
            this.flowLayoutPanel_main.Padding = new System.Windows.Forms.Padding(8);
            this.flowLayoutPanel_main.Size = new System.Drawing.Size(436, 300);
            this.flowLayoutPanel_main.TabIndex = 0;
            this.flowLayoutPanel_main.WrapContents = false;
            // 
            // label_prompt
            // 
            this.label_prompt.AutoSize = true;
            this.label_prompt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.label_prompt.MaximumSize = new System.Drawing.Size(414, 0);
            this.label_prompt.MinimumSize = new System.Drawing.Size(414, 0);
            this.label_prompt.Name = "label_prompt";
            this.label_prompt.Size = new System.Drawing.Size(414, 13);
            this.label_prompt.TabIndex = 0;
            this.label_prompt.Text = "Eingabe:";
            // 
            // textBox_input
            // 
            this.textBox_input.Name = "textBox_input";
            this.textBox_input.Size = new System.Drawing.Size(414, 20);
            this.textBox_input.TabIndex = 1;
            // 
            // panel_kommentar
            // 
            this.panel_kommentar.Controls.Add(this.textBox_kommentar);
            this.panel_kommentar.Controls.Add(this.label_kommentar);
            this.panel_kommentar.Name = "panel_kommentar";
            this.panel_kommentar.Size = new System.Drawing.Size(414, 44);
            this.panel_kommentar.TabIndex = 2;
            // 
            // label_kommentar
            // 
            this.label_kommentar.AutoSize = true;
            this.label_kommentar.Location = new System.Drawing.Point(0, 4);
            this.label_kommentar.Name = "label_kommentar";
            this.label_kommentar.Size = new System.Drawing.Size(110, 13);
            this.label_kommentar.TabIndex = 0;
            this.label_kommentar.Text = "Kommentar (optional):";
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.Location = new System.Drawing.Point(0, 21);
            this.textBox_kommentar.MaxLength = 255;
            this.textBox_kommentar.Name = "textBox_kommentar";
            this.textBox_kommentar.Size = new System.Drawing.Size(414, 20);
            this.textBox_kommentar.TabIndex = 1;
            // 
            // panel_vorgabewert
            // 
            this.panel_vorgabewert.Controls.Add(this.textBox_vorgabewert);
            this.panel_vorgabewert.Controls.Add(this.label_vorgabewert);
            this.panel_vorgabewert.Name = "panel_vorgabewert";
            this.panel_vorgabewert.Size = new System.Drawing.Size(414, 44);
            this.panel_vorgabewert.TabIndex = 3;
            // 
            // label_vorgabewert
            // 
            this.label_vorgabewert.AutoSize = true;
            this.label_vorgabewert.Location = new System.Drawing.Point(0, 4);
            this.label_vorgabewert.Name = "label_vorgabewert";
            this.label_vorgabewert.Size = new System.Drawing.Size(230, 13);
            this.label_vorgabewert.TabIndex = 0;
            this.label_vorgabewert.Text = "Wert für alle Schüler eintragen (optional):";
            // 
            // textBox_vorgabewert
            // 
            this.textBox_vorgabewert.Location = new System.Drawing.Point(0, 21);
            this.textBox_vorgabewert.MaxLength = 255;
            this.textBox_vorgabewert.Name = "textBox_vorgabewert";
            this.textBox_vorgabewert.Size = new System.Drawing.Size(150, 20);
            this.textBox_vorgabewert.TabIndex = 1;
            // 
            // panel_gewichtung
            // 
            this.panel_gewichtung.Controls.Add(this.numericUpDown_gewichtung);
            this.panel_gewichtung.Controls.Add(this.label_gewichtung);
            this.panel_gewichtung.Name = "panel_gewichtung";
            this.panel_gewichtung.Size = new System.Drawing.Size(414, 28);
            this.panel_gewichtung.TabIndex = 4;
            // 
            // label_gewichtung
            // 
            this.label_gewichtung.AutoSize = true;
            this.label_gewichtung.Location = new System.Drawing.Point(0, 7);
            this.label_gewichtung.Name = "label_gewichtung";
            this.label_gewichtung.Size = new System.Drawing.Size(66, 13);
            this.label_gewichtung.TabIndex = 0;
            this.label_gewichtung.Text = "Gewichtung:";
            // 
            // numericUpDown_gewichtung
            // 
            this.numericUpDown_gewichtung.DecimalPlaces = 2;
            this.numericUpDown_gewichtung.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_gewichtung.Location = new System.Drawing.Point(90, 4);
            this.numericUpDown_gewichtung.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_gewichtung.Name = "numericUpDown_gewichtung";
            this.numericUpDown_gewichtung.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_gewichtung.TabIndex = 1;
            this.numericUpDown_gewichtung.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBox_innotenberechnung
            // 
            this.checkBox_innotenberechnung.AutoSize = true;
            this.checkBox_innotenberechnung.Checked = true;
            this.checkBox_innotenberechnung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_innotenberechnung.Name = "checkBox_innotenberechnung";
            this.checkBox_innotenberechnung.Size = new System.Drawing.Size(190, 17);
            this.checkBox_innotenberechnung.TabIndex = 5;
            this.checkBox_innotenberechnung.Text = "Eintragung zählt für die Notenberechnung";
            this.checkBox_innotenberechnung.UseVisualStyleBackColor = true;
            // 
            // checkBox_infehlquotenberechnung
            // 
            this.checkBox_infehlquotenberechnung.AutoSize = true;
            this.checkBox_infehlquotenberechnung.Checked = true;
            this.checkBox_infehlquotenberechnung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_infehlquotenberechnung.Name = "checkBox_infehlquotenberechnung";
            this.checkBox_infehlquotenberechnung.Size = new System.Drawing.Size(210, 17);
            this.checkBox_infehlquotenberechnung.TabIndex = 6;
            this.checkBox_infehlquotenberechnung.Text = "Eintragung zählt für die Fehlquotenberechnung";
            this.checkBox_infehlquotenberechnung.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel_buttons
            // 
            this.flowLayoutPanel_buttons.Controls.Add(this.button_cancel);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_ok);
            this.flowLayoutPanel_buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel_buttons.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.flowLayoutPanel_buttons.Name = "flowLayoutPanel_buttons";
            this.flowLayoutPanel_buttons.Size = new System.Drawing.Size(414, 31);
            this.flowLayoutPanel_buttons.TabIndex = 7;
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(88, 25);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(88, 25);
            this.button_ok.TabIndex = 0;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            // 
            // frmInput
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(436, 300);
            this.Controls.Add(this.flowLayoutPanel_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInput";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eingabe";
            this.flowLayoutPanel_main.ResumeLayout(false);
            this.flowLayoutPanel_main.PerformLayout();
            this.panel_kommentar.ResumeLayout(false);
            this.panel_kommentar.PerformLayout();
            this.panel_vorgabewert.ResumeLayout(false);
            this.panel_vorgabewert.PerformLayout();
            this.panel_gewichtung.ResumeLayout(false);
            this.panel_gewichtung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_gewichtung)).EndInit();
            this.flowLayoutPanel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_main;
        private System.Windows.Forms.Label label_prompt;
        private System.Windows.Forms.TextBox textBox_input;
        private System.Windows.Forms.Panel panel_kommentar;
        private System.Windows.Forms.Label label_kommentar;
        private System.Windows.Forms.TextBox textBox_kommentar;
        private System.Windows.Forms.Panel panel_vorgabewert;
        private System.Windows.Forms.Label label_vorgabewert;
        private System.Windows.Forms.TextBox textBox_vorgabewert;
        private System.Windows.Forms.Panel panel_gewichtung;
        private System.Windows.Forms.Label label_gewichtung;
        private System.Windows.Forms.NumericUpDown numericUpDown_gewichtung;
        private System.Windows.Forms.CheckBox checkBox_innotenberechnung;
        private System.Windows.Forms.CheckBox checkBox_infehlquotenberechnung;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_buttons;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_ok;
    }
}

namespace Notenverwaltung2014
{
    partial class FrmEditKursheftItem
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
            this.label_farbe = new System.Windows.Forms.Label();
            this.comboBox_farbe = new System.Windows.Forms.ComboBox();
            this.label_einheit = new System.Windows.Forms.Label();
            this.comboBox_einheit = new System.Windows.Forms.ComboBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_titel
            // 
            this.label_titel.AutoSize = true;
            this.label_titel.Location = new System.Drawing.Point(12, 15);
            this.label_titel.Size = new System.Drawing.Size(35, 15);
            this.label_titel.TabIndex = 0;
            this.label_titel.Text = "Titel:";
            this.label_titel.Name = "label_titel";
            // 
            // textBox_titel
            // 
            this.textBox_titel.Location = new System.Drawing.Point(90, 12);
            this.textBox_titel.Size = new System.Drawing.Size(250, 23);
            this.textBox_titel.MaxLength = 100;
            this.textBox_titel.TabIndex = 1;
            this.textBox_titel.Name = "textBox_titel";
            // 
            // label_farbe
            // 
            this.label_farbe.AutoSize = true;
            this.label_farbe.Location = new System.Drawing.Point(12, 44);
            this.label_farbe.Size = new System.Drawing.Size(40, 15);
            this.label_farbe.TabIndex = 2;
            this.label_farbe.Text = "Farbe:";
            this.label_farbe.Name = "label_farbe";
            // 
            // comboBox_farbe
            // 
            this.comboBox_farbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_farbe.Location = new System.Drawing.Point(90, 41);
            this.comboBox_farbe.Size = new System.Drawing.Size(150, 23);
            this.comboBox_farbe.TabIndex = 3;
            this.comboBox_farbe.Items.AddRange(new object[] { "Gelb", "Türkis", "Grün", "Rosa" });
            this.comboBox_farbe.Name = "comboBox_farbe";
            // 
            // label_einheit
            // 
            this.label_einheit.AutoSize = true;
            this.label_einheit.Location = new System.Drawing.Point(12, 73);
            this.label_einheit.Size = new System.Drawing.Size(50, 15);
            this.label_einheit.TabIndex = 4;
            this.label_einheit.Text = "Einheit:";
            this.label_einheit.Name = "label_einheit";
            // 
            // comboBox_einheit
            // 
            this.comboBox_einheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_einheit.Location = new System.Drawing.Point(90, 70);
            this.comboBox_einheit.Size = new System.Drawing.Size(250, 23);
            this.comboBox_einheit.TabIndex = 5;
            this.comboBox_einheit.Name = "comboBox_einheit";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(184, 108);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 6;
            this.button_ok.Text = "OK";
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(265, 108);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 7;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // FrmEditKursheftItem
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(352, 145);
            this.Controls.Add(this.label_titel);
            this.Controls.Add(this.textBox_titel);
            this.Controls.Add(this.label_farbe);
            this.Controls.Add(this.comboBox_farbe);
            this.Controls.Add(this.label_einheit);
            this.Controls.Add(this.comboBox_einheit);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neuer Eintrag";
            this.Name = "FrmEditKursheftItem";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_titel;
        private System.Windows.Forms.TextBox textBox_titel;
        private System.Windows.Forms.Label label_farbe;
        private System.Windows.Forms.ComboBox comboBox_farbe;
        private System.Windows.Forms.Label label_einheit;
        private System.Windows.Forms.ComboBox comboBox_einheit;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}


namespace Notenverwaltung2014
{
    partial class FrmNewLeistungsbereichTemplate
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
            this.label_name = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label_bereiche = new System.Windows.Forms.Label();
            this.checkedListBox_bereiche = new System.Windows.Forms.CheckedListBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(12, 15);
            this.label_name.Size = new System.Drawing.Size(100, 15);
            this.label_name.TabIndex = 0;
            this.label_name.Text = "Name der Vorlage:";
            this.label_name.Name = "label_name";
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(130, 12);
            this.textBox_name.Size = new System.Drawing.Size(222, 23);
            this.textBox_name.MaxLength = 100;
            this.textBox_name.TabIndex = 1;
            this.textBox_name.Name = "textBox_name";
            // 
            // label_bereiche
            // 
            this.label_bereiche.AutoSize = true;
            this.label_bereiche.Location = new System.Drawing.Point(12, 45);
            this.label_bereiche.Size = new System.Drawing.Size(200, 15);
            this.label_bereiche.TabIndex = 2;
            this.label_bereiche.Text = "Diese Leistungsbereiche speichern:";
            this.label_bereiche.Name = "label_bereiche";
            // 
            // checkedListBox_bereiche
            // 
            this.checkedListBox_bereiche.CheckOnClick = true;
            this.checkedListBox_bereiche.FormattingEnabled = true;
            this.checkedListBox_bereiche.IntegralHeight = false;
            this.checkedListBox_bereiche.Location = new System.Drawing.Point(12, 65);
            this.checkedListBox_bereiche.Size = new System.Drawing.Size(340, 160);
            this.checkedListBox_bereiche.TabIndex = 3;
            this.checkedListBox_bereiche.Name = "checkedListBox_bereiche";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(196, 236);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 4;
            this.button_ok.Text = "OK";
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(277, 236);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 5;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // FrmNewLeistungsbereichTemplate
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(364, 273);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.label_bereiche);
            this.Controls.Add(this.checkedListBox_bereiche);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neue Vorlage speichern";
            this.Name = "FrmNewLeistungsbereichTemplate";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label_bereiche;
        private System.Windows.Forms.CheckedListBox checkedListBox_bereiche;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}


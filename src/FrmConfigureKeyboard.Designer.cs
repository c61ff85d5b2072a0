namespace Notenverwaltung2014
{
    partial class FrmConfigureKeyboard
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
            this.checkBox_showspecialkeys = new System.Windows.Forms.CheckBox();
            this.checkBox_showuserkeys = new System.Windows.Forms.CheckBox();
            this.label_userkeys = new System.Windows.Forms.Label();
            this.textBox_userkeys = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_showspecialkeys
            // 
            this.checkBox_showspecialkeys.AutoSize = true;
            this.checkBox_showspecialkeys.Location = new System.Drawing.Point(12, 12);
            this.checkBox_showspecialkeys.Size = new System.Drawing.Size(250, 19);
            this.checkBox_showspecialkeys.TabIndex = 0;
            this.checkBox_showspecialkeys.Text = "Sondertasten anzeigen";
            this.checkBox_showspecialkeys.UseVisualStyleBackColor = true;
            this.checkBox_showspecialkeys.Name = "checkBox_showspecialkeys";
            // 
            // checkBox_showuserkeys
            // 
            this.checkBox_showuserkeys.AutoSize = true;
            this.checkBox_showuserkeys.Location = new System.Drawing.Point(12, 37);
            this.checkBox_showuserkeys.Size = new System.Drawing.Size(250, 19);
            this.checkBox_showuserkeys.TabIndex = 1;
            this.checkBox_showuserkeys.Text = "Eigene Tasten anzeigen";
            this.checkBox_showuserkeys.UseVisualStyleBackColor = true;
            this.checkBox_showuserkeys.Name = "checkBox_showuserkeys";
            // 
            // label_userkeys
            // 
            this.label_userkeys.Location = new System.Drawing.Point(12, 64);
            this.label_userkeys.Size = new System.Drawing.Size(300, 32);
            this.label_userkeys.TabIndex = 2;
            this.label_userkeys.Text = "Eigene Tasten (eine Taste pro Zeile, z.B. Textbausteine oder Zeichen):";
            this.label_userkeys.Name = "label_userkeys";
            // 
            // textBox_userkeys
            // 
            this.textBox_userkeys.AcceptsReturn = true;
            this.textBox_userkeys.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_userkeys.Location = new System.Drawing.Point(12, 100);
            this.textBox_userkeys.Multiline = true;
            this.textBox_userkeys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_userkeys.Size = new System.Drawing.Size(300, 180);
            this.textBox_userkeys.TabIndex = 3;
            this.textBox_userkeys.Name = "textBox_userkeys";
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_ok.Location = new System.Drawing.Point(156, 292);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 4;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_cancel.Location = new System.Drawing.Point(237, 292);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 5;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // FrmConfigureKeyboard
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(324, 329);
            this.Controls.Add(this.checkBox_showspecialkeys);
            this.Controls.Add(this.checkBox_showuserkeys);
            this.Controls.Add(this.label_userkeys);
            this.Controls.Add(this.textBox_userkeys);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Virtuelle Tastatur konfigurieren";
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "FrmConfigureKeyboard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBox_showspecialkeys;
        private System.Windows.Forms.CheckBox checkBox_showuserkeys;
        private System.Windows.Forms.Label label_userkeys;
        private System.Windows.Forms.TextBox textBox_userkeys;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}


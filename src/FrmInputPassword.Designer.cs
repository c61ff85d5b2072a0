namespace Notenverwaltung2014
{
    partial class FrmInputPassword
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
            this.pictureBox_lock = new System.Windows.Forms.PictureBox();
            this.label_prompt = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_lock)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_lock
            // 
            this.pictureBox_lock.Image = global::Notenverwaltung2014.Properties.Resources.lockscreen;
            this.pictureBox_lock.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_lock.Name = "pictureBox_lock";
            this.pictureBox_lock.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_lock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_lock.TabIndex = 0;
            this.pictureBox_lock.TabStop = false;
            // 
            // label_prompt
            // 
            this.label_prompt.Location = new System.Drawing.Point(54, 12);
            this.label_prompt.Name = "label_prompt";
            this.label_prompt.Size = new System.Drawing.Size(318, 44);
            this.label_prompt.TabIndex = 1;
            this.label_prompt.Text = "Bitte geben Sie das Passwort ein:";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(57, 60);
            this.textBox_password.MaxLength = 255;
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.Size = new System.Drawing.Size(315, 20);
            this.textBox_password.TabIndex = 2;
            this.textBox_password.UseSystemPasswordChar = true;
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(191, 94);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(88, 25);
            this.button_ok.TabIndex = 3;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(284, 94);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(88, 25);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // FrmInputPassword
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(384, 131);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.textBox_password);
            this.Controls.Add(this.label_prompt);
            this.Controls.Add(this.pictureBox_lock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInputPassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Passwort eingeben";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_lock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox_lock;
        private System.Windows.Forms.Label label_prompt;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}

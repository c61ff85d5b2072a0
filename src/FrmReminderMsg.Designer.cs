namespace Notenverwaltung2014
{
    partial class FrmReminderMsg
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
            this.pictureBox_icon = new System.Windows.Forms.PictureBox();
            this.label_titel = new System.Windows.Forms.Label();
            this.textBox_text = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_hidetoday = new System.Windows.Forms.Button();
            this.button_deactivate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureBox_icon
            // 
            this.pictureBox_icon.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_icon.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_icon.TabIndex = 0;
            this.pictureBox_icon.TabStop = false;
            this.pictureBox_icon.Name = "pictureBox_icon";
            // 
            // label_titel
            // 
            this.label_titel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titel.Location = new System.Drawing.Point(54, 12);
            this.label_titel.Size = new System.Drawing.Size(350, 32);
            this.label_titel.TabIndex = 1;
            this.label_titel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_titel.Name = "label_titel";
            // 
            // textBox_text
            // 
            this.textBox_text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_text.Location = new System.Drawing.Point(54, 52);
            this.textBox_text.Multiline = true;
            this.textBox_text.ReadOnly = true;
            this.textBox_text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_text.Size = new System.Drawing.Size(350, 110);
            this.textBox_text.TabIndex = 2;
            this.textBox_text.TabStop = false;
            this.textBox_text.Name = "textBox_text";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(54, 176);
            this.button_ok.Size = new System.Drawing.Size(90, 25);
            this.button_ok.TabIndex = 3;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_ok.Name = "button_ok";
            // 
            // button_hidetoday
            // 
            this.button_hidetoday.Location = new System.Drawing.Point(150, 176);
            this.button_hidetoday.Size = new System.Drawing.Size(140, 25);
            this.button_hidetoday.TabIndex = 4;
            this.button_hidetoday.Text = "Heute nicht mehr";
            this.button_hidetoday.UseVisualStyleBackColor = true;
            this.button_hidetoday.Click += new System.EventHandler(this.button_hidetoday_Click);
            this.button_hidetoday.Name = "button_hidetoday";
            // 
            // button_deactivate
            // 
            this.button_deactivate.Location = new System.Drawing.Point(296, 176);
            this.button_deactivate.Size = new System.Drawing.Size(108, 25);
            this.button_deactivate.TabIndex = 5;
            this.button_deactivate.Text = "Deaktivieren";
            this.button_deactivate.UseVisualStyleBackColor = true;
            this.button_deactivate.Click += new System.EventHandler(this.button_deactivate_Click);
            this.button_deactivate.Name = "button_deactivate";
            // 
            // FrmReminderMsg
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(416, 213);
            this.Controls.Add(this.pictureBox_icon);
            this.Controls.Add(this.label_titel);
            this.Controls.Add(this.textBox_text);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_hidetoday);
            this.Controls.Add(this.button_deactivate);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Erinnerung";
            this.TopMost = true;
            this.Name = "FrmReminderMsg";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox_icon;
        private System.Windows.Forms.Label label_titel;
        private System.Windows.Forms.TextBox textBox_text;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_hidetoday;
        private System.Windows.Forms.Button button_deactivate;
    }
}


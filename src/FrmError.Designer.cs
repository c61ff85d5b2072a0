namespace Notenverwaltung2014
{
    partial class FrmError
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
            this.pictureBox_error = new System.Windows.Forms.PictureBox();
            this.label_info = new System.Windows.Forms.Label();
            this.textBox_error = new System.Windows.Forms.TextBox();
            this.button_copy = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_error)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_error
            // 
            this.pictureBox_error.Image = global::Notenverwaltung2014.Properties.Resources.error;
            this.pictureBox_error.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_error.Name = "pictureBox_error";
            this.pictureBox_error.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_error.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_error.TabIndex = 0;
            this.pictureBox_error.TabStop = false;
            // 
            // label_info
            // 
            this.label_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_info.Location = new System.Drawing.Point(54, 12);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(418, 40);
            this.label_info.TabIndex = 1;
            this.label_info.Text = "Es ist ein unerwarteter Fehler aufgetreten. Bitte speichern Sie Ihre Daten. Die folgenden Angaben helfen bei der Fehlersuche (support@brirelin.de):";
            // 
            // textBox_error
            // 
            this.textBox_error.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_error.BackColor = System.Drawing.Color.White;
            this.textBox_error.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_error.Location = new System.Drawing.Point(12, 58);
            this.textBox_error.Multiline = true;
            this.textBox_error.Name = "textBox_error";
            this.textBox_error.ReadOnly = true;
            this.textBox_error.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_error.Size = new System.Drawing.Size(460, 200);
            this.textBox_error.TabIndex = 2;
            this.textBox_error.WordWrap = false;
            // 
            // button_copy
            // 
            this.button_copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_copy.Location = new System.Drawing.Point(12, 268);
            this.button_copy.Name = "button_copy";
            this.button_copy.Size = new System.Drawing.Size(160, 25);
            this.button_copy.TabIndex = 3;
            this.button_copy.Text = "In Zwischenablage kopieren";
            this.button_copy.UseVisualStyleBackColor = true;
            this.button_copy.Click += new System.EventHandler(this.button_copy_Click);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(372, 268);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(100, 25);
            this.button_ok.TabIndex = 4;
            this.button_ok.Text = "Schließen";
            this.button_ok.UseVisualStyleBackColor = true;
            // 
            // FrmError
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(484, 305);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_copy);
            this.Controls.Add(this.textBox_error);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.pictureBox_error);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "FrmError";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fehler";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox_error;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.TextBox textBox_error;
        private System.Windows.Forms.Button button_copy;
        private System.Windows.Forms.Button button_ok;
    }
}

namespace Notenverwaltung2014
{
    partial class FrmCreateMultipleEintragungen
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
            this.label_info = new System.Windows.Forms.Label();
            this.textBox_items = new System.Windows.Forms.TextBox();
            this.checkBox_autosize = new System.Windows.Forms.CheckBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_info
            // 
            this.label_info.Location = new System.Drawing.Point(12, 9);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(360, 32);
            this.label_info.TabIndex = 0;
            // 
            // textBox_items
            // 
            this.textBox_items.AcceptsReturn = true;
            this.textBox_items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_items.Location = new System.Drawing.Point(12, 44);
            this.textBox_items.Multiline = true;
            this.textBox_items.Name = "textBox_items";
            this.textBox_items.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_items.Size = new System.Drawing.Size(360, 250);
            this.textBox_items.TabIndex = 1;
            this.textBox_items.WordWrap = false;
            // 
            // checkBox_autosize
            // 
            this.checkBox_autosize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_autosize.AutoSize = true;
            this.checkBox_autosize.Checked = true;
            this.checkBox_autosize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_autosize.Location = new System.Drawing.Point(12, 302);
            this.checkBox_autosize.Name = "checkBox_autosize";
            this.checkBox_autosize.Size = new System.Drawing.Size(250, 17);
            this.checkBox_autosize.TabIndex = 2;
            this.checkBox_autosize.Text = "Spaltenbreite an die Bezeichnung anpassen";
            this.checkBox_autosize.UseVisualStyleBackColor = true;
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(216, 328);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 3;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(297, 328);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // FrmCreateMultipleEintragungen
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.textBox_items);
            this.Controls.Add(this.checkBox_autosize);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 250);
            this.Name = "FrmCreateMultipleEintragungen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mehrere Eintragungen erstellen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.TextBox textBox_items;
        public System.Windows.Forms.CheckBox checkBox_autosize;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}

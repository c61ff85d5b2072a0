namespace Notenverwaltung2014
{
    partial class FrmMultipanelManager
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
            this.listbox_multipanels = new System.Windows.Forms.CheckedListBox();
            this.button_up = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_info
            // 
            this.label_info.Location = new System.Drawing.Point(12, 9);
            this.label_info.Size = new System.Drawing.Size(300, 34);
            this.label_info.TabIndex = 0;
            this.label_info.Name = "label_info";
            // 
            // listbox_multipanels
            // 
            this.listbox_multipanels.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.listbox_multipanels.CheckOnClick = true;
            this.listbox_multipanels.FormattingEnabled = true;
            this.listbox_multipanels.IntegralHeight = false;
            this.listbox_multipanels.Location = new System.Drawing.Point(12, 48);
            this.listbox_multipanels.Size = new System.Drawing.Size(260, 220);
            this.listbox_multipanels.TabIndex = 1;
            this.listbox_multipanels.Name = "listbox_multipanels";
            // 
            // button_up
            // 
            this.button_up.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_up.Location = new System.Drawing.Point(280, 48);
            this.button_up.Size = new System.Drawing.Size(32, 28);
            this.button_up.TabIndex = 2;
            this.button_up.Text = "▲";
            this.button_up.UseVisualStyleBackColor = true;
            this.button_up.Click += new System.EventHandler(this.button_up_Click);
            this.button_up.Name = "button_up";
            // 
            // button_down
            // 
            this.button_down.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_down.Location = new System.Drawing.Point(280, 82);
            this.button_down.Size = new System.Drawing.Size(32, 28);
            this.button_down.TabIndex = 3;
            this.button_down.Text = "▼";
            this.button_down.UseVisualStyleBackColor = true;
            this.button_down.Click += new System.EventHandler(this.button_down_Click);
            this.button_down.Name = "button_down";
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_ok.Location = new System.Drawing.Point(156, 280);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 4;
            this.button_ok.Text = "OK";
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button_cancel.Location = new System.Drawing.Point(237, 280);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 5;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // FrmMultipanelManager
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(324, 317);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.listbox_multipanels);
            this.Controls.Add(this.button_up);
            this.Controls.Add(this.button_down);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Infopanels verwalten";
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "FrmMultipanelManager";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_info;
        public System.Windows.Forms.CheckedListBox listbox_multipanels;
        private System.Windows.Forms.Button button_up;
        private System.Windows.Forms.Button button_down;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}


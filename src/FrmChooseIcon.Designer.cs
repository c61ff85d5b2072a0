namespace Notenverwaltung2014
{
    partial class FrmChooseIcon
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
            this.components = new System.ComponentModel.Container();
            this.label_text = new System.Windows.Forms.Label();
            this.listView_symbole = new System.Windows.Forms.ListView();
            this.imageList_anzeige = new System.Windows.Forms.ImageList(this.components);
            this.panel_buttons = new System.Windows.Forms.Panel();
            this.label_anzahl = new System.Windows.Forms.Label();
            this.button_keines = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.panel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_text
            // 
            this.label_text.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_text.Location = new System.Drawing.Point(0, 0);
            this.label_text.Name = "label_text";
            this.label_text.Padding = new System.Windows.Forms.Padding(6);
            this.label_text.Size = new System.Drawing.Size(434, 44);
            this.label_text.TabIndex = 0;
            // 
            // imageList_anzeige
            // 
            this.imageList_anzeige.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_anzeige.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList_anzeige.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listView_symbole
            // 
            this.listView_symbole.CheckBoxes = true;
            this.listView_symbole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_symbole.HideSelection = false;
            this.listView_symbole.LargeImageList = this.imageList_anzeige;
            this.listView_symbole.Location = new System.Drawing.Point(0, 44);
            this.listView_symbole.MultiSelect = false;
            this.listView_symbole.Name = "listView_symbole";
            this.listView_symbole.ShowItemToolTips = true;
            this.listView_symbole.Size = new System.Drawing.Size(434, 253);
            this.listView_symbole.TabIndex = 1;
            this.listView_symbole.UseCompatibleStateImageBehavior = false;
            this.listView_symbole.View = System.Windows.Forms.View.LargeIcon;
            this.listView_symbole.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView_symbole_ItemCheck);
            // 
            // panel_buttons
            // 
            this.panel_buttons.Controls.Add(this.label_anzahl);
            this.panel_buttons.Controls.Add(this.button_keines);
            this.panel_buttons.Controls.Add(this.button_ok);
            this.panel_buttons.Controls.Add(this.button_abbrechen);
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Location = new System.Drawing.Point(0, 297);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(434, 64);
            this.panel_buttons.TabIndex = 2;
            // 
            // label_anzahl
            // 
            this.label_anzahl.AutoSize = true;
            this.label_anzahl.ForeColor = System.Drawing.Color.DimGray;
            this.label_anzahl.Location = new System.Drawing.Point(6, 6);
            this.label_anzahl.Name = "label_anzahl";
            this.label_anzahl.Size = new System.Drawing.Size(0, 13);
            this.label_anzahl.TabIndex = 0;
            // 
            // button_keines
            // 
            this.button_keines.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.button_keines.Location = new System.Drawing.Point(6, 30);
            this.button_keines.Name = "button_keines";
            this.button_keines.Size = new System.Drawing.Size(100, 26);
            this.button_keines.TabIndex = 1;
            this.button_keines.Text = "(keines)";
            this.button_keines.UseVisualStyleBackColor = true;
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(242, 30);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(90, 26);
            this.button_ok.TabIndex = 2;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_abbrechen.Location = new System.Drawing.Point(338, 30);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(90, 26);
            this.button_abbrechen.TabIndex = 3;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            // 
            // FrmChooseIcon
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_abbrechen;
            this.ClientSize = new System.Drawing.Size(434, 361);
            this.Controls.Add(this.listView_symbole);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.label_text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseIcon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Symbol wählen";
            this.panel_buttons.ResumeLayout(false);
            this.panel_buttons.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_text;
        private System.Windows.Forms.ListView listView_symbole;
        private System.Windows.Forms.ImageList imageList_anzeige;
        private System.Windows.Forms.Panel panel_buttons;
        private System.Windows.Forms.Label label_anzahl;
        private System.Windows.Forms.Button button_keines;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_abbrechen;
    }
}

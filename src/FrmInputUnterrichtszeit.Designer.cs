namespace Notenverwaltung2014
{
    partial class FrmInputUnterrichtszeit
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
            this.label_beginn = new System.Windows.Forms.Label();
            this.label_ende = new System.Windows.Forms.Label();
            this.checkBox_tag0 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_start0 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ende0 = new System.Windows.Forms.DateTimePicker();
            this.checkBox_tag1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_start1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ende1 = new System.Windows.Forms.DateTimePicker();
            this.checkBox_tag2 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_start2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ende2 = new System.Windows.Forms.DateTimePicker();
            this.checkBox_tag3 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_start3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ende3 = new System.Windows.Forms.DateTimePicker();
            this.checkBox_tag4 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_start4 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ende4 = new System.Windows.Forms.DateTimePicker();
            this.checkBox_tag5 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_start5 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ende5 = new System.Windows.Forms.DateTimePicker();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_beginn
            // 
            this.label_beginn.AutoSize = true;
            this.label_beginn.Location = new System.Drawing.Point(130, 10);
            this.label_beginn.Size = new System.Drawing.Size(45, 15);
            this.label_beginn.TabIndex = 0;
            this.label_beginn.Text = "Beginn";
            this.label_beginn.Name = "label_beginn";
            // 
            // label_ende
            // 
            this.label_ende.AutoSize = true;
            this.label_ende.Location = new System.Drawing.Point(230, 10);
            this.label_ende.Size = new System.Drawing.Size(35, 15);
            this.label_ende.TabIndex = 1;
            this.label_ende.Text = "Ende";
            this.label_ende.Name = "label_ende";
            // 
            // checkBox_tag0
            // 
            this.checkBox_tag0.AutoSize = true;
            this.checkBox_tag0.Location = new System.Drawing.Point(12, 34);
            this.checkBox_tag0.Size = new System.Drawing.Size(100, 19);
            this.checkBox_tag0.TabIndex = 2;
            this.checkBox_tag0.UseVisualStyleBackColor = true;
            this.checkBox_tag0.CheckedChanged += new System.EventHandler(this.checkBox_tag_CheckedChanged);
            this.checkBox_tag0.Name = "checkBox_tag0";
            // 
            // dateTimePicker_start0
            // 
            this.dateTimePicker_start0.CustomFormat = "HH:mm";
            this.dateTimePicker_start0.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_start0.Location = new System.Drawing.Point(130, 32);
            this.dateTimePicker_start0.ShowUpDown = true;
            this.dateTimePicker_start0.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_start0.TabIndex = 3;
            this.dateTimePicker_start0.Name = "dateTimePicker_start0";
            // 
            // dateTimePicker_ende0
            // 
            this.dateTimePicker_ende0.CustomFormat = "HH:mm";
            this.dateTimePicker_ende0.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ende0.Location = new System.Drawing.Point(230, 32);
            this.dateTimePicker_ende0.ShowUpDown = true;
            this.dateTimePicker_ende0.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_ende0.TabIndex = 4;
            this.dateTimePicker_ende0.Name = "dateTimePicker_ende0";
            // 
            // checkBox_tag1
            // 
            this.checkBox_tag1.AutoSize = true;
            this.checkBox_tag1.Location = new System.Drawing.Point(12, 64);
            this.checkBox_tag1.Size = new System.Drawing.Size(100, 19);
            this.checkBox_tag1.TabIndex = 5;
            this.checkBox_tag1.UseVisualStyleBackColor = true;
            this.checkBox_tag1.CheckedChanged += new System.EventHandler(this.checkBox_tag_CheckedChanged);
            this.checkBox_tag1.Name = "checkBox_tag1";
            // 
            // dateTimePicker_start1
            // 
            this.dateTimePicker_start1.CustomFormat = "HH:mm";
            this.dateTimePicker_start1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_start1.Location = new System.Drawing.Point(130, 62);
            this.dateTimePicker_start1.ShowUpDown = true;
            this.dateTimePicker_start1.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_start1.TabIndex = 6;
            this.dateTimePicker_start1.Name = "dateTimePicker_start1";
            // 
            // dateTimePicker_ende1
            // 
            this.dateTimePicker_ende1.CustomFormat = "HH:mm";
            this.dateTimePicker_ende1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ende1.Location = new System.Drawing.Point(230, 62);
            this.dateTimePicker_ende1.ShowUpDown = true;
            this.dateTimePicker_ende1.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_ende1.TabIndex = 7;
            this.dateTimePicker_ende1.Name = "dateTimePicker_ende1";
            // 
            // checkBox_tag2
            // 
            this.checkBox_tag2.AutoSize = true;
            this.checkBox_tag2.Location = new System.Drawing.Point(12, 94);
            this.checkBox_tag2.Size = new System.Drawing.Size(100, 19);
            this.checkBox_tag2.TabIndex = 8;
            this.checkBox_tag2.UseVisualStyleBackColor = true;
            this.checkBox_tag2.CheckedChanged += new System.EventHandler(this.checkBox_tag_CheckedChanged);
            this.checkBox_tag2.Name = "checkBox_tag2";
            // 
            // dateTimePicker_start2
            // 
            this.dateTimePicker_start2.CustomFormat = "HH:mm";
            this.dateTimePicker_start2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_start2.Location = new System.Drawing.Point(130, 92);
            this.dateTimePicker_start2.ShowUpDown = true;
            this.dateTimePicker_start2.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_start2.TabIndex = 9;
            this.dateTimePicker_start2.Name = "dateTimePicker_start2";
            // 
            // dateTimePicker_ende2
            // 
            this.dateTimePicker_ende2.CustomFormat = "HH:mm";
            this.dateTimePicker_ende2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ende2.Location = new System.Drawing.Point(230, 92);
            this.dateTimePicker_ende2.ShowUpDown = true;
            this.dateTimePicker_ende2.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_ende2.TabIndex = 10;
            this.dateTimePicker_ende2.Name = "dateTimePicker_ende2";
            // 
            // checkBox_tag3
            // 
            this.checkBox_tag3.AutoSize = true;
            this.checkBox_tag3.Location = new System.Drawing.Point(12, 124);
            this.checkBox_tag3.Size = new System.Drawing.Size(100, 19);
            this.checkBox_tag3.TabIndex = 11;
            this.checkBox_tag3.UseVisualStyleBackColor = true;
            this.checkBox_tag3.CheckedChanged += new System.EventHandler(this.checkBox_tag_CheckedChanged);
            this.checkBox_tag3.Name = "checkBox_tag3";
            // 
            // dateTimePicker_start3
            // 
            this.dateTimePicker_start3.CustomFormat = "HH:mm";
            this.dateTimePicker_start3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_start3.Location = new System.Drawing.Point(130, 122);
            this.dateTimePicker_start3.ShowUpDown = true;
            this.dateTimePicker_start3.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_start3.TabIndex = 12;
            this.dateTimePicker_start3.Name = "dateTimePicker_start3";
            // 
            // dateTimePicker_ende3
            // 
            this.dateTimePicker_ende3.CustomFormat = "HH:mm";
            this.dateTimePicker_ende3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ende3.Location = new System.Drawing.Point(230, 122);
            this.dateTimePicker_ende3.ShowUpDown = true;
            this.dateTimePicker_ende3.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_ende3.TabIndex = 13;
            this.dateTimePicker_ende3.Name = "dateTimePicker_ende3";
            // 
            // checkBox_tag4
            // 
            this.checkBox_tag4.AutoSize = true;
            this.checkBox_tag4.Location = new System.Drawing.Point(12, 154);
            this.checkBox_tag4.Size = new System.Drawing.Size(100, 19);
            this.checkBox_tag4.TabIndex = 14;
            this.checkBox_tag4.UseVisualStyleBackColor = true;
            this.checkBox_tag4.CheckedChanged += new System.EventHandler(this.checkBox_tag_CheckedChanged);
            this.checkBox_tag4.Name = "checkBox_tag4";
            // 
            // dateTimePicker_start4
            // 
            this.dateTimePicker_start4.CustomFormat = "HH:mm";
            this.dateTimePicker_start4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_start4.Location = new System.Drawing.Point(130, 152);
            this.dateTimePicker_start4.ShowUpDown = true;
            this.dateTimePicker_start4.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_start4.TabIndex = 15;
            this.dateTimePicker_start4.Name = "dateTimePicker_start4";
            // 
            // dateTimePicker_ende4
            // 
            this.dateTimePicker_ende4.CustomFormat = "HH:mm";
            this.dateTimePicker_ende4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ende4.Location = new System.Drawing.Point(230, 152);
            this.dateTimePicker_ende4.ShowUpDown = true;
            this.dateTimePicker_ende4.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_ende4.TabIndex = 16;
            this.dateTimePicker_ende4.Name = "dateTimePicker_ende4";
            // 
            // checkBox_tag5
            // 
            this.checkBox_tag5.AutoSize = true;
            this.checkBox_tag5.Location = new System.Drawing.Point(12, 184);
            this.checkBox_tag5.Size = new System.Drawing.Size(100, 19);
            this.checkBox_tag5.TabIndex = 17;
            this.checkBox_tag5.UseVisualStyleBackColor = true;
            this.checkBox_tag5.CheckedChanged += new System.EventHandler(this.checkBox_tag_CheckedChanged);
            this.checkBox_tag5.Name = "checkBox_tag5";
            // 
            // dateTimePicker_start5
            // 
            this.dateTimePicker_start5.CustomFormat = "HH:mm";
            this.dateTimePicker_start5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_start5.Location = new System.Drawing.Point(130, 182);
            this.dateTimePicker_start5.ShowUpDown = true;
            this.dateTimePicker_start5.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_start5.TabIndex = 18;
            this.dateTimePicker_start5.Name = "dateTimePicker_start5";
            // 
            // dateTimePicker_ende5
            // 
            this.dateTimePicker_ende5.CustomFormat = "HH:mm";
            this.dateTimePicker_ende5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ende5.Location = new System.Drawing.Point(230, 182);
            this.dateTimePicker_ende5.ShowUpDown = true;
            this.dateTimePicker_ende5.Size = new System.Drawing.Size(80, 23);
            this.dateTimePicker_ende5.TabIndex = 19;
            this.dateTimePicker_ende5.Name = "dateTimePicker_ende5";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(166, 220);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 20;
            this.button_ok.Text = "OK";
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(247, 220);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 21;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            // 
            // FrmInputUnterrichtszeit
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(334, 257);
            this.Controls.Add(this.label_beginn);
            this.Controls.Add(this.label_ende);
            this.Controls.Add(this.checkBox_tag0);
            this.Controls.Add(this.dateTimePicker_start0);
            this.Controls.Add(this.dateTimePicker_ende0);
            this.Controls.Add(this.checkBox_tag1);
            this.Controls.Add(this.dateTimePicker_start1);
            this.Controls.Add(this.dateTimePicker_ende1);
            this.Controls.Add(this.checkBox_tag2);
            this.Controls.Add(this.dateTimePicker_start2);
            this.Controls.Add(this.dateTimePicker_ende2);
            this.Controls.Add(this.checkBox_tag3);
            this.Controls.Add(this.dateTimePicker_start3);
            this.Controls.Add(this.dateTimePicker_ende3);
            this.Controls.Add(this.checkBox_tag4);
            this.Controls.Add(this.dateTimePicker_start4);
            this.Controls.Add(this.dateTimePicker_ende4);
            this.Controls.Add(this.checkBox_tag5);
            this.Controls.Add(this.dateTimePicker_start5);
            this.Controls.Add(this.dateTimePicker_ende5);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unterrichtszeiten";
            this.Name = "FrmInputUnterrichtszeit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_beginn;
        private System.Windows.Forms.Label label_ende;
        private System.Windows.Forms.CheckBox checkBox_tag0;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start0;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ende0;
        private System.Windows.Forms.CheckBox checkBox_tag1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ende1;
        private System.Windows.Forms.CheckBox checkBox_tag2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ende2;
        private System.Windows.Forms.CheckBox checkBox_tag3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ende3;
        private System.Windows.Forms.CheckBox checkBox_tag4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ende4;
        private System.Windows.Forms.CheckBox checkBox_tag5;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start5;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ende5;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}


namespace Notenverwaltung2014
{
    partial class FrmDlgNeuerStundenplanEintrag
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDlgNeuerStundenplanEintrag));
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox_caption = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_kommentar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_raum = new System.Windows.Forms.TextBox();
            this.button_color = new System.Windows.Forms.Button();
            this.comboBox_day = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_time_von = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textbox_startzeit_von = new System.Windows.Forms.MaskedTextBox();
            this.textbox_startzeit_bis = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textbox_endezeit_bis = new System.Windows.Forms.MaskedTextBox();
            this.textbox_endezeit_von = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_schuelericons = new System.Windows.Forms.ComboBox();
            this.checkBox_symbol = new System.Windows.Forms.CheckBox();
            this.contextmenu_color = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuitem_mrk_color_red = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_green = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_orange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_yellow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_blue = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_purple = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_mrk_color_gray = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitem_mrk_color_clear = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_insertsingle = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_insertmultiple = new System.Windows.Forms.Panel();
            this.textBox_multiple = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.contextmenu_color.SuspendLayout();
            this.panel_insertsingle.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel_insertmultiple.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(421, 35);
            this.panel1.TabIndex = 11;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.button2);
            this.flowLayoutPanel5.Controls.Add(this.button1);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 1);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(421, 34);
            this.flowLayoutPanel5.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.AutoSize = true;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.button2.Location = new System.Drawing.Point(302, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(116, 28);
            this.button2.TabIndex = 2;
            this.button2.Text = "Abbruch";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(180, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 28);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkGray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(421, 1);
            this.panel3.TabIndex = 0;
            // 
            // textBox_caption
            // 
            this.textBox_caption.Location = new System.Drawing.Point(87, 64);
            this.textBox_caption.MaxLength = 15;
            this.textBox_caption.Name = "textBox_caption";
            this.textBox_caption.Size = new System.Drawing.Size(199, 23);
            this.textBox_caption.TabIndex = 3;
            this.textBox_caption.Text = "Neuer Eintrag";
            this.textBox_caption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_caption_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "Bezeichnung:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Kommentar:";
            // 
            // textBox_kommentar
            // 
            this.textBox_kommentar.Location = new System.Drawing.Point(87, 122);
            this.textBox_kommentar.MaxLength = 50;
            this.textBox_kommentar.Multiline = true;
            this.textBox_kommentar.Name = "textBox_kommentar";
            this.textBox_kommentar.Size = new System.Drawing.Size(329, 117);
            this.textBox_kommentar.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Farbe:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "Raum:";
            // 
            // textBox_raum
            // 
            this.textBox_raum.Location = new System.Drawing.Point(87, 93);
            this.textBox_raum.MaxLength = 10;
            this.textBox_raum.Name = "textBox_raum";
            this.textBox_raum.Size = new System.Drawing.Size(123, 23);
            this.textBox_raum.TabIndex = 4;
            this.textBox_raum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_raum_KeyPress);
            // 
            // button_color
            // 
            this.button_color.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_color.Location = new System.Drawing.Point(87, 245);
            this.button_color.Name = "button_color";
            this.button_color.Size = new System.Drawing.Size(93, 26);
            this.button_color.TabIndex = 6;
            this.button_color.Text = "Wählen";
            this.button_color.UseVisualStyleBackColor = true;
            this.button_color.Click += new System.EventHandler(this.button_color_Click);
            // 
            // comboBox_day
            // 
            this.comboBox_day.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_day.FormattingEnabled = true;
            this.comboBox_day.Items.AddRange(new object[] {
            "Montag",
            "Dienstag",
            "Mittwoch",
            "Donnerstag",
            "Freitag",
            "Samstag"});
            this.comboBox_day.Location = new System.Drawing.Point(3, 3);
            this.comboBox_day.Name = "comboBox_day";
            this.comboBox_day.Size = new System.Drawing.Size(198, 23);
            this.comboBox_day.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 15);
            this.label5.TabIndex = 13;
            this.label5.Text = "Tag:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 274);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 15);
            this.label6.TabIndex = 20;
            this.label6.Text = "von:";
            // 
            // label_time_von
            // 
            this.label_time_von.AutoSize = true;
            this.label_time_von.Location = new System.Drawing.Point(99, 5);
            this.label_time_von.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label_time_von.Name = "label_time_von";
            this.label_time_von.Size = new System.Drawing.Size(26, 15);
            this.label_time_von.TabIndex = 22;
            this.label_time_von.Text = "Uhr";
            this.label_time_von.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 303);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 15);
            this.label11.TabIndex = 23;
            this.label11.Text = "bis:";
            // 
            // textbox_startzeit_von
            // 
            this.textbox_startzeit_von.Location = new System.Drawing.Point(3, 3);
            this.textbox_startzeit_von.Mask = "00";
            this.textbox_startzeit_von.Name = "textbox_startzeit_von";
            this.textbox_startzeit_von.Size = new System.Drawing.Size(34, 23);
            this.textbox_startzeit_von.TabIndex = 7;
            this.textbox_startzeit_von.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textbox_startzeit_von.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            this.textbox_startzeit_von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_startzeit_von_KeyPress);
            // 
            // textbox_startzeit_bis
            // 
            this.textbox_startzeit_bis.Location = new System.Drawing.Point(59, 3);
            this.textbox_startzeit_bis.Mask = "00";
            this.textbox_startzeit_bis.Name = "textbox_startzeit_bis";
            this.textbox_startzeit_bis.Size = new System.Drawing.Size(34, 23);
            this.textbox_startzeit_bis.TabIndex = 8;
            this.textbox_startzeit_bis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textbox_startzeit_bis.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            this.textbox_startzeit_bis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_startzeit_bis_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 5);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 15);
            this.label7.TabIndex = 28;
            this.label7.Text = ":";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 5);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 15);
            this.label8.TabIndex = 32;
            this.label8.Text = ":";
            // 
            // textbox_endezeit_bis
            // 
            this.textbox_endezeit_bis.Location = new System.Drawing.Point(59, 3);
            this.textbox_endezeit_bis.Mask = "00";
            this.textbox_endezeit_bis.Name = "textbox_endezeit_bis";
            this.textbox_endezeit_bis.Size = new System.Drawing.Size(34, 23);
            this.textbox_endezeit_bis.TabIndex = 10;
            this.textbox_endezeit_bis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textbox_endezeit_bis.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            this.textbox_endezeit_bis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_endezeit_bis_KeyPress);
            this.textbox_endezeit_bis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textbox_endezeit_bis_KeyUp);
            // 
            // textbox_endezeit_von
            // 
            this.textbox_endezeit_von.Location = new System.Drawing.Point(3, 3);
            this.textbox_endezeit_von.Mask = "00";
            this.textbox_endezeit_von.Name = "textbox_endezeit_von";
            this.textbox_endezeit_von.Size = new System.Drawing.Size(34, 23);
            this.textbox_endezeit_von.TabIndex = 9;
            this.textbox_endezeit_von.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textbox_endezeit_von.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            this.textbox_endezeit_von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_endezeit_von_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(99, 5);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 15);
            this.label9.TabIndex = 29;
            this.label9.Text = "Uhr";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_schuelericons
            // 
            this.comboBox_schuelericons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_schuelericons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_schuelericons.FormattingEnabled = true;
            this.comboBox_schuelericons.IntegralHeight = false;
            this.comboBox_schuelericons.ItemHeight = 20;
            this.comboBox_schuelericons.Location = new System.Drawing.Point(3, 3);
            this.comboBox_schuelericons.Name = "comboBox_schuelericons";
            this.comboBox_schuelericons.Size = new System.Drawing.Size(52, 26);
            this.comboBox_schuelericons.TabIndex = 1;
            this.comboBox_schuelericons.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_schuelericons_DrawItem);
            // 
            // checkBox_symbol
            // 
            this.checkBox_symbol.AutoSize = true;
            this.checkBox_symbol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_symbol.Location = new System.Drawing.Point(61, 3);
            this.checkBox_symbol.Name = "checkBox_symbol";
            this.checkBox_symbol.Size = new System.Drawing.Size(53, 19);
            this.checkBox_symbol.TabIndex = 2;
            this.checkBox_symbol.Text = "ohne";
            this.checkBox_symbol.UseVisualStyleBackColor = true;
            this.checkBox_symbol.CheckedChanged += new System.EventHandler(this.checkBox_symbol_CheckedChanged);
            // 
            // contextmenu_color
            // 
            this.contextmenu_color.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitem_mrk_color_red,
            this.menuitem_mrk_color_green,
            this.menuitem_mrk_color_orange,
            this.menuitem_mrk_color_yellow,
            this.menuitem_mrk_color_blue,
            this.menuitem_mrk_color_purple,
            this.menuitem_mrk_color_gray,
            this.toolStripMenuItem1,
            this.menuitem_mrk_color_clear});
            this.contextmenu_color.Name = "contextmenu_color";
            this.contextmenu_color.Size = new System.Drawing.Size(145, 186);
            // 
            // menuitem_mrk_color_red
            // 
            this.menuitem_mrk_color_red.Image = global::Notenverwaltung2014.Properties.Resources.misc_red;
            this.menuitem_mrk_color_red.Name = "menuitem_mrk_color_red";
            this.menuitem_mrk_color_red.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_red.Tag = "MistyRose";
            this.menuitem_mrk_color_red.Text = "Rot";
            this.menuitem_mrk_color_red.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // menuitem_mrk_color_green
            // 
            this.menuitem_mrk_color_green.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.menuitem_mrk_color_green.Name = "menuitem_mrk_color_green";
            this.menuitem_mrk_color_green.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_green.Tag = "PaleGreen";
            this.menuitem_mrk_color_green.Text = "Grün";
            this.menuitem_mrk_color_green.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // menuitem_mrk_color_orange
            // 
            this.menuitem_mrk_color_orange.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow;
            this.menuitem_mrk_color_orange.Name = "menuitem_mrk_color_orange";
            this.menuitem_mrk_color_orange.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_orange.Tag = "Bisque";
            this.menuitem_mrk_color_orange.Text = "Orange";
            this.menuitem_mrk_color_orange.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // menuitem_mrk_color_yellow
            // 
            this.menuitem_mrk_color_yellow.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow1;
            this.menuitem_mrk_color_yellow.Name = "menuitem_mrk_color_yellow";
            this.menuitem_mrk_color_yellow.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_yellow.Tag = "LemonChiffon";
            this.menuitem_mrk_color_yellow.Text = "Gelb";
            this.menuitem_mrk_color_yellow.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // menuitem_mrk_color_blue
            // 
            this.menuitem_mrk_color_blue.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.menuitem_mrk_color_blue.Name = "menuitem_mrk_color_blue";
            this.menuitem_mrk_color_blue.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_blue.Tag = "LightBlue";
            this.menuitem_mrk_color_blue.Text = "Blau";
            this.menuitem_mrk_color_blue.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // menuitem_mrk_color_purple
            // 
            this.menuitem_mrk_color_purple.Image = global::Notenverwaltung2014.Properties.Resources.misc_purple;
            this.menuitem_mrk_color_purple.Name = "menuitem_mrk_color_purple";
            this.menuitem_mrk_color_purple.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_purple.Tag = "Thistle";
            this.menuitem_mrk_color_purple.Text = "Lila";
            this.menuitem_mrk_color_purple.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // menuitem_mrk_color_gray
            // 
            this.menuitem_mrk_color_gray.Image = global::Notenverwaltung2014.Properties.Resources.misc_grey;
            this.menuitem_mrk_color_gray.Name = "menuitem_mrk_color_gray";
            this.menuitem_mrk_color_gray.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_gray.Tag = "WhiteSmoke";
            this.menuitem_mrk_color_gray.Text = "Grau";
            this.menuitem_mrk_color_gray.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(141, 6);
            // 
            // menuitem_mrk_color_clear
            // 
            this.menuitem_mrk_color_clear.Image = ((System.Drawing.Image)(resources.GetObject("menuitem_mrk_color_clear.Image")));
            this.menuitem_mrk_color_clear.Name = "menuitem_mrk_color_clear";
            this.menuitem_mrk_color_clear.Size = new System.Drawing.Size(144, 22);
            this.menuitem_mrk_color_clear.Tag = "White";
            this.menuitem_mrk_color_clear.Text = "Zurücksetzen";
            this.menuitem_mrk_color_clear.Click += new System.EventHandler(this.menuitem_mrk_color_red_Click);
            // 
            // panel_insertsingle
            // 
            this.panel_insertsingle.AutoSize = true;
            this.panel_insertsingle.ColumnCount = 2;
            this.panel_insertsingle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panel_insertsingle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panel_insertsingle.Controls.Add(this.flowLayoutPanel3, 1, 6);
            this.panel_insertsingle.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.panel_insertsingle.Controls.Add(this.label11, 0, 7);
            this.panel_insertsingle.Controls.Add(this.label10, 0, 1);
            this.panel_insertsingle.Controls.Add(this.label5, 0, 0);
            this.panel_insertsingle.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.panel_insertsingle.Controls.Add(this.label4, 0, 3);
            this.panel_insertsingle.Controls.Add(this.textBox_raum, 1, 3);
            this.panel_insertsingle.Controls.Add(this.label1, 0, 2);
            this.panel_insertsingle.Controls.Add(this.textBox_caption, 1, 2);
            this.panel_insertsingle.Controls.Add(this.label2, 0, 4);
            this.panel_insertsingle.Controls.Add(this.label6, 0, 6);
            this.panel_insertsingle.Controls.Add(this.textBox_kommentar, 1, 4);
            this.panel_insertsingle.Controls.Add(this.label3, 0, 5);
            this.panel_insertsingle.Controls.Add(this.button_color, 1, 5);
            this.panel_insertsingle.Controls.Add(this.flowLayoutPanel4, 1, 7);
            this.panel_insertsingle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_insertsingle.Location = new System.Drawing.Point(0, 0);
            this.panel_insertsingle.Name = "panel_insertsingle";
            this.panel_insertsingle.RowCount = 8;
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_insertsingle.Size = new System.Drawing.Size(421, 436);
            this.panel_insertsingle.TabIndex = 49;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.textbox_startzeit_von);
            this.flowLayoutPanel3.Controls.Add(this.label7);
            this.flowLayoutPanel3.Controls.Add(this.textbox_startzeit_bis);
            this.flowLayoutPanel3.Controls.Add(this.label_time_von);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(84, 274);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(128, 29);
            this.flowLayoutPanel3.TabIndex = 21;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.comboBox_schuelericons);
            this.flowLayoutPanel2.Controls.Add(this.checkBox_symbol);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(84, 29);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(117, 32);
            this.flowLayoutPanel2.TabIndex = 16;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 15);
            this.label10.TabIndex = 15;
            this.label10.Text = "Symbol:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.comboBox_day);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(84, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(204, 29);
            this.flowLayoutPanel1.TabIndex = 14;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.textbox_endezeit_von);
            this.flowLayoutPanel4.Controls.Add(this.label8);
            this.flowLayoutPanel4.Controls.Add(this.textbox_endezeit_bis);
            this.flowLayoutPanel4.Controls.Add(this.label9);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(84, 303);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(128, 29);
            this.flowLayoutPanel4.TabIndex = 22;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // panel_insertmultiple
            // 
            this.panel_insertmultiple.Controls.Add(this.textBox_multiple);
            this.panel_insertmultiple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_insertmultiple.Location = new System.Drawing.Point(0, 0);
            this.panel_insertmultiple.Name = "panel_insertmultiple";
            this.panel_insertmultiple.Size = new System.Drawing.Size(421, 436);
            this.panel_insertmultiple.TabIndex = 50;
            this.panel_insertmultiple.Visible = false;
            // 
            // textBox_multiple
            // 
            this.textBox_multiple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_multiple.HideSelection = false;
            this.textBox_multiple.Location = new System.Drawing.Point(0, 0);
            this.textBox_multiple.Multiline = true;
            this.textBox_multiple.Name = "textBox_multiple";
            this.textBox_multiple.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_multiple.Size = new System.Drawing.Size(421, 436);
            this.textBox_multiple.TabIndex = 3;
            this.textBox_multiple.WordWrap = false;
            // 
            // FrmDlgNeuerStundenplanEintrag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(421, 471);
            this.Controls.Add(this.panel_insertmultiple);
            this.Controls.Add(this.panel_insertsingle);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDlgNeuerStundenplanEintrag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stundenplaneintrag bearbeiten";
            this.Activated += new System.EventHandler(this.FrmDlgNeuerStundenplanEintrag_Activated);
            this.Load += new System.EventHandler(this.FrmDlgNeuerStundenplanEintrag_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.contextmenu_color.ResumeLayout(false);
            this.panel_insertsingle.ResumeLayout(false);
            this.panel_insertsingle.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panel_insertmultiple.ResumeLayout(false);
            this.panel_insertmultiple.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox_caption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_kommentar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_raum;
        private System.Windows.Forms.Button button_color;
        private System.Windows.Forms.ComboBox comboBox_day;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_time_von;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox textbox_startzeit_von;
        private System.Windows.Forms.MaskedTextBox textbox_startzeit_bis;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox textbox_endezeit_bis;
        private System.Windows.Forms.MaskedTextBox textbox_endezeit_von;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_schuelericons;
        private System.Windows.Forms.CheckBox checkBox_symbol;
        private System.Windows.Forms.ContextMenuStrip contextmenu_color;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_red;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_green;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_orange;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_yellow;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_blue;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_purple;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_gray;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_clear;
        private System.Windows.Forms.TableLayoutPanel panel_insertsingle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Panel panel_insertmultiple;
        private System.Windows.Forms.TextBox textBox_multiple;

    }
}

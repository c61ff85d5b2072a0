using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Notenverwaltung2014.Properties;

namespace Notenverwaltung2014
{
    public partial class FrmKursheft : Form
    {
        #region GUI
        /// <summary>
        /// Designer-built layout. Several items share one handler and are told apart only by their
        /// Tag, so a changed Tag changes behaviour even when the text stays the same.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKursheft));
            this.panel_text = new System.Windows.Forms.Panel();
            this.panel_entries = new System.Windows.Forms.Panel();
            this.button_noentries = new System.Windows.Forms.Button();
            this.textBox_text = new System.Windows.Forms.RichTextBox();
            this.contextMenu_edit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausschneidenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.allesMarkierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_notes = new System.Windows.Forms.Panel();
            this.textBox_notes = new System.Windows.Forms.RichTextBox();
            this.flowLayoutPanel_menubar = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_neu = new System.Windows.Forms.ToolStrip();
            this.mi_add = new System.Windows.Forms.ToolStripSplitButton();
            this.mi_addeintragungen = new System.Windows.Forms.ToolStripMenuItem();
            this.but_del = new System.Windows.Forms.ToolStripSplitButton();
            this.allesLöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.but_edit = new System.Windows.Forms.ToolStripDropDownButton();
            this.titelÄndernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_edit_color = new System.Windows.Forms.ToolStripMenuItem();
            this.gelbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grünToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_edit = new System.Windows.Forms.ToolStrip();
            this.but_deltext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.but_copy = new System.Windows.Forms.ToolStripSplitButton();
            this.gesamtesKursheftInZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.but_paste = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_edittext = new System.Windows.Forms.ToolStrip();
            this.but_clear = new System.Windows.Forms.ToolStripButton();
            this.but_color = new System.Windows.Forms.ToolStripSplitButton();
            this.rotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blauToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.grünToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.schwawrzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.wählenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.but_fontstyle_bold = new System.Windows.Forms.ToolStripButton();
            this.but_fontstyle_italic = new System.Windows.Forms.ToolStripButton();
            this.but_fontstyle_underline = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.but_fontstyle_sizeup = new System.Windows.Forms.ToolStripButton();
            this.but_fontstyle_sizedown = new System.Windows.Forms.ToolStripButton();
            this.button3 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_find = new System.Windows.Forms.ToolStrip();
            this.textbox_find = new System.Windows.Forms.ToolStripTextBox();
            this.but_find = new System.Windows.Forms.ToolStripButton();
            this.button4 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_ausgabe = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mi_save_as_html = new System.Windows.Forms.ToolStripMenuItem();
            this.aktuelleEinheitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gesamtesKursheftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_save_as_rtf = new System.Windows.Forms.ToolStripMenuItem();
            this.button5 = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabControl_kursheft = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolstrip_eintragungen = new System.Windows.Forms.ToolStrip();
            this.toolStrip_einheiten = new System.Windows.Forms.ToolStrip();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel_stundenplan = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox_stundenplan = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.combobox_stundenplan = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.button_stundenplan_del = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.button_stundenplan_edit = new System.Windows.Forms.ToolStripSplitButton();
            this.bezeichnungÄndernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stundenplanKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.einstellungenBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button7 = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_stundenplan_edit = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.mehrereEinträgeEinfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.klassenEinfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.klasseneinträgeLöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.button_showcomments = new System.Windows.Forms.ToolStripButton();
            this.button6 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip_stundenplan_ausgabe = new System.Windows.Forms.ToolStrip();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripDropDownButton();
            this.alsBilddateiSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button8 = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.contextMenu_stundenplan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_edititem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_newitem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenu_Eintragung = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.titelBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbeÄndernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_einheiten = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_Einheit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_focus = new System.Windows.Forms.Timer(this.components);
            this.panel_text.SuspendLayout();
            this.panel_entries.SuspendLayout();
            this.contextMenu_edit.SuspendLayout();
            this.panel_notes.SuspendLayout();
            this.flowLayoutPanel_menubar.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.toolStrip_neu.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.toolStrip_edit.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.toolStrip_edittext.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.toolStrip_find.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.toolStrip_ausgabe.SuspendLayout();
            this.tabControl_kursheft.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel_stundenplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_stundenplan)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.toolStrip_stundenplan_edit.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.toolStrip_stundenplan_ausgabe.SuspendLayout();
            this.contextMenu_stundenplan.SuspendLayout();
            this.contextMenu_Eintragung.SuspendLayout();
            this.contextMenu_Einheit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_text
            // 
            this.panel_text.AutoScroll = true;
            this.panel_text.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_text.Controls.Add(this.panel_entries);
            this.panel_text.Controls.Add(this.splitter1);
            this.panel_text.Controls.Add(this.panel_notes);
            this.panel_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_text.Location = new System.Drawing.Point(0, 0);
            this.panel_text.MinimumSize = new System.Drawing.Size(0, 220);
            this.panel_text.Name = "panel_text";
            this.panel_text.Size = new System.Drawing.Size(924, 517);
            this.panel_text.TabIndex = 28;
            // 
            // panel_entries
            // 
            this.panel_entries.Controls.Add(this.button_noentries);
            this.panel_entries.Controls.Add(this.textBox_text);
            this.panel_entries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_entries.Location = new System.Drawing.Point(0, 0);
            this.panel_entries.Name = "panel_entries";
            this.panel_entries.Size = new System.Drawing.Size(924, 348);
            this.panel_entries.TabIndex = 18;
            // 
            // button_noentries
            // 
            this.button_noentries.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_noentries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_noentries.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button_noentries.FlatAppearance.BorderSize = 0;
            this.button_noentries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.button_noentries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.button_noentries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_noentries.ForeColor = System.Drawing.Color.Gray;
            this.button_noentries.Image = global::Notenverwaltung2014.Properties.Resources.info;
            this.button_noentries.Location = new System.Drawing.Point(0, 0);
            this.button_noentries.Name = "button_noentries";
            this.button_noentries.Size = new System.Drawing.Size(924, 348);
            this.button_noentries.TabIndex = 3;
            this.button_noentries.Text = "In dieser Klasse wurden noch keine Eintragungen erstellt.";
            this.button_noentries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_noentries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_noentries.UseVisualStyleBackColor = false;
            // 
            // textBox_text
            // 
            this.textBox_text.AutoWordSelection = true;
            this.textBox_text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_text.ContextMenuStrip = this.contextMenu_edit;
            this.textBox_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_text.HideSelection = false;
            this.textBox_text.Location = new System.Drawing.Point(0, 0);
            this.textBox_text.MaxLength = 5000;
            this.textBox_text.MinimumSize = new System.Drawing.Size(0, 100);
            this.textBox_text.Name = "textBox_text";
            this.textBox_text.Size = new System.Drawing.Size(924, 348);
            this.textBox_text.TabIndex = 4;
            this.textBox_text.Text = "";
            this.textBox_text.TextChanged += new System.EventHandler(this.textBox_text_TextChanged);
            this.textBox_text.Enter += new System.EventHandler(this.textBox_text_Enter);
            this.textBox_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_text_KeyPress);
            // 
            // contextMenu_edit
            // 
            this.contextMenu_edit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.contextMenu_edit.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopierenToolStripMenuItem,
            this.einfügenToolStripMenuItem,
            this.ausschneidenToolStripMenuItem,
            this.löschenToolStripMenuItem,
            this.toolStripMenuItem3,
            this.allesMarkierenToolStripMenuItem});
            this.contextMenu_edit.Name = "contextMenu_edit";
            this.contextMenu_edit.Size = new System.Drawing.Size(166, 120);
            // 
            // kopierenToolStripMenuItem
            // 
            this.kopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.kopierenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
            this.kopierenToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.kopierenToolStripMenuItem.Text = "Kopieren";
            this.kopierenToolStripMenuItem.Click += new System.EventHandler(this.kopierenToolStripMenuItem_Click);
            // 
            // einfügenToolStripMenuItem
            // 
            this.einfügenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_paste;
            this.einfügenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.einfügenToolStripMenuItem.Name = "einfügenToolStripMenuItem";
            this.einfügenToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.einfügenToolStripMenuItem.Text = "Einfügen";
            this.einfügenToolStripMenuItem.Click += new System.EventHandler(this.einfügenToolStripMenuItem_Click);
            // 
            // ausschneidenToolStripMenuItem
            // 
            this.ausschneidenToolStripMenuItem.Name = "ausschneidenToolStripMenuItem";
            this.ausschneidenToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.ausschneidenToolStripMenuItem.Text = "Ausschneiden";
            this.ausschneidenToolStripMenuItem.Click += new System.EventHandler(this.ausschneidenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.löschenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(162, 6);
            // 
            // allesMarkierenToolStripMenuItem
            // 
            this.allesMarkierenToolStripMenuItem.Name = "allesMarkierenToolStripMenuItem";
            this.allesMarkierenToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.allesMarkierenToolStripMenuItem.Text = "Alles markieren";
            this.allesMarkierenToolStripMenuItem.Click += new System.EventHandler(this.allesMarkierenToolStripMenuItem_Click);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 348);
            this.splitter1.MinExtra = 150;
            this.splitter1.MinSize = 150;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(924, 8);
            this.splitter1.TabIndex = 20;
            this.splitter1.TabStop = false;
            // 
            // panel_notes
            // 
            this.panel_notes.Controls.Add(this.textBox_notes);
            this.panel_notes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_notes.Location = new System.Drawing.Point(0, 356);
            this.panel_notes.Name = "panel_notes";
            this.panel_notes.Size = new System.Drawing.Size(924, 161);
            this.panel_notes.TabIndex = 19;
            // 
            // textBox_notes
            // 
            this.textBox_notes.AutoWordSelection = true;
            this.textBox_notes.BackColor = System.Drawing.Color.LightYellow;
            this.textBox_notes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_notes.ContextMenuStrip = this.contextMenu_edit;
            this.textBox_notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_notes.ForeColor = System.Drawing.Color.Black;
            this.textBox_notes.HideSelection = false;
            this.textBox_notes.Location = new System.Drawing.Point(0, 0);
            this.textBox_notes.MaxLength = 4500;
            this.textBox_notes.MinimumSize = new System.Drawing.Size(0, 100);
            this.textBox_notes.Name = "textBox_notes";
            this.textBox_notes.Size = new System.Drawing.Size(924, 161);
            this.textBox_notes.TabIndex = 0;
            this.textBox_notes.Text = "";
            this.textBox_notes.Click += new System.EventHandler(this.textBox_notes_Click);
            this.textBox_notes.TextChanged += new System.EventHandler(this.textBox_notes_TextChanged);
            this.textBox_notes.Enter += new System.EventHandler(this.textBox_notes_Enter);
            // 
            // flowLayoutPanel_menubar
            // 
            this.flowLayoutPanel_menubar.AutoSize = true;
            this.flowLayoutPanel_menubar.BackColor = System.Drawing.Color.Lavender;
            this.flowLayoutPanel_menubar.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel_menubar.Controls.Add(this.panel7);
            this.flowLayoutPanel_menubar.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel_menubar.Controls.Add(this.panel8);
            this.flowLayoutPanel_menubar.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel_menubar.Controls.Add(this.panel3);
            this.flowLayoutPanel_menubar.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel_menubar.Controls.Add(this.panel6);
            this.flowLayoutPanel_menubar.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel_menubar.Controls.Add(this.panel11);
            this.flowLayoutPanel_menubar.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_menubar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.flowLayoutPanel_menubar.Location = new System.Drawing.Point(3, 33);
            this.flowLayoutPanel_menubar.Name = "flowLayoutPanel_menubar";
            this.flowLayoutPanel_menubar.Size = new System.Drawing.Size(1077, 124);
            this.flowLayoutPanel_menubar.TabIndex = 12;
            this.flowLayoutPanel_menubar.Tag = "52";
            this.flowLayoutPanel_menubar.SizeChanged += new System.EventHandler(this.flowLayoutPanel2_SizeChanged);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.toolStrip_neu);
            this.flowLayoutPanel4.Controls.Add(this.button2);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(193, 62);
            this.flowLayoutPanel4.TabIndex = 18;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // toolStrip_neu
            // 
            this.toolStrip_neu.BackColor = System.Drawing.Color.Honeydew;
            this.toolStrip_neu.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_neu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_neu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_neu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_add,
            this.but_del,
            this.toolStripSeparator3,
            this.but_edit});
            this.toolStrip_neu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_neu.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_neu.Name = "toolStrip_neu";
            this.toolStrip_neu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_neu.Size = new System.Drawing.Size(162, 33);
            this.toolStrip_neu.TabIndex = 3;
            this.toolStrip_neu.Text = "toolStrip1";
            // 
            // mi_add
            // 
            this.mi_add.AutoSize = false;
            this.mi_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mi_add.DropDownButtonWidth = 20;
            this.mi_add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_addeintragungen});
            this.mi_add.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.mi_add.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.mi_add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mi_add.Name = "mi_add";
            this.mi_add.Size = new System.Drawing.Size(55, 30);
            this.mi_add.Text = "Eintragung erstellen";
            this.mi_add.ButtonClick += new System.EventHandler(this.toolStripButton7_ButtonClick);
            this.mi_add.DropDownOpening += new System.EventHandler(this.toolStripButton7_DropDownOpening);
            this.mi_add.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.mi_add.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // mi_addeintragungen
            // 
            this.mi_addeintragungen.Name = "mi_addeintragungen";
            this.mi_addeintragungen.Size = new System.Drawing.Size(233, 22);
            this.mi_addeintragungen.Text = "Automatisch erstellen aus...";
            // 
            // but_del
            // 
            this.but_del.AutoSize = false;
            this.but_del.BackColor = System.Drawing.Color.Transparent;
            this.but_del.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_del.DropDownButtonWidth = 20;
            this.but_del.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allesLöschenToolStripMenuItem});
            this.but_del.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.but_del.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete;
            this.but_del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_del.Name = "but_del";
            this.but_del.Size = new System.Drawing.Size(55, 30);
            this.but_del.Text = "Aktuelle Eintragung löschen";
            this.but_del.ButtonClick += new System.EventHandler(this.but_del_ButtonClick);
            this.but_del.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_del.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // allesLöschenToolStripMenuItem
            // 
            this.allesLöschenToolStripMenuItem.Name = "allesLöschenToolStripMenuItem";
            this.allesLöschenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.allesLöschenToolStripMenuItem.Text = "Alles löschen...";
            this.allesLöschenToolStripMenuItem.Click += new System.EventHandler(this.allesLöschenToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // but_edit
            // 
            this.but_edit.AutoSize = false;
            this.but_edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titelÄndernToolStripMenuItem,
            this.toolStripMenuItem1,
            this.mi_edit_color});
            this.but_edit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.but_edit.Image = global::Notenverwaltung2014.Properties.Resources.gui_edit;
            this.but_edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_edit.Name = "but_edit";
            this.but_edit.Size = new System.Drawing.Size(45, 30);
            this.but_edit.Text = "Eintragung bearbeiten";
            this.but_edit.DropDownOpening += new System.EventHandler(this.toolStripButton1_DropDownOpening);
            this.but_edit.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_edit.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // titelÄndernToolStripMenuItem
            // 
            this.titelÄndernToolStripMenuItem.Name = "titelÄndernToolStripMenuItem";
            this.titelÄndernToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.titelÄndernToolStripMenuItem.Text = "Titel ändern";
            this.titelÄndernToolStripMenuItem.Click += new System.EventHandler(this.titelÄndernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(151, 6);
            // 
            // mi_edit_color
            // 
            this.mi_edit_color.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gelbToolStripMenuItem,
            this.grünToolStripMenuItem,
            this.blauToolStripMenuItem,
            this.rotToolStripMenuItem1});
            this.mi_edit_color.Name = "mi_edit_color";
            this.mi_edit_color.Size = new System.Drawing.Size(154, 22);
            this.mi_edit_color.Text = "Farbe ändern";
            // 
            // gelbToolStripMenuItem
            // 
            this.gelbToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow1;
            this.gelbToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gelbToolStripMenuItem.Name = "gelbToolStripMenuItem";
            this.gelbToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.gelbToolStripMenuItem.Tag = "0";
            this.gelbToolStripMenuItem.Text = "(Standard)";
            this.gelbToolStripMenuItem.Click += new System.EventHandler(this.gelbToolStripMenuItem_Click);
            // 
            // grünToolStripMenuItem
            // 
            this.grünToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.grünToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.grünToolStripMenuItem.Name = "grünToolStripMenuItem";
            this.grünToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.grünToolStripMenuItem.Tag = "2";
            this.grünToolStripMenuItem.Click += new System.EventHandler(this.gelbToolStripMenuItem_Click);
            // 
            // blauToolStripMenuItem
            // 
            this.blauToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.blauToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.blauToolStripMenuItem.Name = "blauToolStripMenuItem";
            this.blauToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.blauToolStripMenuItem.Tag = "1";
            this.blauToolStripMenuItem.Click += new System.EventHandler(this.gelbToolStripMenuItem_Click);
            // 
            // rotToolStripMenuItem1
            // 
            this.rotToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.misc_purple;
            this.rotToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rotToolStripMenuItem1.Name = "rotToolStripMenuItem1";
            this.rotToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.rotToolStripMenuItem1.Tag = "3";
            this.rotToolStripMenuItem1.Click += new System.EventHandler(this.gelbToolStripMenuItem_Click);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button2.Location = new System.Drawing.Point(0, 33);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(193, 29);
            this.button2.TabIndex = 20;
            this.button2.Text = "Eintragung";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(193, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 62);
            this.panel7.TabIndex = 11;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.toolStrip_edit);
            this.flowLayoutPanel5.Controls.Add(this.button1);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(194, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(213, 62);
            this.flowLayoutPanel5.TabIndex = 19;
            this.flowLayoutPanel5.WrapContents = false;
            // 
            // toolStrip_edit
            // 
            this.toolStrip_edit.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_edit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_edit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_edit.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_deltext,
            this.toolStripSeparator7,
            this.but_copy,
            this.but_paste,
            this.toolStripButton1});
            this.toolStrip_edit.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_edit.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_edit.Name = "toolStrip_edit";
            this.toolStrip_edit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_edit.Size = new System.Drawing.Size(182, 33);
            this.toolStrip_edit.TabIndex = 4;
            this.toolStrip_edit.Text = "toolStrip2";
            // 
            // but_deltext
            // 
            this.but_deltext.AutoSize = false;
            this.but_deltext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_deltext.Image = global::Notenverwaltung2014.Properties.Resources.gui_backspace;
            this.but_deltext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_deltext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_deltext.Name = "but_deltext";
            this.but_deltext.Size = new System.Drawing.Size(40, 30);
            this.but_deltext.Text = "Text löschen";
            this.but_deltext.Click += new System.EventHandler(this.toolStripButton5_Click_1);
            this.but_deltext.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_deltext.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AutoSize = false;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 30);
            // 
            // but_copy
            // 
            this.but_copy.AutoSize = false;
            this.but_copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_copy.DropDownButtonWidth = 20;
            this.but_copy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gesamtesKursheftInZwischenablageKopierenToolStripMenuItem});
            this.but_copy.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.but_copy.Image = global::Notenverwaltung2014.Properties.Resources.gui_copy;
            this.but_copy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_copy.Name = "but_copy";
            this.but_copy.Size = new System.Drawing.Size(55, 30);
            this.but_copy.Text = "Kopieren";
            this.but_copy.ButtonClick += new System.EventHandler(this.but_copy_ButtonClick);
            this.but_copy.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_copy.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // gesamtesKursheftInZwischenablageKopierenToolStripMenuItem
            // 
            this.gesamtesKursheftInZwischenablageKopierenToolStripMenuItem.Name = "gesamtesKursheftInZwischenablageKopierenToolStripMenuItem";
            this.gesamtesKursheftInZwischenablageKopierenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.gesamtesKursheftInZwischenablageKopierenToolStripMenuItem.Text = "Gesamtes Kursheft in Zwischenablage kopieren";
            this.gesamtesKursheftInZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.gesamtesKursheftInZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // but_paste
            // 
            this.but_paste.AutoSize = false;
            this.but_paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_paste.Image = global::Notenverwaltung2014.Properties.Resources.gui_paste;
            this.but_paste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_paste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_paste.Name = "but_paste";
            this.but_paste.Size = new System.Drawing.Size(40, 30);
            this.but_paste.Text = "Einfügen";
            this.but_paste.Click += new System.EventHandler(this.but_paste_Click);
            this.but_paste.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_paste.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_undo;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(40, 30);
            this.toolStripButton1.Text = "Texteingabe rückgängig machen";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_2);
            this.toolStripButton1.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripButton1.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button1.Location = new System.Drawing.Point(0, 33);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(213, 29);
            this.button1.TabIndex = 21;
            this.button1.Text = "Bearbeiten";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DimGray;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(407, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 62);
            this.panel8.TabIndex = 12;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.toolStrip_edittext);
            this.flowLayoutPanel6.Controls.Add(this.button3);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(408, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(347, 62);
            this.flowLayoutPanel6.TabIndex = 20;
            this.flowLayoutPanel6.WrapContents = false;
            // 
            // toolStrip_edittext
            // 
            this.toolStrip_edittext.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_edittext.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_edittext.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_edittext.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_edittext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_clear,
            this.but_color,
            this.but_fontstyle_bold,
            this.but_fontstyle_italic,
            this.but_fontstyle_underline,
            this.toolStripSeparator5,
            this.but_fontstyle_sizeup,
            this.but_fontstyle_sizedown});
            this.toolStrip_edittext.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_edittext.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_edittext.Name = "toolStrip_edittext";
            this.toolStrip_edittext.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_edittext.Size = new System.Drawing.Size(262, 33);
            this.toolStrip_edittext.TabIndex = 7;
            this.toolStrip_edittext.Text = "toolStrip3";
            // 
            // but_clear
            // 
            this.but_clear.AutoSize = false;
            this.but_clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_clear.Image = global::Notenverwaltung2014.Properties.Resources.gui_clear;
            this.but_clear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_clear.Name = "but_clear";
            this.but_clear.Size = new System.Drawing.Size(40, 30);
            this.but_clear.Text = "Alle Textformatierungen löschen";
            this.but_clear.Click += new System.EventHandler(this.but_clear_Click);
            this.but_clear.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_clear.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // but_color
            // 
            this.but_color.AutoSize = false;
            this.but_color.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_color.DropDownButtonWidth = 20;
            this.but_color.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotToolStripMenuItem,
            this.blauToolStripMenuItem1,
            this.grünToolStripMenuItem1,
            this.schwawrzToolStripMenuItem,
            this.toolStripMenuItem2,
            this.wählenToolStripMenuItem});
            this.but_color.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.but_color.Image = global::Notenverwaltung2014.Properties.Resources.gui_floodfill;
            this.but_color.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_color.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_color.Name = "but_color";
            this.but_color.Size = new System.Drawing.Size(55, 30);
            this.but_color.Tag = "Blue";
            this.but_color.Text = "Textfarbe";
            this.but_color.ButtonClick += new System.EventHandler(this.but_color_ButtonClick);
            this.but_color.DropDownOpening += new System.EventHandler(this.but_color_DropDownOpening);
            this.but_color.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_color.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // rotToolStripMenuItem
            // 
            this.rotToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.misc_red;
            this.rotToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rotToolStripMenuItem.Name = "rotToolStripMenuItem";
            this.rotToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.rotToolStripMenuItem.Tag = "Red";
            this.rotToolStripMenuItem.Text = "Rot";
            this.rotToolStripMenuItem.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // blauToolStripMenuItem1
            // 
            this.blauToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.blauToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.blauToolStripMenuItem1.Name = "blauToolStripMenuItem1";
            this.blauToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.blauToolStripMenuItem1.Tag = "Blue";
            this.blauToolStripMenuItem1.Text = "Blau";
            this.blauToolStripMenuItem1.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // grünToolStripMenuItem1
            // 
            this.grünToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.grünToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.grünToolStripMenuItem1.Name = "grünToolStripMenuItem1";
            this.grünToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.grünToolStripMenuItem1.Tag = "SeaGreen";
            this.grünToolStripMenuItem1.Text = "Grün";
            this.grünToolStripMenuItem1.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // schwawrzToolStripMenuItem
            // 
            this.schwawrzToolStripMenuItem.Name = "schwawrzToolStripMenuItem";
            this.schwawrzToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.schwawrzToolStripMenuItem.Tag = "Black";
            this.schwawrzToolStripMenuItem.Text = "Schwarz (Standard)";
            this.schwawrzToolStripMenuItem.Click += new System.EventHandler(this.rotToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(185, 6);
            // 
            // wählenToolStripMenuItem
            // 
            this.wählenToolStripMenuItem.Name = "wählenToolStripMenuItem";
            this.wählenToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.wählenToolStripMenuItem.Text = "Wählen...";
            this.wählenToolStripMenuItem.Click += new System.EventHandler(this.wählenToolStripMenuItem_Click);
            // 
            // but_fontstyle_bold
            // 
            this.but_fontstyle_bold.AutoSize = false;
            this.but_fontstyle_bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_fontstyle_bold.Image = ((System.Drawing.Image)(resources.GetObject("but_fontstyle_bold.Image")));
            this.but_fontstyle_bold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_fontstyle_bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_fontstyle_bold.Name = "but_fontstyle_bold";
            this.but_fontstyle_bold.Size = new System.Drawing.Size(32, 30);
            this.but_fontstyle_bold.Text = "Schriftstil: Fett";
            this.but_fontstyle_bold.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.but_fontstyle_bold.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_fontstyle_bold.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // but_fontstyle_italic
            // 
            this.but_fontstyle_italic.AutoSize = false;
            this.but_fontstyle_italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_fontstyle_italic.Image = ((System.Drawing.Image)(resources.GetObject("but_fontstyle_italic.Image")));
            this.but_fontstyle_italic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_fontstyle_italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_fontstyle_italic.Name = "but_fontstyle_italic";
            this.but_fontstyle_italic.Size = new System.Drawing.Size(32, 30);
            this.but_fontstyle_italic.Text = "Schriftstil: Kursiv";
            this.but_fontstyle_italic.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.but_fontstyle_italic.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_fontstyle_italic.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // but_fontstyle_underline
            // 
            this.but_fontstyle_underline.AutoSize = false;
            this.but_fontstyle_underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_fontstyle_underline.Image = ((System.Drawing.Image)(resources.GetObject("but_fontstyle_underline.Image")));
            this.but_fontstyle_underline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_fontstyle_underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_fontstyle_underline.Name = "but_fontstyle_underline";
            this.but_fontstyle_underline.Size = new System.Drawing.Size(32, 30);
            this.but_fontstyle_underline.Text = "Schriftstil: Unterstrichen";
            this.but_fontstyle_underline.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.but_fontstyle_underline.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_fontstyle_underline.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
            // 
            // but_fontstyle_sizeup
            // 
            this.but_fontstyle_sizeup.AutoSize = false;
            this.but_fontstyle_sizeup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_fontstyle_sizeup.Image = ((System.Drawing.Image)(resources.GetObject("but_fontstyle_sizeup.Image")));
            this.but_fontstyle_sizeup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_fontstyle_sizeup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_fontstyle_sizeup.Name = "but_fontstyle_sizeup";
            this.but_fontstyle_sizeup.Size = new System.Drawing.Size(32, 30);
            this.but_fontstyle_sizeup.Tag = "+1";
            this.but_fontstyle_sizeup.Text = "Schriftgröße+";
            this.but_fontstyle_sizeup.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.but_fontstyle_sizeup.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_fontstyle_sizeup.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // but_fontstyle_sizedown
            // 
            this.but_fontstyle_sizedown.AutoSize = false;
            this.but_fontstyle_sizedown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_fontstyle_sizedown.Image = ((System.Drawing.Image)(resources.GetObject("but_fontstyle_sizedown.Image")));
            this.but_fontstyle_sizedown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_fontstyle_sizedown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_fontstyle_sizedown.Name = "but_fontstyle_sizedown";
            this.but_fontstyle_sizedown.Size = new System.Drawing.Size(32, 30);
            this.but_fontstyle_sizedown.Tag = "-1";
            this.but_fontstyle_sizedown.Text = "Schriftgröße-";
            this.but_fontstyle_sizedown.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.but_fontstyle_sizedown.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_fontstyle_sizedown.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.Dock = System.Windows.Forms.DockStyle.Top;
            this.button3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button3.Location = new System.Drawing.Point(0, 33);
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(347, 29);
            this.button3.TabIndex = 21;
            this.button3.Text = "Formatieren";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(755, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 62);
            this.panel3.TabIndex = 13;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.toolStrip_find);
            this.flowLayoutPanel7.Controls.Add(this.button4);
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(756, 0);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(184, 62);
            this.flowLayoutPanel7.TabIndex = 21;
            this.flowLayoutPanel7.WrapContents = false;
            // 
            // toolStrip_find
            // 
            this.toolStrip_find.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_find.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_find.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_find.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_find.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textbox_find,
            this.but_find});
            this.toolStrip_find.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_find.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_find.Name = "toolStrip_find";
            this.toolStrip_find.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_find.Size = new System.Drawing.Size(153, 33);
            this.toolStrip_find.TabIndex = 14;
            this.toolStrip_find.Text = "toolStrip5";
            // 
            // textbox_find
            // 
            this.textbox_find.AutoSize = false;
            this.textbox_find.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textbox_find.Margin = new System.Windows.Forms.Padding(1, 5, 1, 0);
            this.textbox_find.MaxLength = 100;
            this.textbox_find.Name = "textbox_find";
            this.textbox_find.Size = new System.Drawing.Size(110, 23);
            this.textbox_find.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textbox_find_KeyUp);
            // 
            // but_find
            // 
            this.but_find.AutoSize = false;
            this.but_find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_find.Image = global::Notenverwaltung2014.Properties.Resources.gui_find;
            this.but_find.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but_find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_find.Name = "but_find";
            this.but_find.Size = new System.Drawing.Size(40, 30);
            this.but_find.Text = "Kursheft durchsuchen";
            this.but_find.Click += new System.EventHandler(this.but_find_Click);
            this.but_find.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.but_find.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button4.Location = new System.Drawing.Point(0, 33);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(184, 29);
            this.button4.TabIndex = 21;
            this.button4.Text = "Suchen";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DimGray;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(940, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 62);
            this.panel6.TabIndex = 16;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.toolStrip_ausgabe);
            this.flowLayoutPanel8.Controls.Add(this.button5);
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 62);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(642, 62);
            this.flowLayoutPanel8.TabIndex = 22;
            this.flowLayoutPanel8.WrapContents = false;
            // 
            // toolStrip_ausgabe
            // 
            this.toolStrip_ausgabe.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_ausgabe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_ausgabe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_ausgabe.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_ausgabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripDropDownButton1});
            this.toolStrip_ausgabe.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_ausgabe.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_ausgabe.Name = "toolStrip_ausgabe";
            this.toolStrip_ausgabe.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_ausgabe.Size = new System.Drawing.Size(122, 33);
            this.toolStrip_ausgabe.TabIndex = 15;
            this.toolStrip_ausgabe.Text = "toolStrip3";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(45, 30);
            this.toolStripButton4.Text = "Druckvorschau";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
            this.toolStripButton4.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripButton4.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_save_as_html,
            this.mi_save_as_rtf});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripDropDownButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_export;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(45, 30);
            this.toolStripDropDownButton1.Text = "Exportieren";
            this.toolStripDropDownButton1.DropDownOpening += new System.EventHandler(this.toolStripDropDownButton1_DropDownOpening);
            this.toolStripDropDownButton1.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripDropDownButton1.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // mi_save_as_html
            // 
            this.mi_save_as_html.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aktuelleEinheitToolStripMenuItem,
            this.gesamtesKursheftToolStripMenuItem});
            this.mi_save_as_html.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_save;
            this.mi_save_as_html.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_save_as_html.Name = "mi_save_as_html";
            this.mi_save_as_html.Size = new System.Drawing.Size(315, 22);
            this.mi_save_as_html.Tag = "0";
            this.mi_save_as_html.Text = "Als HTML-Datei exportieren";
            this.mi_save_as_html.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // aktuelleEinheitToolStripMenuItem
            // 
            this.aktuelleEinheitToolStripMenuItem.Name = "aktuelleEinheitToolStripMenuItem";
            this.aktuelleEinheitToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.aktuelleEinheitToolStripMenuItem.Text = "Aktuelle Einheit";
            this.aktuelleEinheitToolStripMenuItem.Click += new System.EventHandler(this.aktuelleEinheitToolStripMenuItem_Click);
            // 
            // gesamtesKursheftToolStripMenuItem
            // 
            this.gesamtesKursheftToolStripMenuItem.Name = "gesamtesKursheftToolStripMenuItem";
            this.gesamtesKursheftToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.gesamtesKursheftToolStripMenuItem.Text = "Gesamtes Kursheft";
            this.gesamtesKursheftToolStripMenuItem.Click += new System.EventHandler(this.gesamtesKursheftToolStripMenuItem_Click);
            // 
            // mi_save_as_rtf
            // 
            this.mi_save_as_rtf.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_save;
            this.mi_save_as_rtf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_save_as_rtf.Name = "mi_save_as_rtf";
            this.mi_save_as_rtf.Size = new System.Drawing.Size(315, 22);
            this.mi_save_as_rtf.Text = "Aktuellen Eintrag als .RTF-Datei speichern";
            this.mi_save_as_rtf.Click += new System.EventHandler(this.aktuellenEintragAlsRTFDateiSpeichernToolStripMenuItem_Click);
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button5.BackgroundImage")));
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.Dock = System.Windows.Forms.DockStyle.Top;
            this.button5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button5.Location = new System.Drawing.Point(0, 33);
            this.button5.Margin = new System.Windows.Forms.Padding(0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(642, 29);
            this.button5.TabIndex = 21;
            this.button5.Text = "Ausgabe";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DimGray;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(642, 62);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1, 62);
            this.panel11.TabIndex = 17;
            // 
            // tabControl_kursheft
            // 
            this.tabControl_kursheft.Controls.Add(this.tabPage1);
            this.tabControl_kursheft.Controls.Add(this.tabPage2);
            this.tabControl_kursheft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_kursheft.ItemSize = new System.Drawing.Size(60, 30);
            this.tabControl_kursheft.Location = new System.Drawing.Point(3, 0);
            this.tabControl_kursheft.Name = "tabControl_kursheft";
            this.tabControl_kursheft.SelectedIndex = 0;
            this.tabControl_kursheft.Size = new System.Drawing.Size(1093, 717);
            this.tabControl_kursheft.TabIndex = 1;
            this.tabControl_kursheft.SelectedIndexChanged += new System.EventHandler(this.tabControl_kursheft_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.panel13);
            this.tabPage1.Controls.Add(this.flowLayoutPanel_menubar);
            this.tabPage1.Controls.Add(this.toolStrip_einheiten);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1085, 679);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Kursheft";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel_text);
            this.panel13.Controls.Add(this.splitter2);
            this.panel13.Controls.Add(this.panel4);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 157);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1077, 517);
            this.panel13.TabIndex = 29;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(924, 0);
            this.splitter2.MinExtra = 50;
            this.splitter2.MinSize = 50;
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(8, 517);
            this.splitter2.TabIndex = 30;
            this.splitter2.TabStop = false;
            this.splitter2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter2_SplitterMoved);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.toolstrip_eintragungen);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(932, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(145, 517);
            this.panel4.TabIndex = 29;
            // 
            // toolstrip_eintragungen
            // 
            this.toolstrip_eintragungen.AllowDrop = true;
            this.toolstrip_eintragungen.BackColor = System.Drawing.Color.Gainsboro;
            this.toolstrip_eintragungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolstrip_eintragungen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolstrip_eintragungen.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolstrip_eintragungen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolstrip_eintragungen.Location = new System.Drawing.Point(0, 0);
            this.toolstrip_eintragungen.MinimumSize = new System.Drawing.Size(0, 30);
            this.toolstrip_eintragungen.Name = "toolstrip_eintragungen";
            this.toolstrip_eintragungen.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.toolstrip_eintragungen.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolstrip_eintragungen.ShowItemToolTips = false;
            this.toolstrip_eintragungen.Size = new System.Drawing.Size(145, 517);
            this.toolstrip_eintragungen.Stretch = true;
            this.toolstrip_eintragungen.TabIndex = 31;
            this.toolstrip_eintragungen.Text = "toolStrip1";
            this.toolstrip_eintragungen.DragDrop += new System.Windows.Forms.DragEventHandler(this.toolstrip_eintragungen_DragDrop);
            this.toolstrip_eintragungen.DragEnter += new System.Windows.Forms.DragEventHandler(this.toolstrip_eintragungen_DragEnter);
            this.toolstrip_eintragungen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolstrip_eintragungen_MouseDown);
            this.toolstrip_eintragungen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolstrip_eintragungen_MouseUp);
            // 
            // toolStrip_einheiten
            // 
            this.toolStrip_einheiten.AllowDrop = true;
            this.toolStrip_einheiten.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStrip_einheiten.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_einheiten.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_einheiten.Location = new System.Drawing.Point(3, 3);
            this.toolStrip_einheiten.MinimumSize = new System.Drawing.Size(0, 30);
            this.toolStrip_einheiten.Name = "toolStrip_einheiten";
            this.toolStrip_einheiten.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_einheiten.ShowItemToolTips = false;
            this.toolStrip_einheiten.Size = new System.Drawing.Size(1077, 30);
            this.toolStrip_einheiten.TabIndex = 30;
            this.toolStrip_einheiten.Text = "toolStrip1";
            this.toolStrip_einheiten.DragDrop += new System.Windows.Forms.DragEventHandler(this.toolStrip_einheiten_DragDrop);
            this.toolStrip_einheiten.DragEnter += new System.Windows.Forms.DragEventHandler(this.toolStrip_einheiten_DragEnter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel15);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1085, 679);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Stundenplan";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.panel_stundenplan);
            this.panel15.Controls.Add(this.flowLayoutPanel3);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1079, 673);
            this.panel15.TabIndex = 16;
            // 
            // panel_stundenplan
            // 
            this.panel_stundenplan.AutoScroll = true;
            this.panel_stundenplan.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_stundenplan.Controls.Add(this.panel12);
            this.panel_stundenplan.Controls.Add(this.pictureBox_stundenplan);
            this.panel_stundenplan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_stundenplan.Location = new System.Drawing.Point(0, 62);
            this.panel_stundenplan.Margin = new System.Windows.Forms.Padding(0);
            this.panel_stundenplan.Name = "panel_stundenplan";
            this.panel_stundenplan.Size = new System.Drawing.Size(1077, 609);
            this.panel_stundenplan.TabIndex = 15;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.DimGray;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1060, 1);
            this.panel12.TabIndex = 15;
            // 
            // pictureBox_stundenplan
            // 
            this.pictureBox_stundenplan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_stundenplan.Location = new System.Drawing.Point(0, 1);
            this.pictureBox_stundenplan.Name = "pictureBox_stundenplan";
            this.pictureBox_stundenplan.Size = new System.Drawing.Size(846, 651);
            this.pictureBox_stundenplan.TabIndex = 14;
            this.pictureBox_stundenplan.TabStop = false;
            this.pictureBox_stundenplan.Click += new System.EventHandler(this.pictureBox_stundenplan_Click);
            this.pictureBox_stundenplan.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_stundenplan_Paint);
            this.pictureBox_stundenplan.DoubleClick += new System.EventHandler(this.pictureBox_stundenplan_DoubleClick);
            this.pictureBox_stundenplan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_stundenplan_MouseDown);
            this.pictureBox_stundenplan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_stundenplan_MouseMove);
            this.pictureBox_stundenplan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_stundenplan_MouseUp);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Lavender;
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel3.Controls.Add(this.panel9);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel3.Controls.Add(this.panel5);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel11);
            this.flowLayoutPanel3.Controls.Add(this.panel10);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1077, 62);
            this.flowLayoutPanel3.TabIndex = 13;
            this.flowLayoutPanel3.SizeChanged += new System.EventHandler(this.flowLayoutPanel3_SizeChanged);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.toolStrip2);
            this.flowLayoutPanel9.Controls.Add(this.button7);
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(403, 62);
            this.flowLayoutPanel9.TabIndex = 20;
            this.flowLayoutPanel9.WrapContents = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Honeydew;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.combobox_stundenplan,
            this.toolStripButton2,
            this.button_stundenplan_del,
            this.toolStripSeparator1,
            this.button_stundenplan_edit});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(364, 33);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // combobox_stundenplan
            // 
            this.combobox_stundenplan.AutoSize = false;
            this.combobox_stundenplan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_stundenplan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.combobox_stundenplan.Margin = new System.Windows.Forms.Padding(1, 4, 1, 0);
            this.combobox_stundenplan.Name = "combobox_stundenplan";
            this.combobox_stundenplan.Size = new System.Drawing.Size(220, 23);
            this.combobox_stundenplan.DropDownClosed += new System.EventHandler(this.combobox_stundenplan_DropDownClosed);
            this.combobox_stundenplan.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.combobox_stundenplan.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Notenverwaltung2014.Properties.Resources.gui_add;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(40, 30);
            this.toolStripButton2.Text = "Neuen Stundenplan hinzufügen";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            this.toolStripButton2.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripButton2.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // button_stundenplan_del
            // 
            this.button_stundenplan_del.AutoSize = false;
            this.button_stundenplan_del.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_stundenplan_del.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete;
            this.button_stundenplan_del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_stundenplan_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_stundenplan_del.Name = "button_stundenplan_del";
            this.button_stundenplan_del.Size = new System.Drawing.Size(40, 30);
            this.button_stundenplan_del.Text = "Stundenplan löschen";
            this.button_stundenplan_del.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            this.button_stundenplan_del.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.button_stundenplan_del.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // button_stundenplan_edit
            // 
            this.button_stundenplan_edit.AutoSize = false;
            this.button_stundenplan_edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_stundenplan_edit.DropDownButtonWidth = 20;
            this.button_stundenplan_edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bezeichnungÄndernToolStripMenuItem,
            this.stundenplanKopierenToolStripMenuItem,
            this.toolStripMenuItem4,
            this.einstellungenBearbeitenToolStripMenuItem});
            this.button_stundenplan_edit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.button_stundenplan_edit.Image = global::Notenverwaltung2014.Properties.Resources.gui_edit;
            this.button_stundenplan_edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_stundenplan_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_stundenplan_edit.Name = "button_stundenplan_edit";
            this.button_stundenplan_edit.Size = new System.Drawing.Size(55, 30);
            this.button_stundenplan_edit.Text = "Bearbeiten";
            this.button_stundenplan_edit.ButtonClick += new System.EventHandler(this.button_stundenplan_edit_ButtonClick);
            this.button_stundenplan_edit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_stundenplan_edit_MouseUp);
            this.button_stundenplan_edit.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.button_stundenplan_edit.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // bezeichnungÄndernToolStripMenuItem
            // 
            this.bezeichnungÄndernToolStripMenuItem.Name = "bezeichnungÄndernToolStripMenuItem";
            this.bezeichnungÄndernToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.bezeichnungÄndernToolStripMenuItem.Text = "Bezeichnung ändern";
            this.bezeichnungÄndernToolStripMenuItem.Click += new System.EventHandler(this.bezeichnungÄndernToolStripMenuItem_Click);
            // 
            // stundenplanKopierenToolStripMenuItem
            // 
            this.stundenplanKopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.stundenplanKopierenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stundenplanKopierenToolStripMenuItem.Name = "stundenplanKopierenToolStripMenuItem";
            this.stundenplanKopierenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.stundenplanKopierenToolStripMenuItem.Text = "Stundenplan duplizieren";
            this.stundenplanKopierenToolStripMenuItem.Click += new System.EventHandler(this.stundenplanKopierenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(225, 6);
            // 
            // einstellungenBearbeitenToolStripMenuItem
            // 
            this.einstellungenBearbeitenToolStripMenuItem.Name = "einstellungenBearbeitenToolStripMenuItem";
            this.einstellungenBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.einstellungenBearbeitenToolStripMenuItem.Text = "Einstellungen bearbeiten...";
            this.einstellungenBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.einstellungenBearbeitenToolStripMenuItem_Click);
            // 
            // button7
            // 
            this.button7.AutoSize = true;
            this.button7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button7.BackgroundImage")));
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.Dock = System.Windows.Forms.DockStyle.Top;
            this.button7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button7.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button7.Location = new System.Drawing.Point(0, 33);
            this.button7.Margin = new System.Windows.Forms.Padding(0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(403, 29);
            this.button7.TabIndex = 22;
            this.button7.Text = "Stundenpläne";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DimGray;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(403, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 62);
            this.panel9.TabIndex = 13;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.Controls.Add(this.toolStrip_stundenplan_edit);
            this.flowLayoutPanel10.Controls.Add(this.button6);
            this.flowLayoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(404, 0);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(196, 62);
            this.flowLayoutPanel10.TabIndex = 21;
            this.flowLayoutPanel10.WrapContents = false;
            // 
            // toolStrip_stundenplan_edit
            // 
            this.toolStrip_stundenplan_edit.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_stundenplan_edit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_stundenplan_edit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_stundenplan_edit.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_stundenplan_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSplitButton3,
            this.toolStripSeparator2,
            this.button_showcomments});
            this.toolStrip_stundenplan_edit.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_stundenplan_edit.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_stundenplan_edit.Name = "toolStrip_stundenplan_edit";
            this.toolStrip_stundenplan_edit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_stundenplan_edit.Size = new System.Drawing.Size(157, 33);
            this.toolStrip_stundenplan_edit.TabIndex = 16;
            this.toolStrip_stundenplan_edit.Text = "toolStrip3";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.DropDownButtonWidth = 20;
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mehrereEinträgeEinfügenToolStripMenuItem,
            this.toolStripMenuItem11,
            this.klassenEinfügenToolStripMenuItem});
            this.toolStripButton3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripButton3.Image = global::Notenverwaltung2014.Properties.Resources.gui_add2;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(55, 30);
            this.toolStripButton3.Text = "Eintrag hinzufügen";
            this.toolStripButton3.ButtonClick += new System.EventHandler(this.mi_newitem_Click);
            this.toolStripButton3.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripButton3.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // mehrereEinträgeEinfügenToolStripMenuItem
            // 
            this.mehrereEinträgeEinfügenToolStripMenuItem.Name = "mehrereEinträgeEinfügenToolStripMenuItem";
            this.mehrereEinträgeEinfügenToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.mehrereEinträgeEinfügenToolStripMenuItem.Text = "Mehrere Einträge einfügen ...";
            this.mehrereEinträgeEinfügenToolStripMenuItem.Click += new System.EventHandler(this.mehrereEinträgeEinfügenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(245, 6);
            // 
            // klassenEinfügenToolStripMenuItem
            // 
            this.klassenEinfügenToolStripMenuItem.Name = "klassenEinfügenToolStripMenuItem";
            this.klassenEinfügenToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.klassenEinfügenToolStripMenuItem.Text = "Klassen automatisch einfügen";
            this.klassenEinfügenToolStripMenuItem.Click += new System.EventHandler(this.klassenEinfügenToolStripMenuItem_Click);
            // 
            // toolStripSplitButton3
            // 
            this.toolStripSplitButton3.AutoSize = false;
            this.toolStripSplitButton3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton3.DropDownButtonWidth = 20;
            this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.klasseneinträgeLöschenToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem12});
            this.toolStripSplitButton3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripSplitButton3.Image = global::Notenverwaltung2014.Properties.Resources.gui_delete2;
            this.toolStripSplitButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            this.toolStripSplitButton3.Size = new System.Drawing.Size(55, 30);
            this.toolStripSplitButton3.Text = "Eintrag löschen";
            this.toolStripSplitButton3.ButtonClick += new System.EventHandler(this.toolStripSplitButton3_ButtonClick);
            this.toolStripSplitButton3.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripSplitButton3.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // klasseneinträgeLöschenToolStripMenuItem
            // 
            this.klasseneinträgeLöschenToolStripMenuItem.Name = "klasseneinträgeLöschenToolStripMenuItem";
            this.klasseneinträgeLöschenToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.klasseneinträgeLöschenToolStripMenuItem.Text = "Alle Klasseneinträge löschen";
            this.klasseneinträgeLöschenToolStripMenuItem.Click += new System.EventHandler(this.klasseneinträgeLöschenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem12.Text = "Alles löschen...";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // button_showcomments
            // 
            this.button_showcomments.AutoSize = false;
            this.button_showcomments.CheckOnClick = true;
            this.button_showcomments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_showcomments.Image = global::Notenverwaltung2014.Properties.Resources.gui_comment;
            this.button_showcomments.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_showcomments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_showcomments.Name = "button_showcomments";
            this.button_showcomments.Size = new System.Drawing.Size(40, 30);
            this.button_showcomments.Text = "Kommentare der Eintragungen anzeigen";
            this.button_showcomments.Click += new System.EventHandler(this.button_showcomments_Click);
            this.button_showcomments.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.button_showcomments.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // button6
            // 
            this.button6.AutoSize = true;
            this.button6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button6.BackgroundImage")));
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.Dock = System.Windows.Forms.DockStyle.Top;
            this.button6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button6.Location = new System.Drawing.Point(0, 33);
            this.button6.Margin = new System.Windows.Forms.Padding(0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(196, 29);
            this.button6.TabIndex = 22;
            this.button6.Text = "Einträge";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DimGray;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(600, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 62);
            this.panel5.TabIndex = 17;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.Controls.Add(this.toolStrip_stundenplan_ausgabe);
            this.flowLayoutPanel11.Controls.Add(this.button8);
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(601, 0);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(125, 62);
            this.flowLayoutPanel11.TabIndex = 22;
            this.flowLayoutPanel11.WrapContents = false;
            // 
            // toolStrip_stundenplan_ausgabe
            // 
            this.toolStrip_stundenplan_ausgabe.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip_stundenplan_ausgabe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_stundenplan_ausgabe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_stundenplan_ausgabe.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_stundenplan_ausgabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip_stundenplan_ausgabe.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_stundenplan_ausgabe.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_stundenplan_ausgabe.Name = "toolStrip_stundenplan_ausgabe";
            this.toolStrip_stundenplan_ausgabe.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_stundenplan_ausgabe.Size = new System.Drawing.Size(86, 33);
            this.toolStrip_stundenplan_ausgabe.TabIndex = 18;
            this.toolStrip_stundenplan_ausgabe.Text = "toolStrip3";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::Notenverwaltung2014.Properties.Resources.gui_printer;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(40, 30);
            this.toolStripButton7.Text = "Druckvorschau";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton7.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripButton7.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alsBilddateiSpeichernToolStripMenuItem,
            this.inZwischenablageKopierenToolStripMenuItem});
            this.toolStripButton8.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripButton8.Image = global::Notenverwaltung2014.Properties.Resources.gui_export;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(45, 30);
            this.toolStripButton8.Text = "Exportieren";
            this.toolStripButton8.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            this.toolStripButton8.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            // 
            // alsBilddateiSpeichernToolStripMenuItem
            // 
            this.alsBilddateiSpeichernToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_pic;
            this.alsBilddateiSpeichernToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.alsBilddateiSpeichernToolStripMenuItem.Name = "alsBilddateiSpeichernToolStripMenuItem";
            this.alsBilddateiSpeichernToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.alsBilddateiSpeichernToolStripMenuItem.Tag = "0";
            this.alsBilddateiSpeichernToolStripMenuItem.Text = "Als Bilddatei speichern";
            this.alsBilddateiSpeichernToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // inZwischenablageKopierenToolStripMenuItem
            // 
            this.inZwischenablageKopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.inZwischenablageKopierenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.inZwischenablageKopierenToolStripMenuItem.Name = "inZwischenablageKopierenToolStripMenuItem";
            this.inZwischenablageKopierenToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.inZwischenablageKopierenToolStripMenuItem.Tag = "1";
            this.inZwischenablageKopierenToolStripMenuItem.Text = "Als Bild in Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // button8
            // 
            this.button8.AutoSize = true;
            this.button8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button8.BackgroundImage")));
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button8.Dock = System.Windows.Forms.DockStyle.Top;
            this.button8.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.button8.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button8.Location = new System.Drawing.Point(0, 33);
            this.button8.Margin = new System.Windows.Forms.Padding(0);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(125, 29);
            this.button8.TabIndex = 22;
            this.button8.Text = "Ausgabe";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DimGray;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(726, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1, 62);
            this.panel10.TabIndex = 19;
            // 
            // contextMenu_stundenplan
            // 
            this.contextMenu_stundenplan.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.contextMenu_stundenplan.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_stundenplan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_edititem,
            this.mi_newitem});
            this.contextMenu_stundenplan.Name = "contextMenu_stundenplan";
            this.contextMenu_stundenplan.Size = new System.Drawing.Size(248, 48);
            this.contextMenu_stundenplan.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_stundenplan_Opening);
            // 
            // mi_edititem
            // 
            this.mi_edititem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_edit;
            this.mi_edititem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_edititem.Name = "mi_edititem";
            this.mi_edititem.Size = new System.Drawing.Size(247, 22);
            this.mi_edititem.Text = "Bearbeiten ...";
            this.mi_edititem.Click += new System.EventHandler(this.mi_edititem_Click);
            // 
            // mi_newitem
            // 
            this.mi_newitem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.mi_newitem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_newitem.Name = "mi_newitem";
            this.mi_newitem.Size = new System.Drawing.Size(247, 22);
            this.mi_newitem.Text = "Neuen Eintrag hier erstellen...";
            this.mi_newitem.Click += new System.EventHandler(this.mi_newitem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.LightYellow;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Test";
            // 
            // contextMenu_Eintragung
            // 
            this.contextMenu_Eintragung.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.contextMenu_Eintragung.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_Eintragung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titelBearbeitenToolStripMenuItem,
            this.farbeÄndernToolStripMenuItem,
            this.toolStripMenuItem6,
            this.mi_einheiten,
            this.löschenToolStripMenuItem1});
            this.contextMenu_Eintragung.Name = "contextMenu_Eintragung";
            this.contextMenu_Eintragung.Size = new System.Drawing.Size(213, 98);
            this.contextMenu_Eintragung.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Eintragung_Opening);
            // 
            // titelBearbeitenToolStripMenuItem
            // 
            this.titelBearbeitenToolStripMenuItem.Name = "titelBearbeitenToolStripMenuItem";
            this.titelBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.titelBearbeitenToolStripMenuItem.Text = "Titel bearbeiten";
            this.titelBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.titelBearbeitenToolStripMenuItem_Click);
            // 
            // farbeÄndernToolStripMenuItem
            // 
            this.farbeÄndernToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.farbeÄndernToolStripMenuItem.Name = "farbeÄndernToolStripMenuItem";
            this.farbeÄndernToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.farbeÄndernToolStripMenuItem.Text = "Farbe ändern";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow1;
            this.toolStripMenuItem7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem7.Tag = "0";
            this.toolStripMenuItem7.Text = "Gelb";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.toolStripMenuItem8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem8.Tag = "2";
            this.toolStripMenuItem8.Text = "Grün";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.toolStripMenuItem9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem9.Tag = "1";
            this.toolStripMenuItem9.Text = "Blau";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(209, 6);
            // 
            // mi_einheiten
            // 
            this.mi_einheiten.Name = "mi_einheiten";
            this.mi_einheiten.Size = new System.Drawing.Size(212, 22);
            this.mi_einheiten.Text = "Ein Einheit verschieben ";
            // 
            // löschenToolStripMenuItem1
            // 
            this.löschenToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.löschenToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.löschenToolStripMenuItem1.Name = "löschenToolStripMenuItem1";
            this.löschenToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.löschenToolStripMenuItem1.Text = "Löschen";
            this.löschenToolStripMenuItem1.Click += new System.EventHandler(this.löschenToolStripMenuItem1_Click);
            // 
            // contextMenu_Einheit
            // 
            this.contextMenu_Einheit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.contextMenu_Einheit.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_Einheit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem16});
            this.contextMenu_Einheit.Name = "contextMenu_Eintragung";
            this.contextMenu_Einheit.Size = new System.Drawing.Size(168, 48);
            this.contextMenu_Einheit.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Einheit_Opening);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem10.Text = "Titel bearbeiten";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem16.Text = "Löschen";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // timer_focus
            // 
            this.timer_focus.Interval = 50;
            this.timer_focus.Tick += new System.EventHandler(this.timer_focus_Tick);
            // 
            // FrmKursheft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1096, 717);
            this.Controls.Add(this.tabControl_kursheft);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmKursheft";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Text = "FrmKursheft";
            this.Load += new System.EventHandler(this.FrmKursheft_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmKursheft_KeyUp);
            this.panel_text.ResumeLayout(false);
            this.panel_entries.ResumeLayout(false);
            this.contextMenu_edit.ResumeLayout(false);
            this.panel_notes.ResumeLayout(false);
            this.flowLayoutPanel_menubar.ResumeLayout(false);
            this.flowLayoutPanel_menubar.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.toolStrip_neu.ResumeLayout(false);
            this.toolStrip_neu.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.toolStrip_edit.ResumeLayout(false);
            this.toolStrip_edit.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.toolStrip_edittext.ResumeLayout(false);
            this.toolStrip_edittext.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.toolStrip_find.ResumeLayout(false);
            this.toolStrip_find.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.toolStrip_ausgabe.ResumeLayout(false);
            this.toolStrip_ausgabe.PerformLayout();
            this.tabControl_kursheft.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel_stundenplan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_stundenplan)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.toolStrip_stundenplan_edit.ResumeLayout(false);
            this.toolStrip_stundenplan_edit.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.toolStrip_stundenplan_ausgabe.ResumeLayout(false);
            this.toolStrip_stundenplan_ausgabe.PerformLayout();
            this.contextMenu_stundenplan.ResumeLayout(false);
            this.contextMenu_Eintragung.ResumeLayout(false);
            this.contextMenu_Einheit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion GUI

        Panel panel_entries;
        /// <summary>
        /// Docked Fill in the same panel as textBox_text and added to it first, so while visible it
        /// sits above the text box and covers it.
        /// </summary>
        Button button_noentries;
        /// <summary>
        /// Entry text is capped at 5000 characters and the notes at 4500. Both boxes share
        /// contextMenu_edit, so its handlers serve whichever box opened the menu.
        /// </summary>
        public RichTextBox textBox_text;

        // Kursheft
        public TabControl tabControl_kursheft;
        TabPage tabPage1, tabPage2;

        Panel panel_text;
        /// <summary>
        /// MinSize and MinExtra of 150 keep at least 150 px for both the notes pane and the entry
        /// pane when dragging.
        /// </summary>
        Splitter splitter1;       

        ContextMenuStrip contextMenu_edit;
        ToolStripMenuItem allesMarkierenToolStripMenuItem, kopierenToolStripMenuItem, einfügenToolStripMenuItem, löschenToolStripMenuItem, ausschneidenToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem3;

        Panel panel_notes;
        RichTextBox textBox_notes;

        // UI
        FlowLayoutPanel flowLayoutPanel_menubar;

        FlowLayoutPanel flowLayoutPanel4;
        ToolStrip toolStrip_neu;
        ToolStripSplitButton mi_add;
        ToolStripMenuItem mi_addeintragungen;
        ToolStripSplitButton but_del;
        ToolStripMenuItem allesLöschenToolStripMenuItem;
        ToolStripSeparator toolStripSeparator3;
        ToolStripDropDownButton but_edit;
        ToolStripMenuItem titelÄndernToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem1;
        ToolStripMenuItem mi_edit_color;
        /// <summary>
        /// The colour items carry Tags "0", "2", "1" and "3", which are not in menu order. The Tag,
        /// not the menu position, is the colour value passed to the shared
        /// gelbToolStripMenuItem_Click. toolStripMenuItem7 to 9 reuse the same Tag values.
        /// </summary>
        ToolStripMenuItem gelbToolStripMenuItem;
        ToolStripMenuItem grünToolStripMenuItem;
        ToolStripMenuItem blauToolStripMenuItem;
        ToolStripMenuItem rotToolStripMenuItem1;
        Button button2;

        Panel panel7;

        FlowLayoutPanel flowLayoutPanel5;
        ToolStrip toolStrip_edit;
        ToolStripButton but_deltext;
        ToolStripSeparator toolStripSeparator7;
        ToolStripSplitButton but_copy;
        ToolStripMenuItem gesamtesKursheftInZwischenablageKopierenToolStripMenuItem;
        ToolStripButton but_paste;
        ToolStripButton toolStripButton1;
        Button button1;

        Panel panel8;

        FlowLayoutPanel flowLayoutPanel6;
        ToolStrip toolStrip_edittext;
        ToolStripButton but_clear;
        /// <summary>
        /// The dropdown items hold colour names in their Tag and share rotToolStripMenuItem_Click.
        /// The button's own Tag starts as "Blue".
        /// </summary>
        ToolStripSplitButton but_color;
        ToolStripMenuItem rotToolStripMenuItem, blauToolStripMenuItem1, grünToolStripMenuItem1, schwawrzToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem2;
        ToolStripMenuItem wählenToolStripMenuItem;
        ToolStripButton but_fontstyle_bold;
        ToolStripButton but_fontstyle_italic;
        ToolStripButton but_fontstyle_underline;
        ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// The size buttons share toolStripButton6_Click and differ only by Tag, "+1" or "-1".
        /// </summary>
        ToolStripButton but_fontstyle_sizeup;
        ToolStripButton but_fontstyle_sizedown;
        Button button3;

        Panel panel3;

        FlowLayoutPanel flowLayoutPanel7;
        ToolStrip toolStrip_find;
        ToolStripTextBox textbox_find;
        ToolStripButton but_find;
        Button button4;

        Panel panel6;

        FlowLayoutPanel flowLayoutPanel8;
        ToolStrip toolStrip_ausgabe;
        ToolStripButton toolStripButton4;
        ToolStripDropDownButton toolStripDropDownButton1;
        ToolStripMenuItem mi_save_as_html;
        ToolStripMenuItem aktuelleEinheitToolStripMenuItem;
        ToolStripMenuItem gesamtesKursheftToolStripMenuItem;
        ToolStripMenuItem mi_save_as_rtf;
        Button button5;

        Panel panel11;

        ContextMenuStrip contextMenu_Einheit, contextMenu_Eintragung;

        ColorDialog colorDialog1;

        ToolTip toolTip1;
        ToolStripMenuItem titelBearbeitenToolStripMenuItem;
        ToolStripMenuItem farbeÄndernToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem7;
        ToolStripMenuItem toolStripMenuItem8;
        ToolStripMenuItem toolStripMenuItem9;
        ToolStripSeparator toolStripMenuItem6;
        ToolStripMenuItem mi_einheiten;
        ToolStripMenuItem löschenToolStripMenuItem1;
        ToolStripMenuItem toolStripMenuItem10;
        ToolStripMenuItem toolStripMenuItem16;

        // STundenplan
        Panel panel15;
        ContextMenuStrip contextMenu_stundenplan;
        ToolStripMenuItem mi_edititem;
        ToolStripMenuItem mi_newitem;
        FlowLayoutPanel flowLayoutPanel3;
        FlowLayoutPanel flowLayoutPanel9;
        ToolStrip toolStrip2;
        ToolStripComboBox combobox_stundenplan;
        ToolStripButton toolStripButton2;
        ToolStripButton button_stundenplan_del;
        ToolStripSeparator toolStripSeparator1;
        ToolStripSplitButton button_stundenplan_edit;
        ToolStripMenuItem bezeichnungÄndernToolStripMenuItem;
        ToolStripMenuItem einstellungenBearbeitenToolStripMenuItem;
        Button button7;
        Panel panel9;
        FlowLayoutPanel flowLayoutPanel10;
        ToolStrip toolStrip_stundenplan_edit;
        ToolStripSplitButton toolStripButton3;
        Button button6;
        Panel panel5;
        FlowLayoutPanel flowLayoutPanel11;
        ToolStrip toolStrip_stundenplan_ausgabe;
        ToolStripButton toolStripButton7;
        ToolStripDropDownButton toolStripButton8;
        Button button8;
        Panel panel10;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem stundenplanKopierenToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem4;
        Panel panel12;
        Panel panel_stundenplan;
        /// <summary>
        /// MinSize and MinExtra of 50 keep at least 50 px for the entry list and for the text area
        /// beside it.
        /// </summary>
        Splitter splitter2;
        Panel panel4;
        Panel panel13;
        ToolStrip toolStrip_einheiten;
        /// <summary>
        /// Both strips accept drops through their DragEnter and DragDrop handlers. This one also
        /// handles MouseDown and MouseUp.
        /// </summary>
        ToolStrip toolstrip_eintragungen;
        ToolStripMenuItem mi_newitem_c;
        ToolStripSplitButton toolStripSplitButton3;
        ToolStripMenuItem klassenEinfügenToolStripMenuItem;
        ToolStripMenuItem mehrereEinträgeEinfügenToolStripMenuItem;
        ToolStripMenuItem klasseneinträgeLöschenToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem12;
        /// <summary>
        /// This item and inZwischenablageKopierenToolStripMenuItem share toolStripButton8_Click.
        /// Tag "0" means save as an image file and "1" means copy to the clipboard.
        /// </summary>
        ToolStripMenuItem alsBilddateiSpeichernToolStripMenuItem;
        ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem;
        ToolStripMenuItem mbackgroundcolorToolStripMenuItem;
        ToolStripMenuItem testToolStripMenuItem;
        ToolStripMenuItem mi_addpagebreak;
        ToolStripButton button_showcomments;
        ToolStripMenuItem umbenennenToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem5;
        ToolStripMenuItem größeÄndernToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem11;

        PictureBox pictureBox_stundenplan;
        private FlowLayoutPanel panel14;
        /// <summary>
        /// Ticks every 50 ms once started; nothing here starts it.
        /// </summary>
        private Timer timer_focus;
    }
}

/*
 * Provides a notepad form: a rich-text box for notes under a flowing menu bar of edit, font,
 * format and output tool strips. loaddata fills the box from the main form's database, as RTF or
 * plain text, and selects the stored font settings. Each text change writes the box's RTF back
 * into that database and flags unsaved changes, except while loaddata runs under the working flag.
 * Style, size and colour actions work only while the box has focus; they walk the selection
 * through fontrun one run of one font at a time with redraw suspended, then restore the selection
 * and call the TextChanged handler so the stored RTF follows the formatting. The colour split
 * buttons keep their last colour in Tag, and a plain click reapplies it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Notenverwaltung2014 {
	public class FrmNotizblock : Form {
		private System.ComponentModel.IContainer components;
		private FlowLayoutPanel flowLayoutPanel_menubar;
		private FlowLayoutPanel flowLayoutPanel5;
		private ToolStrip toolStrip_edit;
		private ToolStripButton but_deltext;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripButton but_paste;
		private ToolStripButton toolStripButton1;
		private Button button1;
		private Panel panel8;
		private FlowLayoutPanel flowLayoutPanel6;
		private ToolStrip toolStrip_format;
		private ToolStripButton but_clear;
		private ToolStripSplitButton but_color;
		private ToolStripMenuItem rotToolStripMenuItem;
		private ToolStripMenuItem blauToolStripMenuItem1;
		private ToolStripMenuItem grünToolStripMenuItem1;
		private ToolStripMenuItem schwawrzToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem wählenToolStripMenuItem;
		private ToolStripButton but_fontstyle_bold;
		private ToolStripButton but_fontstyle_italic;
		private ToolStripButton but_fontstyle_underline;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton but_fontstyle_sizeup;
		private ToolStripButton but_fontstyle_sizedown;
		private Button button3;
		private Panel panel3;
		private FlowLayoutPanel flowLayoutPanel8;
		private ToolStrip toolStrip_ausgabe;
		private ToolStripButton button_print;
		private Button button5;
		private Panel panel11;
		/// <summary>
		/// Public, so code outside the form can reach the notes box; it is the only control the
		/// format and edit actions work on.
		/// </summary>
		public RichTextBox textBox_notes;
		private ContextMenuStrip contextMenu_edit;
		private ToolStripMenuItem kopierenToolStripMenuItem;
		private ToolStripMenuItem einfügenToolStripMenuItem;
		private ToolStripMenuItem ausschneidenToolStripMenuItem;
		private ToolStripMenuItem löschenToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem allesMarkierenToolStripMenuItem;
		private ToolStripButton but_copy;
		private ColorDialog colorDialog1;
		private FlowLayoutPanel flowLayoutPanel1;
		private ToolStrip toolStrip_font;
		private ToolStripComboBox combobox_fonts;
		private ToolStripComboBox combobox_fontsize;
		private Button button2;
		private Panel panel1;
		/// <summary>
		/// Runs every 10 ms once enabled, but its tick disables it at once, so each enabling gives
		/// exactly one deferred focus attempt.
		/// </summary>
		private Timer timer_focus;
		private ToolStripSplitButton but_color2;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripDropDownButton toolStripButton8;
		private ToolStripMenuItem export_htm;
		private ToolStripMenuItem export_rtf;

		/// <summary>
		/// Disposing the container also disposes the context menu and the focus timer, which were
		/// created with it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the menu bar as four groups of a tool strip over a caption button, separated by
		/// one-pixel grey panels, and wires most tool-strip items to the shared hover handlers.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotizblock));
			flowLayoutPanel_menubar = new FlowLayoutPanel();
			flowLayoutPanel5 = new FlowLayoutPanel();
			toolStrip_edit = new ToolStrip();
			but_deltext = new ToolStripButton();
			toolStripSeparator7 = new ToolStripSeparator();
			but_copy = new ToolStripButton();
			but_paste = new ToolStripButton();
			toolStripButton1 = new ToolStripButton();
			button1 = new Button();
			panel8 = new Panel();
			flowLayoutPanel1 = new FlowLayoutPanel();
			toolStrip_font = new ToolStrip();
			combobox_fonts = new ToolStripComboBox();
			combobox_fontsize = new ToolStripComboBox();
			button2 = new Button();
			panel1 = new Panel();
			flowLayoutPanel6 = new FlowLayoutPanel();
			toolStrip_format = new ToolStrip();
			but_clear = new ToolStripButton();
			but_color = new ToolStripSplitButton();
			rotToolStripMenuItem = new ToolStripMenuItem();
			blauToolStripMenuItem1 = new ToolStripMenuItem();
			grünToolStripMenuItem1 = new ToolStripMenuItem();
			schwawrzToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem2 = new ToolStripSeparator();
			wählenToolStripMenuItem = new ToolStripMenuItem();
			but_color2 = new ToolStripSplitButton();
			toolStripMenuItem8 = new ToolStripMenuItem();
			toolStripMenuItem1 = new ToolStripMenuItem();
			toolStripMenuItem4 = new ToolStripMenuItem();
			toolStripMenuItem5 = new ToolStripMenuItem();
			toolStripMenuItem6 = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripMenuItem7 = new ToolStripMenuItem();
			toolStripSeparator2 = new ToolStripSeparator();
			but_fontstyle_bold = new ToolStripButton();
			but_fontstyle_italic = new ToolStripButton();
			but_fontstyle_underline = new ToolStripButton();
			toolStripSeparator5 = new ToolStripSeparator();
			but_fontstyle_sizeup = new ToolStripButton();
			but_fontstyle_sizedown = new ToolStripButton();
			button3 = new Button();
			panel3 = new Panel();
			flowLayoutPanel8 = new FlowLayoutPanel();
			toolStrip_ausgabe = new ToolStrip();
			button_print = new ToolStripButton();
			toolStripButton8 = new ToolStripDropDownButton();
			export_htm = new ToolStripMenuItem();
			button5 = new Button();
			panel11 = new Panel();
			textBox_notes = new RichTextBox();
			contextMenu_edit = new ContextMenuStrip(components);
			kopierenToolStripMenuItem = new ToolStripMenuItem();
			einfügenToolStripMenuItem = new ToolStripMenuItem();
			ausschneidenToolStripMenuItem = new ToolStripMenuItem();
			löschenToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem3 = new ToolStripSeparator();
			allesMarkierenToolStripMenuItem = new ToolStripMenuItem();
			colorDialog1 = new ColorDialog();
			timer_focus = new Timer(components);
			export_rtf = new ToolStripMenuItem();
			flowLayoutPanel_menubar.SuspendLayout();
			flowLayoutPanel5.SuspendLayout();
			toolStrip_edit.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			toolStrip_font.SuspendLayout();
			flowLayoutPanel6.SuspendLayout();
			toolStrip_format.SuspendLayout();
			flowLayoutPanel8.SuspendLayout();
			toolStrip_ausgabe.SuspendLayout();
			contextMenu_edit.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel_menubar
			// 
			flowLayoutPanel_menubar.AutoSize = true;
			flowLayoutPanel_menubar.BackColor = Color.Lavender;
			flowLayoutPanel_menubar.Controls.Add(flowLayoutPanel5);
			flowLayoutPanel_menubar.Controls.Add(panel8);
			flowLayoutPanel_menubar.Controls.Add(flowLayoutPanel1);
			flowLayoutPanel_menubar.Controls.Add(panel1);
			flowLayoutPanel_menubar.Controls.Add(flowLayoutPanel6);
			flowLayoutPanel_menubar.Controls.Add(panel3);
			flowLayoutPanel_menubar.Controls.Add(flowLayoutPanel8);
			flowLayoutPanel_menubar.Controls.Add(panel11);
			flowLayoutPanel_menubar.Dock = DockStyle.Top;
			flowLayoutPanel_menubar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			flowLayoutPanel_menubar.Location = new Point(0, 0);
			flowLayoutPanel_menubar.Name = "flowLayoutPanel_menubar";
			flowLayoutPanel_menubar.Size = new Size(943, 116);
			flowLayoutPanel_menubar.TabIndex = 13;
			flowLayoutPanel_menubar.Tag = "52";
			// 
			// flowLayoutPanel5
			// 
			flowLayoutPanel5.AutoSize = true;
			flowLayoutPanel5.Controls.Add(toolStrip_edit);
			flowLayoutPanel5.Controls.Add(button1);
			flowLayoutPanel5.FlowDirection = FlowDirection.TopDown;
			flowLayoutPanel5.Location = new Point(0, 0);
			flowLayoutPanel5.Margin = new Padding(0);
			flowLayoutPanel5.Name = "flowLayoutPanel5";
			flowLayoutPanel5.Size = new Size(200, 58);
			flowLayoutPanel5.TabIndex = 19;
			flowLayoutPanel5.WrapContents = false;
			// 
			// toolStrip_edit
			// 
			toolStrip_edit.BackColor = Color.Lavender;
			toolStrip_edit.Dock = DockStyle.None;
			toolStrip_edit.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip_edit.ImageScalingSize = new Size(20, 20);
			toolStrip_edit.Items.AddRange(new ToolStripItem[] { but_deltext, toolStripSeparator7, but_copy, but_paste, toolStripButton1 });
			toolStrip_edit.LayoutStyle = ToolStripLayoutStyle.Flow;
			toolStrip_edit.Location = new Point(0, 0);
			toolStrip_edit.Name = "toolStrip_edit";
			toolStrip_edit.RenderMode = ToolStripRenderMode.System;
			toolStrip_edit.Size = new Size(167, 33);
			toolStrip_edit.TabIndex = 4;
			toolStrip_edit.Text = "toolStrip2";
			// 
			// but_deltext
			// 
			but_deltext.AutoSize = false;
			but_deltext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_deltext.Image = Properties.Resources.gui_backspace;
			but_deltext.ImageScaling = ToolStripItemImageScaling.None;
			but_deltext.ImageTransparentColor = Color.Magenta;
			but_deltext.Name = "but_deltext";
			but_deltext.Size = new Size(40, 30);
			but_deltext.Text = "Text löschen";
			but_deltext.Click += but_deltext_Click;
			but_deltext.MouseEnter += but_deltext_MouseEnter;
			but_deltext.MouseLeave += but_deltext_MouseLeave;
			// 
			// toolStripSeparator7
			// 
			toolStripSeparator7.AutoSize = false;
			toolStripSeparator7.Name = "toolStripSeparator7";
			toolStripSeparator7.Size = new Size(6, 30);
			// 
			// but_copy
			// 
			but_copy.AutoSize = false;
			but_copy.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_copy.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			but_copy.Image = Properties.Resources.gui_copy;
			but_copy.ImageScaling = ToolStripItemImageScaling.None;
			but_copy.ImageTransparentColor = Color.Magenta;
			but_copy.Name = "but_copy";
			but_copy.Size = new Size(40, 30);
			but_copy.Text = "Kopieren";
			but_copy.Click += but_copy_Click;
			but_copy.MouseEnter += but_deltext_MouseEnter;
			but_copy.MouseLeave += but_deltext_MouseLeave;
			// 
			// but_paste
			// 
			but_paste.AutoSize = false;
			but_paste.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_paste.Image = Properties.Resources.gui_paste;
			but_paste.ImageScaling = ToolStripItemImageScaling.None;
			but_paste.ImageTransparentColor = Color.Magenta;
			but_paste.Name = "but_paste";
			but_paste.Size = new Size(40, 30);
			but_paste.Text = "Einfügen";
			but_paste.Click += but_paste_Click;
			but_paste.MouseEnter += but_deltext_MouseEnter;
			but_paste.MouseLeave += but_deltext_MouseLeave;
			// 
			// toolStripButton1
			// 
			toolStripButton1.AutoSize = false;
			toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton1.Image = Properties.Resources.gui_undo;
			toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
			toolStripButton1.ImageTransparentColor = Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new Size(40, 30);
			toolStripButton1.Text = "Texteingabe rückgängig machen";
			toolStripButton1.Click += toolStripButton1_Click;
			toolStripButton1.MouseEnter += but_deltext_MouseEnter;
			toolStripButton1.MouseLeave += but_deltext_MouseLeave;
			// 
			// button1
			// 
			button1.AutoSize = true;
			button1.BackgroundImage = (Image)resources.GetObject("button1.BackgroundImage");
			button1.BackgroundImageLayout = ImageLayout.Stretch;
			button1.Dock = DockStyle.Top;
			button1.FlatAppearance.BorderColor = SystemColors.Control;
			button1.FlatAppearance.BorderSize = 0;
			button1.FlatAppearance.MouseDownBackColor = SystemColors.Control;
			button1.FlatAppearance.MouseOverBackColor = SystemColors.Control;
			button1.FlatStyle = FlatStyle.Flat;
			button1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			button1.ForeColor = Color.FromArgb(64, 64, 64);
			button1.Location = new Point(0, 33);
			button1.Margin = new Padding(0);
			button1.Name = "button1";
			button1.Size = new Size(200, 25);
			button1.TabIndex = 21;
			button1.Text = "Bearbeiten";
			button1.UseVisualStyleBackColor = true;
			// 
			// panel8
			// 
			panel8.BackColor = Color.DimGray;
			panel8.Dock = DockStyle.Left;
			panel8.Location = new Point(200, 0);
			panel8.Margin = new Padding(0);
			panel8.Name = "panel8";
			panel8.Size = new Size(1, 58);
			panel8.TabIndex = 12;
			// 
			// flowLayoutPanel1
			// 
			flowLayoutPanel1.AutoSize = true;
			flowLayoutPanel1.Controls.Add(toolStrip_font);
			flowLayoutPanel1.Controls.Add(button2);
			flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
			flowLayoutPanel1.Location = new Point(201, 0);
			flowLayoutPanel1.Margin = new Padding(0);
			flowLayoutPanel1.MinimumSize = new Size(0, 58);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new Size(316, 58);
			flowLayoutPanel1.TabIndex = 23;
			flowLayoutPanel1.WrapContents = false;
			// 
			// toolStrip_font
			// 
			toolStrip_font.BackColor = Color.Lavender;
			toolStrip_font.Dock = DockStyle.None;
			toolStrip_font.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip_font.ImageScalingSize = new Size(20, 20);
			toolStrip_font.Items.AddRange(new ToolStripItem[] { combobox_fonts, combobox_fontsize });
			toolStrip_font.LayoutStyle = ToolStripLayoutStyle.Flow;
			toolStrip_font.Location = new Point(0, 0);
			toolStrip_font.MinimumSize = new Size(0, 33);
			toolStrip_font.Name = "toolStrip_font";
			toolStrip_font.RenderMode = ToolStripRenderMode.System;
			toolStrip_font.Size = new Size(285, 33);
			toolStrip_font.TabIndex = 15;
			toolStrip_font.Text = "toolStrip3";
			// 
			// combobox_fonts
			// 
			combobox_fonts.DropDownHeight = 300;
			combobox_fonts.DropDownStyle = ComboBoxStyle.DropDownList;
			combobox_fonts.DropDownWidth = 250;
			combobox_fonts.FlatStyle = FlatStyle.System;
			combobox_fonts.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			combobox_fonts.IntegralHeight = false;
			combobox_fonts.MaxDropDownItems = 20;
			combobox_fonts.Name = "combobox_fonts";
			combobox_fonts.Size = new Size(200, 25);
			combobox_fonts.DropDownClosed += combobox_fonts_DropDownClosed;
			combobox_fonts.MouseEnter += but_deltext_MouseEnter;
			combobox_fonts.MouseLeave += but_deltext_MouseLeave;
			// 
			// combobox_fontsize
			// 
			combobox_fontsize.DropDownHeight = 200;
			combobox_fontsize.DropDownStyle = ComboBoxStyle.DropDownList;
			combobox_fontsize.FlatStyle = FlatStyle.System;
			combobox_fontsize.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			combobox_fontsize.IntegralHeight = false;
			combobox_fontsize.Items.AddRange(new object[] { "8", "10", "12", "14", "16", "18", "20", "24", "28", "32", "36", "40" });
			combobox_fontsize.Name = "combobox_fontsize";
			combobox_fontsize.Size = new Size(80, 25);
			combobox_fontsize.DropDownClosed += combobox_fontsize_DropDownClosed;
			combobox_fontsize.MouseEnter += but_deltext_MouseEnter;
			combobox_fontsize.MouseLeave += but_deltext_MouseLeave;
			// 
			// button2
			// 
			button2.AutoSize = true;
			button2.BackgroundImage = (Image)resources.GetObject("button2.BackgroundImage");
			button2.BackgroundImageLayout = ImageLayout.Stretch;
			button2.Dock = DockStyle.Top;
			button2.FlatAppearance.BorderColor = SystemColors.Control;
			button2.FlatAppearance.BorderSize = 0;
			button2.FlatAppearance.MouseDownBackColor = SystemColors.Control;
			button2.FlatAppearance.MouseOverBackColor = SystemColors.Control;
			button2.FlatStyle = FlatStyle.Flat;
			button2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			button2.ForeColor = Color.FromArgb(64, 64, 64);
			button2.Location = new Point(0, 33);
			button2.Margin = new Padding(0);
			button2.Name = "button2";
			button2.Size = new Size(316, 25);
			button2.TabIndex = 21;
			button2.Text = "Schriftart";
			button2.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			panel1.BackColor = Color.DimGray;
			panel1.Dock = DockStyle.Left;
			panel1.Location = new Point(517, 0);
			panel1.Margin = new Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new Size(1, 58);
			panel1.TabIndex = 24;
			// 
			// flowLayoutPanel6
			// 
			flowLayoutPanel6.AutoSize = true;
			flowLayoutPanel6.Controls.Add(toolStrip_format);
			flowLayoutPanel6.Controls.Add(button3);
			flowLayoutPanel6.FlowDirection = FlowDirection.TopDown;
			flowLayoutPanel6.Location = new Point(518, 0);
			flowLayoutPanel6.Margin = new Padding(0);
			flowLayoutPanel6.Name = "flowLayoutPanel6";
			flowLayoutPanel6.Size = new Size(354, 58);
			flowLayoutPanel6.TabIndex = 20;
			flowLayoutPanel6.WrapContents = false;
			// 
			// toolStrip_format
			// 
			toolStrip_format.BackColor = Color.Lavender;
			toolStrip_format.Dock = DockStyle.None;
			toolStrip_format.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip_format.ImageScalingSize = new Size(20, 20);
			toolStrip_format.Items.AddRange(new ToolStripItem[] { but_clear, but_color, but_color2, toolStripSeparator2, but_fontstyle_bold, but_fontstyle_italic, but_fontstyle_underline, toolStripSeparator5, but_fontstyle_sizeup, but_fontstyle_sizedown });
			toolStrip_format.LayoutStyle = ToolStripLayoutStyle.Flow;
			toolStrip_format.Location = new Point(0, 0);
			toolStrip_format.Name = "toolStrip_format";
			toolStrip_format.RenderMode = ToolStripRenderMode.System;
			toolStrip_format.Size = new Size(323, 33);
			toolStrip_format.TabIndex = 7;
			toolStrip_format.Text = "toolStrip3";
			// 
			// but_clear
			// 
			but_clear.AutoSize = false;
			but_clear.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_clear.Image = Properties.Resources.gui_clear;
			but_clear.ImageScaling = ToolStripItemImageScaling.None;
			but_clear.ImageTransparentColor = Color.Magenta;
			but_clear.Name = "but_clear";
			but_clear.Size = new Size(40, 30);
			but_clear.Text = "Alle Textformatierungen löschen";
			but_clear.Click += but_clear_Click;
			but_clear.MouseEnter += but_deltext_MouseEnter;
			but_clear.MouseLeave += but_deltext_MouseLeave;
			// 
			// but_color
			// 
			but_color.AutoSize = false;
			but_color.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_color.DropDownButtonWidth = 20;
			but_color.DropDownItems.AddRange(new ToolStripItem[] { rotToolStripMenuItem, blauToolStripMenuItem1, grünToolStripMenuItem1, schwawrzToolStripMenuItem, toolStripMenuItem2, wählenToolStripMenuItem });
			but_color.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			but_color.Image = Properties.Resources.gui_floodfill;
			but_color.ImageScaling = ToolStripItemImageScaling.None;
			but_color.ImageTransparentColor = Color.Magenta;
			but_color.Name = "but_color";
			but_color.Size = new Size(55, 30);
			but_color.Tag = "Blue";
			but_color.Text = "Textfarbe";
			but_color.ButtonClick += but_color_ButtonClick;
			but_color.MouseEnter += but_deltext_MouseEnter;
			but_color.MouseLeave += but_deltext_MouseLeave;
			// 
			// rotToolStripMenuItem
			// 
			rotToolStripMenuItem.Image = Properties.Resources.misc_red;
			rotToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			rotToolStripMenuItem.Name = "rotToolStripMenuItem";
			rotToolStripMenuItem.Size = new Size(188, 22);
			rotToolStripMenuItem.Tag = "Red";
			rotToolStripMenuItem.Text = "Rot";
			rotToolStripMenuItem.Click += rotToolStripMenuItem_Click;
			// 
			// blauToolStripMenuItem1
			// 
			blauToolStripMenuItem1.Image = Properties.Resources.misc_blue;
			blauToolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
			blauToolStripMenuItem1.Name = "blauToolStripMenuItem1";
			blauToolStripMenuItem1.Size = new Size(188, 22);
			blauToolStripMenuItem1.Tag = "Blue";
			blauToolStripMenuItem1.Text = "Blau";
			blauToolStripMenuItem1.Click += rotToolStripMenuItem_Click;
			// 
			// grünToolStripMenuItem1
			// 
			grünToolStripMenuItem1.Image = Properties.Resources.misc_green;
			grünToolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
			grünToolStripMenuItem1.Name = "grünToolStripMenuItem1";
			grünToolStripMenuItem1.Size = new Size(188, 22);
			grünToolStripMenuItem1.Tag = "SeaGreen";
			grünToolStripMenuItem1.Text = "Grün";
			grünToolStripMenuItem1.Click += rotToolStripMenuItem_Click;
			// 
			// schwawrzToolStripMenuItem
			// 
			schwawrzToolStripMenuItem.Name = "schwawrzToolStripMenuItem";
			schwawrzToolStripMenuItem.Size = new Size(188, 22);
			schwawrzToolStripMenuItem.Tag = "Black";
			schwawrzToolStripMenuItem.Text = "Schwarz (Standard)";
			schwawrzToolStripMenuItem.Click += rotToolStripMenuItem_Click;
			// 
			// toolStripMenuItem2
			// 
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new Size(185, 6);
			// 
			// wählenToolStripMenuItem
			// 
			wählenToolStripMenuItem.Name = "wählenToolStripMenuItem";
			wählenToolStripMenuItem.Size = new Size(188, 22);
			wählenToolStripMenuItem.Text = "Wählen...";
			wählenToolStripMenuItem.Click += wählenToolStripMenuItem_Click;
			// 
			// but_color2
			// 
			but_color2.AutoSize = false;
			but_color2.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_color2.DropDownButtonWidth = 20;
			but_color2.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem8, toolStripMenuItem1, toolStripMenuItem4, toolStripMenuItem5, toolStripMenuItem6, toolStripSeparator1, toolStripMenuItem7 });
			but_color2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			but_color2.Image = Properties.Resources.gui_marker;
			but_color2.ImageScaling = ToolStripItemImageScaling.None;
			but_color2.ImageTransparentColor = Color.Magenta;
			but_color2.Name = "but_color2";
			but_color2.Size = new Size(55, 30);
			but_color2.Tag = "Blue";
			but_color2.Text = "Texthintergrundfarbe";
			but_color2.ButtonClick += but_color2_ButtonClick;
			// 
			// toolStripMenuItem8
			// 
			toolStripMenuItem8.Image = Properties.Resources.misc_yellow1;
			toolStripMenuItem8.ImageScaling = ToolStripItemImageScaling.None;
			toolStripMenuItem8.Name = "toolStripMenuItem8";
			toolStripMenuItem8.Size = new Size(127, 22);
			toolStripMenuItem8.Tag = "LightGoldenrodYellow";
			toolStripMenuItem8.Text = "Gelb";
			toolStripMenuItem8.Click += toolStripMenuItem8_Click;
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Image = Properties.Resources.misc_red;
			toolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new Size(127, 22);
			toolStripMenuItem1.Tag = "LightSalmon";
			toolStripMenuItem1.Text = "Rot";
			toolStripMenuItem1.Click += toolStripMenuItem8_Click;
			// 
			// toolStripMenuItem4
			// 
			toolStripMenuItem4.Image = Properties.Resources.misc_blue;
			toolStripMenuItem4.ImageScaling = ToolStripItemImageScaling.None;
			toolStripMenuItem4.Name = "toolStripMenuItem4";
			toolStripMenuItem4.Size = new Size(127, 22);
			toolStripMenuItem4.Tag = "LightSkyBlue";
			toolStripMenuItem4.Text = "Blau";
			toolStripMenuItem4.Click += toolStripMenuItem8_Click;
			// 
			// toolStripMenuItem5
			// 
			toolStripMenuItem5.Image = Properties.Resources.misc_green;
			toolStripMenuItem5.ImageScaling = ToolStripItemImageScaling.None;
			toolStripMenuItem5.Name = "toolStripMenuItem5";
			toolStripMenuItem5.Size = new Size(127, 22);
			toolStripMenuItem5.Tag = "PaleGreen";
			toolStripMenuItem5.Text = "Grün";
			toolStripMenuItem5.Click += toolStripMenuItem8_Click;
			// 
			// toolStripMenuItem6
			// 
			toolStripMenuItem6.Name = "toolStripMenuItem6";
			toolStripMenuItem6.Size = new Size(127, 22);
			toolStripMenuItem6.Tag = "White";
			toolStripMenuItem6.Text = "keine";
			toolStripMenuItem6.Click += toolStripMenuItem8_Click;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(124, 6);
			// 
			// toolStripMenuItem7
			// 
			toolStripMenuItem7.Name = "toolStripMenuItem7";
			toolStripMenuItem7.Size = new Size(127, 22);
			toolStripMenuItem7.Text = "Wählen...";
			toolStripMenuItem7.Click += toolStripMenuItem7_Click;
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.AutoSize = false;
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 32);
			// 
			// but_fontstyle_bold
			// 
			but_fontstyle_bold.AutoSize = false;
			but_fontstyle_bold.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_fontstyle_bold.Image = (Image)resources.GetObject("but_fontstyle_bold.Image");
			but_fontstyle_bold.ImageScaling = ToolStripItemImageScaling.None;
			but_fontstyle_bold.ImageTransparentColor = Color.Magenta;
			but_fontstyle_bold.Name = "but_fontstyle_bold";
			but_fontstyle_bold.Size = new Size(32, 30);
			but_fontstyle_bold.Tag = "BOLD";
			but_fontstyle_bold.Text = "Schriftstil: Fett";
			but_fontstyle_bold.Click += but_fontstyle_bold_Click;
			but_fontstyle_bold.MouseEnter += but_deltext_MouseEnter;
			but_fontstyle_bold.MouseLeave += but_deltext_MouseLeave;
			// 
			// but_fontstyle_italic
			// 
			but_fontstyle_italic.AutoSize = false;
			but_fontstyle_italic.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_fontstyle_italic.Image = (Image)resources.GetObject("but_fontstyle_italic.Image");
			but_fontstyle_italic.ImageScaling = ToolStripItemImageScaling.None;
			but_fontstyle_italic.ImageTransparentColor = Color.Magenta;
			but_fontstyle_italic.Name = "but_fontstyle_italic";
			but_fontstyle_italic.Size = new Size(32, 30);
			but_fontstyle_italic.Tag = "ITALIC";
			but_fontstyle_italic.Text = "Schriftstil: Kursiv";
			but_fontstyle_italic.Click += but_fontstyle_italic_Click;
			but_fontstyle_italic.MouseEnter += but_deltext_MouseEnter;
			but_fontstyle_italic.MouseLeave += but_deltext_MouseLeave;
			// 
			// but_fontstyle_underline
			// 
			but_fontstyle_underline.AutoSize = false;
			but_fontstyle_underline.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_fontstyle_underline.Image = (Image)resources.GetObject("but_fontstyle_underline.Image");
			but_fontstyle_underline.ImageScaling = ToolStripItemImageScaling.None;
			but_fontstyle_underline.ImageTransparentColor = Color.Magenta;
			but_fontstyle_underline.Name = "but_fontstyle_underline";
			but_fontstyle_underline.Size = new Size(32, 30);
			but_fontstyle_underline.Tag = "UNDERLINE";
			but_fontstyle_underline.Text = "Schriftstil: Unterstrichen";
			but_fontstyle_underline.Click += but_fontstyle_underline_Click;
			but_fontstyle_underline.MouseEnter += but_deltext_MouseEnter;
			but_fontstyle_underline.MouseLeave += but_deltext_MouseLeave;
			// 
			// toolStripSeparator5
			// 
			toolStripSeparator5.AutoSize = false;
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new Size(6, 32);
			// 
			// but_fontstyle_sizeup
			// 
			but_fontstyle_sizeup.AutoSize = false;
			but_fontstyle_sizeup.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_fontstyle_sizeup.Image = (Image)resources.GetObject("but_fontstyle_sizeup.Image");
			but_fontstyle_sizeup.ImageScaling = ToolStripItemImageScaling.None;
			but_fontstyle_sizeup.ImageTransparentColor = Color.Magenta;
			but_fontstyle_sizeup.Name = "but_fontstyle_sizeup";
			but_fontstyle_sizeup.Size = new Size(32, 30);
			but_fontstyle_sizeup.Tag = "+1";
			but_fontstyle_sizeup.Text = "Schriftgröße+";
			but_fontstyle_sizeup.Click += but_fontstyle_sizeup_Click;
			but_fontstyle_sizeup.MouseEnter += but_deltext_MouseEnter;
			but_fontstyle_sizeup.MouseLeave += but_deltext_MouseLeave;
			// 
			// but_fontstyle_sizedown
			// 
			but_fontstyle_sizedown.AutoSize = false;
			but_fontstyle_sizedown.DisplayStyle = ToolStripItemDisplayStyle.Image;
			but_fontstyle_sizedown.Image = (Image)resources.GetObject("but_fontstyle_sizedown.Image");
			but_fontstyle_sizedown.ImageScaling = ToolStripItemImageScaling.None;
			but_fontstyle_sizedown.ImageTransparentColor = Color.Magenta;
			but_fontstyle_sizedown.Name = "but_fontstyle_sizedown";
			but_fontstyle_sizedown.Size = new Size(32, 30);
			but_fontstyle_sizedown.Tag = "-1";
			but_fontstyle_sizedown.Text = "Schriftgröße-";
			but_fontstyle_sizedown.Click += but_fontstyle_sizeup_Click;
			but_fontstyle_sizedown.MouseEnter += but_deltext_MouseEnter;
			but_fontstyle_sizedown.MouseLeave += but_deltext_MouseLeave;
			// 
			// button3
			// 
			button3.AutoSize = true;
			button3.BackgroundImage = (Image)resources.GetObject("button3.BackgroundImage");
			button3.BackgroundImageLayout = ImageLayout.Stretch;
			button3.Dock = DockStyle.Top;
			button3.FlatAppearance.BorderColor = SystemColors.Control;
			button3.FlatAppearance.BorderSize = 0;
			button3.FlatAppearance.MouseDownBackColor = SystemColors.Control;
			button3.FlatAppearance.MouseOverBackColor = SystemColors.Control;
			button3.FlatStyle = FlatStyle.Flat;
			button3.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			button3.ForeColor = Color.FromArgb(64, 64, 64);
			button3.Location = new Point(0, 33);
			button3.Margin = new Padding(0);
			button3.Name = "button3";
			button3.Size = new Size(354, 25);
			button3.TabIndex = 21;
			button3.Text = "Formatieren";
			button3.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			panel3.BackColor = Color.DimGray;
			panel3.Dock = DockStyle.Left;
			panel3.Location = new Point(872, 0);
			panel3.Margin = new Padding(0);
			panel3.Name = "panel3";
			panel3.Size = new Size(1, 58);
			panel3.TabIndex = 13;
			// 
			// flowLayoutPanel8
			// 
			flowLayoutPanel8.AutoSize = true;
			flowLayoutPanel8.Controls.Add(toolStrip_ausgabe);
			flowLayoutPanel8.Controls.Add(button5);
			flowLayoutPanel8.FlowDirection = FlowDirection.TopDown;
			flowLayoutPanel8.Location = new Point(0, 58);
			flowLayoutPanel8.Margin = new Padding(0);
			flowLayoutPanel8.Name = "flowLayoutPanel8";
			flowLayoutPanel8.Size = new Size(449, 58);
			flowLayoutPanel8.TabIndex = 22;
			flowLayoutPanel8.WrapContents = false;
			// 
			// toolStrip_ausgabe
			// 
			toolStrip_ausgabe.BackColor = Color.Lavender;
			toolStrip_ausgabe.Dock = DockStyle.None;
			toolStrip_ausgabe.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip_ausgabe.ImageScalingSize = new Size(20, 20);
			toolStrip_ausgabe.Items.AddRange(new ToolStripItem[] { button_print, toolStripButton8 });
			toolStrip_ausgabe.LayoutStyle = ToolStripLayoutStyle.Flow;
			toolStrip_ausgabe.Location = new Point(0, 0);
			toolStrip_ausgabe.Name = "toolStrip_ausgabe";
			toolStrip_ausgabe.RenderMode = ToolStripRenderMode.System;
			toolStrip_ausgabe.Size = new Size(122, 33);
			toolStrip_ausgabe.TabIndex = 15;
			toolStrip_ausgabe.Text = "toolStrip3";
			// 
			// button_print
			// 
			button_print.AutoSize = false;
			button_print.DisplayStyle = ToolStripItemDisplayStyle.Image;
			button_print.Image = Properties.Resources.gui_printer;
			button_print.ImageScaling = ToolStripItemImageScaling.None;
			button_print.ImageTransparentColor = Color.Magenta;
			button_print.Name = "button_print";
			button_print.Size = new Size(45, 30);
			button_print.Text = "Druckvorschau";
			button_print.Click += toolStripButton4_Click;
			button_print.MouseEnter += but_deltext_MouseEnter;
			button_print.MouseLeave += but_deltext_MouseLeave;
			// 
			// toolStripButton8
			// 
			toolStripButton8.AutoSize = false;
			toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton8.DropDownItems.AddRange(new ToolStripItem[] { export_htm, export_rtf });
			toolStripButton8.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			toolStripButton8.Image = Properties.Resources.gui_export;
			toolStripButton8.ImageScaling = ToolStripItemImageScaling.None;
			toolStripButton8.ImageTransparentColor = Color.Magenta;
			toolStripButton8.Name = "toolStripButton8";
			toolStripButton8.Size = new Size(45, 30);
			toolStripButton8.Text = "Exportieren";
			toolStripButton8.DropDownOpening += toolStripButton8_DropDownOpening;
			toolStripButton8.MouseEnter += but_deltext_MouseEnter;
			toolStripButton8.MouseLeave += but_deltext_MouseLeave;
			// 
			// export_htm
			// 
			export_htm.Image = Properties.Resources.gui_16_save;
			export_htm.ImageScaling = ToolStripItemImageScaling.None;
			export_htm.Name = "export_htm";
			export_htm.Size = new Size(254, 26);
			export_htm.Tag = "0";
			export_htm.Text = "Als HTML-Datei exportieren ...";
			export_htm.Click += alsBilddateiSpeichernToolStripMenuItem_Click_1;
			// 
			// button5
			// 
			button5.AutoSize = true;
			button5.BackgroundImage = (Image)resources.GetObject("button5.BackgroundImage");
			button5.BackgroundImageLayout = ImageLayout.Stretch;
			button5.Dock = DockStyle.Top;
			button5.FlatAppearance.BorderColor = SystemColors.Control;
			button5.FlatAppearance.BorderSize = 0;
			button5.FlatAppearance.MouseDownBackColor = SystemColors.Control;
			button5.FlatAppearance.MouseOverBackColor = SystemColors.Control;
			button5.FlatStyle = FlatStyle.Flat;
			button5.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			button5.ForeColor = Color.FromArgb(64, 64, 64);
			button5.Location = new Point(0, 33);
			button5.Margin = new Padding(0);
			button5.Name = "button5";
			button5.Size = new Size(449, 25);
			button5.TabIndex = 21;
			button5.Text = "Ausgabe";
			button5.UseVisualStyleBackColor = true;
			// 
			// panel11
			// 
			panel11.BackColor = Color.DimGray;
			panel11.Dock = DockStyle.Left;
			panel11.Location = new Point(449, 58);
			panel11.Margin = new Padding(0);
			panel11.Name = "panel11";
			panel11.Size = new Size(1, 58);
			panel11.TabIndex = 17;
			// 
			// textBox_notes
			// 
			textBox_notes.AutoWordSelection = true;
			textBox_notes.BackColor = Color.White;
			textBox_notes.BorderStyle = BorderStyle.None;
			textBox_notes.ContextMenuStrip = contextMenu_edit;
			textBox_notes.Dock = DockStyle.Fill;
			textBox_notes.ForeColor = Color.Black;
			textBox_notes.HideSelection = false;
			textBox_notes.Location = new Point(0, 116);
			textBox_notes.MaxLength = 9000;
			textBox_notes.MinimumSize = new Size(0, 100);
			textBox_notes.Name = "textBox_notes";
			textBox_notes.ScrollBars = RichTextBoxScrollBars.Vertical;
			textBox_notes.Size = new Size(943, 488);
			textBox_notes.TabIndex = 14;
			textBox_notes.Text = "";
			textBox_notes.TextChanged += textBox_notes_TextChanged;
			// 
			// contextMenu_edit
			// 
			contextMenu_edit.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			contextMenu_edit.ImageScalingSize = new Size(20, 20);
			contextMenu_edit.Items.AddRange(new ToolStripItem[] { kopierenToolStripMenuItem, einfügenToolStripMenuItem, ausschneidenToolStripMenuItem, löschenToolStripMenuItem, toolStripMenuItem3, allesMarkierenToolStripMenuItem });
			contextMenu_edit.Name = "contextMenu_edit";
			contextMenu_edit.Size = new Size(166, 120);
			// 
			// kopierenToolStripMenuItem
			// 
			kopierenToolStripMenuItem.Image = Properties.Resources.gui_16_copy;
			kopierenToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
			kopierenToolStripMenuItem.Size = new Size(165, 22);
			kopierenToolStripMenuItem.Text = "Kopieren";
			kopierenToolStripMenuItem.Click += kopierenToolStripMenuItem_Click;
			// 
			// einfügenToolStripMenuItem
			// 
			einfügenToolStripMenuItem.Image = Properties.Resources.gui_16_paste;
			einfügenToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			einfügenToolStripMenuItem.Name = "einfügenToolStripMenuItem";
			einfügenToolStripMenuItem.Size = new Size(165, 22);
			einfügenToolStripMenuItem.Text = "Einfügen";
			einfügenToolStripMenuItem.Click += einfügenToolStripMenuItem_Click;
			// 
			// ausschneidenToolStripMenuItem
			// 
			ausschneidenToolStripMenuItem.Name = "ausschneidenToolStripMenuItem";
			ausschneidenToolStripMenuItem.Size = new Size(165, 22);
			ausschneidenToolStripMenuItem.Text = "Ausschneiden";
			ausschneidenToolStripMenuItem.Click += ausschneidenToolStripMenuItem_Click;
			// 
			// löschenToolStripMenuItem
			// 
			löschenToolStripMenuItem.Image = Properties.Resources.gui_16_delete;
			löschenToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
			löschenToolStripMenuItem.Size = new Size(165, 22);
			löschenToolStripMenuItem.Text = "Löschen";
			löschenToolStripMenuItem.Click += löschenToolStripMenuItem_Click;
			// 
			// toolStripMenuItem3
			// 
			toolStripMenuItem3.Name = "toolStripMenuItem3";
			toolStripMenuItem3.Size = new Size(162, 6);
			// 
			// allesMarkierenToolStripMenuItem
			// 
			allesMarkierenToolStripMenuItem.Name = "allesMarkierenToolStripMenuItem";
			allesMarkierenToolStripMenuItem.Size = new Size(165, 22);
			allesMarkierenToolStripMenuItem.Text = "Alles markieren";
			allesMarkierenToolStripMenuItem.Click += allesMarkierenToolStripMenuItem_Click;
			// 
			// timer_focus
			// 
			timer_focus.Interval = 10;
			timer_focus.Tick += timer_focus_Tick;
			// 
			// export_rtf
			// 
			export_rtf.Image = Properties.Resources.gui_16_save;
			export_rtf.ImageScaling = ToolStripItemImageScaling.None;
			export_rtf.Name = "export_rtf";
			export_rtf.Size = new Size(250, 22);
			export_rtf.Text = "Als .RTF-Datei speichern ...";
			export_rtf.Click += alsRTFDateiSpeichernToolStripMenuItem_Click;
			// 
			// FrmNotizblock
			// 
			AutoScaleDimensions = new SizeF(7F, 17F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(943, 604);
			Controls.Add(textBox_notes);
			Controls.Add(flowLayoutPanel_menubar);
			Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.None;
			Margin = new Padding(3, 4, 3, 4);
			Name = "FrmNotizblock";
			Text = "FrmNotizblock";
			flowLayoutPanel_menubar.ResumeLayout(false);
			flowLayoutPanel_menubar.PerformLayout();
			flowLayoutPanel5.ResumeLayout(false);
			flowLayoutPanel5.PerformLayout();
			toolStrip_edit.ResumeLayout(false);
			toolStrip_edit.PerformLayout();
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			toolStrip_font.ResumeLayout(false);
			toolStrip_font.PerformLayout();
			flowLayoutPanel6.ResumeLayout(false);
			flowLayoutPanel6.PerformLayout();
			toolStrip_format.ResumeLayout(false);
			toolStrip_format.PerformLayout();
			flowLayoutPanel8.ResumeLayout(false);
			flowLayoutPanel8.PerformLayout();
			toolStrip_ausgabe.ResumeLayout(false);
			toolStrip_ausgabe.PerformLayout();
			contextMenu_edit.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Helper whose methods set up the menu-bar layout, toggle whole tool strips, handle hover
		/// and read the box's RTF.
		/// </summary>
		private Common common = new Common();
		/// <summary>
		/// Win32 SendMessage, used only to send WM_SETREDRAW to the notes box around multi-step
		/// formatting.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		/// <summary>
		/// Owner form that holds the database with the notes and their options, the undo stack, the
		/// unsaved-changes flag and the exporters.
		/// </summary>
		private Form1 mainform;
		/// <summary>
		/// True while loaddata fills the box, so the TextChanged handler neither writes the notes
		/// back nor flags unsaved changes.
		/// </summary>
		private bool working = false;
		/// <summary>
		/// wParam 0 stops the box from repainting and 1 resumes it, so a run-by-run walk does not
		/// flicker; Invalidate then repaints once.
		/// </summary>
		const int WM_SETREDRAW = 11;

		/// <summary>
		/// mainform must be set before the font lists are filled, as both lists are matched against
		/// its stored notes options.
		/// </summary>
		public FrmNotizblock(Form1 _mainform) {
			this.InitializeComponent();
			this.mainform = _mainform;
            // --- combobox: init list of fonts
            combobox_fonts.Items.Clear();
			// Lists every installed font family and preselects the one matching the stored name,
			// ignoring case; if several matched, the last would win.
			foreach (FontFamily font in FontFamily.Families) {
                combobox_fonts.Items.Add(font.Name);
                if (string.Compare(font.Name, this.mainform.database.notesoptions.fontname, true) == 0) {
                    combobox_fonts.SelectedIndex = combobox_fonts.Items.Count - 1;
                }
			}
            // With no installed families the combo box is disabled, and loaddata then skips its
            // font search.
            combobox_fonts.Enabled = (combobox_fonts.Items.Count > 0);
            // Only a stored size that is one of the listed entries is preselected; a stored 11,
            // for example, matches none of 8, 10, 12 and so on and leaves no selection.
            for (int n = 0; n < combobox_fontsize.Items.Count; n++) {
                if (string.Compare(combobox_fontsize.Items[n].ToString(), this.mainform.database.notesoptions.fontsize.ToString(), true) == 0) {
                    combobox_fontsize.SelectedIndex = n;
                }
            }
		}
        
        /// <summary>
        /// Call this each time the notes are shown; it restores the font choices, the text and the
        /// box height, and schedules focus.
        /// </summary>
        public void loaddata() {
            this.working = true;
            // --- select the stored font
            if (combobox_fonts.Enabled) {
                for (int n = 0; n < combobox_fonts.Items.Count; n++) {
                    // Unlike the constructor's search, this comparison is case-sensitive, so the
                    // name must match exactly.
                    if (string.Compare(combobox_fonts.Items[n].ToString(), this.mainform.database.notesoptions.fontname) == 0) {
                        combobox_fonts.SelectedIndex = n;
                        break;
                    }
                }
            }
            
            combobox_fontsize.Text = this.mainform.database.notesoptions.fontsize.ToString();
            // Under Mono, replacing the text of a box whose text needed a scroll bar repaints it
            // before its selection is reset: a selection left in the first line is drawn on the
            // new empty line and throws in Document.Draw. The selection is dropped first.
            textBox_notes.Select(0, 0);
            // Any occurrence of \rtf, in any case, makes the notes load as RTF; other notes go in
            // as plain text.
            if (mainform.database.notes.IndexOf("\\rtf", StringComparison.CurrentCultureIgnoreCase) > -1) {
                textBox_notes.Rtf = mainform.database.notes;
            } else {
                textBox_notes.Text = mainform.database.notes;
            }
            // The height comes from the stored notepanelsize option, while the width stays as it
            // is.
            this.textBox_notes.Size = new Size(
            	this.textBox_notes.Width, 
            	this.mainform.database.options.notepanelsize
   	        );
            textBox_notes.ScrollToCaret();
            common.setflowpanelcontrols(flowLayoutPanel_menubar);
            // --- focus after loading
            this.timer_focus.Enabled = true;
            this.working = false;
        }

		/// <summary>
		/// The context menu is attached only to textBox_notes, so SourceControl is that box and the
		/// cast holds.
		/// </summary>
		private void kopierenToolStripMenuItem_Click(object sender, EventArgs e) {
			((RichTextBox)contextMenu_edit.SourceControl).Copy();
		}

		private void einfügenToolStripMenuItem_Click(object sender, EventArgs e) {
			((RichTextBox)contextMenu_edit.SourceControl).Paste();
		}

		/// <summary>
		/// Cut as copy followed by replacing the selection with nothing.
		/// </summary>
		private void ausschneidenToolStripMenuItem_Click(object sender, EventArgs e) {
			((RichTextBox)contextMenu_edit.SourceControl).Copy();
			((RichTextBox)contextMenu_edit.SourceControl).SelectedText = "";
		}

		private void löschenToolStripMenuItem_Click(object sender, EventArgs e) {
			((RichTextBox)contextMenu_edit.SourceControl).SelectedText = "";
		}

		private void allesMarkierenToolStripMenuItem_Click(object sender, EventArgs e) {
			((RichTextBox)contextMenu_edit.SourceControl).SelectAll();
		}

		private void but_fontstyle_bold_Click(object sender, EventArgs e) {
			setfontstyle("BOLD");
		}
		/// <summary>
		/// Selects the run of one font that starts at pos and ends at end at the latest, and returns
		/// its length: the run grows while SelectionFont stays non-null. A mixed selection is set
		/// run by run, as Mono's RTF reader misreads runs of one character. The rest of the line
		/// is tried first, so a selection of one font within a line is one step. Under Mono,
		/// SelectionFont of a range that reaches into the next line, wrapped or not, reads only the
		/// range's first line, and a font set on a line end lands on the next line's first letter.
		/// So a run ends before the last character of its line, which is a run of its own, and a
		/// line end is stepped over with an empty selection.
		/// </summary>
		private int fontrun(RichTextBox cbo, int pos, int end) {
			// Index of the first character of the next line; for the last line there is none, the
			// value is not above pos, and end stays unchanged.
			int zeile = cbo.GetFirstCharIndexFromLine(cbo.GetLineFromCharIndex(pos) + 1);
			// Example: in "ab\ncd" with pos 0 and end 5, the next line starts at 3, so end becomes
			// 2 and the run covers "ab". Math.Max keeps end at least pos + 1, so every call
			// returns at least 1 and the callers' loops always advance.
			if (zeile > pos && zeile <= end) end = Math.Max(zeile - 1, pos + 1);
			// Requires pos < Text.Length; the callers keep pos below k, which is at most the
			// text's length, and settextfont skips this call for an empty selection.
			if (cbo.Text[pos] == '\n') {
				cbo.Select(pos, 0);
				return 1;
			}
			cbo.Select(pos, end - pos);
			// Example: with "ab" in one font this returns 2 in one step; with 'a' bold and 'b'
			// regular the whole range reads null and the loop below finds a run of 1.
			if (cbo.SelectionFont != null) return end - pos;
			int length = 1;
			while (pos + length < end) {
				cbo.Select(pos, length + 1);
				if (cbo.SelectionFont == null) break;
				length++;
			}
			// If even the first character reads null, the length stays 1, and callers skip it
			// because SelectionFont is still null.
			cbo.Select(pos, length);
			return length;
		}

		/// <summary>
		/// Toggles bold, italic or underline on each run of the focused box's selection; any other
		/// style string leaves the style Regular, whose toggle changes nothing.
		/// </summary>
		private void setfontstyle(string style) {
            RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
            if(string.IsNullOrEmpty(cbo.Text)) return;

            
			FontStyle m_style = FontStyle.Regular;
			if (style.Equals("BOLD")) {
				m_style = FontStyle.Bold;
			}
			if (style.Equals("ITALIC")) {
				m_style = FontStyle.Italic;
			}
			if (style.Equals("UNDERLINE")) {
				m_style = FontStyle.Underline;
			}

			try {
				SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)0, (IntPtr)0);
				int selection_start = cbo.SelectionStart;
				// Both values are kept so the user's selection can be restored after fontrun has
				// moved it run by run.
				int selection_length = cbo.SelectedText.Length;
				// Walks the selection one run of one font at a time, as SelectionFont is null when
				// a range of one line mixes fonts. With an empty selection the loop does not run.
				// The length is the selected text's, as Mono's SelectionLength counts each line end
				// it spans twice.
				for (int k = selection_start + selection_length, pos = selection_start, schritt; pos < k; pos += schritt) {
					schritt = fontrun(cbo, pos, k);
					if (cbo.SelectionFont != null) {
						FontStyle fs = cbo.SelectionFont.Style;
						float size = cbo.SelectionFont.Size;
						// Toggles each run on its own. In a half-bold range, the bold
						// characters lose bold and the others gain it.
						if ((fs & m_style) == 0) {
							fs |= m_style;
						} else {
							fs &= ~m_style;
						}
						// The new font keeps the run's family and size, with the toggled style.
						cbo.SelectionFont = new Font(cbo.SelectionFont.FontFamily, size, fs);
					}
				}
				cbo.Select(selection_start, selection_length);
				cbo.Focus();
				SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)1, (IntPtr)0);
				cbo.Invalidate();
				// Called directly so the stored RTF and the tool-strip states take up the new
				// formatting.
				textBox_notes_TextChanged(cbo, EventArgs.Empty);
			} catch { }
		}

		private void but_fontstyle_italic_Click(object sender, EventArgs e) {
			setfontstyle("ITALIC");
		}

		private void but_fontstyle_underline_Click(object sender, EventArgs e) {
			setfontstyle("UNDERLINE");
		}

		/// <summary>
		/// Shared by both size buttons: Tag "+1" or "-1" is the step. The new size is clamped to
		/// 7..40, so 12 gives 13 or 11, 40 + 1 stays 40 and 7 - 1 stays 7.
		/// </summary>
		private void but_fontstyle_sizeup_Click(object sender, EventArgs e) {
            RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
            if(string.IsNullOrEmpty(cbo.Text)) return;

			int fontsize = Convert.ToInt16(((ToolStripButton)(sender)).Tag.ToString());
            int newSize = 0;
			SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)0, (IntPtr)0);
			try {
				int selection_start = cbo.SelectionStart;
				int selection_length = cbo.SelectedText.Length;
				// An empty selection changes only the caret's typing font, in one step. Any other is
				// walked run by run, and fontrun takes a selection of one run in one step.
				if (selection_length == 0) {
					// The run's size is rounded to a whole number before the step is added.
					newSize = Convert.ToInt16(cbo.SelectionFont.Size);
					newSize += fontsize;
					if (newSize > 40) {
						newSize = 40;
					}
					if (newSize < 7) {
						newSize = 7;
					}
					cbo.SelectionFont = new Font(cbo.SelectionFont.FontFamily, newSize, cbo.SelectionFont.Style);

				} else {
					for (int k = selection_start + selection_length, pos = selection_start, schritt; pos < k; pos += schritt) {
						schritt = fontrun(cbo, pos, k);
						if (cbo.SelectionFont != null) {
							newSize = Convert.ToInt16(cbo.SelectionFont.Size);
							newSize += fontsize;
							if (newSize > 40) {
								newSize = 40;
							}
							if (newSize < 7) {
								newSize = 7;
							}
							cbo.SelectionFont = new Font(cbo.SelectionFont.FontFamily, newSize, cbo.SelectionFont.Style);
						}
					}
					cbo.Select(selection_start, selection_length);
				}
				cbo.Focus();
				SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)1, (IntPtr)0);
				cbo.Invalidate();
				textBox_notes_TextChanged(cbo, EventArgs.Empty);
			} catch { }
		}

		private void but_copy_Click(object sender, EventArgs e) {
            RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
            if(string.IsNullOrEmpty(cbo.Text)) return;
			cbo.Copy();
		}

		/// <summary>
		/// Pastes only when the clipboard holds text.
		/// </summary>
		private void but_paste_Click(object sender, EventArgs e) {
			RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
			if (!Clipboard.ContainsText()) return;
			cbo.Paste();
		}

		/// <summary>
		/// Undo of the box's own edit history.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e) {
			RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
			cbo.Undo();
		}

		/// <summary>
		/// Shared by the red, blue, green and black items; each Tag holds a colour name that
		/// FromHtml reads.
		/// </summary>
		private void rotToolStripMenuItem_Click(object sender, EventArgs e) {
			Color newcolor;
			string tags = ((ToolStripMenuItem)sender).Tag.ToString();
            newcolor = ColorTranslator.FromHtml(tags);
			changetextcolor(newcolor);
		}
		
		private void changetextcolor(Color c) {
			RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
            if(string.IsNullOrEmpty(cbo.Text)) return;

            // The chosen colour is stored as its HTML form, a name such as "Red" for named colours
            // or "#RRGGBB" otherwise, so a plain click on the split button and the colour dialog
            // reuse it.
            but_color.Tag = ColorTranslator.ToHtml(c);
			try {
				SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)0, (IntPtr)0);
				int selection_start = cbo.SelectionStart;
				int selection_length = cbo.SelectedText.Length;
				// Coloured one run of one font at a time, as in setfontstyle.
				for (int k = selection_start + selection_length, pos = selection_start, schritt; pos < k; pos += schritt) {
					schritt = fontrun(cbo, pos, k);
					if (cbo.SelectionFont != null) {
						cbo.SelectionColor = c;
					}
				}
				cbo.Select(selection_start, selection_length);
				cbo.Focus();
				SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)1, (IntPtr)0);
				cbo.Invalidate();
				textBox_notes_TextChanged(cbo, EventArgs.Empty);
			} catch { }
			cbo.Focus();
		}
		
		/// <summary>
		/// Same walk as changetextcolor but for the highlight colour; the "keine" item sets White
		/// rather than removing the colour.
		/// </summary>
		private void changetextbackcolor(Color c) {
			RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
            if(string.IsNullOrEmpty(cbo.Text)) return;

            but_color2.Tag = ColorTranslator.ToHtml(c);
			try {
				SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)0, (IntPtr)0);
				int selection_start = cbo.SelectionStart;
				int selection_length = cbo.SelectedText.Length;
				// An empty selection is coloured in one call. Otherwise the loop goes one run of one
				// font at a time, and takes a selection of one run in one step.
				if (selection_length == 0) {
					cbo.SelectionBackColor = c;
				} else {
					for (int k = selection_start + selection_length, pos = selection_start, schritt; pos < k; pos += schritt) {
						schritt = fontrun(cbo, pos, k);
						if (cbo.SelectionFont != null) {
							cbo.SelectionBackColor = c;
						}
					}
					cbo.Select(selection_start, selection_length);						
				}
				cbo.Focus();
				SendMessage(cbo.Handle, WM_SETREDRAW, (IntPtr)1, (IntPtr)0);
				cbo.Invalidate();
				textBox_notes_TextChanged(cbo, EventArgs.Empty);
			} catch { }
			cbo.Focus();
		}

		/// <summary>
		/// Opens the colour dialog preset to the last text colour, black if Tag is empty.
		/// </summary>
		private void wählenToolStripMenuItem_Click(object sender, EventArgs e) {
			Color current = Color.Black;
			if(!string.IsNullOrEmpty(but_color.Tag.ToString())) {
				current = ColorTranslator.FromHtml(but_color.Tag.ToString());
			} 
			colorDialog1.Color = current;
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				changetextcolor(colorDialog1.Color);
			}
		}

		/// <summary>
		/// Resets the whole text to the box's own font in regular style, black on white, then
		/// collapses the selection, leaving the caret at the start.
		/// </summary>
		private void but_clear_Click(object sender, EventArgs e) {
			RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
            if(string.IsNullOrEmpty(cbo.Text)) return;

            cbo.SelectAll();
            cbo.SelectionFont = new Font(cbo.Font.Name, cbo.Font.Size, FontStyle.Regular);
            cbo.SelectionColor = Color.Black;
            cbo.SelectionBackColor = Color.White;             
            cbo.SelectionLength = 0;
            textBox_notes_TextChanged(cbo, EventArgs.Empty);
            cbo.Focus();
		}

		/// <summary>
		/// Reapplies the last text colour, initially "Blue", without a dialog; the dialog opens
		/// only when Tag is empty.
		/// </summary>
		private void but_color_ButtonClick(object sender, EventArgs e) {
			Color current = Color.Black;
			if(!string.IsNullOrEmpty(but_color.Tag.ToString())) {
				current = ColorTranslator.FromHtml(but_color.Tag.ToString());
				changetextcolor(current);
				return;
			}
			colorDialog1.Color = current;
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				changetextcolor(colorDialog1.Color);
			}			
		}

		private void but_deltext_Click(object sender, EventArgs e) {
			// Records an undo point in the main form, named after this method, before the text is
			// changed.
			mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
			mainform.saveundopoint(this.mainform.debuginfo);
			
			RichTextBox cbo = null;
			if(this.textBox_notes.Focused) {
            	cbo = this.textBox_notes;
            }
            if(cbo == null) return;
    		// With nothing selected the whole text is cleared; otherwise only the selection is
    		// deleted.
    		if(cbo.SelectionLength == 0) {
				cbo.Clear();
				return;
			}
			cbo.SelectedText = "";
		}

        /// <summary>
        /// Stores and applies the picked size only when the box text parses as a number.
        /// </summary>
        private void combobox_fontsize_DropDownClosed(object sender, EventArgs e) {
            int fs = 12;
            if(int.TryParse(combobox_fontsize.Text, out fs)) {
                this.mainform.database.notesoptions.fontsize = fs;
                settextfont();
            }
            
        }

        /// <summary>
        /// Stores the picked family name in the notes options before applying it.
        /// </summary>
        private void combobox_fonts_DropDownClosed(object sender, EventArgs e) {
            this.mainform.database.notesoptions.fontname = combobox_fonts.Text;
            settextfont();
        }

        /// <summary>
        /// Applies the font combo boxes' family and size to the selection, keeping each run's
        /// style.
        /// </summary>
        private void settextfont() {
			try {
                int fs = 0;
                int selection_start = this.textBox_notes.SelectionStart;
                int selection_length = this.textBox_notes.SelectedText.Length;
                // A selection of one run, or an empty one, is set in one call, any other per run of
                // one font.
                if(selection_length == 0 || fontrun(textBox_notes, selection_start, selection_start + selection_length) == selection_length) {
                    fs = 12;
                    int.TryParse(combobox_fontsize.Text, out fs);
                    textBox_notes.SelectionFont = new Font(combobox_fonts.Text, fs, textBox_notes.SelectionFont.Style);
                } else {
    				SendMessage(this.textBox_notes.Handle, WM_SETREDRAW, (IntPtr)0, (IntPtr)0);
    				for (int k = selection_start + selection_length, pos = selection_start, schritt; pos < k; pos += schritt) {
    					schritt = fontrun(textBox_notes, pos, k);
    					if (textBox_notes.SelectionFont != null) {
                           fs = 12;
                            int.TryParse(combobox_fontsize.Text, out fs);
                           textBox_notes.SelectionFont = new Font(combobox_fonts.Text, fs, textBox_notes.SelectionFont.Style);
    					}
    				}
    				textBox_notes.Select(selection_start, selection_length);
    				textBox_notes.Focus();
    				SendMessage(textBox_notes.Handle, WM_SETREDRAW, (IntPtr)1, (IntPtr)0);
    				textBox_notes.Invalidate();
                }
                textBox_notes_TextChanged(textBox_notes, EventArgs.Empty);
			} catch { }

        }

		private void but_deltext_MouseEnter(object sender, EventArgs e) {
			common.ToolStripMouseEnter(sender, e);
		}

		private void but_deltext_MouseLeave(object sender, EventArgs e) {
			common.ToolStripMouseLeave(sender, e);
		}

		/// <summary>
		/// Also called directly after each format action. Every tool strip and the print button are
		/// enabled only while the box holds text.
		/// </summary>
		private void textBox_notes_TextChanged(object sender, EventArgs e) {
			button_print.Enabled = !string.IsNullOrEmpty(this.textBox_notes.Text);
			common.settoolstrip(this.toolStrip_edit, 
                !string.IsNullOrEmpty(this.textBox_notes.Text));
            common.settoolstrip(this.toolStrip_format, 
                !string.IsNullOrEmpty(this.textBox_notes.Text));
            common.settoolstrip(this.toolStrip_font, 
                !string.IsNullOrEmpty(this.textBox_notes.Text));
            common.settoolstrip(this.toolStrip_ausgabe, 
                !string.IsNullOrEmpty(this.textBox_notes.Text));
			// During loaddata the database already holds this text, so it is neither written back
			// nor marked as unsaved.
			if (this.working) return;
			this.mainform.database.notes = common.getrtf(textBox_notes);
			this.mainform.setunsavedchanges(true);
        }

		/// <summary>
		/// Asks the main form to show its print preview area.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e) {
			this.mainform.loadbereich("printpreview", "");
		}

		private void timer_focus_Tick(object sender, EventArgs e) {
            this.timer_focus.Enabled = false;
            if(this.textBox_notes.CanFocus) {
                this.textBox_notes.Focus();
            }
		}

		/// <summary>
		/// Shared by the highlight colour items; each Tag holds a colour name such as
		/// "LightSalmon".
		/// </summary>
		private void toolStripMenuItem8_Click(object sender, EventArgs e) {
			Color newcolor;
			string tags = ((ToolStripMenuItem)sender).Tag.ToString();
            newcolor = ColorTranslator.FromHtml(tags);
			changetextbackcolor(newcolor);
		}

		/// <summary>
		/// Opens the colour dialog preset to the last highlight colour, black if Tag is empty.
		/// </summary>
		private void toolStripMenuItem7_Click(object sender, EventArgs e) {
			Color current = Color.Black;
			if(!string.IsNullOrEmpty(but_color2.Tag.ToString())) {
				current = ColorTranslator.FromHtml(but_color2.Tag.ToString());
			} 
			colorDialog1.Color = current;
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				changetextbackcolor(colorDialog1.Color);
			}
		}

		/// <summary>
		/// The HTML export is done by the main form's HTML helper.
		/// </summary>
		private void alsBilddateiSpeichernToolStripMenuItem_Click_1(object sender, EventArgs e) {
			this.mainform.myhtml.tohtml_notizblock();
		}

		/// <summary>
		/// Reapplies the last highlight colour kept in Tag, initially "Blue".
		/// </summary>
		private void but_color2_ButtonClick(object sender, EventArgs e) {
			changetextbackcolor(ColorTranslator.FromHtml(but_color2.Tag.ToString()));
		}

		private void alsRTFDateiSpeichernToolStripMenuItem_Click(object sender, EventArgs e) {
			// Exports the stored notes string, which TextChanged and the format actions keep equal to
			// the box's RTF.
			mainform.my_rtfexport.savetortf_dlg("Notizblock", mainform.database.notes);
		}

		/// <summary>
		/// Both export items are enabled only when the stored notes are non-empty, checked each
		/// time the drop-down opens.
		/// </summary>
		private void toolStripButton8_DropDownOpening(object sender, EventArgs e) {
			export_rtf.Enabled = !string.IsNullOrEmpty(this.mainform.database.notes);
			export_htm.Enabled = !string.IsNullOrEmpty(this.mainform.database.notes);
		}
	}
}

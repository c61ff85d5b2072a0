/*
 * A borderless view that shows one pupil's protocol as a bitmap and lets the user step through a
 * class's pupils, drag-scroll, copy, export or open a print preview. The host calls loadprotokoll
 * with a pupil index as a string. cancontinue checks that index and mainform's klassen and
 * currentklassenidx, then the ClassKlasse renders the bitmap into pictureBox. pictureBox sits
 * inside panel_protokoll, which sits inside the scrollable panel1. currentschueleridx is the
 * shared state that navigation, copy, export, print preview and closeform all read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public class FrmSchuelerProtokoll : Form
    {
        /// <summary>
        /// The host form that owns klassen, currentklassenidx, currentbereich and privacymode;
        /// every handler reads these instead of keeping its own copy of the class data.
        /// </summary>
        private Form1 mainform;
        private Point pagemargins = new Point(5,10);
        /// <summary>
        /// The bitmap shown on screen. Copy and export render their own bitmaps and never reuse
        /// this one.
        /// </summary>
        private Bitmap currentprotokoll = null;
        /// <summary>
        /// -1 means no pupil is selected; cancontinue(true) rejects it, so actions that need a
        /// pupil do nothing.
        /// </summary>
        private int currentschueleridx = -1;
        private Common common = new Common();
        /// <summary>
        /// Grab point of a left-button drag, set on MouseDown and reset to (-1,-1) on MouseUp.
        /// </summary>
        private Point lastcursorpos = new Point(-1, -1);
        private float fontsize = 11;

        private IContainer components = null;
        public ToolStrip toolStrip_neu;
        private ToolStripButton button_close;
        private Panel panel8;
        private PictureBox pictureBox;
        private Panel panel1;
        private ToolStrip toolStrip_vorschau;
        private ToolStripSplitButton toolStripButton_schuelerup;
        private ToolStripSplitButton toolStripButton_schuelerdown;
        private Panel panel2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem inDieZwischenablageKopierenToolStripMenuItem;
        private ToolStrip toolStrip_stundenplan_ausgabe;
        private ToolStripButton toolStripButton7;
        private ToolStripDropDownButton toolStripButton8;
        private ToolStripMenuItem alsBilddateiSpeichernToolStripMenuItem;
        private ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem;
        private Panel panel3;
        private Panel panel_protokoll;
        public FlowLayoutPanel toolbar;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button button5;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button button1;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button button2;

        public FrmSchuelerProtokoll(Form1 mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            closeform();
        }
        /// <summary>
        /// When this view is itself the current bereich it returns to "start". Otherwise it reloads
        /// that bereich with "GOTOSCHUELER|" plus the index so it can jump back to the pupil. The
        /// form is only hidden, so the instance and its state survive for the next loadprotokoll.
        /// </summary>
        public void closeform()
        {
            if (mainform.currentbereich.Equals("schuelerprotokoll"))
            {
                mainform.loadbereich("start", "");
            }
            else
            {
                mainform.loadbereich(mainform.currentbereich, "GOTOSCHUELER|" + currentschueleridx.ToString());
            }
            this.Hide();
        }
        /// <summary>
        /// Re-renders the current pupil. With index -1, the string "-1" fails cancontinue and the
        /// image already shown stays.
        /// </summary>
        public void reload()
        {
            loadprotokoll(currentschueleridx.ToString());
        }
        /// <summary>
        /// The index is reset before parsing so an empty string leaves nothing selected.
        /// Int32.TryParse writes 0 on failure, so non-numeric, non-empty flags select the first
        /// pupil.
        /// </summary>
        public void loadprotokoll(string flags)
        {
            currentschueleridx = -1;

            if (String.IsNullOrEmpty(flags))
            {
                pictureBox.Refresh();
                return;
            }
            Int32.TryParse(flags, out currentschueleridx);
            if (!cancontinue(true))
            {
                pictureBox.Refresh();
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            currentprotokoll = null;
            // The on-screen render honours mainform.privacymode, while copy and export pass false.
            currentprotokoll = klasse.getschuelerprotokoll(klasse.schueler[currentschueleridx], fontsize, mainform, pagemargins, pictureBox.BackColor,mainform.privacymode);
            if (currentprotokoll != null)
            {
                panel_protokoll.Left = 1;
                panel_protokoll.Top = 1;
                panel_protokoll.Visible = true;
                // The panel is 50 px taller than the bitmap. Its width is panel1's width minus the
                // scrollbar and 5 px, e.g. 887 - (17 + 5) = 865, so the zoomed pictureBox fits the
                // width and panel1 scrolls vertically.
                panel_protokoll.Height = currentprotokoll.Height+50;
                panel_protokoll.Width = panel1.Width-(5+SystemInformation.VerticalScrollBarWidth);
            }
            else
            {
                panel_protokoll.Visible = false;

            }
            pictureBox.Image = currentprotokoll;
            pictureBox.Refresh();
        }


        private void button_close_MouseEnter(object sender, EventArgs e)
        {
            common.ToolStripMouseEnter(sender, e);
        }

        private void button_close_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }

        /// <summary>
        /// Returns false when currentklassenidx is out of range, when the class has no pupils, or,
        /// if schueleridxcheck is set, when the index is -1 or past the last pupil. Callers may
        /// index klasse.schueler only after a true result.
        /// </summary>
        private bool cancontinue(bool schueleridxcheck)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count || mainform.klassen.Count == 0)
            {
                return false;
            }

            ClassKlasse klasse=mainform.klassen[mainform.currentklassenidx];

            if (klasse.schueler.Count == 0)
            {
                return false;
            }
            if (schueleridxcheck)
            {
                if (currentschueleridx == -1 || currentschueleridx > klasse.schueler.Count - 1)
                {
                    return false;
                }
            }
            return true;
        }

        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FrmSchuelerProtokoll_Resize(object sender, EventArgs e)
        {
            // Keeps the width rule from loadprotokoll in step with the window size.
            panel_protokoll.Width = panel1.Width - (5+SystemInformation.VerticalScrollBarWidth);
            pictureBox.Refresh();
        }

        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                lastcursorpos = e.Location;
            }

        }

        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            lastcursorpos = new Point (-1,-1);
        }

        /// <summary>
        /// AutoScrollPosition reads back negative offsets but takes positive ones, hence the
        /// negation. At scroll 100, dragging 10 px down gives -(-100) - 10 = 90, so the content
        /// follows the cursor.
        /// </summary>
        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Point diff = new Point(e.Location.X - lastcursorpos.X, e.Location.Y - lastcursorpos.Y);
                panel1.AutoScrollPosition =new Point(-panel1.AutoScrollPosition.X - diff.X, -panel1.AutoScrollPosition.Y - diff.Y);
            }
            
        }

        /// <summary>
        /// Both split buttons share this handler, and their Tag ("-1" or "1") is the step. The
        /// index wraps: with 5 pupils, 4 + 1 = 5 becomes 0, and 0 - 1 becomes 4.
        /// </summary>
        private void toolStripButton_schuelerdown_ButtonClick(object sender, EventArgs e)
        {
            if (!cancontinue(true))
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            Int16 up = Convert.ToInt16((((ToolStripSplitButton)sender).Tag).ToString());
            currentschueleridx += up;
            if (currentschueleridx < 0)
            {
                currentschueleridx = klasse.schueler.Count - 1;
            }
            if (currentschueleridx > klasse.schueler.Count - 1)
            {
                currentschueleridx = 0;
            }
            loadprotokoll(currentschueleridx.ToString());

        }

        private void inDieZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copytoclipboard();
         }



        /// <summary>
        /// The item's Tag holds the pupil's zero-based index, set when the drop-down is built.
        /// </summary>
        private void schuelerloadclick(object sender, EventArgs e)
        {
            int idx=Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            loadprotokoll(idx.ToString());

        }

        /// <summary>
        /// Both split buttons rebuild their list on every opening, so it always matches the class's
        /// current pupils. Clearing the items first leaves the list empty when there is no class or
        /// no pupil. Entries are numbered from 1, and the current pupil is checked.
        /// </summary>
        private void toolStripButton_schuelerup_DropDownOpening(object sender, EventArgs e)
        {
            ((ToolStripSplitButton)sender).DropDown.Items.Clear();
            if (!cancontinue(false))
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            for (int i = 0; i < klasse.schueler.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = (i + 1).ToString() + ".: " + klasse.schueler[i].name;
                item.Tag = i;
                item.Checked = ((i).Equals(currentschueleridx));
                item.Click += schuelerloadclick;
                ((ToolStripSplitButton)sender).DropDown.Items.Add(item);

            }
        }

        /// <summary>
        /// Renders a separate bitmap without privacy mode, so disposing it after the clipboard call
        /// leaves the on-screen image untouched.
        /// </summary>
        private void copytoclipboard()
        {
            if (!cancontinue(true))
            {
                return;
            }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            Bitmap protokoll = klasse.getschuelerprotokoll(klasse.schueler[currentschueleridx], fontsize, mainform, pagemargins, pictureBox.BackColor,false);
            if (protokoll != null)
            {
                Clipboard.SetImage(protokoll);
                protokoll.Dispose();
            }
      
        }

        private void inZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copytoclipboard();
        }

        /// <summary>
        /// Same separate render as the copy path, handed to mainform.exportasimage under the title
        /// "Notenübersicht" and disposed afterwards.
        /// </summary>
        private void alsBilddateiSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!cancontinue(true))
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            Bitmap protokoll = klasse.getschuelerprotokoll(klasse.schueler[currentschueleridx], fontsize, mainform, pagemargins, pictureBox.BackColor,false);
            if (protokoll != null)
            {
                mainform.exportasimage(0, "Notenübersicht", null, new Size(0,0),protokoll);
                protokoll.Dispose();
            }



        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs a valid pupil, but the print preview gets only the class name plus " -
        /// Notenprotokolle" as its flags.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
 
            if (!cancontinue(true))
            {
                return;
            }
            string flags = mainform.klassen[mainform.currentklassenidx].name + " - Notenprotokolle";
            mainform.loadbereich("printpreview_protokoll", flags);
        }

        private void toolbar_SizeChanged(object sender, EventArgs e)
        {
            common.setflowpanelcontrols((FlowLayoutPanel)sender);
        }

        private void FrmSchuelerProtokoll_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape closes the view even while a child
        /// control has focus.
        /// </summary>
        private void FrmSchuelerProtokoll_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                button_close_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a toolbar of three stacked groups split by 1 px DimGray panels. Both pupil split
        /// buttons share one click handler and one drop-down handler, distinguished only by Tag.
        /// pictureBox is docked inside panel_protokoll, which sits in the auto-scrolling panel1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSchuelerProtokoll));
            this.toolbar = new FlowLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.toolStrip_neu = new ToolStrip();
            this.button_close = new ToolStripButton();
            this.button5 = new Button();
            this.panel8 = new Panel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.toolStrip_vorschau = new ToolStrip();
            this.toolStripButton_schuelerup = new ToolStripSplitButton();
            this.toolStripButton_schuelerdown = new ToolStripSplitButton();
            this.button1 = new Button();
            this.panel2 = new Panel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.toolStrip_stundenplan_ausgabe = new ToolStrip();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripDropDownButton();
            this.alsBilddateiSpeichernToolStripMenuItem = new ToolStripMenuItem();
            this.inZwischenablageKopierenToolStripMenuItem = new ToolStripMenuItem();
            this.button2 = new Button();
            this.panel3 = new Panel();
            this.pictureBox = new PictureBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.inDieZwischenablageKopierenToolStripMenuItem = new ToolStripMenuItem();
            this.panel1 = new Panel();
            this.panel_protokoll = new Panel();
            this.toolbar.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip_neu.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.toolStrip_vorschau.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.toolStrip_stundenplan_ausgabe.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_protokoll.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.AutoScroll = true;
            this.toolbar.AutoSize = true;
            this.toolbar.BackColor = Color.Lavender;
            this.toolbar.Controls.Add(this.flowLayoutPanel1);
            this.toolbar.Controls.Add(this.panel8);
            this.toolbar.Controls.Add(this.flowLayoutPanel2);
            this.toolbar.Controls.Add(this.panel2);
            this.toolbar.Controls.Add(this.flowLayoutPanel3);
            this.toolbar.Controls.Add(this.panel3);
            this.toolbar.Dock = DockStyle.Top;
            this.toolbar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolbar.Location = new Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new Size(887, 56);
            this.toolbar.TabIndex = 20;
            this.toolbar.WrapContents = false;
            this.toolbar.SizeChanged += new EventHandler(this.toolbar_SizeChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.toolStrip_neu);
            this.flowLayoutPanel1.Controls.Add(this.button5);
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(92, 56);
            this.flowLayoutPanel1.TabIndex = 24;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // toolStrip_neu
            // 
            this.toolStrip_neu.BackColor = Color.Lavender;
            this.toolStrip_neu.Dock = DockStyle.None;
            this.toolStrip_neu.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip_neu.Items.AddRange(new ToolStripItem[] {
            this.button_close});
            this.toolStrip_neu.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip_neu.Location = new Point(0, 0);
            this.toolStrip_neu.Name = "toolStrip_neu";
            this.toolStrip_neu.RenderMode = ToolStripRenderMode.System;
            this.toolStrip_neu.Size = new Size(56, 33);
            this.toolStrip_neu.TabIndex = 3;
            this.toolStrip_neu.Text = "toolStrip1";
            // 
            // button_close
            // 
            this.button_close.AutoSize = false;
            this.button_close.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.button_close.Image = Notenverwaltung2014.Properties.Resources.close;
            this.button_close.ImageTransparentColor = Color.Magenta;
            this.button_close.Name = "button_close";
            this.button_close.Size = new Size(55, 30);
            this.button_close.Text = "Schließen";
            this.button_close.Click += new EventHandler(this.button_close_Click);
            this.button_close.MouseEnter += new EventHandler(this.button_close_MouseEnter);
            this.button_close.MouseLeave += new EventHandler(this.button_close_MouseLeave);
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.BackgroundImage = ((Image)(resources.GetObject("button5.BackgroundImage")));
            this.button5.BackgroundImageLayout = ImageLayout.Stretch;
            this.button5.Dock = DockStyle.Top;
            this.button5.FlatAppearance.BorderColor = SystemColors.Control;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.button5.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = Color.FromArgb(64, 64, 64);
            this.button5.Location = new Point(0, 33);
            this.button5.Margin = new Padding(0);
            this.button5.Name = "button5";
            this.button5.Size = new Size(92, 23);
            this.button5.TabIndex = 22;
            this.button5.Text = "Ende";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.DimGray;
            this.panel8.Dock = DockStyle.Left;
            this.panel8.Location = new Point(92, 0);
            this.panel8.Margin = new Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(1, 56);
            this.panel8.TabIndex = 19;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.toolStrip_vorschau);
            this.flowLayoutPanel2.Controls.Add(this.button1);
            this.flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new Point(93, 0);
            this.flowLayoutPanel2.Margin = new Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(142, 56);
            this.flowLayoutPanel2.TabIndex = 25;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // toolStrip_vorschau
            // 
            this.toolStrip_vorschau.BackColor = Color.Lavender;
            this.toolStrip_vorschau.Dock = DockStyle.None;
            this.toolStrip_vorschau.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip_vorschau.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton_schuelerup,
            this.toolStripButton_schuelerdown});
            this.toolStrip_vorschau.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip_vorschau.Location = new Point(0, 0);
            this.toolStrip_vorschau.Name = "toolStrip_vorschau";
            this.toolStrip_vorschau.RenderMode = ToolStripRenderMode.System;
            this.toolStrip_vorschau.Size = new Size(111, 33);
            this.toolStrip_vorschau.TabIndex = 20;
            this.toolStrip_vorschau.Text = "toolStrip3";
            // 
            // toolStripButton_schuelerup
            // 
            this.toolStripButton_schuelerup.AutoSize = false;
            this.toolStripButton_schuelerup.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_schuelerup.DropDownButtonWidth = 20;
            this.toolStripButton_schuelerup.Image = Notenverwaltung2014.Properties.Resources.gui_move_up;
            this.toolStripButton_schuelerup.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_schuelerup.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_schuelerup.Name = "toolStripButton_schuelerup";
            this.toolStripButton_schuelerup.Size = new Size(55, 30);
            this.toolStripButton_schuelerup.Tag = "-1";
            this.toolStripButton_schuelerup.Text = "Vorheriger Schüler";
            this.toolStripButton_schuelerup.ButtonClick += new EventHandler(this.toolStripButton_schuelerdown_ButtonClick);
            this.toolStripButton_schuelerup.DropDownOpening += new EventHandler(this.toolStripButton_schuelerup_DropDownOpening);
            this.toolStripButton_schuelerup.MouseEnter += new EventHandler(this.button_close_MouseEnter);
            this.toolStripButton_schuelerup.MouseLeave += new EventHandler(this.button_close_MouseLeave);
            // 
            // toolStripButton_schuelerdown
            // 
            this.toolStripButton_schuelerdown.AutoSize = false;
            this.toolStripButton_schuelerdown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_schuelerdown.DropDownButtonWidth = 20;
            this.toolStripButton_schuelerdown.Image = Notenverwaltung2014.Properties.Resources.gui_move_down;
            this.toolStripButton_schuelerdown.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_schuelerdown.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_schuelerdown.Name = "toolStripButton_schuelerdown";
            this.toolStripButton_schuelerdown.Size = new Size(55, 30);
            this.toolStripButton_schuelerdown.Tag = "1";
            this.toolStripButton_schuelerdown.Text = "Nächster Schüler";
            this.toolStripButton_schuelerdown.ButtonClick += new EventHandler(this.toolStripButton_schuelerdown_ButtonClick);
            this.toolStripButton_schuelerdown.DropDownOpening += new EventHandler(this.toolStripButton_schuelerup_DropDownOpening);
            this.toolStripButton_schuelerdown.MouseEnter += new EventHandler(this.button_close_MouseEnter);
            this.toolStripButton_schuelerdown.MouseLeave += new EventHandler(this.button_close_MouseLeave);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackgroundImage = ((Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.Dock = DockStyle.Top;
            this.button1.FlatAppearance.BorderColor = SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.button1.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.FromArgb(64, 64, 64);
            this.button1.Location = new Point(0, 33);
            this.button1.Margin = new Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(142, 23);
            this.button1.TabIndex = 23;
            this.button1.Text = "Schüleransicht";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.DimGray;
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(235, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1, 56);
            this.panel2.TabIndex = 21;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.toolStrip_stundenplan_ausgabe);
            this.flowLayoutPanel3.Controls.Add(this.button2);
            this.flowLayoutPanel3.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new Point(236, 0);
            this.flowLayoutPanel3.Margin = new Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(112, 56);
            this.flowLayoutPanel3.TabIndex = 26;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // toolStrip_stundenplan_ausgabe
            // 
            this.toolStrip_stundenplan_ausgabe.BackColor = Color.Lavender;
            this.toolStrip_stundenplan_ausgabe.Dock = DockStyle.None;
            this.toolStrip_stundenplan_ausgabe.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip_stundenplan_ausgabe.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip_stundenplan_ausgabe.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip_stundenplan_ausgabe.Location = new Point(0, 0);
            this.toolStrip_stundenplan_ausgabe.Name = "toolStrip_stundenplan_ausgabe";
            this.toolStrip_stundenplan_ausgabe.RenderMode = ToolStripRenderMode.System;
            this.toolStrip_stundenplan_ausgabe.Size = new Size(81, 33);
            this.toolStrip_stundenplan_ausgabe.TabIndex = 22;
            this.toolStrip_stundenplan_ausgabe.Text = "toolStrip3";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = Notenverwaltung2014.Properties.Resources.gui_printer;
            this.toolStripButton7.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(40, 30);
            this.toolStripButton7.Text = "Druckvorschau";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            this.toolStripButton7.MouseEnter += new EventHandler(this.button_close_MouseEnter);
            this.toolStripButton7.MouseLeave += new EventHandler(this.button_close_MouseLeave);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.DropDownItems.AddRange(new ToolStripItem[] {
            this.alsBilddateiSpeichernToolStripMenuItem,
            this.inZwischenablageKopierenToolStripMenuItem});
            this.toolStripButton8.Image = Notenverwaltung2014.Properties.Resources.gui_export;
            this.toolStripButton8.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(40, 30);
            this.toolStripButton8.Text = "Aktuelle Ansicht exportieren als Bilddatei";
            this.toolStripButton8.MouseEnter += new EventHandler(this.button_close_MouseEnter);
            this.toolStripButton8.MouseLeave += new EventHandler(this.button_close_MouseLeave);
            // 
            // alsBilddateiSpeichernToolStripMenuItem
            // 
            this.alsBilddateiSpeichernToolStripMenuItem.Image = Notenverwaltung2014.Properties.Resources.save_floppy;
            this.alsBilddateiSpeichernToolStripMenuItem.Name = "alsBilddateiSpeichernToolStripMenuItem";
            this.alsBilddateiSpeichernToolStripMenuItem.Size = new Size(244, 22);
            this.alsBilddateiSpeichernToolStripMenuItem.Tag = "0";
            this.alsBilddateiSpeichernToolStripMenuItem.Text = "Als Bilddatei speichern";
            this.alsBilddateiSpeichernToolStripMenuItem.Click += new EventHandler(this.alsBilddateiSpeichernToolStripMenuItem_Click);
            // 
            // inZwischenablageKopierenToolStripMenuItem
            // 
            this.inZwischenablageKopierenToolStripMenuItem.Image = ((Image)(resources.GetObject("inZwischenablageKopierenToolStripMenuItem.Image")));
            this.inZwischenablageKopierenToolStripMenuItem.Name = "inZwischenablageKopierenToolStripMenuItem";
            this.inZwischenablageKopierenToolStripMenuItem.Size = new Size(244, 22);
            this.inZwischenablageKopierenToolStripMenuItem.Tag = "1";
            this.inZwischenablageKopierenToolStripMenuItem.Text = "Bild in Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem.Click += new EventHandler(this.inZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.BackgroundImage = ((Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.Dock = DockStyle.Top;
            this.button2.FlatAppearance.BorderColor = SystemColors.Control;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.button2.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.FromArgb(64, 64, 64);
            this.button2.Location = new Point(0, 33);
            this.button2.Margin = new Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new Size(112, 23);
            this.button2.TabIndex = 23;
            this.button2.Text = "Ausgabe";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.DimGray;
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(348, 0);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1, 56);
            this.panel3.TabIndex = 23;
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox.Dock = DockStyle.Fill;
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(336, 411);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 21;
            this.pictureBox.TabStop = false;
            this.pictureBox.Paint += new PaintEventHandler(this.pictureBox_Paint);
            this.pictureBox.MouseDown += new MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseMove += new MouseEventHandler(this.pictureBox_MouseMove);
            this.pictureBox.MouseUp += new MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.inDieZwischenablageKopierenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(241, 26);
            // 
            // inDieZwischenablageKopierenToolStripMenuItem
            // 
            this.inDieZwischenablageKopierenToolStripMenuItem.Image = Notenverwaltung2014.Properties.Resources.copy2;
            this.inDieZwischenablageKopierenToolStripMenuItem.Name = "inDieZwischenablageKopierenToolStripMenuItem";
            this.inDieZwischenablageKopierenToolStripMenuItem.Size = new Size(240, 22);
            this.inDieZwischenablageKopierenToolStripMenuItem.Text = "In die Zwischenablage kopieren";
            this.inDieZwischenablageKopierenToolStripMenuItem.Click += new EventHandler(this.inDieZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.panel_protokoll);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(887, 557);
            this.panel1.TabIndex = 22;
            // 
            // panel_protokoll
            // 
            this.panel_protokoll.Controls.Add(this.pictureBox);
            this.panel_protokoll.Location = new Point(0, 0);
            this.panel_protokoll.Name = "panel_protokoll";
            this.panel_protokoll.Size = new Size(336, 411);
            this.panel_protokoll.TabIndex = 22;
            // 
            // FrmSchuelerProtokoll
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(887, 613);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolbar);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmSchuelerProtokoll";
            this.Text = "FrmSchuelerProtokoll";
            this.KeyPress += new KeyPressEventHandler(this.FrmSchuelerProtokoll_KeyPress);
            this.KeyUp += new KeyEventHandler(this.FrmSchuelerProtokoll_KeyUp);
            this.Resize += new EventHandler(this.FrmSchuelerProtokoll_Resize);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip_neu.ResumeLayout(false);
            this.toolStrip_neu.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.toolStrip_vorschau.ResumeLayout(false);
            this.toolStrip_vorschau.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.toolStrip_stundenplan_ausgabe.ResumeLayout(false);
            this.toolStrip_stundenplan_ausgabe.PerformLayout();
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_protokoll.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

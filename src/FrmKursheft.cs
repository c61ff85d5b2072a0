/*
 * Shows one class's course log in a form: a strip of unit buttons, a strip of entry buttons for
 * the chosen unit, the selected entry's text, the class notes and a weekly timetable on a picture
 * box. Clicks on units and entries only change shared state (currenteinheit, an item's tag, the
 * selected index) and then call loadkursheft. loadkursheft clears and rebuilds both strips from
 * the main form's current class, loads the entry and the notes, and ends by calling
 * loadstundenplan. loadstundenplan rebuilds the hour and weekday marker lists and each timetable
 * item's draw position and size from the database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
namespace Notenverwaltung2014
{
    public partial class FrmKursheft : Form
    {
        #region: CLASS MEMBERS :
        /// <summary>
        /// Owning main form; supplies the class list, the current class index, the database with
        /// its options and timetables, and the log.
        /// </summary>
        Form1 mainform;
        Common common = new Common();
        /// <summary>
        /// Held true while loadkursheft and loadstundenplan change controls in code, and set back
        /// to false when they finish.
        /// </summary>
        bool working;
        FrmEditKursheftItem frmeditkursheftitem;
        FrmDlgNeuerStundenplanEintrag frmdlgneuerstundenplaneintrag;
        /// <summary>
        /// Index of the shown timetable, or -1 when none is shown; loadstundenplan resets it to -1
        /// first and then sets it to the clamped index.
        /// </summary>
        int currentstundenplan = -1;
        int currentwochentag = -1;
        int currenteintragung = -1;
        /// <summary>
        /// Id of the unit whose entries fill the entry strip; an empty string stands for the
        /// unsorted group, the entries that have no unit.
        /// </summary>
        public String currenteinheit = "";
        /// <summary>
        /// Reset to -1 on every timetable load.
        /// </summary>
        int dragstundenplanitem = -1;
        public String currentsubbereich = "KURSHEFT";
        String focusedtextbox = "ITEM";
        /// <summary>
        /// Holds the picture box size computed in loadstundenplan.
        /// </summary>
        StundenplanSize stundenplansize;
        //stundenplan size
        List<TimeMarker> timemarker = new List<TimeMarker>();
        /// <summary>
        /// Weekday header markers, one per column; the list above holds one marker per hour row.
        /// Both lists are cleared and refilled on each timetable load.
        /// </summary>
        List<TimeMarker> datemarker = new List<TimeMarker>();
        #endregion

        #region: CLASS METHODS :
        public FrmKursheft(Form1 _mainform)
        {
            // Nothing is loaded here; the lists are filled only when loadkursheft runs.
            InitializeComponent();
            mainform = _mainform;
        }
        /// <summary>
        /// Shared by the unsorted button (Tag -1) and the unit buttons (Tag = item index). Left
        /// mouse-ups on unit buttons are routed here with null EventArgs, which this method never
        /// reads.
        /// </summary>
        private void buttonclick_einheit(object sender, EventArgs e)
        {
            // Without a valid current class there is nothing to select, so the click is ignored.
            if (!allesok()) return;
            Int32 st = -1;
            if (sender is ToolStripButton) st = (Int32)((ToolStripButton)sender).Tag;
            if (sender is Button) st = (Int32)((Button)sender).Tag;
            // Tag -1 is the unsorted button: clear the unit filter and reload, selecting the first
            // entry that has no unit.
            if (st == -1) 
            {
                currenteinheit = "";
                loadkursheft(-1, "FIRSTUNSORTED"); 
                return; 
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // A stale index from a rebuilt strip is dropped here instead of throwing.
            if (st < 0 || st >= klasse.kursheft.items.Count) return;
            
            // Flips the unit's tag between 0 and 1 on each click; loadkursheft sets it back to 1
            // when it shows the unit of a selected entry.
            if (klasse.kursheft.items[st].tag == 1) klasse.kursheft.items[st].tag= 0; else klasse.kursheft.items[st].tag = 1;
            currenteinheit = klasse.kursheft.items[st].id;
            // Passes the unit's own index as the selection, so loadkursheft highlights no entry
            // button and loads the unit item itself.
            loadkursheft(st, "next");
        }
        /// <summary>
        /// Selects an entry: its item index comes from the button's Tag, which
        /// addkursheftbutton_normal sets. The full strip rebuild is what moves the highlight to the
        /// clicked button.
        /// </summary>
        private void eintragungsbutton_click(object sender, EventArgs e)
        {
            if (!allesok()) return;
            Int32 idx = -1;
            if (sender is Button) idx = (Int32)((Button)sender).Tag;
            if (sender is ToolStripButton) idx = (Int32)((ToolStripButton)sender).Tag;
            if (idx == -1) return;
            currenteintragung = idx;
            loadkursheft(idx, "");
        }
        /// <summary>
        /// Drags the button object itself while the left button is held; both entry and unit
        /// buttons use this handler.
        /// </summary>
        private void eintragungsbutton_mousemove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                DoDragDrop(sender, System.Windows.Forms.DragDropEffects.Move);
        }
        /// <summary>
        /// Builds one entry button; color 0 to 3 picks the background, and other values keep the
        /// default. The Tag carries the item index that eintragungsbutton_click reads back.
        /// </summary>
        private System.Windows.Forms.ToolStripButton addkursheftbutton_normal(String text, int color, Int32 itemidx, bool selected, String einheitsid)
        {
            ToolStripButton button = new ToolStripButton();
            button.Text = text;
            if (color == 0) button.BackColor = Color.LightYellow;
            if (color == 1) button.BackColor = Color.PaleTurquoise;
            if (color == 2) button.BackColor = Color.PaleGreen;
            if (color == 3) button.BackColor = Color.Pink;
            button.ForeColor = Color.Black;            
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            button.Padding = new System.Windows.Forms.Padding(0);
            button.AutoSize = false;
            button.Tag = itemidx;
            // Nearly the strip's full width, so buttons stack as a list; the width is fixed when
            // the button is built.
            button.Size = new System.Drawing.Size(toolstrip_eintragungen.Width - 2, 25);
            // The selected entry overrides its color with salmon and a bold font.
            if (selected)
            {
                button.BackColor = Color.LightSalmon;
                button.Font = new System.Drawing.Font(toolstrip_eintragungen.Font.Name, 8.0F, FontStyle.Bold);
            }
            else button.Font = new System.Drawing.Font(toolstrip_eintragungen.Font.Name,8.0F, FontStyle.Regular); 
            button.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            button.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            button.Click += new System.EventHandler(this.eintragungsbutton_click);
            button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.eintragungsbutton_mousemove);
            return button;
        }
        /// <summary>
        /// Its Tag is a string, but its Click goes to its own handler, so the Int32 casts in the
        /// other click handlers never see it.
        /// </summary>
        private void addcreatenewbutton(ClassKlasse klasse)
        {
            ToolStripButton but = new ToolStripButton();
            but.Tag = "ADDNEW";
            but.Text = "Neue Eintragung erstellen";
            but.Image = Notenverwaltung2014.Properties.Resources.gui_add;
            but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            but.AutoSize = true;
            but.Height = 24;
            but.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            but.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            but.Click += new System.EventHandler(this.toolStripButton7_ButtonClick);
            toolStrip_einheiten.Items.Add(but);
        }
        /// <summary>
        /// Puts the "Einheiten:" label and the unsorted button on the unit strip; the count in
        /// brackets comes from the course log's lookup with an empty unit id.
        /// </summary>
        private void addunsortedbutton(ClassKlasse klasse)
        {
            ToolStripLabel txt = new ToolStripLabel();
            txt.Text = "Einheiten: ";
            txt.ForeColor = Color.DimGray;
            toolStrip_einheiten.Items.Add(txt);

            ToolStripButton but = new ToolStripButton();
            // -1 is the value buttonclick_einheit treats as "show entries without a unit".
            but.Tag = -1;
            but.Text = "Unsortiert [" + klasse.kursheft.geteintragungen("") + "]";
            but.Image = null;
            // Blue and underlined mark the unsorted group as the one currently shown.
            if (String.IsNullOrEmpty(currenteinheit))
            {
                but.ForeColor = Color.Blue;
                but.Font = new System.Drawing.Font(toolStrip_einheiten.Font.Name, 9.0F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            }
            else but.Font = new System.Drawing.Font(toolStrip_einheiten.Font.Name, 9.0F, System.Drawing.FontStyle.Bold); 
            but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            but.AutoSize = true;
            but.Height = 24;
            but.Click += new System.EventHandler(this.buttonclick_einheit);
            but.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            but.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            toolStrip_einheiten.Items.Add(but);
            toolStrip_einheiten.Items.Add(new ToolStripSeparator());
        }
        /// <summary>
        /// Unit buttons react to MouseUp rather than Click so that right-clicks can be told apart.
        /// </summary>
        private void einheitsbuttonmouseup(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left) 
                buttonclick_einheit(sender, null);
            // A right-click stores the unit's item index on the context menu before showing it at
            // the cursor, so the menu's commands can tell which unit was clicked.
            if (e.Button == System.Windows.Forms.MouseButtons.Right) 
            {
                contextMenu_Einheit.Tag = ((ToolStripButton)sender).Tag;
                contextMenu_Einheit.Show(Cursor.Position);
            }
        }
        /// <summary>
        /// Adds one unit button plus a separator, labelled as title and entry count, e.g. "Algebra
        /// [3]".
        /// </summary>
        private System.Windows.Forms.ToolStripButton addeinheitsbutton(string text, Int32 eintragungscount, bool open, Int32 idx, String id)
        {
            try
            {
                ToolStripButton but = new ToolStripButton();
                but.Tag = idx;
                but.Text = text + " [" + eintragungscount.ToString() + "]";
                but.Image = null;
                // The unit being shown is blue and underlined; other units with no entries are
                // grayed.
                if (currenteinheit.Equals(id))
                {
                    but.ForeColor = Color.Blue;
                    but.Font = new System.Drawing.Font(toolStrip_einheiten.Font.Name, 9.0F, FontStyle.Underline);
                }
                else
                {
                    but.Font = new System.Drawing.Font(toolStrip_einheiten.Font.Name, 9.0F, FontStyle.Regular); 
                    if (eintragungscount <= 0) but.ForeColor = Color.Gray;
                }
                but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
                but.AutoSize = true;
                but.Height = 24;
                but.MouseUp += new System.Windows.Forms.MouseEventHandler(this.einheitsbuttonmouseup);
                but.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
                but.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
                but.MouseMove += new System.Windows.Forms.MouseEventHandler(this.eintragungsbutton_mousemove);
                toolStrip_einheiten.Items.Add(but);
                toolStrip_einheiten.Items.Add(new ToolStripSeparator());
                return but;
            }
            catch (Exception ex)
            { 
                mainform.addtolog("Kursheft: AddKursheftButtonEinheit ERROR: " + ex.Message, false);
                return null;
            }
        }
        /// <summary>
        /// True only when the main form's current class index points into its class list.
        /// </summary>
        private bool allesok()
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return false;
            return true;
        }
        /// <summary>
        /// The image-only "new unit" button is always the first item on the unit strip after it is
        /// cleared.
        /// </summary>
        private void createeinheitendefaultbuttons()
        {
            ToolStripButton but = new ToolStripButton();
            but.Text = "";
            but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            but.Image = Notenverwaltung2014.Properties.Resources.gui_16_add;
            but.MouseEnter += new System.EventHandler(this.mi_add_MouseEnter);
            but.MouseLeave += new System.EventHandler(this.mi_add_MouseLeave);
            but.Click += new System.EventHandler(this.button_neueinheitclick);
            toolStrip_einheiten.Items.Add(but);
            toolStrip_einheiten.Items.Add(new ToolStripSeparator());
        }
        /// <summary>
        /// Rebuilds the whole course-log view. selectedidx -1 means "use the stored selection", and
        /// the flag "FIRSTUNSORTED" means "first entry without a unit, else the stored one".
        /// Example: with items [unit U (0), entry in U (1), entry with no unit (2)], FIRSTUNSORTED
        /// selects 2.
        /// </summary>
        public void loadkursheft(int selectedidx = -1,String flags = "")
        {
            try
            {
                toolStrip_einheiten.Items.Clear();
                toolstrip_eintragungen.Items.Clear();
                createeinheitendefaultbuttons();
                // The notes caret is saved before the text is cleared, so it can be restored after
                // the notes are reloaded.
                int old_textbox_notes_caretpos = textBox_notes.SelectionStart;
                working = true;
                // Under Mono, clearing a box whose text needed a scroll bar repaints it before its
                // selection is reset: a selection left in the first line is drawn on the new empty
                // line and throws in Document.Draw. The selections are dropped first.
                textBox_notes.Select(0, 0);
                textBox_text.Select(0, 0);
                textBox_notes.Text = "";
                textBox_notes.Rtf = "";
                textBox_text.Text = "";
                textBox_text.Rtf = "";
                working = false;
                // The menu bar stays disabled when no valid class exists, since the method returns
                // early.
                flowLayoutPanel_menubar.Enabled = false;
                if (!allesok()) return;
                flowLayoutPanel_menubar.Enabled = true;
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                // Restores the class's last search text into the find box.
                textbox_find.Text = klasse.kursheft.lastfindtext;
               
                working = true;
                bool open = false;
                if (selectedidx == -1)
                {
                    //entweder letzte ausgewählte, oder erste (unsortiert)
                    if (flags.Equals("FIRSTUNSORTED"))
                    {
                        // Looks for the lowest-index item that is an entry and has no unit.
                        for (int i = 0; i < klasse.kursheft.items.Count; i++)
                        {
                            if (!klasse.kursheft.items[i].iseinheit && String.IsNullOrEmpty(klasse.kursheft.items[i].einheit))
                            {
                                selectedidx = i;
                                break;
                            }
                        }
                        if (selectedidx == -1) selectedidx = klasse.kursheft.selectedidx;
                    }
                    else selectedidx = klasse.kursheft.selectedidx;
                }
                // Delete and edit are only enabled when the class has at least one item.
                but_del.Enabled = klasse.kursheft.items.Count > 0;
                but_edit.Enabled = klasse.kursheft.items.Count > 0;
                setfontcontrols(false);
                if (klasse.kursheft.items.Count > 0)
                {
                    setfontcontrols(true);
                    button_noentries.Visible = false;
                    textBox_text.Visible = !button_noentries.Visible;
                    // A missing or out-of-range stored selection falls back to item 0, which may
                    // itself be a unit.
                    if (selectedidx == -1 || selectedidx >= klasse.kursheft.items.Count) selectedidx = 0;
                    //einheiten-buttons
                    //erst aufklappen und letzte ausgewählte einheit zeigen..
                    if (selectedidx > -1 && selectedidx < klasse.kursheft.items.Count && !klasse.kursheft.items[selectedidx].iseinheit)
                    {
                        for (int i = 0; i < klasse.kursheft.items.Count; i++)
                        {
                            if (klasse.kursheft.items[i].id.Equals(klasse.kursheft.items[selectedidx].einheit) && klasse.kursheft.items[i].iseinheit)
                            {
                                klasse.kursheft.items[i].tag = 1;
                                break;
                            }
                        }
                    }
                    String lasteinheitid = "";
                    addunsortedbutton(klasse);
                    // Unit buttons are added from the highest item index down, so later items
                    // appear first on the strip.
                    for (Int32 idx = klasse.kursheft.items.Count-1; idx > -1;idx--)
                    {
                        if (klasse.kursheft.items[idx].iseinheit) 
                        {
                            lasteinheitid = klasse.kursheft.items[idx].id;
                            open = klasse.kursheft.items[idx].tag == 1;
                            addeinheitsbutton(klasse.kursheft.items[idx].titel, klasse.getkurshefteinheititemscount(lasteinheitid), open,idx,lasteinheitid); 
                        }
                    }
                    //eintragungs-buttons in aktueller einheit...
                    for (Int32 idx = klasse.kursheft.items.Count - 1; idx > -1; idx--)
                    {
                        if (!klasse.kursheft.items[idx].iseinheit && klasse.kursheft.items[idx].einheit.Equals(currenteinheit))
                        {
                            ToolStripButton button = addkursheftbutton_normal(klasse.kursheft.items[idx].titel, klasse.kursheft.items[idx].color, idx, idx == selectedidx, lasteinheitid);
                            if (button != null) 
                                toolstrip_eintragungen.Items.Add(button);
                        }
                    }
                    // An empty filtered group shows a disabled "(keine Eintragungen)" label
                    // instead of buttons.
                    if (toolstrip_eintragungen.Items.Count == 0) adddummylabel(true);
                    button_noentries.Visible = false;
                    // The clamped selection is written back, so the next reload with -1 starts
                    // from it.
                    klasse.kursheft.selectedidx = selectedidx;
                    //und eintrag laden...
                    loadeintrag(klasse.kursheft.selectedidx);
                }
                else
                {   //im falle keiner einheiten und keiner eintragungen
                    adddummylabel(true);
                    adddummylabel(false);
                    button_noentries.Text = "In dieser Klasse wurden noch keine Eintragungen erstellt.";
                    button_noentries.Visible = true;
                    textBox_text.Visible = !button_noentries.Visible;
                    loadeintrag(klasse.kursheft.selectedidx);
                }
                // Notes containing an "\rtf" marker, in any case, are loaded as RTF; anything else
                // is loaded as plain text.
                if (klasse.notes.IndexOf("\\rtf", StringComparison.CurrentCultureIgnoreCase) > -1)
                    textBox_notes.Rtf = klasse.notes;
                else textBox_notes.Text = klasse.notes;
                // Only the height comes from the saved option; the width stays as it is.
                textBox_notes.Size = new System.Drawing.Size(textBox_notes.Width, mainform.database.options.notepanelsize);
                textBox_notes.SelectionStart = old_textbox_notes_caretpos;
                textBox_notes.ScrollToCaret();
                // The timetable is reloaded on every course-log load, using the database's stored
                // plan index.
                loadstundenplan(mainform.database.stundenplaene.currentstundenplan);
                common.setflowpanelcontrols(flowLayoutPanel_menubar);
                // The focus timer is started only once the load has completed.
                timer_focus.Enabled = true;
                working = false;
            }
            catch (Exception ex)
            {
                button_noentries.Text = "Fehler beim Laden des Kursheftes.";
                button_noentries.Visible = true;
                mainform.addtolog("Kursheft: LoadKursheft ERROR: " + ex.Message, false);
                textBox_text.Visible = !button_noentries.Visible;
            }
        }
        /// <summary>
        /// true puts "(keine Eintragungen)" on the entry strip; false puts "(keine Einheiten
        /// vorhanden)" on the unit strip. The label is disabled in both cases.
        /// </summary>
        private void adddummylabel(bool eintragungen)
        {
            ToolStripLabel txt = new ToolStripLabel();
            if (eintragungen)
            {
                txt.Text = "(keine Eintragungen)";
                txt.Font = new System.Drawing.Font(toolstrip_eintragungen.Font.Name,  8.0F, FontStyle.Regular); 
                txt.Enabled = false;
                toolstrip_eintragungen.Items.Add(txt);
            }
            else
            {
                txt.Text = "(keine Einheiten vorhanden)";
                txt.Enabled = false;
                toolStrip_einheiten.Items.Add(txt);
            }
        }
        /// <summary>
        /// Rebuilds the timetable view for plan idx: combo box captions, picture box size, hour and
        /// weekday markers, and each item's draw position and size. It ends by storing idx as the
        /// database's current plan and repainting.
        /// </summary>
        private void loadstundenplan(int idx = 0)
        {
            working = true;
            try
            {
                timemarker.Clear();
                datemarker.Clear();
                combobox_stundenplan.Items.Clear();
                currentstundenplan = -1;
                currentwochentag = -1;
                dragstundenplanitem = -1;
                contextMenu_stundenplan.Tag = "";
                toolTip1.Tag = -1;
                button_showcomments.Checked = false;
                // With no plans, the edit and output tool strips are switched off and the picture
                // box is sized to the panel minus 5 px.
                if (mainform.database.stundenplaene.stundenplan.Count == 0)
                {
                    common.settoolstrip(toolStrip_stundenplan_edit,false);
                    common.settoolstrip(toolStrip_stundenplan_ausgabe, false);
                    button_stundenplan_del.Enabled = false;
                    button_stundenplan_edit.Enabled = false;                    
                    pictureBox_stundenplan.Height = panel_stundenplan.Height - 5;
                    pictureBox_stundenplan.Width = panel_stundenplan.Width - 5;
                    mainform.database.stundenplaene.currentstundenplan = -1;
                }
                else
                {
                    // An out-of-range index falls back to the first plan.
                    if (idx < 0 || idx >= mainform.database.stundenplaene.stundenplan.Count) idx = 0;
                    common.settoolstrip(toolStrip_stundenplan_edit, true);
                    common.settoolstrip(toolStrip_stundenplan_ausgabe, true);
                    button_stundenplan_del.Enabled = true;
                    button_stundenplan_edit.Enabled = true;
                    for (Int32  i = 0;  i < mainform.database.stundenplaene.stundenplan.Count;  i++)
                    {
                        combobox_stundenplan.Items.Add(mainform.database.stundenplaene.stundenplan[i].caption);
                    }
                    if (idx<combobox_stundenplan.Items.Count) combobox_stundenplan.SelectedIndex = idx;
                    currentstundenplan = idx;
                    int starttime = mainform.database.getstundenplan(idx).starttime; 
                    // Times are whole numbers in hours and minutes, so the hour difference is
                    // taken in hundreds. Example: 800 to 1530 gives 730 / 100 = 7, which the next
                    // line raises to 8. The result is kept between 8 and 24.
                    int hours = (mainform.database.getstundenplan(idx).endtime - starttime) / 100;
                    if (hours < 8) hours = 8;
                    if (hours > 24) hours = 24;
                    // Height allows one 60 px row per hour, a 30 px weekday header row, 1 px per
                    // hour for the gaps and 2 px of margin. With 8 hours that is 8 * 60 + 30 + 8 +
                    // 2 = 520.
                    int pictureboxheight = hours * markersize.Height + datesize.Height + hours + 2;
                    // Width is the hour column (50), a 1 px gap, then one 120 px column plus a 1 px
                    // gap per day. With 5 days that is 50 + 1 + 5 * 120 + 5 = 656.
                    int pictureboxwidth = markersize.Width + 1 + mainform.database.options.default_stundenplan_maxtage * datesize.Width + mainform.database.options.default_stundenplan_maxtage;
                    stundenplansize.size = new Size(pictureboxwidth, pictureboxheight);
                    pictureBox_stundenplan.Height = stundenplansize.size.Height;
                    pictureBox_stundenplan.Width = stundenplansize.size.Width;

                    // The hour markers start at y = 31, below the 30 px weekday header. Each
                    // following row is 61 px lower: the 60 px marker plus a 1 px gap.
                    System.Drawing.Point startpoint = new System.Drawing.Point(0, 31);
                    int xx = startpoint.X;
                    int yy = startpoint.Y;
                    for (int i = 0; i < hours;  i++)
                    {
                        TimeMarker timem_new = new TimeMarker();
                        timem_new.height = markersize.Height;
                        timem_new.width = markersize.Width;
                        timem_new.leftcorner = new Point(xx, yy);
                        // Each hour row covers hh00 to hh59. With starttime 800 and i = 2, the row
                        // runs from 1000 to 1059 and is labelled "10 Uhr".
                        timem_new.starttime = starttime+i*100;
                        timem_new.endetime = starttime+i*100+59;
                        String hrsstr = ((starttime+i*100)/100).ToString() + " Uhr";
                        timem_new.text = hrsstr;
                        timemarker.Add(timem_new);
                        yy += markersize.Height + 1;
                    }
                    // The number of weekday columns comes from the options, not from the plan.
                    Int32 tagecount = mainform.database.options.default_stundenplan_maxtage;
                    // The weekday columns start right of the 50 px hour column plus a 2 px gap, at
                    // x = 52. Each following column is 121 px further right.
                    xx = startpoint.X + markersize.Width + 2; yy = 0;
                    for (int i = 0; i < tagecount;i++)
                    {
                        TimeMarker datem_new = new TimeMarker();
                        datem_new.height = datesize.Height;
                        datem_new.width = datesize.Width;
                        datem_new.leftcorner = new Point(xx, yy);
                        // The column's text comes from Common.inttoday for the day number.
                        datem_new.text = common.inttoday(i, false);
                        datemarker.Add(datem_new);
                        xx += datesize.Width + 1;
                    }
                    for (Int32 i = 0; i < mainform.database.stundenplaene.stundenplan[idx].items.Count; i++)
                    {
                        // Items on a day past the shown column count keep their old draw position
                        // and size.
                        if (mainform.database.stundenplaene.stundenplan[idx].items[i].day < tagecount)
                        {
                            mainform.database.stundenplaene.stundenplan[idx].items[i].drawpoint = getitemdrawpoint(idx, i);
                            mainform.database.stundenplaene.stundenplan[idx].items[i].drawsize = getitemdrawsize (idx, i);
                        }
                    }
                    // The comment toggle is restored from the plan's own setting.
                    button_showcomments.Checked = mainform.database.stundenplaene.stundenplan[idx].showcomments;
                }
                mainform.database.stundenplaene.currentstundenplan = idx;
                working = false;
                // working is cleared before the refresh, so the repaint runs with the flag false.
                pictureBox_stundenplan.Refresh();
            }
            catch(Exception ex)
            {
                common.settoolstrip(toolStrip_stundenplan_edit, false);
                common.settoolstrip(toolStrip_stundenplan_ausgabe, false);
                button_stundenplan_del.Enabled = false;
                button_stundenplan_edit.Enabled = false; 
                pictureBox_stundenplan.Height = panel_stundenplan.Height - 5;
                pictureBox_stundenplan.Width = panel_stundenplan.Width - 5;
                mainform.database.stundenplaene.currentstundenplan = -1;
                mainform.addtolog("Kursheft: LoadStundenplan ERROR: " + ex.Message, false);
            }
        }
        #endregion
    }
}

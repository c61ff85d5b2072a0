/*
 * Implements a borderless editor for the custom lists ("eigene Listen") of the class selected in
 * the main form, and for the entries inside each list. The list combo box picks a list; loadliste
 * fills the "Allgemein" tab and the entry list box, and loadeintragung fills the entry panel for
 * the selected row. Edits go straight back into the class object: text and combo events call
 * saveliste or saveeintragung, and each structural change first records an undo point on the main
 * form and then marks unsaved changes. The shared processing flag is set while the code itself
 * fills controls, so the change handlers it triggers return early instead of writing half-loaded
 * values back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Notenverwaltung2014
{
    public partial class FrmEditEigeneListen : Form
    {
        /// <summary>
        /// Helper object for list box selection, tool strip hover effects and flow panel layout.
        /// </summary>
        private Common common = new Common();
        /// <summary>
        /// Owning main form; it holds the classes, the current class index, the image list, the
        /// undo and log functions, and the input dialog.
        /// </summary>
        private Form1 mainform;
        /// <summary>
        /// Id of the list reported back to the main form on close; set from jumptoid in loadlisten
        /// and from each list that loadliste loads.
        /// </summary>
        private string currenteigeneliste = "";
        /// <summary>
        /// Id of the loaded list; listBox_eintragungen_DrawItem reads it to look up the entry
        /// behind each row.
        /// </summary>
        public string currentlistenid = "";
        /// <summary>
        /// True while this form itself writes into controls; saveliste, saveeintragung, the
        /// selection handler, the drag handlers and DropDownClosed all return at once while it is
        /// set.
        /// </summary>
        private bool processing;
        /// <summary>
        /// Text shown in the list box for a separator entry in place of its caption; loadliste,
        /// saveeintragung and trennzeichenToolStripMenuItem_Click all use it.
        /// </summary>
        private const string _SEPARATOR = "----------------";
        /// <summary>
        /// The main form must be passed in, because almost every handler reads its klassen and
        /// currentklassenidx.
        /// </summary>
        public FrmEditEigeneListen(Form1 mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
           
        }

        /// <summary>
        /// Rebuilds the list combo box from the current class and loads one list: the list whose id
        /// equals jumptoid, or the first list when jumptoid is empty or not found.
        /// </summary>
        public void loadlisten(string jumptoid = "")
        {
            try
            {
                // The loaded list id is cleared first and set again by loadliste, so nothing keeps
                // pointing at a list that may have just been removed.
                currentlistenid = "";
                currenteigeneliste = jumptoid;
                // Set before the combo is refilled, so that selecting an index below does not
                // start a second load through the combo events.
                processing = true;
                this.tabcontrol_listen.Visible = false;
                this.panel_eintragungen.Visible = false;
                this.comboBox_listen.Items.Clear();

                // With no valid class selected the form stays empty and hidden.
                if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
                var _klasse = mainform.klassen[mainform.currentklassenidx];

                var idx = 0;

                // With no lists there is nothing to select; the tab control stays hidden, leaving
                // the "no lists yet" button beneath it in view.
                if (_klasse.eigenelisten.Count == 0)
                {
                    tabcontrol_listen.Visible = false;
                    return;
                }

                // Combo rows are added in list order, so a combo index is also an index into
                // eigenelisten; the delete, move and load calls rely on this.
                for (var i = 0; i< _klasse.eigenelisten.Count; i++)
                {
                    this.comboBox_listen.Items.Add(_klasse.geteigeneliste(i).bezeichnung);
                    // Remembers the position of the requested id; for example, jumptoid matching
                    // the third list gives idx 2, and a missing id leaves idx at 0.
                    if (!string.IsNullOrEmpty(jumptoid) && _klasse.geteigeneliste(i).id.Equals(jumptoid))
                    {
                        idx = i;
                    }
                }

                if (this.comboBox_listen.Items.Count > 0)
                {
                    this.comboBox_listen.SelectedIndex = idx;
                    this.tabcontrol_listen.Visible = true;
                    // The list is loaded here directly and not through a combo event, which is why
                    // processing is still true at this point.
                    this.loadliste(this.comboBox_listen.SelectedIndex);
                }

                processing = false;
                // Starts the one-shot focus timer, so focusing happens on a later tick, after the
                // current event has finished.
                timer_focus.Enabled = true;
            }
            catch (Exception ex)
            {
                // On an exception both areas are made visible again, so the form is not left
                // blank.
                this.tabcontrol_listen.Visible = true;
                this.panel_eintragungen.Visible = true;
                mainform.addtolog("EditEigeneListen LoadListen ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets the enabled and visible state of the list area and the entry area; for each
        /// argument -1 leaves that area unchanged. The calls in this file are (1,1), which clears
        /// and hides everything before a load; (0,-1), which shows and enables the list area;
        /// (-1,1), which clears and disables the entry area; and (-1,0), which enables the entry
        /// controls.
        /// </summary>
        private void setcontrols(int disableleistungsbereich, int disableeintragungsbereich)
        {

            if (disableleistungsbereich > -1)
            {
                // This branch is chosen by the second argument. With (1,1) the list texts are
                // cleared and the tab control is hidden; with (0,-1) the else branch shows it.
                if (disableeintragungsbereich == 1)
                {
                    this.textBox_leistung_bezeichnung.Text = "";
                    this.textBox_leistung_kommentar.Text = "";
                    this.tabcontrol_listen.Enabled = false;
                    this.tabcontrol_listen.Visible = false;
                    this.button_edit.Enabled = false;
                }
                else
                {
                    this.flowLayoutPanel2.Enabled = true;
                    this.tabcontrol_listen.Enabled = true;
                    this.tabcontrol_listen.Visible = true;
                    this.button_edit.Enabled = true;
                }

            }

            if (disableeintragungsbereich > -1)
            {
                // Adding entries only makes sense while at least one list exists.
                this.but_add.Enabled = this.comboBox_listen.Items.Count > 0;

                if (disableeintragungsbereich == 1)
                {
                    this.but_del.Enabled = false;
                    this.but_size.Enabled = false;
                    this.textBox_eintragung_bezeichnung.Text = "";
                    this.textBox_eintragung_kommentar.Text = "";
                    // Clearing the rows here means the caller must refill the list box, as
                    // loadliste does.
                    this.listBox_eintragungen.Items.Clear();
                    this.button_edit.Enabled = false;
                    this.textBox_eintragung_bezeichnung.Enabled = false;
                    this.textBox_eintragung_kommentar.Enabled = false;
                    this.panel_size.Enabled = false;
                }
                else
                {
                    this.but_del.Enabled = true;
                    this.but_size.Enabled = true;
                    this.textBox_eintragung_bezeichnung.Enabled = true;
                    this.button_edit.Enabled = true;
                    this.textBox_eintragung_kommentar.Enabled = true;
                    this.panel_size.Enabled = true;
                }
            }

        }



        /// <summary>
        /// Loads the list at combo index idx into the "Allgemein" tab and fills the entry list box,
        /// one row per entry; any bad index just leaves the form cleared.
        /// </summary>
        private void loadliste(int idx)
        {
            try
            {
                this.processing = true;
                // Resets both areas first, so a failed or early return shows no data left over
                // from the previous list.
                this.setcontrols(1,1);

                if (idx < 0 || idx >= this.comboBox_listen.Items.Count || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                {
                    this.processing = false;
                    return;
                }

                var _klasse = mainform.klassen[mainform.currentklassenidx];
                var id = _klasse.geteigeneliste(idx).id;
                currentlistenid = id;
                currenteigeneliste = id;

                if (id != "")
                {
                    this.processing = true;

                    // Fills the symbol combo with one placeholder item per image of the main image
                    // list. The item text is never shown, because comboBox_symbol_DrawItem draws
                    // the image whose index equals the item index.
                    this.comboBox_symbol.Items.Clear();
                    for (var i = 0; i < mainform.imageList_klassen.Images.Count; i++)
                    {
                        comboBox_symbol.Items.Add("X");
                    }

                    // An imageindex of -1 means "no symbol": the "ohne" box is checked and the
                    // symbol combo is disabled.
                    if (_klasse.geteigeneliste(idx).imageindex == -1)
                    {
                        this.checkBox_symbol.Checked = true;
                        this.checkBox_symbol.Enabled = true;
                        this.comboBox_symbol.SelectedIndex = -1;
                        this.comboBox_symbol.Enabled = false;
                    }
                    else
                    {
                        this.checkBox_symbol.Checked = false;
                        this.checkBox_symbol.Enabled = true;
                        this.comboBox_symbol.SelectedIndex = _klasse.geteigeneliste(id).imageindex;
                        this.comboBox_symbol.Enabled = true;
                    }

                    this.setcontrols(0, -1);
                    this.textBox_leistung_bezeichnung.Text = _klasse.geteigeneliste(id).bezeichnung;
                    // Comments are stored with bare "\n"; they are turned into Environment.NewLine
                    // so the multiline text box shows real line breaks.
                    this.textBox_leistung_kommentar.Text = _klasse.geteigeneliste(id).kommentar.Replace("\n", Environment.NewLine);
                    // Only an image index inside the filled combo is selected; any other value
                    // shows no selection.
                    if (_klasse.geteigeneliste(id).imageindex < this.comboBox_symbol.Items.Count && _klasse.geteigeneliste(id).imageindex > -1)
                    {
                        this.comboBox_symbol.SelectedIndex = _klasse.geteigeneliste(id).imageindex;
                    }
                    else
                    {
                        this.comboBox_symbol.SelectedIndex = -1;
                    }

                    tabcontrol_listen.Visible = true;
                    panel_eintragungen.Visible = true;

                    // Entries with an empty id get no row, so row numbers match entry positions
                    // only while every entry has an id.
                    for (var i = 0; i < _klasse.geteigeneliste(id).eintragungen.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(_klasse.geteigenelisteneintrag(id, i).id))
                        {
                            if (_klasse.geteigenelisteneintrag(id, i).separator)
                            {
                                this.listBox_eintragungen.Items.Add(_SEPARATOR);
                            }
                            else
                            {
                                this.listBox_eintragungen.Items.Add(_klasse.geteigenelisteneintrag(id, i).caption);
                            }
                        }
                    }

                    // The title edit button is usable only when there are rows to edit.
                    this.button_edit.Enabled = listBox_eintragungen.Items.Count > 0;

                    flowLayoutPanel2.Refresh();
                }

                this.processing = false;

            }
            catch (Exception ex)
            {
                this.processing = false;
                mainform.addtolog("EditEigeneListen LoadListe (" + idx + ") ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// One-shot: the timer switches itself off, so each loadlisten causes exactly one deferred
        /// focus step.
        /// </summary>
        private void timer_focus_Tick(object sender, EventArgs e)
        {
            this.timer_focus.Enabled = false;
            focusstartcontrol();
        }

        /// <summary>
        /// Puts focus on the first field of the visible tab; on the entry tab it also makes sure
        /// one row is selected and its entry is loaded.
        /// </summary>
        private void focusstartcontrol()
        {
            if (tabcontrol_listen.SelectedTab == tabPage1)
            {
                this.textBox_leistung_bezeichnung.Focus();
            }

            if (tabcontrol_listen.SelectedTab == tabPage3)
            {
                if (this.listBox_eintragungen.Items.Count > 0)
                {
                    if (common.getlistboxselectedidx(listBox_eintragungen) < 0)
                    {
                        // The row is selected under processing, so the selection handler does not
                        // load it; the explicit loadeintragung call below loads it once.
                        this.processing = true;
                        listBox_eintragungen.SelectedIndex = 0;
                        this.processing = false;
                    }
                    loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));
                    textBox_eintragung_bezeichnung.Focus();
                }
            }
        }

        /// <summary>
        /// Selects the row of the entry with the given id in the loaded list. It relies on rows and
        /// entries sharing one index, and it does nothing if the id is not found or its index lies
        /// past the last row.
        /// </summary>
        public void jumptoeintragung(string id)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            if (string.IsNullOrEmpty(id) || this.comboBox_listen.SelectedIndex == -1 || this.listBox_eintragungen.Items.Count == 0) return;

            var _klasse = mainform.klassen[mainform.currentklassenidx];
            for (var i = 0; i < _klasse.geteigeneliste(this.comboBox_listen.SelectedIndex).eintragungen.Count; i++)
            {
                if (_klasse.geteigeneliste(this.comboBox_listen.SelectedIndex).eintragungen[i].id.Equals(id))
                {
                    if (i < this.listBox_eintragungen.Items.Count)
                    {
                        this.listBox_eintragungen.SelectedIndex = i;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Shows the entry at row idx in either the separator panel or the normal panel; an index
        /// outside the rows clears and disables the entry area.
        /// </summary>
        private void loadeintragung(int idx)
        {
            if (this.listBox_eintragungen.Items.Count == 0 || idx < 0 || idx >= this.listBox_eintragungen.Items.Count || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                this.setcontrols(-1, 1);
                return;
            }

            try
            {
                var _klasse = mainform.klassen[mainform.currentklassenidx];
                var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;

                if (!string.IsNullOrEmpty(id))
                {
                    // An index past the list's entries falls back to entry 0.
                    if (idx < 0 || idx >= _klasse.geteigeneliste(comboBox_listen.SelectedIndex).eintragungen.Count)
                    {
                        idx = 0;
                    }

                    if (_klasse.geteigenelisteneintrag(id, idx) != null)
                    {

                        this.processing = true;
                        this.setcontrols(-1, 0);

                        // Separators store their display color as an HTML color string in the
                        // kommentar field; the normal fields are hidden for them.
                        if (_klasse.geteigenelisteneintrag(id, idx).separator)
                        {
                            this.panel_eintragung_normal.Visible = false;
                            this.panel_eintragung_sep.Visible = true;

                            var _color = Color.DarkGray;

                            if (!string.IsNullOrEmpty(_klasse.geteigenelisteneintrag(id, idx).kommentar))
                            {
                                try
                                {
                                    // A color string that ColorTranslator cannot parse falls back
                                    // to DarkGray, the same color used when nothing is stored.
                                    _color = ColorTranslator.FromHtml(_klasse.geteigenelisteneintrag(id, idx).kommentar);
                                }
                                catch
                                {
                                    _color = Color.DarkGray;
                                }
                            }

                            // The button Tag holds the normalized HTML string that
                            // saveeintragung("SEPARATOR") writes back.
                            this.button_sepcolor.Tag = ColorTranslator.ToHtml(_color);
                            this.button_sepcolor.BackColor = _color;
                        }
                        else
                        {
                            this.panel_eintragung_normal.Visible = true;
                            this.panel_eintragung_sep.Visible = false;

                            this.textBox_eintragung_bezeichnung.Text = _klasse.geteigenelisteneintrag(id, idx).caption;
                            this.textBox_eintragung_kommentar.Text = _klasse.geteigenelisteneintrag(id, idx).kommentar.Replace("\n", Environment.NewLine);
                            // The picture box Tag carries the entry width in pixels;
                            // pictureBox_size_Paint draws it and saveeintragung("SIZE") reads it.
                            this.pictureBox_size.Tag = _klasse.geteigenelisteneintrag(id, idx).width;
                            this.pictureBox_size.Refresh();

                        }

                        this.processing = false;
                    }
                    else
                    {
                        this.setcontrols(-1, 1);
                    }
                }

            }
            catch (Exception ex)
            {
                mainform.addtolog("EditEigeneListen LoadEintragung (" + idx + ") ERROR: " + ex.Message);
            }

        }

        /// <summary>
        /// Writes the name, comment and symbol from the "Allgemein" tab into the selected list. The
        /// designer wires it to both text boxes' TextChanged and the symbol combo's DropDownClosed,
        /// so it runs on every keystroke; it returns early while processing is set.
        /// </summary>
        private void saveliste(object sender, EventArgs e)
        {
            var idx = this.comboBox_listen.SelectedIndex;
            if (processing || this.comboBox_listen.Items.Count == 0 || idx >= this.comboBox_listen.Items.Count || idx < 0 || this.comboBox_listen.SelectedIndex < 0 || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;

            try
            {
                var _klasse = mainform.klassen[mainform.currentklassenidx];
                var id = _klasse.geteigeneliste(idx).id;

                if (id != "")
                {
                    mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                    // An undo point is saved before anything changes, so undo returns to the state
                    // before this edit.
                    mainform.saveundopoint(mainform.debuginfo);

                    this.processing = true;
                    // The combo row is renamed at once, so the drop-down shows the new name while
                    // typing; processing is set so the item replacement cannot trigger another
                    // save or load.
                    this.comboBox_listen.Items[this.comboBox_listen.SelectedIndex] = this.textBox_leistung_bezeichnung.Text.Trim();
                    _klasse.geteigeneliste(id).bezeichnung = this.textBox_leistung_bezeichnung.Text.Trim();
                    _klasse.geteigeneliste(id).kommentar = this.textBox_leistung_kommentar.Text.Trim();
                    // -1, set when "ohne" is checked, is stored as "no symbol".
                    _klasse.geteigeneliste(id).imageindex = this.comboBox_symbol.SelectedIndex;
                    this.processing = false;
                    mainform.setunsavedchanges(true);
                }
            }
            catch (Exception ex)
            {
                this.processing = false;
                mainform.addtolog("EditEigeneListen SaveListe ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Owner draw for the symbol combo: draws the image whose index matches the item, centered
        /// in the item bounds. For example, a 16×16 image in bounds 60 wide and 28 high at (0,0) is
        /// drawn at x = 0 + 30 - 8 = 22 and y = 0 + 14 - 8 = 6.
        /// </summary>
        private void comboBox_symbol_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();

                if (e.Index > -1 && e.Index < mainform.imageList_klassen.Images.Count)
                {
                    Point point = new Point((e.Bounds.Left + (e.Bounds.Width / 2 - mainform.imageList_klassen.Images[e.Index].Width / 2)),
                        e.Bounds.Top + e.Bounds.Height / 2 - mainform.imageList_klassen.Images[e.Index].Height / 2);

                    e.Graphics.DrawImage(mainform.imageList_klassen.Images[e.Index], point);
                }

                e.DrawFocusRectangle();
            }
            catch (Exception ex)
            {
                e.DrawBackground();
                mainform.addtolog("EditEigeneListen _DrawItemSymbol ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Creates a new list in the current class, up to 15 lists, and opens it on the "Allgemein"
        /// tab with the name field focused.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            var _klasse = mainform.klassen[mainform.currentklassenidx];

            if (_klasse.eigenelisten.Count >= 15)
            {
                MessageBox.Show(this, "Es können maximal 15 eigene Listen angelegt werden.", "Erstellen nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            // createeigeneliste returns the index of the new list; a negative value means it
            // failed, and the user is told.
            var idx = _klasse.createeigeneliste("AUTO", true, true, new Font(this.Font.Name, 9, FontStyle.Regular));
            if (idx < 0)
            {
                MessageBox.Show(this, "Es konnte keine neue Liste erstellt werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Reloading with the new id rebuilds the combo and selects the new list.
            this.loadlisten(_klasse.geteigeneliste(idx).id);
            this.tabcontrol_listen.SelectedTab = tabPage1;

            this.textBox_leistung_bezeichnung.Focus();

            mainform.setunsavedchanges(true);

        }

        private void comboBox_listen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches between "no symbol" and a chosen symbol, then saves. Unchecking with nothing
        /// selected picks symbol 0, so the list never ends up enabled without a symbol.
        /// </summary>
        private void checkBox_symbol_Click(object sender, EventArgs e)
        {
            this.comboBox_symbol.Enabled = !checkBox_symbol.Checked;
            if (this.comboBox_symbol.Enabled)
            {
                if (this.comboBox_symbol.SelectedIndex == -1)
                {
                    this.comboBox_symbol.SelectedIndex = 0;
                }
            }
            else
            {
                this.comboBox_symbol.SelectedIndex = -1;
            }
            this.saveliste(sender, e);
        }

        /// <summary>
        /// Deletes the selected list after a Yes/No warning; removal goes by combo index, which
        /// matches the list index as filled by loadlisten.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            var _klasse = mainform.klassen[mainform.currentklassenidx];

            if (_klasse.eigenelisten.Count == 0)
            {
                MessageBox.Show(this, "Es wurden keine eigenen Listen angelegt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var result = MessageBox.Show(this, "Soll diese Liste wirklich gelöscht werden?\n" +
                "Vorsicht: Alle Eintragungen gehen verloren!", "Löschen bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes) return;

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            if (!_klasse.removeeigeneliste(this.comboBox_listen.SelectedIndex))
            {
                MessageBox.Show(this, "Die gewählte Liste konnte nicht gelöscht werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Called without an id, the reload selects the first remaining list, or shows nothing
            // when none is left.
            this.loadlisten();
            mainform.setunsavedchanges(true);
        }

        /// <summary>
        /// Lists are loaded when the drop-down closes, after the user has picked one.
        /// </summary>
        private void comboBox_listen_DropDownClosed(object sender, EventArgs e)
        {
            if (processing) return;
            this.loadliste(this.comboBox_listen.SelectedIndex);
            focusstartcontrol();
        }

        /// <summary>
        /// Shared by the down and up buttons, whose Tag values "1" and "-1" are added to the
        /// current position. The result is clamped to the valid range; for example, "up" on the
        /// first list gives -1, which is clamped to 0, equals the old position, and returns without
        /// saving an undo point.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (this.comboBox_listen.Items.Count == 0 || this.comboBox_listen.SelectedIndex < 0 || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            var _klasse = mainform.klassen[mainform.currentklassenidx];

            var id = _klasse.geteigeneliste(this.comboBox_listen.SelectedIndex).id;
            if (id != "")
            {
                var orgpos = this.comboBox_listen.SelectedIndex;
                var newpos = orgpos + Convert.ToInt16(((ToolStripButton)sender).Tag);
                if (newpos < 0) newpos = 0;
                if (newpos >= this.comboBox_listen.Items.Count) newpos = this.comboBox_listen.Items.Count - 1;
                if (newpos == orgpos) return;

                mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);

                _klasse.moveeigeneliste(orgpos, newpos);

                // Reloading by id keeps the moved list selected at its new position.
                this.loadlisten(id);

                mainform.setunsavedchanges(true);
            }
        }



        /// <summary>
        /// Wired to SelectedValueChanged; loads the entry of the selected row unless the code
        /// itself is changing the selection.
        /// </summary>
        private void listBox_eintragungen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processing) return;

            if (common.getlistboxselectedidx(listBox_eintragungen) > -1)
            {
                this.loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));
            }

        }

        /// <summary>
        /// Adds an entry named "Neue Eintragung" to the loaded list, puts it at the top, selects it
        /// and loads it for editing.
        /// </summary>
        private void but_add_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;

            try
            {
                var _klasse = mainform.klassen[mainform.currentklassenidx];
                var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;
                var newbezeichnung = "Neue Eintragung";

                if (!string.IsNullOrEmpty(id))
                {
                    mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                    mainform.saveundopoint(mainform.debuginfo);

                    // addeigenelisteneintrag returns the new entry's id, or "" on failure, in
                    // which case nothing in the form changes.
                    if (_klasse.addeigenelisteneintrag(id, newbezeichnung, true, new Font(this.Font.Name, 9, FontStyle.Regular)) != "")
                    {
                        // The row goes in at position 0 and entry 0 is loaded next, so row and
                        // entry stay in step only if the new entry is also first in the list.
                        listBox_eintragungen.Items.Insert(0, newbezeichnung);
                        if (listBox_eintragungen.Items.Count > 0)
                        {
                            listBox_eintragungen.SelectedIndex = 0;
                        }
                        this.textBox_eintragung_bezeichnung.Focus();
                        this.loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));
                        mainform.setunsavedchanges(true);
                        // All other rows are deselected, because saveeintragung writes to every
                        // selected row and typing the new name must reach only the new entry.
                        for (var i = 0; i < listBox_eintragungen.Items.Count; i++)
                        {
                            if (i != common.getlistboxselectedidx(listBox_eintragungen) && listBox_eintragungen.GetSelected(i))
                            {
                                listBox_eintragungen.SetSelected(i, false);
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                mainform.addtolog("EditEigeneListen AddEintragung ERROR: " + ex.Message);
            }
        }

        private void but_del_Click(object sender, EventArgs e)
        {
            deleteselectedeintragung();
        }

        /// <summary>
        /// Removes every selected row's entry from the loaded list, then reloads it and reselects
        /// near the old position. removeonlyfrombereich is passed on to removeeigenelisteneintrag;
        /// sendtoitem_click passes true after a move.
        /// </summary>
        private void deleteselectedeintragung(bool removeonlyfrombereich = false)
        {
            if (common.getlistboxselectedidx(listBox_eintragungen) == -1 || common.getlistboxselectedidx(listBox_eintragungen) >= this.listBox_eintragungen.Items.Count) return;
            listBox_eintragungen.Focus();

            var org_selectedindex = common.getlistboxselectedidx(listBox_eintragungen);

            var _klasse = mainform.klassen[mainform.currentklassenidx];
            var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;
            if (id != "")
            {
                mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);

                try
                {
                    // Walks from the last row down, so removing an entry does not shift the
                    // indices of selected rows not yet visited; with rows 1 and 3 selected,
                    // removing 3 first leaves 1 where it was.
                    for (var i = listBox_eintragungen.Items.Count - 1; i > -1; i--)
                    {
                        if (listBox_eintragungen.GetSelected(i))
                        {
                            _klasse.removeeigenelisteneintrag(id, i, false, removeonlyfrombereich);
                        }

                    }

                    this.loadliste(comboBox_listen.SelectedIndex);
                    // Clamps the old selection to the shorter list; for example, deleting the last
                    // of 5 rows (index 4) leaves 4 rows and selects index 3.
                    if (org_selectedindex >= this.listBox_eintragungen.Items.Count)
                    {
                        org_selectedindex = this.listBox_eintragungen.Items.Count - 1;
                    }
                    if (org_selectedindex > -1 && listBox_eintragungen.Items.Count > 0)
                    {
                        this.listBox_eintragungen.SelectedIndex = org_selectedindex;
                    }

                    mainform.setunsavedchanges(true);
                }
                catch (Exception ex)
                {
                    mainform.addtolog("EditEigeneListen DelEintragung ERROR: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Ends a row drag started in listBox_eintragungen_MouseMove; the data is the dragged row's
        /// index as an int, and the target row is found from the drop point.
        /// </summary>
        private void listBox_eintragungen_DragDrop(object sender, DragEventArgs e)
        {
            if (processing) return;
            if (!e.Data.GetDataPresent(typeof(int))) return;
            if (listBox_eintragungen.IndexFromPoint(listBox_eintragungen.PointToClient(new Point(e.X, e.Y))) < 0) return;

            var origindex = (int)e.Data.GetData(typeof(int));
            var index = listBox_eintragungen.IndexFromPoint(listBox_eintragungen.PointToClient(new Point(e.X, e.Y)));

            if (origindex == index || origindex < 0 || index < 0 || origindex >= listBox_eintragungen.Items.Count || index >= listBox_eintragungen.Items.Count)
            {
                // A left-button move starts a drag at once, so a press released on the same row
                // arrives here and is handled as a plain selection of that row.
                if (origindex == index)
                {
                    loadeintragung(origindex);
                }
                return;
            }

            listBox_eintragungen.Items.RemoveAt(origindex);

            var _klasse = mainform.klassen[mainform.currentklassenidx];
            var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;
            if (id != "")
            {
                mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);

                try
                {
                    // The move happens in the class data; the list is then rebuilt from it and the
                    // dropped entry is selected at its new index.
                    _klasse.moveeigenelisteneintrag(id, origindex, index);
                    this.loadliste(comboBox_listen.SelectedIndex);
                    if (index > -1 && index < this.listBox_eintragungen.Items.Count)
                    {
                        this.listBox_eintragungen.SelectedIndex = index;
                    }

                    mainform.setunsavedchanges(true);
                }
                catch (Exception ex)
                {
                    mainform.addtolog("EditEigeneListen EintragungDragDrop ERROR: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Any mouse move with the left button down starts a move drag that carries the selected
        /// row index.
        /// </summary>
        private void listBox_eintragungen_MouseMove(object sender, MouseEventArgs e)
        {
            if (processing) return;
            if (e.Button == MouseButtons.Left)
            {
                this.listBox_eintragungen.DoDragDrop(common.getlistboxselectedidx(listBox_eintragungen), DragDropEffects.Move);
            }
        }

        private void listBox_eintragungen_DragOver(object sender, DragEventArgs e)
        {
            if (processing) return;
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// After confirmation, sets the column widths of the list's entries from their captions,
        /// using the form font, "auto" and the table font size from the options, then reloads the
        /// selected entry so the width bar shows the new value.
        /// </summary>
        private void but_size_Click(object sender, EventArgs e)
        {
            if (comboBox_listen.Items.Count == 0 || listBox_eintragungen.Items.Count == 0 || common.getlistboxselectedidx(listBox_eintragungen) == -1 || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;

            if (MessageBox.Show(this, "Die Spaltenbreite der Einträge wird automatisch der Breite der Bezeichnung angepasst.",
               "Bestätigen", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                var _klasse = mainform.klassen[mainform.currentklassenidx];
                var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;
                if (id != "")
                {
                    mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                    mainform.saveundopoint(mainform.debuginfo);
                    _klasse.seteigenelisteeintragungencaptionwidth(id, this.Font, "auto", mainform.database.options.tablefontsize);
                    mainform.setunsavedchanges(true);
                }

                loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));
            }
        }

        private void tabcontrol_listen_SelectedIndexChanged(object sender, EventArgs e)
        {
            focusstartcontrol();
        }

        /// <summary>
        /// Asks the main form to show the last view together with this form's list id, then hides
        /// the form; it is not closed.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            mainform.loadbereich("LAST", currenteigeneliste);
            this.Hide();
        }



        /// <summary>
        /// Writes one field from the entry panel into every selected row. flags picks the field:
        /// CAPTION, KOMMENTAR, SIZE, or SEPARATOR (color, with caption "#SEP#"); the other fields
        /// keep their stored values. For example, with two rows selected and CAPTION, both get the
        /// typed title but keep their own comment and width.
        /// </summary>
        private void saveeintragung(string flags)
        {
            if (processing || this.listBox_eintragungen.Items.Count == 0 || common.getlistboxselectedidx(listBox_eintragungen) == -1 || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            var _klasse = mainform.klassen[mainform.currentklassenidx];
            var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;

            if (id != "")
            {
                // Held for the whole loop, so replacing row texts and reapplying the selection
                // does not trigger loads or more saves.
                this.processing = true;
                if (_klasse.geteigenelisteneintrag(comboBox_listen.SelectedIndex, common.getlistboxselectedidx(listBox_eintragungen)) != null)
                {
                    mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                    mainform.saveundopoint(mainform.debuginfo);

                    try
                    {
                        this.processing = true;

                        var selected = false;
                        var newbezeichnung = "";
                        var newkommentar = "";
                        var newbreite = 0;
                        var newissperator = false;

                        for (var i = 0; i < this.listBox_eintragungen.Items.Count; i++)
                        {
                            selected = this.listBox_eintragungen.GetSelected(i);
                            if (selected)
                            {
                                if (_klasse.geteigenelisteneintrag(id, i) != null)
                                {
                                    newbezeichnung = _klasse.geteigenelisteneintrag(id, i).caption;
                                    newkommentar = _klasse.geteigenelisteneintrag(id, i).kommentar;
                                    newbreite = _klasse.geteigenelisteneintrag(id, i).width;

                                }
                                else
                                {
                                    newbezeichnung = textBox_eintragung_bezeichnung.Text.Trim();
                                    // Line breaks go back to the stored "\n" form, the reverse of
                                    // what loadeintragung does.
                                    newkommentar = textBox_eintragung_kommentar.Text.Replace(Environment.NewLine, "\n").Trim();
                                    newbreite = ClassKlasse.eintragungswidth_default;

                                }

                                if (flags.Equals("CAPTION"))
                                {
                                    newbezeichnung = textBox_eintragung_bezeichnung.Text.Trim();
                                }
                                if (flags.Equals("SIZE"))
                                {
                                    newbreite = (int)pictureBox_size.Tag;
                                }
                                if (flags.Equals("KOMMENTAR"))
                                {
                                    newkommentar = textBox_eintragung_kommentar.Text.Replace(Environment.NewLine, "\n").Trim();
                                }
                                if (flags.Equals("SEPARATOR"))
                                {
                                    newissperator = true;
                                    newkommentar = button_sepcolor.Tag.ToString();
                                    newbezeichnung = "#SEP#";
                                }

                                // The separator flag is written on every pass; it is true only for
                                // the SEPARATOR flag.
                                _klasse.geteigenelisteneintrag(comboBox_listen.SelectedIndex, i).caption = newbezeichnung;
                                _klasse.geteigenelisteneintrag(comboBox_listen.SelectedIndex, i).kommentar = newkommentar;
                                _klasse.geteigenelisteneintrag(comboBox_listen.SelectedIndex, i).width = newbreite;
                                _klasse.geteigenelisteneintrag(comboBox_listen.SelectedIndex, i).separator = newissperator;
                                if (newissperator)
                                {
                                    this.listBox_eintragungen.Items[i] = _SEPARATOR;
                                }
                                else
                                {
                                    this.listBox_eintragungen.Items[i] = newbezeichnung;
                                }
                            }

                            // Each row's selection state was read before its text was replaced and
                            // is set again here, so the set of selected rows stays the same.
                            this.listBox_eintragungen.SetSelected(i, selected);
                        }

                        this.processing = false;

                        mainform.setunsavedchanges(true);
                    }
                    catch (Exception ex)
                    {
                        this.processing = false;
                        mainform.addtolog("EditEigeneListen SaveEintrarung (" + flags + ") ERROR: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Shared hover handler for many tool strip items; the effect is done in common.
        /// </summary>
        private void button_close_MouseEnter(object sender, EventArgs e)
        {
            common.ToolStripMouseEnter(sender, e);
        }

        private void button_close_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }

        /// <summary>
        /// Duplicates the selected entry, up to ClassKlasse.maxeintragungencount entries per list,
        /// then reloads the list and selects and loads row 0.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (common.getlistboxselectedidx(listBox_eintragungen) == -1 || common.getlistboxselectedidx(listBox_eintragungen) >= this.listBox_eintragungen.Items.Count) return;
            listBox_eintragungen.Focus();

            var _klasse = mainform.klassen[mainform.currentklassenidx];
            if (_klasse.geteigeneliste(comboBox_listen.SelectedIndex).eintragungen.Count >= ClassKlasse.maxeintragungencount)
            {
                MessageBox.Show(this, "Die maximale Anzahl von Eintragungen (" + ClassKlasse.maxeintragungencount + ") wurde ereicht.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;
            if (id != "")
            {
                mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);

                // An empty return value means duplicating failed; then the form is left as it was.
                var neweintragid = _klasse.duplikateeigenelisteeintragung(id, common.getlistboxselectedidx(listBox_eintragungen));

                if (string.IsNullOrEmpty(neweintragid))
                {
                    MessageBox.Show(this, "Das Duplizieren der Eintragung ist fehlgeschlagen.", "Fehler beim Duplizieren", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    this.processing = true;
                    this.loadliste(comboBox_listen.SelectedIndex);
                    loadeintragung(0);
                    this.listBox_eintragungen.SelectedIndex = 0;

                    mainform.setunsavedchanges(true);
                    this.processing = false;
                }
                catch (Exception ex)
                {
                    mainform.addtolog("EditEigeneListen CopyEintragung ERROR: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Also wired to MouseUp, so the width follows the mouse while the left button is held and
        /// the release point is applied too; saving happens later, in MouseLeave.
        /// </summary>
        private void pictureBox_size_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.setpictureboxtag(e.X);
            }
        }

        /// <summary>
        /// Turns a mouse x position into the entry width, clamped to the class minimum and maximum
        /// and to the picture box width; a negative x gives the minimum, and an x past the right
        /// edge gives at most the box width.
        /// </summary>
        private void setpictureboxtag(int x)
        {
            var newwidth = x;

            if (newwidth < 0 || newwidth < ClassKlasse.eintragungswidth_min) newwidth = ClassKlasse.eintragungswidth_min;
            if (newwidth > ClassKlasse.eintragungswidth_max) newwidth = ClassKlasse.eintragungswidth_max;
            if (newwidth > this.pictureBox_size.Width) newwidth = this.pictureBox_size.Width;

            this.pictureBox_size.Tag = newwidth;
            this.pictureBox_size.Refresh();

        }

        /// <summary>
        /// Draws the width preview: a bar as wide as the Tag value, a gray line at the minimum
        /// width, a border, and the selected entry's caption centered in the bar.
        /// </summary>
        private void pictureBox_size_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                var _klasse = mainform.klassen[mainform.currentklassenidx];
                if (_klasse.geteigeneliste(comboBox_listen.SelectedIndex) == null) return;

                // Convert is used because the Tag may hold either the designer's string "50" or an
                // int set in code.
                var width = Convert.ToInt16(pictureBox_size.Tag);

                e.Graphics.Clear(Color.WhiteSmoke);


                if (_klasse.geteigenelisteneintrag(_klasse.geteigeneliste(comboBox_listen.SelectedIndex).id, common.getlistboxselectedidx(listBox_eintragungen)) == null) return;

                e.Graphics.FillRectangle(Brushes.LightSteelBlue, new Rectangle(0, 0, width, this.pictureBox_size.Height));
                e.Graphics.DrawLine(System.Drawing.Pens.Gray, new Point(ClassKlasse.eintragungswidth_min, 0), new Point(ClassKlasse.eintragungswidth_min, pictureBox_size.Height));
                e.Graphics.DrawRectangle(Pens.DimGray, new Rectangle(0, 0, this.pictureBox_size.Width - 1, this.pictureBox_size.Height - 1));

                // The pixel text stays only when no valid row is selected; otherwise the caption
                // replaces it.
                var text = width + "px";

                if (common.getlistboxselectedidx(listBox_eintragungen) > -1 && common.getlistboxselectedidx(listBox_eintragungen) < listBox_eintragungen.Items.Count)
                {
                    text = _klasse.geteigenelisteneintrag(_klasse.geteigeneliste(comboBox_listen.SelectedIndex).id, common.getlistboxselectedidx(listBox_eintragungen)).caption;

                }


                var f1 = new Font("Arial", 9);
                TextRenderer.DrawText(e.Graphics, text, f1, new Rectangle(0, 0, width, pictureBox_size.Height), Color.Black, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);

                f1.Dispose();

            }
            catch (Exception ex)
            {
                e.Graphics.Clear(Color.WhiteSmoke);

                mainform.addtolog("EditEigeneListen pictureBox_size_Paint ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Every keystroke in the title saves the CAPTION field to all selected rows.
        /// </summary>
        private void textBox_eintragung_bezeichnung_TextChanged(object sender, EventArgs e)
        {
            this.saveeintragung("CAPTION");
        }

        private void textBox_eintragung_kommentar_TextChanged(object sender, EventArgs e)
        {
            this.saveeintragung("KOMMENTAR");
        }

        private void listBox_eintragungen_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Owner draw for entry rows; separator rows use the color stored in their kommentar field,
        /// DarkGray if it is empty or cannot be parsed, and all other rows are black.
        /// </summary>
        private void listBox_eintragungen_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1 || e.Index >= listBox_eintragungen.Items.Count || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count || comboBox_listen.SelectedIndex == -1 || listBox_eintragungen.Items.Count == 0) return;

            var _klasse = mainform.klassen[mainform.currentklassenidx];
            var textcolor = Color.Black;


            common.setgraphtohighquality(e.Graphics);

            e.DrawBackground();

            if (_klasse.geteigenelisteneintrag(currentlistenid, e.Index) != null && _klasse.geteigenelisteneintrag(currentlistenid, e.Index).separator)
            {
                textcolor = Color.DarkGray;
                if (_klasse.geteigenelisteneintrag(currentlistenid, e.Index) != null && !string.IsNullOrEmpty(_klasse.geteigenelisteneintrag(currentlistenid, e.Index).kommentar))
                {
                    try
                    {
                        textcolor = ColorTranslator.FromHtml(_klasse.geteigenelisteneintrag(currentlistenid, e.Index).kommentar);
                    }
                    catch
                    {
                        textcolor = Color.DarkGray;
                    }
                }

            }

            // The text rectangle is inset by one pixel on the left and shortened by one pixel, so
            // it stays inside the row bounds.
            var r = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top, e.Bounds.Width - 1, e.Bounds.Height - 1);

            TextRenderer.DrawText(e.Graphics,
                listBox_eintragungen.Items[e.Index].ToString(),
                e.Font, r, textcolor, System.Drawing.Color.Transparent,
                TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);

            e.DrawFocusRectangle();

        }

        /// <summary>
        /// The width chosen by dragging is saved once, when the mouse leaves the preview.
        /// </summary>
        private void pictureBox_size_MouseLeave(object sender, EventArgs e)
        {
            this.saveeintragung("SIZE");
        }

        private void FrmEditEigeneListen_Load(object sender, EventArgs e)
        {
            // Each tool strip gets its own renderer that leaves out the border.
            this.toolStrip2.Renderer = new MySR();
            this.toolStrip_breite.Renderer = new MySR();
            this.toolStrip_edit.Renderer = new MySR();
            this.toolStrip_neu.Renderer = new MySR();
        }

        /// <summary>
        /// System renderer that draws no tool strip border.
        /// </summary>
        public class MySR : ToolStripSystemRenderer
        {
            public MySR()
            { }
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                //empty to avoid drawing
            }
        }

        /// <summary>
        /// Resets the selected rows to the default entry width and saves it.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            pictureBox_size.Tag = ClassKlasse.eintragungswidth_default;
            pictureBox_size.Refresh();
            this.saveeintragung("SIZE");
        }

        /// <summary>
        /// Opens the main form's input dialog with the current title and the text box's length
        /// limit; setting the text raises TextChanged, which saves the caption.
        /// </summary>
        private void button_edit_Click(object sender, EventArgs e)
        {
            var newvalue = textBox_eintragung_bezeichnung.Text; ;
            if (mainform.frminput.inputquery("Eintragungstitel bearbeiten", "Geben Sie den neuen Eintragungstitel ein:", this.textBox_eintragung_bezeichnung.Text, out newvalue, false, this.textBox_eintragung_bezeichnung.MaxLength))
            {
                this.textBox_eintragung_bezeichnung.Text = newvalue;
                textBox_eintragung_bezeichnung.Focus();
            }
        }

        /// <summary>
        /// Adds a separator entry at the top, marks it as a separator and selects it; its kommentar
        /// is empty, so it is drawn in DarkGray until a color is chosen.
        /// </summary>
        private void trennzeichenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;

            try
            {
                var _klasse = mainform.klassen[mainform.currentklassenidx];
                var id = _klasse.geteigeneliste(comboBox_listen.SelectedIndex).id;
                var newid = "";
                var newbezeichnung = "#SEP#";

                if (!string.IsNullOrEmpty(id))
                {

                    mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                    mainform.saveundopoint(mainform.debuginfo);

                    newid = _klasse.addeigenelisteneintrag(id, newbezeichnung, true, new Font(this.Font.Name, 9, FontStyle.Regular));
                    if (newid != "" && _klasse.geteigenelisteneintrag(id, newid) != null)
                    {
                        _klasse.geteigenelisteneintrag(id, newid).separator = true;

                        listBox_eintragungen.Items.Insert(0, _SEPARATOR);
                        if (listBox_eintragungen.Items.Count > 0)
                        {
                            listBox_eintragungen.SelectedIndex = 0;
                        }
                        this.textBox_eintragung_bezeichnung.Focus();
                        this.loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));
                        mainform.setunsavedchanges(true);
                        // As in but_add_Click, other rows are deselected, so later color changes
                        // reach only the new separator.
                        for (var i = 0; i < listBox_eintragungen.Items.Count; i++)
                        {
                            if (i != common.getlistboxselectedidx(listBox_eintragungen) && listBox_eintragungen.GetSelected(i))
                            {
                                listBox_eintragungen.SetSelected(i, false);
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                mainform.addtolog("EditEigeneListen AddEintragung ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the color menu at the mouse position.
        /// </summary>
        private void button_sepcolor_Click(object sender, EventArgs e)
        {
            contextMenu_sepcolor.Show(Cursor.Position);
        }

        /// <summary>
        /// Shared by all color menu items; each item's Tag string is passed to setsepcolor as an
        /// HTML color code.
        /// </summary>
        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var htmlcode = ((ToolStripMenuItem)sender).Tag.ToString();
            setsepcolor(htmlcode);
        }

        /// <summary>
        /// Shows the color on the button, keeps the code in its Tag, and writes it into the
        /// selected separator rows.
        /// </summary>
        private void setsepcolor(string htmlcolorcode)
        {
            this.button_sepcolor.BackColor = ColorTranslator.FromHtml(htmlcolorcode);
            this.button_sepcolor.Tag = htmlcolorcode;

            this.saveeintragung("SEPARATOR");
        }



        private void button1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Passes the resized top tool panel to common so it can lay out its controls.
        /// </summary>
        private void flowLayoutPanel2_SizeChanged(object sender, EventArgs e)
        {
            common.setflowpanelcontrols((FlowLayoutPanel)sender);
        }

        /// <summary>
        /// Builds the "move to" and "copy to" submenus each time the entry menu opens, with one
        /// item per other list of the class. The menu does not open without rows or a selection,
        /// and both submenus are disabled when the class has one list or fewer.
        /// </summary>
        private void contextMenu_eintragung_Opening(object sender, CancelEventArgs e)
        {
            mi_item_moveto.DropDownItems.Clear();
            mi_item_copyto.DropDownItems.Clear();

            if (listBox_eintragungen.Items.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            if (common.getlistboxselectedidx(listBox_eintragungen) == -1 || common.getlistboxselectedidx(listBox_eintragungen) >= this.listBox_eintragungen.Items.Count)
            {
                e.Cancel = true;
                return;
            }

            this.mi_item_moveto.Enabled = true;
            this.mi_item_copyto.Enabled = true;

            var _klasse = mainform.klassen[mainform.currentklassenidx];

            if (_klasse.eigenelisten.Count <= 1)
            {
                this.mi_item_moveto.Enabled = false;
                this.mi_item_copyto.Enabled = false;
                return;
            }

            if (_klasse.geteigeneliste(this.comboBox_listen.SelectedIndex) == null) return;
            var id = _klasse.geteigeneliste(this.comboBox_listen.SelectedIndex).id;


            if (!string.IsNullOrEmpty(id))
            {
                for (var i = 0; i < _klasse.eigenelisten.Count; i++)
                {
                    if (!_klasse.eigenelisten[i].id.Equals(id) && _klasse.geteigenelisteneintrag(id,common.getlistboxselectedidx(listBox_eintragungen)) != null)
                    {
                        var toolStripMenuItem = new ToolStripMenuItem();
                        // The Tag packs target list id, entry id and "True" for move, joined by
                        // "|"; sendtoitem_click splits it into those three parts again.
                        toolStripMenuItem.Tag = _klasse.eigenelisten[i].id + "|" + _klasse.geteigenelisteneintrag(id, common.getlistboxselectedidx(listBox_eintragungen)).id + "|" + true.ToString();
                        toolStripMenuItem.Text = _klasse.eigenelisten[i].bezeichnung;
                        if (string.IsNullOrEmpty(toolStripMenuItem.Text))
                        {
                            toolStripMenuItem.Text = "(ohne Bezeichnung)";
                        }
                        toolStripMenuItem.Click += new System.EventHandler(this.sendtoitem_click);

                        this.mi_item_moveto.DropDownItems.Add(toolStripMenuItem);



                        toolStripMenuItem = new ToolStripMenuItem();
                        toolStripMenuItem.Tag = _klasse.eigenelisten[i].id + "|" + _klasse.geteigenelisteneintrag(id, common.getlistboxselectedidx(listBox_eintragungen)).id + "|" + false.ToString();
                        toolStripMenuItem.Text = _klasse.eigenelisten[i].bezeichnung;
                        if (string.IsNullOrEmpty(toolStripMenuItem.Text))
                        {
                            toolStripMenuItem.Text = "(ohne Bezeichnung)";
                        }
                        toolStripMenuItem.Click += new System.EventHandler(this.sendtoitem_click);

                        this.mi_item_copyto.DropDownItems.Add(toolStripMenuItem);


                    }
                }

            }


        }

        /// <summary>
        /// Copies or moves every selected row's entry into the target list named in the menu item's
        /// Tag; for a move, the selected rows are then removed from the loaded list.
        /// </summary>
        private void sendtoitem_click(object sender, System.EventArgs e)
        {
            string[] tag = ((ToolStripMenuItem)sender).Tag.ToString().Split('|');

            // Exactly three parts are required; any other Tag is ignored.
            if (tag.Length != 3) return;

            var topitemid = tag[0];
            var subitemid = tag[1];
            var deleteorgitem = Convert.ToBoolean(tag[2]);


            if (string.IsNullOrEmpty(subitemid)) return;

            var _klasse = mainform.klassen[mainform.currentklassenidx];

            if (_klasse.geteigeneliste(topitemid) == null || string.IsNullOrEmpty(topitemid)) return;

            // The action is refused while the class has 15 or more lists.
            if (_klasse.eigenelisten.Count >= 15)
            {
                MessageBox.Show(this, "Die maximale Anzahl an eigenen Listen (15) wurde ereicht.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_klasse.geteigeneliste(this.comboBox_listen.SelectedIndex) == null) return;
            var fromtopitemid = _klasse.geteigeneliste(this.comboBox_listen.SelectedIndex).id;

            if (_klasse.geteigeneliste(fromtopitemid) == null) return;
            if (fromtopitemid.Equals(topitemid) || string.IsNullOrEmpty(fromtopitemid)) return;

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            for (var i = 0; i < this.listBox_eintragungen.Items.Count; i++)
            {
                if (this.listBox_eintragungen.GetSelected(i) && _klasse.geteigenelisteneintrag(fromtopitemid, i) != null)
                {

                    // The entry id is taken from each selected row, so the id in the Tag only acts
                    // as a non-empty check above.
                    subitemid = _klasse.geteigenelisteneintrag(fromtopitemid, i).id;

                    if (!_klasse.moveeigenelisteneintragungtonewbereich(fromtopitemid, topitemid, subitemid, deleteorgitem))
                    {
                        MessageBox.Show(this, "Die Aktion ist fehlgeschlagen.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On failure the rows from this one on are deselected, so the delete that
                        // follows a move removes only the entries already transferred.
                        for (var j = i; j < this.listBox_eintragungen.Items.Count; j++)
                        {
                            this.listBox_eintragungen.SetSelected(j, false);
                        }
                        break;
                    }


                }
            }

            if (deleteorgitem)
            {
                this.deleteselectedeintragung(true);
            }

        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape even while a child control has focus, and
        /// handles it like the close button.
        /// </summary>
        private void FrmEditEigeneListen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                button_close_Click(null, null);
            }
        }
    }
}

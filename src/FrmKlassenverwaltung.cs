/*
 * Runs the class-management form: it builds the student grid columns, loads and reorders a grade
 * calculation table, and writes the form's controls back into the class objects held by mainform.
 * createschuelercolumns adds a fixed icon column and a name column, then one column per entry in
 * the visible-caption option list. loadberechnungstabelle fills dataGridView_tabellen from the
 * database table at an index and runs checkforberechnungstabellenerror. saveoptions only writes
 * when that same check finds no error, and it saves an undo point first. toolStripButton21_Click
 * swaps two table rows and then stores the table. tabellendatachanged compares the table text with
 * the tabellenundo snapshot, which loadberechnungstabelle resets to empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmKlassenverwaltung : Form
    {
        /// <summary>
        /// Adds columns to dataGridView_schueler in a fixed order: the icon column, the NAME
        /// column, then one column per option entry, in list order. Each entry must have the form
        /// KEY|bool. An entry without '|' makes captionitems[1] throw. A second part that is not a
        /// boolean text makes Convert.ToBoolean throw. Nothing here catches either exception. A key
        /// that matches no branch adds nothing, and a key listed twice adds its column twice.
        /// </summary>
        private void createschuelercolumns() {
            // The class object is used only to get the icon column's width.
            ClassKlasse mykl = mainform.klassen[currentklassenidx];
            DataGridViewCellStyle cellstyle = new DataGridViewCellStyle();
            DataGridViewTextBoxColumn mycol;
            // One bold 9pt font object is shared as the header font of every text column added
            // below.
            Font colfont = new Font(Font.Name, 9, FontStyle.Bold);
            cellstyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // cellstyle becomes the header style of the icon column and of the SCHUELERINFO
            // column, and the BDAY branch changes its Alignment.
            cellstyle.Font = new Font(Font.Name, 9, FontStyle.Regular);
            DataGridViewImageColumn ficon = new DataGridViewImageColumn();
            ficon.CellTemplate = new DataGridViewImageCell();
            ficon.HeaderText = "";
            // Width comes from the class's getfirstcolwidth with 16 as argument. Every text column
            // below, except SCHUELERINFO, uses this width as its MinimumWidth.
            ficon.Width = mykl.getfirstcolwidth(16);
            ficon.MinimumWidth = ficon.Width;
            // An image cell with no value would otherwise draw the WinForms default error image; a
            // null NullValue leaves it blank.
            ficon.DefaultCellStyle.NullValue = null;
            ficon.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            ficon.Resizable = DataGridViewTriState.False;
            ficon.HeaderCell.Style = cellstyle;
            // Tag strings identify columns, and the same string is the key passed to
            // getmyschuelerinfocaption and getmyschuelerinfowidth.
            ficon.Tag = "FIRSTCOL";
            ficon.ReadOnly = true;
            // Programmatic mode means a header click does not sort by itself; any sorting has to
            // be done in code.
            ficon.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView_schueler.Columns.Add(ficon);
            mycol = new DataGridViewTextBoxColumn();
            mycol.CellTemplate = new DataGridViewTextBoxCell();
            mycol.Tag = "NAME";
            // The caption comes from mainform using the tag, a German text and true, and it is set
            // before the widths are worked out.
            mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Schülername", true);
            // At this point MinimumWidth still has the grid default, so the start width is 150;
            // the icon width becomes the minimum only on the next line.
            mycol.Width = Math.Max(150, mycol.MinimumWidth);
            mycol.MinimumWidth = ficon.Width;
            mycol.MaxInputLength = 50;
            mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            mycol.HeaderCell.Style.Font = colfont;
            mycol.Resizable = DataGridViewTriState.True;
            mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
            // mainform receives the tag and the current width of 150, and its result is raised to
            // at least MinimumWidth. If it returns 10 and the icon column is 24 wide, the column
            // ends up 24 wide.
            mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
            dataGridView_schueler.Columns.Add(mycol);
            string caption = "";
            bool avis = false;
            for (int cnt = 0; cnt < mainform.database.options.visibleschuelerverwaltungscaptions.Count; cnt++) {
                string[] captionitems = mainform.database.options.visibleschuelerverwaltungscaptions[cnt].Split('|');
                caption = captionitems[0];
                // avis only sets Visible. A column marked false is still created and added, but
                // hidden.
                avis = Convert.ToBoolean(captionitems[1]);
                // These ifs are separate, case-sensitive exact comparisons. Since the keys differ,
                // one entry matches at most one branch.
                if (caption.Equals("GESCHLECHT")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    // Here MinimumWidth is set before the width, so the start width is max(30,
                    // icon width). An icon width of 24 gives 30; an icon width of 40 gives 40.
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "GESCHLECHT";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Geschl.", true);
                    mycol.Width = Math.Max(30, mycol.MinimumWidth);
                    // Input is limited to a single character.
                    mycol.MaxInputLength = 1;
                    mycol.Visible = avis;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    mycol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("ERZIEHUNG")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    // As for NAME, the start width is taken before MinimumWidth is raised to the
                    // icon width.
                    mycol.Width = Math.Max(150, mycol.MinimumWidth);
                    mycol.Visible = avis;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "ERZIEHUNG";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Erz.berechtigte", true);
                    mycol.MaxInputLength = 100;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("ADRESSE")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    mycol.Width = Math.Max(150, mycol.MinimumWidth);
                    mycol.Visible = avis;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "ADRESSE";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Adresse", true);
                    mycol.MaxInputLength = 100;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("TELEFON")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    // TELEFON, INTERNET, STAAT and KURS all start at 100 and are limited to 100
                    // characters, except KURS, which allows 25.
                    mycol.Width = Math.Max(100, mycol.MinimumWidth);
                    mycol.Visible = avis;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "TELEFON";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Telefon", true);
                    mycol.MaxInputLength = 100;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("INTERNET")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    mycol.Width = Math.Max(100, mycol.MinimumWidth);
                    mycol.Visible = avis;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "INTERNET";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Internet", true);
                    mycol.MaxInputLength = 100;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("STAAT")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    mycol.Width = Math.Max(100, mycol.MinimumWidth);
                    mycol.Visible = avis;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "STAAT";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Staatsang.", true);
                    mycol.MaxInputLength = 100;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("KURS")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    mycol.Width = Math.Max(100, mycol.MinimumWidth);
                    mycol.Visible = avis;
                    mycol.MaxInputLength = 25;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "KURS";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Kurs", true);
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("BDAY")) {
                    mycol = new DataGridViewTextBoxColumn();
                    // This changes the shared cellstyle to centred. The icon header and the later
                    // SCHUELERINFO header both use that object.
                    cellstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    // Unlike the other text columns, BDAY never sets Resizable, so it keeps the
                    // column's default resize behaviour.
                    mycol.Width = Math.Max(90, mycol.MinimumWidth);
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Visible = avis;
                    mycol.MaxInputLength = 10;
                    mycol.Tag = "BDAY";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Geburtstag", true);
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("KOMMENTAR")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    // This empty header is overwritten a few lines later by the caption from
                    // mainform.
                    mycol.HeaderText = "";
                    mycol.Width = Math.Max(200, mycol.MinimumWidth);
                    // KOMMENTAR accepts the longest input of all the columns, up to 1000
                    // characters.
                    mycol.MaxInputLength = 1000;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "KOMMENTAR";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Kommentar", true);
                    mycol.Visible = avis;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("NOTENFREITEXT")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    mycol.HeaderText = "";
                    mycol.Width = Math.Max(120, mycol.MinimumWidth);
                    mycol.MinimumWidth = ficon.Width;
                    mycol.Tag = "NOTENFREITEXT";
                    mycol.HeaderText = mainform.getmyschuelerinfocaption(mycol.Tag.ToString(), "Notenfreitext", true);
                    mycol.Visible = avis;
                    mycol.MaxInputLength = 100;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    mycol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }

                if (caption.Equals("SCHUELERINFO")) {
                    mycol = new DataGridViewTextBoxColumn();
                    mycol.CellTemplate = new DataGridViewTextBoxCell();
                    mycol.HeaderText = "Weitere Details";
                    mycol.Width = Math.Max(300, mycol.MinimumWidth);
                    // The column is ReadOnly further down, so its cells are not edited through the
                    // grid.
                    mycol.MaxInputLength = 0;
                    mycol.MinimumWidth = ficon.Width;
                    mycol.HeaderCell.Style = cellstyle;
                    mycol.Visible = avis;
                    // This overrides the icon-width minimum, so SCHUELERINFO is never narrower
                    // than 300.
                    mycol.MinimumWidth = 300;
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    mycol.ReadOnly = true;
                    mycol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    mycol.Tag = "SCHUELERINFO";
                    mycol.HeaderCell.Style.Font = colfont;
                    mycol.Resizable = DataGridViewTriState.True;
                    // This later assignment replaces AllCells from a few lines above, so the
                    // column keeps a fixed width and does not size to its content.
                    mycol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    // Only this column is NotSortable; every other column here uses Programmatic.
                    mycol.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // A stored width of 250 is raised to the 300 minimum, while 450 is kept.
                    mycol.Width = Math.Max(mainform.getmyschuelerinfowidth(mycol.Tag.ToString(), mycol.Width, true), mycol.MinimumWidth);
                    dataGridView_schueler.Columns.Add(mycol);
                }
            }
        }

        /// <summary>
        /// Shows the calculation table at tabellenidx. The error label is hidden and the undo
        /// snapshot is emptied first, so tabellendatachanged returns false right after a load.
        /// </summary>
        private void loadberechnungstabelle(int tabellenidx) {
            label_berechnungserror.Visible = false;
            tabellenundo = "";
            // Errors while clearing the selection, current cell or rows are ignored, so the load
            // goes on regardless.
            try {
                dataGridView_tabellen.ClearSelection();
                dataGridView_tabellen.CurrentCell = null;
                dataGridView_tabellen.Rows.Clear();
            } catch {
            }
            // An index outside the database list selects combo entry 0 and returns with the grid
            // left empty and no check run.
            if (tabellenidx < 0 || tabellenidx >= mainform.database.berechnungstabellen.Count) {
                combobox_tabellen.SelectedIndex = 0;
                return;
            }

            combobox_tabellen.SelectedIndex = tabellenidx;
            if (mainform.database.berechnungstabellen[tabellenidx].eintraege.Count > 0) {
                // All rows are added in one call, so the loop below can fill existing rows by
                // index.
                dataGridView_tabellen.Rows.Add(mainform.database.berechnungstabellen[tabellenidx].eintraege.Count);
                for (int cnt = 0; cnt < mainform.database.berechnungstabellen[tabellenidx].eintraege.Count; cnt++) {
                    // Text columns get an empty Tag, so the row-swap code reads a string rather
                    // than null.
                    dataGridView_tabellen[0, cnt].Tag = "";
                    // Column 0 holds punktzahl and column 1 dezimalnote, both as strings from
                    // ToString. Column 2 holds textnote.
                    dataGridView_tabellen[0, cnt].Value = mainform.database.berechnungstabellen[tabellenidx].eintraege[cnt].punktzahl.ToString();
                    dataGridView_tabellen[1, cnt].Tag = "";
                    dataGridView_tabellen[1, cnt].Value = mainform.database.berechnungstabellen[tabellenidx].eintraege[cnt].dezimalnote.ToString();
                    dataGridView_tabellen[2, cnt].Tag = "";
                    dataGridView_tabellen[2, cnt].Value = mainform.database.berechnungstabellen[tabellenidx].eintraege[cnt].textnote;
                    // Colour columns show "###" as their value and keep the HTML colour in Tag.
                    // dataGridView_tabellen_CellFormatting reads that Tag to paint the cell.
                    dataGridView_tabellen[3, cnt].Value = "###";
                    dataGridView_tabellen[3, cnt].Tag = mainform.database.berechnungstabellen[tabellenidx].eintraege[cnt].htmlbackcolor;
                    dataGridView_tabellen[4, cnt].Value = "###";
                    dataGridView_tabellen[4, cnt].Tag = mainform.database.berechnungstabellen[tabellenidx].eintraege[cnt].htmlforecolor;
                }
            }
            // The check also runs for an empty table, so an error is reported on timer_error
            // rather than on return.
            checkforberechnungstabellenerror();
        }

        private void listView_klassen_SelectedIndexChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// The hover handlers on this page all pass through to the shared common helpers.
        /// </summary>
        private void toolStripButton4_MouseEnter(object sender, EventArgs e) {
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripButton4_MouseLeave(object sender, EventArgs e) {
            common.ToolStripMouseLeave(sender, e);
        }

        private void comboBox_klassensymbol_DrawItem(object sender, DrawItemEventArgs e) {
        }

        private void tabControl_options_SelectedIndexChanged(object sender, EventArgs e) {
            // Changing tabs only starts timer_focus; whatever it does happens in that timer's
            // handler.
            timer_focus.Enabled = true;
        }

        /// <summary>
        /// Owner-draws the class-symbol combo. Item i shows image i of mainform.imageList_klassen,
        /// centred in the item bounds.
        /// </summary>
        private void comboBox_klassensymbol_DrawItem_1(object sender, DrawItemEventArgs e) {
            e.DrawBackground();
            // Index -1, or an index beyond the image list, draws only the background and focus
            // rectangle.
            if (e.Index > -1 && e.Index < mainform.imageList_klassen.Images.Count) {
                // The image is centred in the bounds. With bounds 40 wide starting at x=10 and an
                // image 24 wide, it is drawn at x = 10 + (20 - 12) = 18.
                Point imgpos = new Point(e.Bounds.Left + (e.Bounds.Width / 2 - mainform.imageList_klassen.Images[e.Index].Width / 2), e.Bounds.Top + e.Bounds.Height / 2 - mainform.imageList_klassen.Images[e.Index].Height / 2);
                e.Graphics.DrawImage(mainform.imageList_klassen.Images[e.Index], imgpos);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Returns true when checkbenotungstabelle returns a non-empty error text. With
        /// systemtestcheck true it only reports the result and changes no controls.
        /// </summary>
        private bool checkforberechnungstabellenerror(bool systemtestcheck = false) {
            string errorstr = checkbenotungstabelle();
            if (!string.IsNullOrEmpty(errorstr)) {
                // The message is handed to timer_error through its Tag. While the timer is already
                // enabled, a newer message is not stored, so the first one stays.
                if (!systemtestcheck && !timer_error.Enabled) {
                    timer_error.Tag = errorstr;
                    timer_error.Enabled = true;
                }
                return true;
            }
            if (!systemtestcheck) {
                // On success the error label is hidden, except during a systemtestcheck call.
                label_berechnungserror.Visible = false;
            }

            return false;
        }

        /// <summary>
        /// Writes the form's values into class klassenidx, or into every class when saveallklassen
        /// is true. It then refreshes the GUI and marks unsaved changes.
        /// </summary>
        private void saveoptions(int klassenidx, bool saveallklassen = false) {
            // Nothing is written while the working flag is set or no class is current.
            if (working || currentklassenidx==-1) {
                return;
            }
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) {
                return;
            }
            // A table error blocks the whole save, including the class fields that do not depend
            // on the table.
            if (checkforberechnungstabellenerror()) {
                return;
            }
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            // The undo point is named after this method and saved before any field changes.
            mainform.saveundopoint(mainform.debuginfo);
            try {
                label_berechnungserror.Visible = false;
                ClassKlasse klasse = null;
                bool apply = false;
                for (int cnt = 0; cnt < mainform.klassen.Count; cnt++) {
                    // With saveallklassen, every class receives the same name, school, comment,
                    // tools and other values from the controls.
                    if (saveallklassen) {
                        apply = true;
                    } else {
                        apply = (cnt == klassenidx);
                    }
                    if (apply) {
                        klasse = mainform.klassen[cnt];
                        klasse.name = textBox_klassenbezeichnung.Text.Trim();
                        // A blank name is stored as "(unbenannt)" and also written back into the
                        // text box.
                        if (string.IsNullOrEmpty(klasse.name)) {
                            klasse.name = "(unbenannt)";
                            textBox_klassenbezeichnung.Text = klasse.name;
                        }
                        klasse.information.schule = comboBox_schule.Text.Trim();
                        if (!string.IsNullOrEmpty(klasse.information.schule)) {
                            // The placeholder "-Stammschule-", in any letter case, is stored as an
                            // empty school. setschulcombobox runs only when the field text was
                            // non-empty.
                            if (string.Compare(klasse.information.schule, "-Stammschule-", true) == 0) {
                                klasse.information.schule = "";
                            }
                            setschulcombobox();
                        }

                        // Windows line breaks are stored as "\n" before the text is trimmed.
                        klasse.information.kommentar = textBox_kommentar.Text.Replace(Environment.NewLine, "\n").Trim();
                        klasse.information.fach = comboBox_fach.Text.Trim();
                        // raum is taken untrimmed, while the neighbouring combo texts are trimmed.
                        klasse.information.raum = comboBox_raum.Text;
                        klasse.information.tools.beamer = checkBox_tools_beamer.Checked;
                        klasse.information.tools.internet = checkBox_tools_internet.Checked;
                        klasse.information.tools.ohp = checkBox_tools_ohp.Checked;
                        klasse.information.tools.smartboard = checkBox_tools_smartboard.Checked;
                        klasse.information.tools.computer = checkBox_tools_computer.Checked;
                        klasse.information.lg = combobox_lg.Text.Trim();

                        klasse.optionen.darstellung.imagename = (string)pictureBox_klassensymbol.Tag;
                        // The button updated is always the one for currentklassenidx, whichever
                        // class cnt refers to.
                        setklassenbutton(currentklassenidx, mainform.getklassenwahlbuttontext(klasse, true), klasse.optionen.darstellung.imagename);
                        // interna is rebuilt from the grid each time, so rows deleted in the grid
                        // disappear from the class.
                        klasse.information.interna.Clear();
                        string tmp;
                        string str;
                        // Each row is stored as "c0|c1|c2", with null cells as empty text. A row
                        // of ("Tel", null, "x") gives "Tel||x".
                        for (int cnt2 = 0; cnt2 < dataGridView_interna.Rows.Count; cnt2++) {
                            tmp = "";
                            if (dataGridView_interna[0, cnt2].Value != null) {
                                str = dataGridView_interna[0, cnt2].Value.ToString();
                            } else {
                                str = "";
                            }
                            tmp += str;
                            if (dataGridView_interna[1, cnt2].Value != null) {
                                str = dataGridView_interna[1, cnt2].Value.ToString();
                            } else {
                                str = "";
                            }
                            tmp = tmp + "|" + str;
                            if (dataGridView_interna[2, cnt2].Value != null) {
                                str = dataGridView_interna[2, cnt2].Value.ToString();
                            } else {
                                str = "";
                            }
                            tmp = tmp + "|" + str;
                            // A row whose text without the pipes is blank is skipped, such as
                            // (null, " ", null), which gives "| |".
                            if (!string.IsNullOrEmpty(tmp.Replace("|", "").Trim())) {
                                klasse.information.interna.Add(tmp);
                            }

                        }

                        klasse.optionen.notenberechnung.berechnungstabellenidx = combobox_tabellen.SelectedIndex;
                        klasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren = checkBox_deakschuelerohnehaken.Checked;
                        // Only combo index 0 sets the flag; any other index clears it.
                        klasse.optionen.notenberechnung.fehlquotenurunentschuldigt = (comboBox_fehltermine.SelectedIndex == 0);
                        klasse.leistungserfassung.endnote.modusfqspalte = comboBox_fehlquote.SelectedIndex;

                        // rotefehlquote stays 0 when the box is unchecked, or when the Tag text is
                        // not an integer, because TryParse fails.
                        int rotefehlquote = 0;
                        if (checkBox_rotefehlquote.Checked) {
                            int.TryParse(textbox_fehlquotenfarbe.Tag.ToString(), out rotefehlquote);
                        }

                        klasse.optionen.darstellung.rotefehlquote = rotefehlquote;
                    }
                }

            } catch (Exception ex) {
                // An exception is only logged. Values already written stay in place, and the GUI
                // refresh and unsaved flag below still run.
                mainform.addtolog("Klassenverwaltung: SaveOptions ERROR: " + ex.Message, false);
            }
            mainform.setupgui();
            mainform.setunsavedchanges(true);
        }

        /// <summary>
        /// Finds the first toolbar item whose Tag converts to klassenidx and sets its text and
        /// image. Every item it visits is cast to ToolStripButton, and its Tag must convert to
        /// Int16.
        /// </summary>
        private void setklassenbutton(int klassenidx, string caption, string imagename) {
            for (int cnt = 0; cnt < toolStrip_klassen.Items.Count; cnt++) {
                if (Convert.ToInt16(((ToolStripButton)toolStrip_klassen.Items[cnt]).Tag) == klassenidx) {
                    ((ToolStripButton)toolStrip_klassen.Items[cnt]).Text = caption;
                    // An empty image name shows the blank leer24x24 resource.
                    if (string.IsNullOrEmpty(imagename)) {
                        ((ToolStripButton)toolStrip_klassen.Items[cnt]).Image = Properties.Resources.leer24x24;
                    } else {
                        // When getschuelerimage returns null, the button keeps its previous image.
                        if (mainform.getschuelerimage(imagename) != null) {
                            ((ToolStripButton)toolStrip_klassen.Items[cnt]).Image = mainform.getschuelerimage(imagename);
                        }
                    }
                    // Only the first matching button is updated.
                    break;
                }
            }
        }

        private void button2_Click(object sender, EventArgs e) {
        }

        private void listView_klassen_Leave(object sender, EventArgs e) {
        }

        private void checkBox_klassensymbol_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Column 0 paints only its background, drawn as unselected, and its content. Setting
        /// Handled skips the default painting, so these cells show no border and no selection
        /// highlight.
        /// </summary>
        private void dataGridView_cellcolors_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.ColumnIndex == 0) {
                e.PaintBackground(e.ClipBounds, false);
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e) {
        }

        private void toolStripButton9_Click(object sender, EventArgs e) {
        }

        private void toolStripButton5_MouseEnter(object sender, EventArgs e) {
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripButton5_MouseLeave(object sender, EventArgs e) {
            common.ToolStripMouseLeave(sender, e);
        }

        private void toolStripComboBox1_MouseEnter(object sender, EventArgs e) {
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripComboBox1_MouseLeave(object sender, EventArgs e) {
            common.ToolStripMouseLeave(sender, e);
        }

        /// <summary>
        /// Colours the two "###" columns of the calculation table from the HTML colour text kept in
        /// their Tags.
        /// </summary>
        private void dataGridView_tabellen_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e == null) return;
            if (e.ColumnIndex == 3) {
                // Column 3 is coloured only when the row's column 1 has a value. The Tag colour,
                // such as "#FF0000", replaces the grid's default background.
                if (((DataGridView)sender)[1, e.RowIndex].Value != null) {
                    Color backcolor = ((DataGridView)sender).DefaultCellStyle.BackColor;
                    if (((DataGridView)sender)[3, e.RowIndex].Tag != null) {
                        if (!string.IsNullOrEmpty(((DataGridView)sender)[3, e.RowIndex].Tag.ToString())) {
                            backcolor = ColorTranslator.FromHtml(((DataGridView)sender)[3, e.RowIndex].Tag.ToString());
                        }
                    }
                    e.CellStyle.BackColor = backcolor;
                }
            }
            if (e.ColumnIndex == 4) {
                if (((DataGridView)sender)[4, e.RowIndex].Value != null) {
                    Color backcolor = ((DataGridView)sender).DefaultCellStyle.BackColor;
                    if (((DataGridView)sender)[4, e.RowIndex].Tag != null) {
                        if (!string.IsNullOrEmpty(((DataGridView)sender)[4, e.RowIndex].Tag.ToString())) {
                            // Column 4 gets a new style: bold 8pt, white background, with the Tag
                            // colour as text colour, so the "###" shows that colour.
                            e.CellStyle = new DataGridViewCellStyle { Font = new Font(((DataGridView)sender).Font.Name, 8, FontStyle.Bold), BackColor = Color.White, ForeColor = ColorTranslator.FromHtml(((DataGridView)sender)[4, e.RowIndex].Tag.ToString()) };
                        }
                    }
                }
            }
        }

        private void combobox_tabellen_DropDownClosed(object sender, EventArgs e) {
        }

        /// <summary>
        /// Moves the selected table row by the offset in the button's Tag, swapping it with the
        /// target row.
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e) {
            if (dataGridView_tabellen.CurrentCell == null || dataGridView_tabellen.Rows.Count == 0) return;
            // The Tag must convert to Int16, for example -1 or 1.
            int myoffset = Convert.ToInt16(((ToolStripButton)sender).Tag);
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            // The undo point is saved before any cell changes.
            mainform.saveundopoint(mainform.debuginfo);
            try {
                int newridx;
                newridx = dataGridView_tabellen.CurrentCell.RowIndex + myoffset;
                // Moving past either end wraps, but as a swap and not a rotation. With 5 rows,
                // offset -1 on row 0 gives row 4, so rows 0 and 4 trade places. Offset 2 on row 3
                // gives 5, which becomes 0.
                if (newridx < 0) {
                    newridx = dataGridView_tabellen.Rows.Count - 1;
                }
                if (newridx >= dataGridView_tabellen.Rows.Count) {
                    newridx = 0;
                }
                // The column is kept so the selection stays in the same column after the move.
                int newcidx = dataGridView_tabellen.CurrentCell.ColumnIndex;
                List<string> mydesttags = new List<string>();
                List<string> mydestvals = new List<string>();
                string str;

                // Every column of the two rows swaps both Tag and Value. Tag carries the HTML
                // colour for columns 3 and 4, so moving only the values would leave the colours
                // behind. The target row's Tag goes into mydesttags and its Value into
                // mydestvals, and each list is read back in that same pairing.
                for (int cnt = 0; cnt < dataGridView_tabellen.Columns.Count; cnt++) {
                    if (dataGridView_tabellen[cnt, newridx].Tag != null) {
                        str = dataGridView_tabellen[cnt, newridx].Tag.ToString();
                    } else {
                        str = "";
                    }
                    mydesttags.Add(str);
                    if (dataGridView_tabellen[cnt, newridx].Value != null) {
                        str = dataGridView_tabellen[cnt, newridx].Value.ToString();
                    } else {
                        str = "";
                    }
                    mydestvals.Add(str);

                    // CurrentCell is only moved after the loop, so CurrentCell.RowIndex refers to
                    // the source row on every pass.
                    dataGridView_tabellen[cnt, newridx].Tag = dataGridView_tabellen[cnt, dataGridView_tabellen.CurrentCell.RowIndex].Tag;
                    dataGridView_tabellen[cnt, newridx].Value = dataGridView_tabellen[cnt, dataGridView_tabellen.CurrentCell.RowIndex].Value;

                    dataGridView_tabellen[cnt, dataGridView_tabellen.CurrentCell.RowIndex].Tag = mydesttags[cnt];
                    dataGridView_tabellen[cnt, dataGridView_tabellen.CurrentCell.RowIndex].Value = mydestvals[cnt];

                }
                try {
                    // Selecting the moved row means repeated clicks keep moving the same entry. A
                    // failure to set the cell is ignored.
                    dataGridView_tabellen.CurrentCell = dataGridView_tabellen[newcidx, newridx];
                } catch {
                }
                mydesttags.Clear(); mydestvals.Clear();
                dataGridView_tabellen.Refresh();
                // The table is stored after the swap; its saveoptions runs the scale check. Any
                // error found there stops the save and is shown on timer_error.
                saveberechnungstabelle();
            } catch (Exception ex) {
                // Errors from the swap or the store are logged with the offset and are not shown
                // to the user.
                mainform.addtolog("Klassenverwaltung: notendefinition verschieben (" + myoffset.ToString() + ") ERROR: " + ex.Message, false);
            }

        }

        private void toolStripButton14_ButtonClick(object sender, EventArgs e) {
        }

        /// <summary>
        /// Reports whether the table text from gettabellendata differs from the tabellenundo
        /// snapshot. An empty snapshot, as left by loadberechnungstabelle, always counts as
        /// unchanged.
        /// </summary>
        private bool tabellendatachanged() {
            if (string.IsNullOrEmpty(tabellenundo)) {
                return false;
            }
            return (!(gettabellendata().Equals(tabellenundo)));
        }
    }
}

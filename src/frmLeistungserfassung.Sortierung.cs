/*
 * Copies grid cells to the clipboard, deletes entry columns and students, sorts the students of
 * the current class, and moves students or single entries by drag and drop inside the
 * DataGridView. A header click or a sort menu item turns a column tag into a sort key and stores
 * it, with the clicked column, in the fields sortfilter and currenteintragung. sortschueler then
 * sorts the class list through CompareSchueler, which takes its sign from sortoperator, and flips
 * that sign after each sort so that repeating a sort reverses it. Drag and drop needs MouseDown to
 * fill draginfo and mdrRect before MouseMove starts a drag and DragDrop reads them. Many handlers
 * first ask cancontinue whether a valid class is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.Threading;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {
        /// <summary>
        /// Records the coordinates of the selected cells, leaving out the FIRSTCOL column, then
        /// rebuilds the selection from those coordinates and hands it to GetClipboardContent, so
        /// that column never reaches the clipboard. With selectedonly false, the whole grid is
        /// selected first and deselected afterwards. Returns true when neither try block threw; a
        /// message box reports any failure.
        /// </summary>
        public Boolean copygridtoclipboard(Boolean selectedonly = true)
        {
            // Nothing to copy without columns, or without a selection when copying only the
            // selection. Returns false without showing an error, so callers can't tell this apart
            // from a failed copy.
            if (GridView.Columns.Count == 0 || (selectedonly && GridView.SelectedCells.Count == 0)) { return false; }

            // Header text is included by default and dropped only when the check_copyheadertext
            // menu item is unchecked.
            DataGridViewClipboardCopyMode originalcopymode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            if (this.check_copyheadertext.Checked == false)
                originalcopymode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            Boolean copyfailed = false;

            // Must be set before GetClipboardContent further down, because the grid builds the
            // clipboard text according to this mode.
            GridView.ClipboardCopyMode = originalcopymode;

            // Selecting everything lets the coordinate loop below treat a full copy exactly like a
            // copy of the selection.
            if (selectedonly == false) GridView.SelectAll();

            // Liste mit den semantischen Koordinaten <Spalte>|<Zeile>
            List<String> selectedcoords = new List<String>();

            // The loop works from the grid's SelectedCells collection, which at this point holds
            // either the user's selection or every cell.
            for (int i = 0; i < GridView.SelectedCells.Count; i++)
            {
                // Keeps only cells whose column index is in range and whose column is not tagged
                // FIRSTCOL, so status cells are filtered out of the copy.
                if ((GridView.SelectedCells[i].ColumnIndex > -1)
                    && (GridView.SelectedCells[i].ColumnIndex < GridView.Columns.Count)
                    && (GridView.Columns[GridView.SelectedCells[i].ColumnIndex].Tag.ToString().Equals("FIRSTCOL") == false))
                {
                    // Stored as "column|row". For example, the cell in column 3, row 5 becomes
                    // "3|5"; the loop below splits it back apart.
                    selectedcoords.Add(GridView.SelectedCells[i].ColumnIndex.ToString() + "|" + GridView.SelectedCells[i].RowIndex.ToString());
                }
            }

            // When no coordinates were collected, for instance when only FIRSTCOL cells were
            // selected, the selection is left as it is and the copy below runs on it unchanged.
            if(selectedcoords.Count > 0) 
            {
                mainform.addtolog("Leistungserfassung: copygridtoclipboard...",false);
                try
                {
                    // Clearing first drops the FIRSTCOL cells from the selection, so only the
                    // recorded cells are selected again.
                    GridView.ClearSelection();

                    Int32 x, y;
                    // Aus der Liste die richtigen Zellen wieder auf Select schalten
                    for (int sc = 0; sc < selectedcoords.Count; sc++)
                    {
                        String[] col_row = selectedcoords[sc].Split('|');

                        // A part that fails to parse becomes -1, which the bounds check below
                        // rejects.
                        if (!Int32.TryParse(col_row[0], out x)) { x = -1; }
                        if (!Int32.TryParse(col_row[1], out y)) { y = -1; }

                        // Rows or columns can change between recording and reselecting, so each
                        // coordinate is checked against the current grid size before it is used.
                        if ((x > -1) && (y > -1) && (x < GridView.Columns.Count) && (y < GridView.Rows.Count))
                        {
                            GridView.Rows[y].Cells[x].Selected = true;
                        }
                    }

                    mainform.addoktolog();
                }
                catch (Exception ex)
                {
                    // A failure here is remembered in copyfailed, but the clipboard step below
                    // still runs.
                    mainform.addfailtolog(ex.Message);
                    copyfailed = true;
                }
            }

            mainform.addtolog("Leistungserfassung: copygridtoclipboard2...", false);
            try
            {
                // GetClipboardContent returns null when nothing is selected; in that case the
                // clipboard is left untouched and no error is raised.
                DataObject doResult = GridView.GetClipboardContent();
                // Passing true asks Windows to keep the data on the clipboard after the
                // application exits.
                if (doResult != null) { Clipboard.SetDataObject(doResult, true); }

                // Selektion löschen, wenn gewünscht
                if (selectedonly == false) GridView.ClearSelection();
            }
            catch (Exception ex)
            {
                mainform.addfailtolog(ex.Message);
                copyfailed = true;
            }

            // One message covers a failure in either try block; the details are only in the log.
            if (copyfailed) MessageBox.Show(this, "Beim Kopieren der Daten ist ein Fehler aufgetreten.", "Kopieren fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return (copyfailed == false);
        }

        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {
            copygridtoclipboard(true); // nur ausgewähltes kopieren
        }

        /// <summary>
        /// Passes false, so the whole grid is selected, copied and then deselected again.
        /// </summary>
        private void ausgewähltenWertKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copygridtoclipboard(false); // auf False: gesamten Inhalt kopieren
        }

        private void toolStripButton4_ButtonClick(object sender, EventArgs e)
        {
            deletecells("DELSPECIAL");
        }

        /// <summary>
        /// Removes whole entry columns from the current area, both from the class model and from
        /// the grid. The ENDNOTE area is refused through the CHECKENDNOTENBEREICH flag. Grid column
        /// indexes are turned into model entry indexes by subtracting the number of fixed leading
        /// columns.
        /// </summary>
        private void deleteeintragungen()
        {
            if (cancontinue("CHECKENDNOTENBEREICH") == false) { return; }
            try
            {
                List<Int32> columns;
                ClassKlasse currentklasse;
                currentklasse = mainform.klassen[mainform.currentklassenidx];

                // Passing false asks for columns instead of rows; when the helper returns false,
                // nothing is deleted.
                if (common.getselectedrowsorcolumns(GridView, false, out columns) == false) { return; }
                Boolean deleted = false;
                // Works from the last list element to the first, so that when the list is in
                // ascending order, removing a grid column does not shift the indexes still waiting
                // to be processed.
                for (Int32 c = columns.Count - 1; c > -1; c--)
                {
                    // Counts the fixed columns that exist (FIRSTCOL, SCHUELER and "*"). For
                    // example, with all three present, grid column 5 maps to entry index 2. A
                    // result below 0 marks a fixed column, which is skipped.
                    Int32 firstnonecolumnoffset = 0;
                    if (columntagexists("FIRSTCOL")) { firstnonecolumnoffset++; }
                    if (columntagexists("SCHUELER")) { firstnonecolumnoffset++; }
                    if (columntagexists("*")) { firstnonecolumnoffset++; }
                    if ((columns[c] - firstnonecolumnoffset) >= 0)
                    {
                        // The model entry is removed before the grid column, and both use the same
                        // index from the columns list.
                        currentklasse.removeeintragung(currentleistungsbereich, columns[c] - firstnonecolumnoffset, false);
                        GridView.Columns.RemoveAt(columns[c]);
                        deleted = true;
                    }
                }
                if (deleted)
                {
                    // Called with -1 here, whereas the drag-drop code passes single row indexes.
                    // The grid is then repainted so the recomputed grades appear at once.
                    currentklasse.berechnenoten(mainform.database.berechnungstabellen, -1);
                    GridView.Refresh(); // schnelles updaten notwendig
                }
                else
                {
                    // Reached when every selected column was a fixed column, so nothing was
                    // deleted.
                    MessageBox.Show(this, "Bitte wählen Sie Werte aus, die in den zu löschenden Eintragungen liegen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                setmenubuttons();
            }
            catch(Exception ex)
            {
                // Errors are only logged; the user sees no message.
                mainform.addtolog("Leistungserfassung: DeleteEintragungen: ERROR " + ex.Message,false);
            }
        }

        /// <summary>
        /// Deletes every student whose row is selected. An undo point is saved first, and grades
        /// are recomputed afterwards. Unlike most code here, this handler has no try/catch, so an
        /// exception from deleteschueler propagates to the caller.
        /// </summary>
        public void markierteSchülerLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> rows = new List<int>();

            if (cancontinue() == false)
            {
                return;
            }

            // The method name serves as the label of the undo point.
            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse currentklasse;
            currentklasse = mainform.klassen[mainform.currentklassenidx];
            // Passing true asks for row indexes; when the helper returns false, nothing is deleted
            // and no undo step is used.
            if (common.getselectedrowsorcolumns(GridView, true, out rows) == false) { return; }
            // Deletes from the last list element backwards, so that with ascending indexes the
            // earlier rows keep their positions while later ones are removed.
            for (int i = rows.Count - 1; i > -1; i--)
            {
                deleteschueler(currentklasse, rows[i]);
            }

            currentklasse.berechnenoten(mainform.database.berechnungstabellen, -1);
            GridView.Refresh(); // schnelles updaten notwendig
        }

        private void gersamteEintragungLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteeintragungen();
        }

        /// <summary>
        /// A right click picks a context menu that depends on the kind of column. A left click
        /// either selects the whole column (with Shift) or sorts the students by that column.
        /// Clicks on the row header column (index -1) or on an empty grid are ignored.
        /// </summary>
        private void GridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e == null) return;
            if (e.ColumnIndex == -1) return;
            if (e.ColumnIndex >= GridView.Columns.Count) return;
            if (GridView.Rows.Count == 0) return;

            ClassKlasse currentklasse;

            currentklasse = mainform.klassen[mainform.currentklassenidx];
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    menuitem_editbereich.Text = "Bearbeiten ...";
                    // With false, the check recognises an ordinary entry column. All
                    // entry-specific menu items are enabled and their checks cleared. The column
                    // tag is stored in the menu's Tag so that the menu handlers know which column
                    // was clicked.
                    if (iscolumeintragung(e.ColumnIndex, false))
                    {
                        mi_delete.Enabled = true;
                        mi_createkurshefteintrag.Enabled = true;
                        mi_fillup.Enabled = true;
                        mi_owntext.Enabled = true;
                        mi_innotenberechnung.Enabled = true;
                        mi_infqberechnung.Enabled = true;
                        mi_gewichtung.Enabled = true;
                        mi_innotenberechnung.Checked = false;
                        mi_infqberechnung.Checked = false;
                        mi_showverrechnetebereiche.Visible = true;
                        mi_showverrechnetebereiche.Text = "Eintragung ausblenden";
                        mi_showverrechnetebereiche.Enabled = true;
                        contextMenu_header.Enabled = true;
                        // The menu handlers read this Tag, so it has to be set before Show is
                        // called.
                        contextMenu_header.Tag = getcolumtag(e.ColumnIndex);
                        contextMenu_header.Show(Cursor.Position);
                    }
                    else
                    if (iscolumeintragung(e.ColumnIndex, true))
                    {
                        menuitem_editbereich.Text = "Leistungsbereich bearbeiten ...";
                        menuitem_editbereich.Enabled = true;

                        mi_showverrechnetebereiche.Enabled = true;
                        mi_showverrechnetebereiche.Visible = true;
                        mi_showverrechnetebereiche.Text = "Verrechnete Bereiche ausblenden";
                        mi_delete.Enabled = false;
                        mi_createkurshefteintrag.Enabled = false;
                        mi_fillup.Enabled = false;
                        mi_owntext.Enabled = false;
                        mi_innotenberechnung.Enabled = false;
                        mi_infqberechnung.Enabled = false;
                        mi_gewichtung.Enabled = false;
                        mi_innotenberechnung.Checked = false;
                        mi_infqberechnung.Checked = false;
                        contextMenu_header.Enabled = true;
                        contextMenu_header.Tag = getcolumtag(e.ColumnIndex);
                        contextMenu_header.Show(Cursor.Position);
                    }
                    else
                    if (currentleistungsbereich.Equals("ENDNOTE"))
                    {
                        contextMenu_endnote.Tag = getcolumtag(e.ColumnIndex);
                        contextMenu_endnote.Show(Cursor.Position);
                    }
                    else
                    {
                        // Any other column shows the header menu disabled, so its items are
                        // visible but cannot be used.
                        contextMenu_header.Enabled = false;
                        contextMenu_header.Show(Cursor.Position);
                    }
                }
                if (e.Button == MouseButtons.Left)
                {
                    // Nicht sortieren bei Separatoren
                    if (currentklasse != null)
                    {
                        // A column whose entry is marked as separator neither sorts nor selects,
                        // because the method returns before either action.
                        if (string.IsNullOrEmpty(getcolumtag(e.ColumnIndex)) == false)
                        {
                            if (currentklasse.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)) != null)
                            {
                                if (currentklasse.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).separator) { return; }
                            }
                        }
                    }
                    // Shift selects every row of the clicked column; holding Ctrl as well adds to
                    // the existing selection instead of replacing it.
                    if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        if ((ModifierKeys & Keys.Control) != Keys.Control)
                        {
                            GridView.ClearSelection();
                        }
                        for (int i = 0; i < GridView.Rows.Count; i++)
                        {
                            GridView[e.ColumnIndex, i].Selected = true;
                        }
                    }
                    else
                    {
                        // Problem mit dem Filtern -> Ich muss aktuelle Zelle immer setzen einfach um 
                        // die aktuelle Zeile beizubehalten, auch wenn SelektionModus auf FULLSELECT steht!
                        // Fehler: Wenn ich hier die Property so lange ändere dann triggert der SelectionChanged Event und verändert die Selektion!
                        // Darum merken ich mir die Cell
                        int colidx = 0;
                        // When there is no current cell, both indexes stay 0 and the first row is
                        // used.
                        int rowidx = 0;
                        if (GridView.CurrentCell != null)
                        {
                            colidx = GridView.CurrentCell.ColumnIndex;
                            rowidx = GridView.CurrentCell.RowIndex;
                        }
                        // Only the column moves to the clicked one while the row is kept. An
                        // exception from setting CurrentCell is swallowed, so sorting still
                        // happens.
                        if ((rowidx < GridView.Rows.Count) && (colidx < GridView.Columns.Count))
                        {
                            colidx = e.ColumnIndex;
                            try
                            {
                                GridView.CurrentCell = GridView[colidx, rowidx];
                            }
                            catch
                            {
                            }
                        }
                        // Turns the column tag into a key that CompareSchueler understands. In
                        // ENDNOTE, a column tagged "FQ" gives "FQ", and any tag not listed, such
                        // as an area column, gives "CURRENTNOTE_ENDNOTE". In other areas, a tag
                        // containing "VERRECHNUNG|" gives "CURRENTNOTE_VERRECHNUNG|" followed by
                        // the value from getcolumntagverrechnung, and plain entry columns give
                        // "CURRENTNOTE".
                        String sortfilter = "";
                        // Endnote hat A-Z und Schüler
                        if (currentleistungsbereich.Equals("ENDNOTE"))
                        {
                            if (getcolumtag(e.ColumnIndex) == "SCHUELER")
                                sortfilter = "NAME";
                            if (getcolumtag(e.ColumnIndex) == "FIRSTCOL")
                                sortfilter = "STATUS";
                            if (getcolumtag(e.ColumnIndex) == "ENDNOTE")
                                sortfilter = "ENDNOTE";
                            if (getcolumtag(e.ColumnIndex) == "PAEDNOTE")
                                sortfilter = "PAEDNOTE";
                            if (getcolumtag(e.ColumnIndex) == "FQ")
                                sortfilter = "FQ";
                            if (getcolumtag(e.ColumnIndex) == "FREITEXT")
                                sortfilter = "FREITEXT";
                            if (string.IsNullOrEmpty(sortfilter))
                                sortfilter = "CURRENTNOTE_ENDNOTE";
                        }
                        else
                        {
                            if (!currentleistungsbereich.Equals("ENDNOTE"))
                            {
                                if (getcolumtag(e.ColumnIndex) == "SCHUELER")
                                    sortfilter = "NAME";
                                if (getcolumtag(e.ColumnIndex) == "*")
                                    sortfilter = "NOTE";
                                if (getcolumtag(e.ColumnIndex) == "FIRSTCOL")
                                    sortfilter = "STATUS";
                                if (getcolumtag(e.ColumnIndex).IndexOf("VERRECHNUNG|") > -1)
                                    sortfilter = "CURRENTNOTE_VERRECHNUNG|" + getcolumntagverrechnung(e.ColumnIndex);
                                if (string.IsNullOrEmpty(sortfilter))
                                    sortfilter = "CURRENTNOTE";
                            }
                        }
                        // Must be set before sorting, because CompareSchueler reads
                        // currenteintragung for the CURRENTNOTE keys.
                        currenteintragung = getcolumtag(e.ColumnIndex);
                        sortschueler(sortfilter);
                    }
                }
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung GridViewColHeaderClick ERROR: " + ex.Message,false);
            }
        }

        private void GridView_MouseLeave(object sender, EventArgs e)
        {
            // Hides the grid tooltip when the pointer leaves, so it does not stay on screen.
            if (toolTip1.Active == true)
            {
                toolTip1.Hide(this);
            }
        }

        /// <summary>
        /// Sort menu items carry their sort key in Tag; a missing or blank Tag is ignored. A key
        /// that CompareSchueler does not recognise gives 0 for every pair, so only the
        /// inactive-student rule below can change the order.
        /// </summary>
        private void nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (((ToolStripMenuItem)sender).Tag == null) { return; }
            String sortfilter = ((ToolStripMenuItem)sender).Tag.ToString();
            if (String.IsNullOrEmpty(sortfilter.Trim())) { return; }
            sortschueler(sortfilter);
        }

        /// <summary>
        /// Compares two strings in natural order. Each string is cut into runs of digits or of
        /// non-digits; runs that are digits on both sides are compared as integers, and any other
        /// pair is compared as strings. The first unequal pair decides. For example, "9" against
        /// "10" compares 9 with 10 and returns a negative value, so "9" comes first. When all pairs
        /// are equal, the length difference decides: "2" against "02" compares 2 with 2, then
        /// returns 1 - 2 = -1.
        /// </summary>
        public int Compare(string x, string y)
        {
                string lx = x;
                string ly = y;

                int lenx = lx.Length;
                int leny = ly.Length;

                int marker1 = 0;
                int marker2 = 0;

                // Walk through two the strings with two markers.
                while (marker1 < lenx && marker2 < leny)
                {
                    char ch1 = lx[marker1];
                    char ch2 = ly[marker2];

                    // Some buffers we can build up characters in for each chunk.
                    char[] space1 = new char[lenx];
                    int loc1 = 0;
                    char[] space2 = new char[leny];
                    int loc2 = 0;

                    // Walk through all following characters that are digits or
                    // characters in BOTH strings starting at the appropriate marker.
                    // Collect char arrays.
                    do
                    {
                        // The character that starts a run always joins it; following characters
                        // join as long as their digit or non-digit kind matches that first
                        // character.
                        space1[loc1++] = ch1;
                        marker1++;

                        if (marker1 < lenx)
                        {
                            ch1 = lx[marker1];
                        }
                        else
                        {
                            break;
                        }
                    } while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

                    do
                    {
                        space2[loc2++] = ch2;
                        marker2++;

                        if (marker2 < leny)
                        {
                            ch2 = ly[marker2];
                        }
                        else
                        {
                            break;
                        }
                    } while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

                    // If we have collected numbers, compare them numerically.
                    // Otherwise, if we have strings, compare them alphabetically.
                    string str1 = new string(space1);
                    string str2 = new string(space2);

                    int result;

                    // Parsed as int only when both runs start with a digit; a digit run against a
                    // letter run falls through to the string comparison.
                    if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
                    {
                        int thisNumericChunk = int.Parse(str1);
                        int thatNumericChunk = int.Parse(str2);
                        result = thisNumericChunk.CompareTo(thatNumericChunk);
                    }
                    else
                    {
                        result = str1.CompareTo(str2);
                    }

                    if (result != 0)
                    {
                        return result;
                    }
                }
                return lenx - leny;
            }

        /// <summary>
        /// The comparison used by List.Sort in sortschueler. A null student sorts before a non-null
        /// one. The sort key comes from the field sortfilter, and sortoperator (1 or -1) sets the
        /// direction for every key except the inactive rule. An exception is logged and counted as
        /// equal.
        /// </summary>
        private int CompareSchueler(ClassSchueler schueler1, ClassSchueler schueler2)
        {
            try
            {
                if (schueler1 == null)
                {
                    if (schueler2 == null)
                    {
                        // If p1 is null and p2 is null, they're
                        // equal. 
                        return 0;
                    }
                    else
                    {
                        // If p1 is null and p2 is not null, p2
                        // is greater.
                        return -1;
                    }
                }
                else
                {
                    if (schueler2 == null)
                    {
                        // If p1 is not null and p2 is null, p1
                        // is greater.
                        return 1;
                    }
                    else
                    {
                        // Damit u.A. Zahlenwerte auch als Zahlwert korrekt sortiert werden
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

                        int resultValue = 0;

                        // Exactly one of the keys below applies. The CURRENTNOTE_VERRECHNUNG check
                        // uses IndexOf, so it also matches keys carrying an area id after the "|".
                        if (sortfilter.Equals("NAME"))
                        {
                            resultValue = sortoperator * String.Compare(schueler1.name,schueler2.name);
                        }
                        if (sortfilter.Equals("STATUS"))
                        {
                            resultValue = sortoperator * String.Compare(schueler1.aktiv.ToString(), schueler2.aktiv.ToString());
                        }
                        if (sortfilter.Equals("IMAGE"))
                        {
                            resultValue = sortoperator * schueler1.imagename.CompareTo(schueler2.imagename);
                        }
                        if (sortfilter.Equals("COLOR"))
                        {
                            resultValue = sortoperator * String.Compare(schueler1.color.ToString(),schueler2.color.ToString());
                        }
                        if (sortfilter.Equals("NOTE"))
                        {
                            // NOTE and NOTELINK differ only in the second argument passed to
                            // getleistungsbereichsnote.
                            resultValue = sortoperator * Decimal.Compare(schueler1.getleistungsbereichsnote(currentleistungsbereich,true,false),schueler2.getleistungsbereichsnote(currentleistungsbereich, true, false));
                        }
                        if (sortfilter.Equals("ENDNOTE"))
                        {
                            resultValue = sortoperator * Decimal.Compare(schueler1.noten.endnote,schueler2.noten.endnote);
                        }
                        if (sortfilter.Equals("NOTELINK"))
                        {
                            resultValue = sortoperator * Decimal.Compare(schueler1.getleistungsbereichsnote(currentleistungsbereich, false, false), schueler2.getleistungsbereichsnote(currentleistungsbereich, false, false));
                        }
                        if (sortfilter.Equals("PAEDNOTE"))
                        {
                            resultValue = sortoperator * Decimal.Compare(schueler1.noten.paedagogischenote,schueler2.noten.paedagogischenote);
                        }
                        if (sortfilter.Equals("FREITEXT"))
                        {
                            resultValue = sortoperator * String.Compare(schueler1.noten.notenfreitext,schueler2.noten.notenfreitext);
                        }
                        if (sortfilter.Equals("FQ"))
                        {
                            resultValue = sortoperator * Decimal.Compare(schueler1.noten.fehlquote,schueler2.noten.fehlquote);
                        }
                        if (sortfilter.IndexOf("CURRENTNOTE_VERRECHNUNG") > -1)
                        {
                            // The part after "|" is the area id whose grade is compared. A key
                            // without "|" counts as equal.
                            String[] bereichdata = sortfilter.Split('|');
                            if (bereichdata.Length >= 2)
                            {
                                resultValue = sortoperator * Decimal.Compare(schueler1.getleistungsbereichsnote(bereichdata[1], true, false), schueler2.getleistungsbereichsnote(bereichdata[1], true, false));
                            }
                            else resultValue = 0;
                        }
                        if ((sortfilter.Equals("CURRENTNOTE")) || (sortfilter.Equals("CURRENTNOTE_ENDNOTE")))
                        {
                            // Fixed columns and an empty current column are not sorted by value,
                            // so resultValue stays 0 for them.
                            if ((currenteintragung != "") && (currenteintragung != "FIRSTCOL") && (currenteintragung != "SCHUELER") && (currenteintragung != "*"))
                            {
                                if (sortfilter.Equals("CURRENTNOTE_ENDNOTE"))
                                {
                                    // A student without a grade record for the column keeps
                                    // Decimal.MinValue and so sorts lowest in ascending order.
                                    // When the record exists, its linked grade is preferred, and
                                    // the plain calculated grade is used only when the linked one
                                    // is the MinValue marker.
                                    decimal note1 = Decimal.MinValue;
                                    decimal note2 = Decimal.MinValue;
                                    for (int l = 0; l < schueler1.noten.leistungsbereichsnoten.Count; l++)
                                    {
                                        if (schueler1.noten.leistungsbereichsnoten[l].bereichsid.Equals(currenteintragung))
                                        {
                                            note1 = schueler1.noten.leistungsbereichsnoten[l].berechnetenote;
                                            if (common.isdecimalminvalue(schueler1.noten.leistungsbereichsnoten[l].berechnetenotemitverlinkungen)) break;
                                            note1 = schueler1.noten.leistungsbereichsnoten[l].berechnetenotemitverlinkungen;
                                            break;
                                        }
                                    }
                                    for (int l = 0; l < schueler2.noten.leistungsbereichsnoten.Count; l++)
                                    {
                                        if (schueler2.noten.leistungsbereichsnoten[l].bereichsid.Equals(currenteintragung))
                                        {
                                            note2 = schueler2.noten.leistungsbereichsnoten[l].berechnetenote;
                                            if (common.isdecimalminvalue(schueler2.noten.leistungsbereichsnoten[l].berechnetenotemitverlinkungen)) break;
                                            note2 = schueler2.noten.leistungsbereichsnoten[l].berechnetenotemitverlinkungen;
                                            break;
                                        }
                                    }
                                    resultValue = sortoperator * Decimal.Compare(note1, note2);
                                }
                                else
                                {
                                    // Entry values are parsed as decimals under the de-DE culture
                                    // set above, so "2,5" reads as 2.5. TryParse sets the output
                                    // to 0 on failure, which is why a failed parse is reset to
                                    // MinValue, so that non-numeric or missing values sort below
                                    // every real grade instead of tying with 0.
                                    Decimal note1 = Decimal.MinValue;
                                    Decimal note2 = Decimal.MinValue;
                                    if (schueler1.geteintrag(currentleistungsbereich, currenteintragung) != null)
                                        if (Decimal.TryParse(schueler1.geteintrag(currentleistungsbereich,currenteintragung).wert, out note1) == false) note1 = Decimal.MinValue;
                                    if (schueler2.geteintrag(currentleistungsbereich, currenteintragung) != null)
                                        if (Decimal.TryParse(schueler2.geteintrag(currentleistungsbereich, currenteintragung).wert, out note2) == false) note2 = Decimal.MinValue;
                                    resultValue = sortoperator * Decimal.Compare(note1, note2);
                                }
                            }
                        }
                        // Sortierregel: schuelerAktiv = 0, schuelerInaktiv = 1 -> Wenn einer der beiden aktiv oder inaktiv ist, dann hat der Inaktive den Schlechteren Rang!
                        // Wenn schuelerDeaktivieren ausgeschaltet ist, oder beide Schüler aktiv sind dann vergleichen
                        ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];
                        // With the class option inactiveschuelerdeaktivieren switched on, this
                        // rule overrides every key above. When exactly one student is inactive,
                        // that student gets 1 regardless of sortoperator and ends up last in both
                        // directions. When both are inactive, they are ordered by name in the
                        // current direction. With the option off, the active flag plays no part.
                        if ((schueler1.aktiv == false) || (schueler2.aktiv == false))
                        {
                            if (currentklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren)
                            {
                                if ((schueler1.aktiv == true) || (schueler2.aktiv == true))
                                {
                                    if (schueler1.aktiv == false)
                                        resultValue = 1;
                                    else
                                        resultValue = -1;
                                }
                                else // wenn beide inaktiv- sind nach name sortieren
                                {
                                    resultValue = sortoperator * String.Compare(schueler1.name,schueler2.name);
                                }
                            }
                        }
                        return resultValue;
                    }
                }
            }
            catch(Exception ex)
            {
                mainform.addtolog("Leistungserfassung: CompareSchueler ERROR: " + ex.Message,false);
                return 0;
            }
        }

        /// <summary>
        /// Sorts the class's student list in place, then reloads the grid. An empty key, or a class
        /// with fewer than two students, changes nothing and leaves the direction as it is.
        /// </summary>
        private void sortschueler(String _sortfilter)
        {
            if (cancontinue() == false) { return; }
            ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];
            if (currentklasse == null) { return; }

            this.sortfilter = _sortfilter;
            if (String.IsNullOrEmpty(this.sortfilter) == false)
            {
                if (currentklasse.schueler.Count > 1)
                    {
                        // List.Sort is not stable, so students that compare equal may change their
                        // relative order between sorts.
                        currentklasse.schueler.Sort((schueler1, schueler2) => CompareSchueler(schueler1, schueler2));
                        // The direction flips after every sort, whatever the key, so the next sort
                        // runs the other way, even on a different column.
                        sortoperator *= -1;
                        // The row index and the entry id are read before loadleistungen rebuilds
                        // the grid, and are passed to jumpto afterwards to restore the position.
                        int rowidx = getcurrentschueleridx();
                        String eintragungsid = getcurrenteintragungsid();
                        loadleistungen(false);
                        jumpto(rowidx, eintragungsid);
                    }
            }
        }

        private void toolStripDropDownButton1_DropDownOpening(object sender, EventArgs e)
        {
            if (cancontinue() == false) { return; }
            ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];
            // The sort-with-links item is offered only when the current area has links, as
            // reported by hasleistungsbereichverlinkungen.
            menuitem_sortwitchlinks.Visible = currentklasse.hasleistungsbereichverlinkungen(currentleistungsbereich, true);
        }

        /// <summary>
        /// Returns whether an action may run. Without flags, it requires a valid class index, no
        /// loading in progress, and an existing current area (or ENDNOTE). With flags, it runs the
        /// same index and loading test and then one test per flag. Any exception yields false.
        /// </summary>
        private Boolean cancontinue(String flags = "")
        {
            Boolean result = true;
            try
            {
                if (String.IsNullOrEmpty(flags)) // Standardüberprüfungen
                {
                    // When this test fails, the lookup on the next check can still run with a bad
                    // index; the exception it throws is caught below and also gives false.
                    if ((mainform.currentklassenidx < 0)||(mainform.currentklassenidx >= mainform.klassen.Count)||(mainform.klassen.Count == 0) || (mainform.isloading == true))
                    {
                        result = false;
                    }
                    // Die ENDNOTE ist ein spezieller Bereich, daher erst überprüfen wenn nicht ENDNOTE
                    if ((currentleistungsbereich.Equals("ENDNOTE") == false) && mainform.klassen[mainform.currentklassenidx].getleistungsbereichsinfo(currentleistungsbereich) == null)
                    {
                        result = false;
                    }
                }
                else
                {
                    if ((mainform.currentklassenidx < 0) || (mainform.currentklassenidx >= mainform.klassen.Count) ||  (mainform.isloading == true))
                    {
                        result = false;
                    }
                    ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];
                    // The whole flag string is trimmed and upper-cased, but not each item, so
                    // "CHECKROWS, CHECKCOLUMNS" leaves a leading space on the second flag, and
                    // that flag matches nothing. Write flags without spaces, for example
                    // "CHECKSELECTEDCELLS,CHECKIFSEPARATOR".
                    flags = flags.Trim().ToUpper();
                    String[] tflags = flags.Split(',');
                    for (int i = 0; i < tflags.Length; i++)
                    {
                        // Most failing flags stop the loop with break; a result already set to
                        // false is never set back to true.
                        if (tflags[i].CompareTo("CHECKCURRENTCELL") == 0) { if (GridView.CurrentCell == null) { result = false; break; } }
                        if (tflags[i].CompareTo("CHECKCURRENTLEISTUNGSBEREICH") == 0) 
                        { 
                            if ((currentleistungsbereich == "")
                                ||(!currentleistungsbereich.Equals("ENDNOTE")
                                  && (currentklasse.getleistungsbereichsinfo(currentleistungsbereich) == null))
                               ) { result = false; break; } 
                        }
                        if (tflags[i].CompareTo("CHECKSELECTEDCELLS") == 0) { if (GridView.SelectedCells.Count == 0) { result = false; break; } }
                        if (tflags[i].CompareTo("CHECKENDNOTENBEREICH") == 0) { if (currentleistungsbereich == "ENDNOTE") { result = false; break; } }
                        if (tflags[i].CompareTo("CHECKCOLUMNS") == 0) { if (GridView.Columns.Count == 0) { result = false; break; } }
                        if (tflags[i].CompareTo("CHECKROWS") == 0) { if (GridView.Rows.Count == 0) { result = false; break; } }
                        if (tflags[i].CompareTo("IGNORELOADING") == 0) { if ((mainform.currentklassenidx < 0)||(mainform.currentklassenidx >= mainform.klassen.Count)) { result = false; } }
                        if (tflags[i].CompareTo("CHECKIFSEPARATOR") == 0) { if (iscurrentcolumnseparator()) { result = false; }}
                    }
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        private void toolStripDropDownButton1_DropDownOpening_1(object sender, EventArgs e)
        {
            if (cancontinue() == false) { return; }
            ClassKlasse currentklasse;

            currentklasse = mainform.klassen[mainform.currentklassenidx];
            // Each column option defaults to true, so a missing option shows as checked.
            menubut_endnotenspalten_endnote.Checked = common.getoption(currentklasse.leistungserfassung.endnote.options, "COL_ENDNOTE", true);
            menubut_endnotenspalten_paednote.Checked = common.getoption(currentklasse.leistungserfassung.endnote.options, "COL_PAEDNOTE", true);
            menubut_endnotenspalten_freitext.Checked = common.getoption(currentklasse.leistungserfassung.endnote.options, "COL_FREITEXT", true);
            menubut_endnotenspalten_fq.Checked = common.getoption(currentklasse.leistungserfassung.endnote.options, "COL_FQ", true);
        }

        /// <summary>
        /// Copies the current class's ENDNOTE column options string to every class, the current one
        /// included, after saving an undo point.
        /// </summary>
        private void fürAlleKlassenÜbernehmenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cancontinue() == false) { return; }

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            String optioncpy = mainform.klassen[mainform.currentklassenidx].leistungserfassung.endnote.options;
            for (int i = 0; i < mainform.klassen.Count; i++)
            {
                mainform.klassen[i].leistungserfassung.endnote.options = optioncpy;
            }
        }

        private void aktuelleEintragungBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void aktuellAusgewähltenWertBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void menubut_edit_ButtonClick(object sender, EventArgs e)
        {
            // Editing is started only with cells selected and when the current column is not a
            // separator.
            if (cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR") == false) { return; }
            if (GridView.SelectedCells.Count > 0)
            {
                // BeginEdit(true) selects the whole cell content when the editor opens.
                GridView.BeginEdit(true);
            }
        }

        /// <summary>
        /// The checked state of this item is what copygridtoclipboard reads to choose between
        /// copying with and without header text.
        /// </summary>
        private void check_copyheadertext_Click(object sender, EventArgs e)
        {
            // Parent den klappen lassen:
            menubut_copy.ShowDropDown();
        }

        private void frmLeistungserfassung_Activated(object sender, EventArgs e)
        {
            // Repaints the grid each time the form is activated, so values changed while another
            // window was active show up.
            GridView.Refresh();
        }

        private void GridView_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only with the left button held, after MouseDown has set mdrRect for a
            // row, and once the pointer leaves that rectangle. The dragged row is passed as data,
            // so DragDrop can tell an internal drag from a file drop by its type.
            if ((e.Button == MouseButtons.Left) && (mdrRect != Rectangle.Empty) && (!mdrRect.Contains(e.X, e.Y)))
            {
                // Dragging wird ausgelöst
                lastcell = GridView.CurrentCell;
                DataGridViewRow r = GridView.Rows[mdrIndex];
                GridView.DoDragDrop(r, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Prepares a possible drag. It records which row, column and column tag were pressed in
        /// draginfo and centres a rectangle of the system drag size on the press point. A press
        /// outside any row clears the rectangle, so MouseMove will not start a drag.
        /// </summary>
        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (toolTip1.Active == true)
            {
                // The tooltip is hidden and its Tag cleared on every press, even when the checks
                // below end the method early.
                toolTip1.Tag = "";
                toolTip1.Hide(this);
            }
            if (cancontinue() == false) { return; }
            ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];

            // draginfo wird gebraucht, damit ich am DragDropEffect weiss welche Zeile gerade unter der Maus vorbeigeht.
            // ausserdem wird einmal ermittel welche SpaltenID das DataGridView an die gegebene Stelle hat.

            mdrIndex = GridView.HitTest(e.X, e.Y).RowIndex;
            if (mdrIndex != -1)
            {
                draginfo.rowidx = GridView.HitTest(e.X, e.Y).RowIndex;
                draginfo.colidx = GridView.HitTest(e.X, e.Y).ColumnIndex;
                draginfo.eintragungsid = getcolumtag(GridView.HitTest(e.X, e.Y).ColumnIndex);
                draginfo.empty = false;
                // Remember the point where the mouse down occurred. The DragSize indicates
                // the size that the mouse can move before a drag event should be started.                
                Size dragSize = SystemInformation.DragSize;

                // Create a rectangle using the DragSize, with the mouse position being
                // at the center of the rectangle.
                mdrRect = new Rectangle(new Point(e.X - (Convert.ToInt16(dragSize.Width / 2)),
                                                        e.Y - (Convert.ToInt16(dragSize.Height / 2))),
                                                dragSize);
            }
            else
            {
                mdrRect = Rectangle.Empty;
                draginfo.empty = true;
            }
        }
        private void GridView_DragOver(object sender, DragEventArgs e)
        {
        }
        /// <summary>
        /// Handles two kinds of drop. Anything that is not a grid row is treated as a file list,
        /// and its first file is loaded. A row dragged from a fixed column, or over an area column,
        /// moves the whole student. A row dragged from an entry column moves that single entry onto
        /// the target cell.
        /// </summary>
        private void GridView_DragDrop(object sender, DragEventArgs e)
        {
            if (cancontinue() == false) { return; }
            if (e.Data.GetDataPresent(typeof(DataGridViewRow)) == false)
            {
                mainform.addtolog("Leistungserfassung: DragDrop",false);
                try
                {
                    // Wenn es eine Datei ist, diese importieren
                    String[] fileList = (String[])e.Data.GetData(DataFormats.FileDrop);
                    // Only the first dropped file is loaded; the others are ignored. Data without
                    // a file list makes this access throw, and the exception is logged before the
                    // method returns.
                    if (fileList.Length >= 1)
                    {
                        mainform.loadfile(fileList[0]);
                        return;
                    }
                    else mainform.addoktolog();
                }
                catch (Exception ex)
                {
                    mainform.addfailtolog(ex.Message);
                    return;
                }
            }
            // The event gives screen coordinates, so they are converted to grid coordinates before
            // the hit test.
            Point dropPoint = GridView.PointToClient(new System.Drawing.Point(e.X, e.Y));

            int currentrow;
            int currentcol;

            currentrow = GridView.HitTest(dropPoint.X, dropPoint.Y).RowIndex;
            currentcol = GridView.HitTest(dropPoint.X, dropPoint.Y).ColumnIndex;
            
            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            // The undo point is saved before it is known whether anything will change.
            mainform.saveundopoint(mainform.debuginfo);
            try
            {
                if (e.Effect == DragDropEffects.Move)
                {
                    DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                    ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];
                    if (draginfo.rowidx > -1)
                    {
                        if (draginfo.rowidx < currentklasse.schueler.Count)
                        {
                            if ((currentcol > -1) && (currentcol < GridView.Columns.Count))
                            {
                                // Dragging from the student, status or "*" column moves the whole
                                // student. A copy is taken, the original is removed, and the copy
                                // is inserted at the target index. For example, in [A,B,C,D,E,F],
                                // dragging B from row 1 to row 4 gives [A,C,D,E,B,F].
                                if ((draginfo.eintragungsid.Equals("SCHUELER"))
                                    || (draginfo.eintragungsid.Equals("FIRSTCOL"))
                                    || (draginfo.eintragungsid.Equals("*"))
                                    || (getcurrenteintragungsid().IndexOf("VERRECHNUNG|") > -1)
                                   )
                                {
                                    if ((draginfo.rowidx != currentrow) && (currentrow >= 0) && (currentrow < currentklasse.schueler.Count))
                                    {
                                        ClassSchueler neuerschueler = new ClassSchueler(mainform.database, "Name, Vorname", "", true);
                                        // When copyme fails, the method returns before anything is
                                        // removed.
                                        if (currentklasse.schueler[draginfo.rowidx].copyme(out neuerschueler) == false) { return; }
                                        currentklasse.removeschueler(draginfo.rowidx);
                                        currentklasse.schueler.Insert(currentrow, neuerschueler);
                                        // Verlinkungsrelevante Bereiche updaten:
                                        loadleistungen(false);
                                        jumpto(currentrow, draginfo.eintragungsid);
                                    }
                                }
                                else if (!currentleistungsbereich.Equals("ENDNOTE"))
                                {
                                    // An entry is moved only onto an entry column. Dropping on a
                                    // fixed or area column does nothing, and dropping back on the
                                    // very same cell is skipped by the check below.
                                    if ((getcolumtag(currentcol).Equals("SCHUELER") == false) && (getcolumtag(currentcol).Equals("FIRSTCOL") == false) && (getcolumtag(currentcol).Equals("*") == false) && (getcurrenteintragungsid().IndexOf("VERRECHNUNG|") == -1))
                                    {
                                        if ((currentrow > -1)&&(currentrow < currentklasse.schueler.Count))
                                        {

                                            if ((currentrow != draginfo.rowidx) || (draginfo.eintragungsid.Equals(getcolumtag(currentcol)) == false))
                                            {
                                                ClassSchueler sourceschueler = currentklasse.schueler[draginfo.rowidx];
                                                ClassSchueler destschueler = currentklasse.schueler[currentrow];
                                                // When the source cell holds an entry, all of its
                                                // properties are written to the target cell and the
                                                // source entry is removed, which is a move. When the
                                                // source cell is empty, the target entry is deleted
                                                // instead. Both students' grades are then
                                                // recomputed, and both rows repainted.
                                                if (sourceschueler.haseintragung(currentleistungsbereich, getcolumtag(draginfo.colidx)))
                                                {
                                                    destschueler.editeintrag(currentleistungsbereich, getcolumtag(currentcol), true, sourceschueler.geteintrag(currentleistungsbereich, draginfo.eintragungsid).wert, sourceschueler.geteintrag(currentleistungsbereich, draginfo.eintragungsid).kommentar, sourceschueler.geteintrag(currentleistungsbereich, draginfo.eintragungsid).flags, sourceschueler.geteintrag(currentleistungsbereich, draginfo.eintragungsid).enabled, sourceschueler.geteintrag(currentleistungsbereich, draginfo.eintragungsid).color, sourceschueler.geteintrag(currentleistungsbereich, draginfo.eintragungsid).haken, sourceschueler.geteintrag(currentleistungsbereich, draginfo.eintragungsid).nohaken);
                                                    sourceschueler.removeeintrag(currentleistungsbereich, draginfo.eintragungsid);
                                                    currentklasse.berechnenoten(mainform.database.berechnungstabellen, draginfo.rowidx);
                                                    currentklasse.berechnenoten(mainform.database.berechnungstabellen, currentrow);
                                                    GridView.InvalidateRow(draginfo.rowidx);
                                                    GridView.InvalidateRow(currentrow);
                                                }
                                                else
                                                {
                                                    // Löschen!
                                                    destschueler.removeeintrag(currentleistungsbereich, getcolumtag(currentcol));
                                                    currentklasse.berechnenoten(mainform.database.berechnungstabellen, draginfo.rowidx);
                                                    currentklasse.berechnenoten(mainform.database.berechnungstabellen, currentrow);
                                                    GridView.InvalidateRow(draginfo.rowidx);
                                                    GridView.InvalidateRow(currentrow);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: DragDrop: ERROR " + ex.Message,false);
            }
        }

        private void GridView_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the grid, including files from outside, gets the Move effect.
            // DragDrop changes students or entries only when the effect is Move.
            e.Effect = DragDropEffects.Move;
        }

        private void GridView_Click(object sender, EventArgs e)
        {

        }
    }
}

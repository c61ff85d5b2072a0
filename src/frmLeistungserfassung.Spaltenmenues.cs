/*
 * Handles the grid's column and header context menus and several menu buttons of the
 * performance-entry form, always working on the class at mainform.currentklassenidx. Most handlers
 * that change data follow one order: guard with cancontinue or an index range check, store the
 * method name in mainform.debuginfo and save an undo point, change the class, eintragung or
 * schueler objects, then mark unsaved changes and/or rebuild the grid with loadleistungen(false)
 * or repaint single rows. The context menus carry their target column or area in their Tag
 * property, which the click handlers read back, so a Tag must be set before its menu opens.
 * Clipboard helpers either select grid cells and use the DataGridView's own copy, or build the
 * text directly from the students' entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {

        #region "Haken setzen / entfernen (s. auch Kontextmenue)"

        /// <summary>
        /// Sets or clears the two marks on each selected entry cell. With haken true, haken is
        /// flipped and nohaken cleared; with false, haken is cleared and nohaken flipped. After
        /// each call a cell therefore has at most one of the two marks set. Cells without an entry
        /// object get one created that carries exactly the requested mark.
        /// </summary>
        private void setcellhaken(bool haken)
        {
            // The comma-separated check names are passed to cancontinue, and nothing happens when
            // it refuses.
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKCURRENTLEISTUNGSBEREICH,CHECKIFSEPARATOR")) return;
            if (currentleistungsbereich.Equals("ENDNOTE"))
            {
                MessageBox.Show(this, "Diese Funktion steht in diesem Bereich nicht zur Verfügung.", "Aktion nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This test looks only at the current cell: the student column, the first column, "*",
            // separators and calculated VERRECHNUNG| columns are refused. The loop below checks
            // each selected cell again.
            if (getcurrenteintragungsid() == "SCHUELER" || getcurrenteintragungsid() == "FIRSTCOL" || getcurrenteintragungsid() == "*" || iscurrentcolumnseparator() || (getcurrenteintragungsid().IndexOf("VERRECHNUNG|") > -1))
            {
                MessageBox.Show(this, "Diese Funktion steht nur bei Eintragungs-Spalten zur Verfügung.", "Aktion nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is taken before the loop, even if no cell ends up changed, so all
            // toggles of one call are undone together.
            mainform.saveundopoint(mainform.debuginfo);
            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;

                bool ishakenchanged = false;
                bool isseparator = false;
                // A mixed selection is allowed; cells outside entry columns are skipped one by one
                // instead of aborting the whole action.
                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {

                    if (iscolumeintragung(GridView.SelectedCells[i].ColumnIndex,false))
                    {

                        isseparator = false;
                        // If no eintragung object exists for the column tag, isseparator stays
                        // false and the cell is handled as a normal entry.
                        if (klasse.geteintragung(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)) != null) isseparator = klasse.geteintragung(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).separator;
                        if (!isseparator)
                        {
                            // Grid rows map to klasse.schueler by index, so rows past the last
                            // student are ignored.
                            if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                            {
                                schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];
                                if (schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)) != null)
                                {
                                    if (haken)
                                    {
                                        // Example: a cell with haken true and nohaken false
                                        // becomes haken false, and a second call sets it back to
                                        // true. A cell with nohaken true becomes haken true and
                                        // nohaken false.
                                        schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).haken = !schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).haken;
                                        schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).nohaken = false;
                                    }
                                    else
                                    {
                                        schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).haken = false;
                                        schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).nohaken = !schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).nohaken;
                                    }
                                    ishakenchanged = true;
                                }
                                else
                                {
                                    // The last two arguments are haken and !haken, so a new entry
                                    // starts with exactly the mark that was requested.
                                    schueler.editeintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex), true, "", "", "", true, Color.White, haken, !haken);
                                    ishakenchanged = true;
                                }                                
                                // Only this row is repainted; the grid is not reloaded.
                                GridView.InvalidateRow(GridView.SelectedCells[i].RowIndex);
                            }
                        }
                    }
                }
                // The cursor moves on with jumpto("NEXT") only when at least one cell was changed.
                if (ishakenchanged) jumpto("NEXT", getcurrenteintragungsid());

            }
            catch (Exception ex)
            {
                // Errors are only logged, and the undo point saved above remains.
                mainform.addtolog("Leistungserfassung: SetCellHaken: ERROR " + ex.Message, false);
            }

        }

        private void menubut_sethaken_Click(object sender, EventArgs e)
        {
            // Sets or toggles the check mark on the selected cells.
            setcellhaken(true);
        }

        private void menubut_setnohaken_Click(object sender, EventArgs e)
        {
            // Sets or toggles the no-check mark on the selected cells.
            setcellhaken(false);
        }

        #endregion

        #region "Eintragungskommentar anzeigen (s. auch Kontextmenue)"

        private void mi_showeintragungskommentar_Click(object sender, EventArgs e)
        {
            // Flips the comment-display flag of the current class. Nothing here reloads the grid
            // or marks unsaved changes.
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKCURRENTLEISTUNGSBEREICH,CHECKIFSEPARATOR")) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            klasse.leistungserfassung.showeintragungskommentar = !klasse.leistungserfassung.showeintragungskommentar;
        }
        #endregion

        #region "Klassen kopieren"

        private void benutzerdefiniertToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void klausurenkalkulonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches the main form to the "klausurendesigner" area with an empty parameter.
            mainform.loadbereich("klausurendesigner", ""); 
        }
        #endregion

        private void button_leistungsbereiche_Click(object sender, EventArgs e)
        {
            // Hides any tooltip that toolTip1 is showing over this form.
            toolTip1.Hide(this);
        }

        private void timer_work_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the FQ column mode of the current class and rebuilds the grid. The context menu
        /// checks modes 0 to 3. The current cell is remembered through jumptoafterloading before
        /// loadleistungen rebuilds the columns, so the position can be restored afterwards. No undo
        /// point is saved here.
        /// </summary>
        private void setfqspaltenmodus(int newmod)
        {
            if (!cancontinue("")) return;
            mainform.klassen[mainform.currentklassenidx].leistungserfassung.endnote.modusfqspalte = newmod;
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);
            mainform.setunsavedchanges(true);
            loadleistungen(false);
        }

        private void nurFehlquoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the mode as text, for example "2" gives mode 2. A Tag that
            // is not numeric makes Convert.ToInt16 throw.
            setfqspaltenmodus(Convert.ToInt16(((ToolStripMenuItem)sender).Tag.ToString()));

            
        }

        /// <summary>
        /// Copies the current class's FQ column mode to every other class and skips the current
        /// one. No undo point is saved and no grid reload is done.
        /// </summary>
        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            if (!cancontinue("")) return;
            ClassKlasse klasse=mainform.klassen[mainform.currentklassenidx];
            for (int i=0; i < mainform.klassen.Count; i++)
            {
                if (i != mainform.currentklassenidx)
                {
                    mainform.klassen[i].leistungserfassung.endnote.modusfqspalte = klasse.leistungserfassung.endnote.modusfqspalte;
                }
            }
            mainform.setunsavedchanges(true);
            
        }

        private void contextMenu_endnote_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu does not open without a column tag or when cancontinue refuses.
            if (contextMenu_endnote.Tag == null || !cancontinue(""))
            {
                e.Cancel = true;
                return;
            }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // The "edit area" item is shown only when the tag names a known leistungsbereich. The
            // FQ display-mode item is shown only on the FQ column of the ENDNOTE area.
            mi_endnote_editleistungsbereich.Visible = klasse.getleistungsbereichsinfo(contextMenu_endnote.Tag.ToString())!=null;
            mi_fqanzeigemodus.Visible = currentleistungsbereich.Equals("ENDNOTE") && contextMenu_endnote.Tag.ToString().Equals("FQ");

            // Works like radio buttons; a mode outside 0 to 3 leaves all four items unchecked.
            mi_fqanzeigemodus0.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 0;
            mi_fqanzeigemodus1.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 1;
            mi_fqanzeigemodus2.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 2;
            mi_fqanzeigemodus3.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 3;

            // Kontextmenü für "Endnote/ Fehlquote / Freitext / Päd.-Note" aktivieren mit "Spalte entfernen"
            bool isallowed = !contextMenu_endnote.Tag.ToString().Equals("FIRSTCOL") && !contextMenu_endnote.Tag.ToString().Equals("SCHUELER");
            if (isallowed)
            {
                // Hiding is offered only for the four columns that hidecolumn actually toggles:
                // ENDNOTE, FQ, PAEDNOTE and FREITEXT.
                isallowed = contextMenu_endnote.Tag.ToString().Equals("ENDNOTE") ||
                contextMenu_endnote.Tag.ToString().Equals("FQ") ||
                contextMenu_endnote.Tag.ToString().Equals("PAEDNOTE") ||
                contextMenu_endnote.Tag.ToString().Equals("FREITEXT");
            }
            mi_hidecolumn.Enabled = isallowed;
            
            // Kontextmenü für "Schüler" aktivieren mit "Spalte in Zwischenablage kopieren" 
            isallowed = !contextMenu_endnote.Tag.ToString().Equals("FIRSTCOL");
            // Copying is allowed for every column except FIRSTCOL.
            mi_copycoltoclipbrd.Enabled = isallowed;


        }

        private void mi_copycoltoclipbrd_Click(object sender, EventArgs e)
        {
            copycoltoclipboard(contextMenu_endnote.Tag.ToString());
        }

        /// <summary>
        /// Copies the grid cells of each column whose Tag equals coltag, through the DataGridView's
        /// own clipboard copy. Header text is included only when check_copyheadertext is checked.
        /// The user's own selection is cleared first and again at the end, so it does not survive
        /// the copy.
        /// </summary>
        private void copycoltoclipboard(string coltag)
        {
            if (String.IsNullOrEmpty(coltag)) return;
            if (GridView.Columns.Count == 0) return;
            try
            {
                DataGridViewClipboardCopyMode copymode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                if (!check_copyheadertext.Checked) copymode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
                GridView.ClipboardCopyMode = copymode;
                GridView.ClearSelection();
                for (int i = 0; i < GridView.Columns.Count; i++)
                {
                    // Columns with an empty tag are skipped.
                    if (!String.IsNullOrEmpty(GridView.Columns[i].Tag.ToString()))
                    {
                        if (GridView.Columns[i].Tag.ToString().Equals(coltag))
                        {
                            for (int j = 0; j < GridView.Rows.Count; j++)
                            {
                                // Every row of a matching column is selected, so
                                // GetClipboardContent returns just that column.
                                GridView.Rows[j].Cells[i].Selected = true;
                            }
                        }
                    }
                }
                DataObject dataObj = GridView.GetClipboardContent();
                // GetClipboardContent returns null when nothing is selected, and then the
                // clipboard is left unchanged. The second argument true keeps the data on the
                // clipboard after the application exits.
                if (dataObj != null) Clipboard.SetDataObject(dataObj, true);
                GridView.ClearSelection();
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung CopyColToClipbrd ERROR: " + ex.Message, false);
            }
        }

        private void hidecolumn(string coltag)
        {
            // Toggles the visibility option of one of the four end-grade columns. The student and
            // first columns are rejected before an undo point is saved. Other tags still save an
            // undo point but change nothing.
            if (String.IsNullOrEmpty(coltag)) return;
            bool ischanged = false;
            if (!cancontinue("")) return;
            if (coltag.Equals("SCHUELER") || coltag.Equals("FIRSTCOL")) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                if (coltag.Equals("ENDNOTE") || coltag.Equals("PAEDNOTE") || coltag.Equals("FQ") || coltag.Equals("FREITEXT"))
                {
                    // Example: coltag "FQ" gives option "COL_FQ". Its stored value, read with a
                    // default of false, is flipped, so a second call restores the first state.
                    string option = "COL_" + coltag;
                    bool old = common.getoption(klasse.leistungserfassung.endnote.options, option, false);
                    klasse.leistungserfassung.endnote.options = common.setoption(klasse.leistungserfassung.endnote.options, option, !old);
                    ischanged = true;
                }

                if (ischanged)
                {
                    mainform.setunsavedchanges(true);
                    // The current cell is remembered before loadleistungen rebuilds the columns.
                    jumptoafterloading.setactive(GridView.CurrentCell,currentleistungsbereich);
                    loadleistungen(false);
                }
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung HideColumn ERROR: " + ex.Message, false);
            }
        }

        private void mi_hidecolumn_Click(object sender, EventArgs e)
        {
            hidecolumn(contextMenu_endnote.Tag.ToString());
        }

        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the mode items above: the item's Tag holds the mode number as text.
            setfqspaltenmodus(Convert.ToInt16(((ToolStripMenuItem)sender).Tag.ToString()));            
        }

        private void inZwischenablageKopierenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The class index is range-checked before it is used, so a missing class selection
            // just returns.
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // For calculated VERRECHNUNG| columns the caption comes from the area info looked up
            // by the full tag. Other columns use the caption of the eintragung in the current
            // area.
            if (contextMenu_header.Tag.ToString().IndexOf("VERRECHNUNG|") > -1)
            {
                if (klasse.getleistungsbereichsinfo(contextMenu_header.Tag.ToString()) != null)
                {
                    Clipboard.SetText(klasse.getleistungsbereichsinfo(contextMenu_header.Tag.ToString()).caption);
                }
            }
            else
            {
                if (klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()) != null)
                {
                    Clipboard.SetText(klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).caption);
                }
            }
        }

        private void gesamteSpalteAuswählenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString())) return;
            string coltag = contextMenu_header.Tag.ToString();
            // Selects every cell of the column whose tag is in the header menu's Tag.
            common.selectgridviewcolumn(GridView, coltag);
        }

        private void mi_debug_Click(object sender, EventArgs e)
        {

        }

        private void timer_setfocus_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so each Enable gives exactly one tick. It then
            // focuses the grid if it can take focus, refreshes the menu buttons and updates the
            // main form's multipanel.
            timer_setfocus.Enabled = false;
            if (GridView.CanFocus) GridView.Focus();
            setmenubuttons();
            mainform.updatemultipanel();
        }

        private void keineHervorhebungStandardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void mi_einfaerbungfq_DropDownOpening(object sender, EventArgs e)
        {
            
        }

        private void mi_showbaloontips_Click(object sender, EventArgs e)
        {
            // Flips the database-wide balloon-tip option and switches toolTip1 on or off to match.
            // The cell checks of cancontinue must still pass first.
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKCURRENTLEISTUNGSBEREICH,CHECKIFSEPARATOR")) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.options.showbaloontips = !mainform.database.options.showbaloontips;
            toolTip1.Active = mainform.database.options.showbaloontips;
        }

        private void trennzeichenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the area checks fail, the user gets a message instead of a silent return.
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKENDNOTENBEREICH"))
            {
                MessageBox.Show(this, "In diesem Bereich können keine Eintragungen eingefügt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            List<string> newcols = new List<string>();
            // A list holding only "#SEP#" asks createeintragung to add a single separator column;
            // the empty third argument gives no reference column.
            newcols.Add("#SEP#");
            createeintragung(newcols, true, "");
        }

        /// <summary>
        /// Copies the column as plain text with one line per student, in klasse.schueler order. A
        /// student without an entry gives an empty line, so the line count always equals the
        /// student count. Example: three students where the second has no entry gives "a", "", "c",
        /// each followed by a newline. VERRECHNUNG| columns instead go through the grid copy in
        /// copycoltoclipboard.
        /// </summary>
        private void gesamteSpalteKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString())) return;
            if (contextMenu_header.Tag.ToString().IndexOf("VERRECHNUNG|") > -1)
            {
                copycoltoclipboard(contextMenu_header.Tag.ToString());
                return;
            }
            string coltag = contextMenu_header.Tag.ToString();
            string cliptext = "";
            ClassKlasse klasse=mainform.klassen[mainform.currentklassenidx];
            for (int i = 0; i < klasse.schueler.Count; i++)
            {
                if (klasse.schueler[i].geteintrag(currentleistungsbereich, coltag) != null)
                {
                    // The stored wert of the entry is copied, not the text shown in the grid cell.
                    cliptext += klasse.schueler[i].geteintrag(currentleistungsbereich, coltag).wert + System.Environment.NewLine;
                }
                else
                {
                    cliptext += System.Environment.NewLine;
                }
            }
            Clipboard.SetText(cliptext);
        }

        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Re-arranges the controls of the resized flow panel through
            // common.setflowpanelcontrols.
            common.setflowpanelcontrols((FlowLayoutPanel)sender);
        }

        private void timer_flowpanel_Tick(object sender, EventArgs e)
        {
        
        }

        private void flowLayoutPanel2_SizeChanged(object sender, EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel_menu_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the aktiv flag of each selected student row, then recalculates the class grades
        /// and repaints the grid. The undo point is saved before the selection is read, so it is
        /// also taken when no rows are selected.
        /// </summary>
        public void  setschueleractivestatus()
        {
            List<int> selectedschueler = new List<int>();
            if (!cancontinue("")) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse=mainform.klassen[mainform.currentklassenidx];
            // When no selection can be read, the method stops without changes.
            if (!common.getselectedrowsorcolumns(GridView, true, out selectedschueler)) return;
            bool isschuelerchanged = false;
            for (int i = selectedschueler.Count - 1; i > -1; i--)
            {
                // Indices outside klasse.schueler are skipped. Toggling does not depend on order,
                // so the backward loop gives the same result as a forward one.
                if (selectedschueler[i] > -1 && selectedschueler[i] < klasse.schueler.Count)
                {
                    klasse.schueler[selectedschueler[i]].aktiv = !klasse.schueler[selectedschueler[i]].aktiv;
                    isschuelerchanged = true;
                }
            }
            if (isschuelerchanged)
            {
                // Grades are recalculated only when at least one student changed, and before the
                // repaint so the grid shows the new results.
                klasse.berechnenoten(mainform.database.berechnungstabellen, -1);
                GridView.Refresh();
            }
        }

        /// <summary>
        /// Inserts a separator and then a new entry. If createneweintragung returns false, the
        /// separator just created is removed by its id and the grid reloaded, so no lone separator
        /// is left behind.
        /// </summary>
        private void eintragungUndTrennzeichenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            List<string> newcols = new List<string>();
            newcols.Add("#SEP#");
            string colid = createeintragung(newcols, true, "");
            if(!String.IsNullOrEmpty(colid))
            {
                if (!createneweintragung())
                {
                    mainform.klassen[mainform.currentklassenidx].removeeintragung(currentleistungsbereich, colid, false);
                    loadleistungen(false);
                }
            }
        }

        private void mi_showverrechnetebereiche_Click(object sender, EventArgs e)
        {
            // Hides the column whose tag is in the header menu. For a VERRECHNUNG| column the
            // current area's showverrechnetebereiche flag is turned off, which affects all
            // calculated columns of that area. For other columns only that eintragung's visible
            // flag is cleared.
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (contextMenu_header.Tag.ToString().IndexOf("VERRECHNUNG|") > -1)
            {
                if (klasse.getleistungsbereichsinfo(currentleistungsbereich) != null)
                {
                    klasse.getleistungsbereichsinfo(currentleistungsbereich).showverrechnetebereiche = false;
                }
            }
            else
            {
                if (klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()) != null)
                {
                    klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).visible = false;
                }
            }
            loadleistungen(false);
        }

        private void pictureBox_hiddenentries_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // Nothing happens when the current area has no hidden entries; the undo point is saved
            // only after the user confirms.
            if (!klasse.hashiddenentries(currentleistungsbereich)) return;
            if (MessageBox.Show(this, "Sollen alle ausgeblendeten Eintragungen wieder angezeigt werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                // The grid is reloaded only when showallhiddenentries reports a change.
                if (klasse.showallhiddenentries(currentleistungsbereich))
                {
                    loadleistungen(false);
                }
            }
        }

        private void sethiddenentriespic(bool show)
        {
            // The icon is hidden first and shown again only when the grid has at least one column,
            // pinned at position (3, 3).
            pictureBox_hiddenentries.Visible = false;
            if (GridView.Columns.Count >= 1)
            {
                pictureBox_hiddenentries.Visible = show;
                pictureBox_hiddenentries.Left = 3;
                pictureBox_hiddenentries.Top = 3;
            }
        }

        private void pictureBox_hiddenentries_MouseEnter(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // The tooltip text is built on each mouse enter, so it always lists the current hidden
            // entries, as captions with comments joined by line breaks.
            if (klasse.hashiddenentries(currentleistungsbereich))
            {
                toolTip1.ToolTipTitle = "Hinweis";
                toolTip1.SetToolTip(pictureBox_hiddenentries, "In diesem Leistungsbereich werden Eintragungen ausgeblendet:\n\n" + common.stringlisttostring(klasse.gethiddenentries(mainform, currentleistungsbereich, "CAPTION_AND_COMMENT"),Environment.NewLine,false)+"\n\nUm diese Eintragungen wieder anzuzeigen, wählen Sie unter\n\"Leistungsbereiche bearbeiten\" die entsprechende Option\noder klicken Sie auf dieses Symbol.");
            }
        }

        private void menubut_edit_DropDownOpening(object sender, EventArgs e)
        {
            // Edit items are disabled on VERRECHNUNG| columns and in the ENDNOTE area, except on
            // the SCHUELER and FIRSTCOL columns. Example: in ENDNOTE with current column FQ they
            // are disabled; with SCHUELER they stay enabled.
            bool enabled = true;
            if (currenteintragung.IndexOf("VERRECHNUNG|") > -1 || currentleistungsbereich.Equals("ENDNOTE"))
            {
                if (!currenteintragung.Equals("SCHUELER") && !currenteintragung.Equals("FIRSTCOL"))
                {
                    enabled = false;
                }
            }
            for (int i = 0; i < menubut_edit.DropDownItems.Count; i++)
            {
                // Only ToolStripMenuItem entries are changed; separators and other item types are
                // left as they are.
                if (menubut_edit.DropDownItems[i] is ToolStripMenuItem) ((ToolStripMenuItem)menubut_edit.DropDownItems[i]).Enabled = enabled;
            }

        }

        private void mi_endnote_editleistungsbereich_Click(object sender, EventArgs e)
        {
            // The area id from the menu's Tag is passed with a trailing "|" as the parameter for
            // the editleistungsbereiche area.
            mainform.loadbereich("editleistungsbereiche", contextMenu_endnote.Tag.ToString() + "|");
        }

        private void mi_showverrechnungen_Click(object sender, EventArgs e)
        {
            if (!cancontinue("")) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // The ENDNOTE area has no calculated columns to toggle, so it is excluded. Elsewhere
            // the flag is flipped, unsaved changes are marked and the grid is rebuilt.
            if (!currentleistungsbereich.Equals("ENDNOTE") && klasse.getleistungsbereichsinfo(currentleistungsbereich) != null)
            {
                klasse.getleistungsbereichsinfo(currentleistungsbereich).showverrechnetebereiche = !klasse.getleistungsbereichsinfo(currentleistungsbereich).showverrechnetebereiche;
                mainform.setunsavedchanges(true);
                loadleistungen(false);
            }
        }

        private void eintragungInFehlquotenberechnungEinbeziehenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString()) ) return;
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
                ClassKlasse klasse=mainform.klassen[mainform.currentklassenidx];
                if (klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()) != null)
                {
                    // Flips whether this eintragung counts toward the absence-rate calculation.
                    klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).infehlquotenberechnung = 
                        !klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).infehlquotenberechnung;
                }
                loadleistungen(false);
                // The header menu is shown again after the reload, so the changed setting can be
                // seen at once.
                contextMenu_header.Show();
        }

        private void mi_gewichtung_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                mi_gewichtung.Enabled = true;
                decimal val;
                decimal currentgewichtung;
                try
                {
                    // The current weight must be a boxed decimal in the Tag. A null Tag or any
                    // other type throws, and the method returns with the check marks unchanged.
                    currentgewichtung = (decimal)mi_gewichtung.Tag;
                }
                catch
                {
                    return;
                }
                
                for (int i = 0; i < mi_gewichtung.DropDownItems.Count; i++)
                {
                    ((ToolStripMenuItem)mi_gewichtung.DropDownItems[i]).Checked = false;
                    // Each item is first unchecked, then checked when its parsed text equals the
                    // current weight. Decimal equality compares values, so 1.5 and 1.50 match.
                    if (gewichtungausmenuetext(mi_gewichtung.DropDownItems[i].Text, out val) && val.Equals(currentgewichtung))
                    {
                        ((ToolStripMenuItem)mi_gewichtung.DropDownItems[i]).Checked = true;
                    }
                }
            }
            catch
            {
                // Any other error disables the weight menu instead of showing it with wrong
                // checks.
                mi_gewichtung.Enabled = false;
            }
        }

        /// <summary>
        /// The weight of a weight menu item's text: "2x" gives 2, "1,5x" gives 1.5, whatever the
        /// culture. The check marks and the click both use it, so the clicked item and the checked
        /// item agree.
        /// </summary>
        private static bool gewichtungausmenuetext(string text, out decimal gewichtung)
        {
            // Only a lowercase "x" is removed, so a text such as "2X" fails to parse: the method
            // returns false and gewichtung is 0.
            return decimal.TryParse(text.Replace("x", "").Replace(",", ".").Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out gewichtung);
        }

        private void xToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Sets the weight of the header menu's column from the text of the clicked item. Text
            // that does not parse returns before an undo point is saved. Errors are swallowed.
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            try
            {
                decimal gewichtung;
                if (!gewichtungausmenuetext(((ToolStripMenuItem)sender).Text, out gewichtung)) return;


                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);

                ClassKlasse klasse=mainform.klassen[mainform.currentklassenidx];
                if (klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()) != null)
                {
                    klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).gewichtung = gewichtung;
                }
                loadleistungen(false);
            }
            catch
            {
            }
        }

        private void nachDiesenEintragEinfügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // A null list with the header tag inserts a new entry after that column.
            createeintragung(null, true, contextMenu_header.Tag.ToString());
        }

        private void contextMenu_leistungsbereich_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handlers of this menu cast Tag to ToolStripButton, so the menu opens only when
            // Tag is one.
            if (contextMenu_leistungsbereich.Tag == null || !(contextMenu_leistungsbereich.Tag is ToolStripButton))
            {
                e.Cancel = true;
                return;
            }
            
        }

        private void bearbeitenToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if (contextMenu_leistungsbereich.Tag is ToolStripButton)
            {
                // The area id is the Tag of the clicked area button, not of the menu itself.
                string lbinfotag = ((ToolStripButton)contextMenu_leistungsbereich.Tag).Tag.ToString();
                if (!String.IsNullOrEmpty(lbinfotag)) editleistungsbereiche(lbinfotag, false);
            }
        }

        private void GridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                // A left click in an entry column records its tag as the possible drag source.
                // Tooltips are switched off while the balloon-tip option is on; this method does
                // not switch them back on.
                if (e.Button == MouseButtons.Left)
                {
                    if (iscolumeintragung(e.ColumnIndex,false))
                    {
                        drageintragung = getcolumtag(e.ColumnIndex);
                        if (mainform.database.options.showbaloontips)
                        {
                            if(toolTip1.Active)toolTip1.Active = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: CellMouseDown: ERROR " + ex.Message, false);
            }
        }

        private void GridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                // Any mouse move without the left button held clears the drag source, so a drag
                // counts only while the button stays down.
                drageintragung = "";
            }
        }

        private void toolStripMenuItem19_Click_1(object sender, EventArgs e)
        {
            // Passes the area id of the clicked area button to mainform.myhtml.tohtml_leistungen.
            mainform.myhtml.tohtml_leistungen(((ToolStripButton)contextMenu_leistungsbereich.Tag).Tag.ToString());
        }

        private void menuitem_inserttrennzeichen_Click(object sender, EventArgs e)
        {
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            List<string> newcols = new List<string>();
            newcols.Add("#SEP#");
            // Inserts a single separator after the column named in the header menu's Tag.
            createeintragung(newcols, true, contextMenu_header.Tag.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on explicit disposal, not when called
            // from a finalizer; the base Form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Handlers for the toolbar, the options menu and the context menus of the grade entry form, for
 * both the normal entry pages and the final grade page, which currentleistungsbereich marks as
 * "ENDNOTE". Most handlers work on the class at mainform.klassen[mainform.currentklassenidx] and
 * on the column whose tag the header context menu holds in contextMenu_header.Tag. Handlers that
 * change data mostly store the method name in mainform.debuginfo and call mainform.saveundopoint
 * before touching the model, so one undo reverts the whole action. They then change the class
 * model, not the grid cells. Several of them rebuild the grid with loadleistungen(false) after
 * jumptoafterloading.setactive has recorded the current cell and area for the reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {
        // #################################################################################
        private void mi_optionen_dragdropwithshift_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag names the final-grade option to flip, so one handler serves
            // every column item of the final-grade column menu.
            if (!cancontinue())            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            string endnotenoption = ((ToolStripMenuItem)sender).Tag.ToString();
            // An option missing from the options value reads as false, so the first click on a
            // column that was never set turns it on.
            bool old = common.getoption(klasse.leistungserfassung.endnote.options, endnotenoption, false);
            klasse.leistungserfassung.endnote.options = common.setoption(klasse.leistungserfassung.endnote.options, endnotenoption, !old);
            // Only the final grade page shows these columns, so only there does the grid need
            // rebuilding; the current cell is recorded first so the reload can return to it.
            if (currentleistungsbereich.Equals("ENDNOTE"))
            {
                jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);
                loadleistungen(false);
            }                
            // The click closes the menu; showing the options menu and then its column submenu
            // again lets the user toggle several columns in a row.
            menubut_options.ShowDropDown();
            menubut_endnotenspalten.ShowDropDown();
        }

        // #################################################################################
        private void bearbeitenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The header menu's Tag holds the tag of the right-clicked column; an empty tag means
            // no column is addressed and nothing opens.
            if (!string.IsNullOrEmpty(contextMenu_header.Tag.ToString()))
                editleistungsbereiche(contextMenu_header.Tag.ToString(), !mi_delete.Enabled);
        }

        // #####################################################################################
        private bool editableeintragung(bool sonderverrechnung = false)
        {
            // The result is false when there is no tag, an empty tag, the final grade page, or one
            // of the special column tags SCHUELER, * and FIRSTCOL. Without sonderverrechnung, a
            // column is also refused when the current eintragung id contains "VERRECHNUNG|". With
            // sonderverrechnung, such columns pass.
            if (contextMenu_header.Tag == null)
                return false;
            // no editing in endnote page:
            if (string.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || currentleistungsbereich.Equals("ENDNOTE"))            
                return false;            

            if (sonderverrechnung)
            {
                // deletion of special operations or editing an eintragung from a verrechnung?              
                if (contextMenu_header.Tag.ToString().Equals("SCHUELER") || contextMenu_header.Tag.ToString().Equals("*") || contextMenu_header.Tag.ToString().Equals("FIRSTCOL"))
                    return false;
            }
            else
            {
                // This test reads getcurrenteintragungsid(), not the header tag, to find columns
                // that come from a verrechnung.
                if (contextMenu_header.Tag.ToString().Equals("SCHUELER") || contextMenu_header.Tag.ToString().Equals("*") || getcurrenteintragungsid().IndexOf("VERRECHNUNG|") > -1 || contextMenu_header.Tag.ToString().Equals("FIRSTCOL"))                
                    return false;
            }      
            return true;
        }
        /// <summary>
        /// Prepares the header menu for the right-clicked column. It cancels for no tag, for the
        /// final grade page and for separator columns, sets the item texts and checks from the
        /// eintragung, and rebuilds the template submenu.
        /// </summary>
        private void contextMenu_header_Opening(object sender, CancelEventArgs e)
        {
            // The caption is reset first, so a column without an eintragung does not keep the
            // "after ..." text from the last opening.
            menuitem_inserteintrag.Text = "Neue Eintragung hier einfügen";
            if (contextMenu_header.Tag == null)
            {
                // Setting Cancel keeps the menu from showing at all.
                e.Cancel = true;
                return;
            }
            if (currentleistungsbereich.Equals("ENDNOTE"))
            {                
                e.Cancel = true;
                return;
            }            
            // The sonderverrechnung variant is used here, so the area edit item stays enabled on
            // verrechnung columns too.
            menuitem_editbereich.Enabled = editableeintragung(true);
            // With no valid class the menu still opens, but without eintragung details and without
            // templates.
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            List<string> vorlagen = common.gettextvorlagen(klasse);
            // The template items are rebuilt on every opening; without Clear each opening would
            // append another copy of them.
            mi_fillup.DropDownItems.Clear();            
            if (klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()) != null)
            {
                // Separator columns get no header menu.
                if (klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).separator)                
                {
                    e.Cancel = true;
                    return;                    
                }
                menuitem_inserteintrag.Text = "Neue Eintragung nach \"" + klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).caption + "\" einfügen";                
                mi_innotenberechnung.Checked = klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).innotenberechnung;
                mi_infqberechnung.Checked = klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).infehlquotenberechnung;                
                // The weighting is kept in the item's Tag, not shown as a check state.
                mi_gewichtung.Tag = klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).gewichtung;                
            }
                       
            ToolStripMenuItem temp;
            ToolStripSeparator sep;
            for (int i = 0; i < vorlagen.Count; i++)
            {
                // A "-" entry in the template list becomes a menu separator. Each other entry
                // becomes an item whose click runs vorlagenmenuclick with the entry text as the
                // value.
                if (vorlagen[i] == "-")
                {
                    sep = new ToolStripSeparator();
                    mi_fillup.DropDownItems.Add(sep);
                    continue;
                }
                temp = new ToolStripMenuItem();
                temp.Text = vorlagen[i];
                temp.Click += new EventHandler(vorlagenmenuclick);
                mi_fillup.DropDownItems.Add(temp);
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // An empty column tag opens the area editor without a preselected column.
            editleistungsbereiche("", false);
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
        }
        private void gestrigesDatumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item's Tag is a day offset from today, for example -1 for yesterday and 0 for
            // today.
            int tag = Convert.ToInt16(((ToolStripMenuItem)sender).Tag);
            DateTime datum = DateTime.Today.AddDays(tag);
            // The date is formatted with the database's default date format. It becomes the
            // caption of the single new eintragung that createeintragung makes from the list.
            string date = datum.ToString(mainform.database.options.defaultdateformat);
            List<string> datelist = new List<string>() { date };
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is saved before the new column exists, so undo removes it again.
            mainform.saveundopoint(mainform.debuginfo);
            createeintragung(datelist, true);
            datelist.Clear();
        }
        private void button1_Click_2(object sender, EventArgs e)
        {
        }
        private void toolStripSplitButton2_Click(object sender, EventArgs e)
        {
            pastefromclipboard();
        }
        /// <summary>
        /// Pastes clipboard lines down one column, one line per row, starting at the first selected
        /// cell. On the final grade page the lines go to the pedagogical grade, the free text or a
        /// manual area grade. Elsewhere each line becomes an entry through editeintrag. The grid
        /// stops the paste at its last row.
        /// </summary>
        public void pastefromclipboard()
        {
            if (!cancontinue("CHECKIFSEPARATOR"))            
                return;            
            if (!Clipboard.ContainsText())
            {
                MessageBox.Show(this, "Die Zwischenablage enthält keinen Text, der eingefügt werden könnte.", "Hinweis",                    
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (GridView.SelectedCells.Count == 0)
            {
                MessageBox.Show(this, "Wählen Sie die Zelle aus, in die eingefügt werden soll.", "Hinweis",                    
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }            
            // Only the column of the first selected cell counts; a multi-cell selection does not
            // spread the paste sideways.
            if (GridView.Columns[GridView.SelectedCells[0].ColumnIndex].ReadOnly)
            {
                MessageBox.Show(this, "In die ausgewählte Spalte kann nichts eingefügt werden, da sie schreibgeschützt ist.", "Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An open edit ends first, or its text is committed over the first pasted value. The
            // undo point is saved before any cell changes, so one undo reverts the whole paste.
            GridView.EndEdit();
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.addtolog("Leistungserfassung: Pastefromclipboard");
            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                string clipboardtext = Clipboard.GetText();
                clipboardtext = common.getcleanstring(clipboardtext.Replace("\r\n", "\r").Replace('\n', '\r')); // cleaning it
                decimal dec;
                string flag;
                // Line ends (CR LF on Windows, LF under Mono) become '\r' before cleaning, and the
                // rows are split on it.
                string[] rows = clipboardtext.Split('\r');
                // Rows are counted from the first selected cell. For example, three lines pasted
                // at row 2 fill rows 2, 3 and 4.
                int rowindex = GridView.SelectedCells[0].RowIndex;
                for (int i = 0; i < rows.Length; i++)
                {
                    // In the student column each line replaces that student's name. The row must
                    // be within the student list.
                    if (getcolumtag(GridView.SelectedCells[0].ColumnIndex).Equals("SCHUELER") && rowindex > -1 && rowindex < klasse.schueler.Count)
                        klasse.schueler[rowindex].name = rows[i].Trim();

                    // in endnotenseite
                    if (currentleistungsbereich.Equals("ENDNOTE"))
                    {
                        bool wurdebearbeitet = false;
                        if (getcolumtag(GridView.SelectedCells[0].ColumnIndex).Equals("PAEDNOTE"))
                        {
                            // The text is parsed as a decimal in the current culture; text that
                            // does not parse leaves the pedagogical grade unchanged.
                            if (decimal.TryParse(rows[i].Trim(), out dec))                            
                                klasse.schueler[rowindex].noten.paedagogischenote = dec;
                            wurdebearbeitet = true;
                        }
                        if (getcolumtag(GridView.SelectedCells[0].ColumnIndex).Equals("FREITEXT"))
                        {
                            klasse.schueler[rowindex].noten.notenfreitext = rows[i].Trim();
                            wurdebearbeitet = true;
                        }
                        // Any other final-grade column is matched to a student's area grade by
                        // bereichsid. Only a line that parses as a decimal sets its manual grade;
                        // the loop stops at the first match either way.
                        if (!wurdebearbeitet)
                        {
                            for (int j = 0; j < klasse.schueler[rowindex].noten.leistungsbereichsnoten.Count; j++)
                            {
                                // exisitiert?
                                if (klasse.schueler[rowindex].noten.leistungsbereichsnoten[j].bereichsid.Equals(getcolumtag(GridView.SelectedCells[0].ColumnIndex)))
                                {
                                    if (!decimal.TryParse(rows[i].Trim(), out dec))                                    
                                        break;
                                    klasse.schueler[rowindex].noten.leistungsbereichsnoten[j].manuellenote = dec;                                    
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        flag = "";
                        // Only a line that is exactly "f" or "e", compared before trimming, sets
                        // an absence flag: "f" marks a missed date and "e" an excused one. The
                        // value itself becomes empty. Any other text is stored as the entry value.
                        if (rows[i].Equals("f"))
                        {
                            rows[i] = "";
                            flag = "MRK_FEHLTERMIN";
                        }
                        if (rows[i].Equals("e"))
                        {
                            rows[i] = "";
                            flag = "MRK_FEHLTERMIN_ENTSCHULDIGT";
                        }
                        // The third argument is true when the student has no entry in this column
                        // yet, so the call creates the entry instead of updating it.
                        klasse.schueler[rowindex].editeintrag(currentleistungsbereich, 
                        getcolumtag(GridView.SelectedCells[0].ColumnIndex),                    
                        !klasse.schueler[rowindex].haseintragung(currentleistungsbereich, getcolumtag(GridView.SelectedCells[0].ColumnIndex)),
                        rows[i].Trim(), null, flag);
                        // On a filled cell the update clears the absence flags with the grade, so
                        // the flag is set once more without a value, as on an empty cell.
                        if (flag != "")
                            klasse.schueler[rowindex].editeintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[0].ColumnIndex), false, null, null, flag);
                    }

                    // weiter zur naechsten zeile -------
                    rowindex += 1;
                    // Lines beyond the last grid row are dropped.
                    if (rowindex >= GridView.Rows.Count)                    
                        break;                    
                    try
                    {
                        // Moving the current cell to the next row in the same column also selects
                        // that cell, so SelectedCells[0] keeps pointing at the paste column. If
                        // the move fails, lastcell is cleared.
                        GridView.CurrentCell = GridView[GridView.SelectedCells[0].ColumnIndex, rowindex];
                        lastcell = GridView.CurrentCell;
                    }
                    catch
                    {
                        lastcell = null;
                    }
                }
                // The averages and the panels follow the pasted values, as after typing.
                klasse.berechnenoten(mainform.database.berechnungstabellen);
                mainform.updatemultipanel();
                mainform.addoktolog();
            }
            catch (Exception ex)
            {
                // On any error the message is logged and the grid is reloaded from the model, so
                // it shows what was really stored. The undo point saved before the loop still
                // holds the state from before the paste.
                mainform.addfailtolog(ex.Message);
                loadleistungen(false);
                MessageBox.Show(this, "Die Daten konnten nicht eingefügt werden.", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            GridView.Refresh();
        }

        /// <summary>
        /// Stores a changed column width in the class settings after clamping it. Setting
        /// e.Column.Width to the clamped value raises this event again, and the second pass finds
        /// the width within range.
        /// </summary>
        private void GridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!cancontinue())            
                return;
                        
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            int width = 0;
            // take over new widths to the class settings
            if (e.Column.Tag.Equals("SCHUELER"))
            {
                // The student column is held between 50 and 400 pixels; for example, a drag to 30
                // ends at 50 and one to 500 ends at 400.
                width = e.Column.Width;
                if (width < 50)
                    width = 50;
                if (width > 400)
                    width = 400;
                e.Column.Width = width;
                klasse.leistungserfassung.schuelercolwidth = e.Column.Width;                
                return;
            }
            // in leistungsbereichen
            if (!currentleistungsbereich.Equals("ENDNOTE"))
            {            
                if (klasse.getleistungsbereichsinfo(currentleistungsbereich) == null)                
                    return;
                
                //not existing?
                if (klasse.geteintragung(currentleistungsbereich, getcolumtag(e.Column.Index)) == null)                
                    return;                
                
                width = e.Column.Width;                                               
                // Entry columns are clamped to ClassKlasse.eintragungswidth_min and
                // eintragungswidth_max. The width is written to the eintragung and the data is
                // marked as unsaved.
                if (width < ClassKlasse.eintragungswidth_min)                
                    width = ClassKlasse.eintragungswidth_min;
                if (width > ClassKlasse.eintragungswidth_max)                
                    width = ClassKlasse.eintragungswidth_max;

                e.Column.Width = width;
                klasse.geteintragung(currentleistungsbereich, getcolumtag(e.Column.Index)).width = width;
                mainform.setunsavedchanges(true);
                return;
            }
        }
        private void kurshefteintragErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!cancontinue())            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            
            // Only a header column backed by an eintragung in the current area can get a course
            // book entry.
            if (string.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()) == null)            
                return;                            
            bool existiertdochschon = false;
            // An existing course book item whose eintragungsid equals the column tag blocks a
            // second one for the same eintragung.
            for (int i = 0; i < klasse.kursheft.items.Count; i++)
            {
                if (klasse.kursheft.items[i].eintragungsid.Equals(contextMenu_header.Tag.ToString()))
                {
                    existiertdochschon = true;
                    break;
                }                    
            }

            if (existiertdochschon)
            {
                MessageBox.Show(this, "Es existiert bereits ein Kurshefteintrag zu dieser Eintragung.", "Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point comes before the input dialog and the insert, so undo removes the new
            // course book item.
            mainform.saveundopoint(mainform.debuginfo);

            string text = "";
            mainform.frminput.inputquery("Kurshefteintrag erstellen",
                "Optional: Geben Sie den Text des neuen Eintrags ein:",
                "", out text, true, 2000);

            // The eintragung caption becomes the item's title. The area and eintragung id link the
            // item back to this column, which is what the duplicate check above reads.
            klasse.addkursheftitem(klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).caption, 0, text, "", currentleistungsbereich, contextMenu_header.Tag.ToString());
            MessageBox.Show(this, "Kurslisteneintrag wurde erstellt.", "Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        private void textBox_kommentar_TextChanged(object sender, EventArgs e)
        {
            // Every text change is written straight into the model; a non-null Tag suppresses this
            // while the form fills the box.
            if (textBox_kommentar.Tag != null) // is in loading
                return;
            savebereichskommentar();
        }
        private void savebereichskommentar()
        {
            if (!cancontinue() || textBox_kommentar.Tag != null)            
                return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            if (!currentleistungsbereich.Equals("ENDNOTE"))
            {
                if (klasse.getleistungsbereichsinfo(currentleistungsbereich) != null)
                {
                    // Windows line breaks are stored as "\n". The panel visibility is saved
                    // together with the comment text.
                    klasse.getleistungsbereichsinfo(currentleistungsbereich).kommentar = textBox_kommentar.Text.Replace(Environment.NewLine, "\n");
                    klasse.getleistungsbereichsinfo(currentleistungsbereich).kommentarpanelvisible = panel_kommentar.Visible;
                }
                return;
            }
            //............endnote
            klasse.leistungserfassung.endnote.kommentar = textBox_kommentar.Text.Replace(Environment.NewLine, "\n");
            klasse.leistungserfassung.endnote.kommentarpanelvisible = panel_kommentar.Visible;
        }

        private void mi_showkommentar_Click(object sender, EventArgs e)
        {
            if (!cancontinue())            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The panel visibility is remembered per area, or for the final grade page, so each
            // page reopens with its own comment panel state.
            panel_kommentar.Visible = !panel_kommentar.Visible;

            if (!currentleistungsbereich.Equals("ENDNOTE"))
            {
                if (klasse.getleistungsbereichsinfo(currentleistungsbereich) != null)                
                    klasse.getleistungsbereichsinfo(currentleistungsbereich).kommentarpanelvisible = panel_kommentar.Visible;
            }
            else
                klasse.leistungserfassung.endnote.kommentarpanelvisible = panel_kommentar.Visible;
            GridView.Refresh();
        }
        private void menubut_options_DropDownOpening(object sender, EventArgs e)
        {
            // These items are disabled and unchecked first, so they stay off when cancontinue
            // stops the handler.
            mi_fehlquotenspalte.Enabled = false;
            menubut_endnotenspalten.Enabled = false;
            mi_showverrechnungen.Enabled = false;
            mi_showverrechnungen.Checked = false;
            if (!cancontinue())            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            // Showing verrechnung areas only applies to an existing area page, not to the final
            // grade page.
            mi_showverrechnungen.Enabled = !currentleistungsbereich.Equals("ENDNOTE") && klasse.getleistungsbereichsinfo(currentleistungsbereich) != null;
            if (mi_showverrechnungen.Enabled)            
                mi_showverrechnungen.Checked = klasse.getleistungsbereichsinfo(currentleistungsbereich).showverrechnetebereiche;                
            
            mi_fehlquotenspalte.Enabled = currentleistungsbereich.Equals("ENDNOTE");            
            menubut_endnotenspalten.Enabled = currentleistungsbereich.Equals("ENDNOTE");
            mi_einfaerbungfq.Enabled = currentleistungsbereich.Equals("ENDNOTE");
            mi_showkommentar.Checked = panel_kommentar.Visible;
            mi_showeintragungskommentar.Checked = klasse.leistungserfassung.showeintragungskommentar;
            mi_showbaloontips.Checked = mainform.database.options.showbaloontips;

            // The column check states come from the final-grade options; a missing option shows as
            // unchecked.
            menubut_endnotenspalten_endnote.Checked = common.getoption(klasse.leistungserfassung.endnote.options, "COL_ENDNOTE", false);            
            menubut_endnotenspalten_paednote.Checked = common.getoption(klasse.leistungserfassung.endnote.options, "COL_PAEDNOTE", false);
            menubut_endnotenspalten_freitext.Checked = common.getoption(klasse.leistungserfassung.endnote.options, "COL_FREITEXT", false);
            menubut_endnotenspalten_fq.Checked = common.getoption(klasse.leistungserfassung.endnote.options, "COL_FQ", false);

            // When modusfqspalte is 0 to 3, exactly one of the four mode items is checked.
            mi_fqmodus0.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 0;
            mi_fqmodus1.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 1;
            mi_fqmodus2.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 2;
            mi_fqmodus3.Checked = klasse.leistungserfassung.endnote.modusfqspalte == 3;
        }
        private void button_closekommentar_Click(object sender, EventArgs e)
        {           
            // The panel is hidden before saving, so the stored panel visibility becomes false.
            panel_kommentar.Visible = false;
            savebereichskommentar();
        }
        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            string col = "";
            // The area editor opens at the selected cell's column, or with an empty tag when
            // nothing is selected.
            if (GridView.SelectedCells.Count > 0)            
                col = getcolumtag(GridView.SelectedCells[0].ColumnIndex);
            editleistungsbereiche(col, false);
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR"))            
                return;            
            showschuelerdetails();
        }

        /// <summary>
        /// Opens the student details view for the current row. The current cell is recorded first
        /// so the return to this page can restore it. The row index goes over as a string and
        /// defaults to "0" when there is no current cell.
        /// </summary>
        public void showschuelerdetails()
        {
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR"))            
                return;            
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);
            string index = "0";
            if (GridView.CurrentCell != null)            
                index = GridView.CurrentCell.RowIndex.ToString();            
            mainform.loadbereich("schuelerdetails", index);
        }
        public void showschuelerportrait()
        {
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR"))            
                return;

            // The portrait is shown only when the current row maps to a student; other rows do
            // nothing.
            if (GridView.CurrentCell != null)
            {
                int index = -1;
                index = GridView.CurrentCell.RowIndex;
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                if (index > -1 && index < klasse.schueler.Count)                                    
                    mainform.frmportrait.showportrait(klasse.schueler[index]);
            }
        }
        /// <summary>
        /// Works like showschuelerdetails, but opens the student protocol view.
        /// </summary>
        public void showschuelerprotokoll()
        {
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR"))            
                return;            
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);
            string index = "0";
            if (GridView.CurrentCell != null)
            {                
                index = GridView.CurrentCell.RowIndex.ToString();
            }                            
            mainform.loadbereich("schuelerprotokoll", index);
        }

        /// <summary>
        /// Writes the clicked template's text into the header column's entry of every student. Each
        /// call passes true, so missing entries are created. Each row is invalidated so the grid
        /// repaints the new values without a reload.
        /// </summary>
        private void vorlagenmenuclick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            string value = ((ToolStripMenuItem)sender).Text;            
            if (!string.IsNullOrEmpty(contextMenu_header.Tag.ToString()))
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                for (int i = 0; i < klasse.schueler.Count; i++)
                {                    
                    klasse.schueler[i].editeintrag(currentleistungsbereich, contextMenu_header.Tag.ToString(), true, value, "");
                    GridView.InvalidateRow(i);
                }
            }            
            return;
        }
        private void mi_fillup_DropDownOpening(object sender, EventArgs e)
        {
        }
        private void alleEinträgeAuswählenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_header.Tag.ToString()))            
                return;

            string coltag = contextMenu_header.Tag.ToString();
            // Selects every cell of the header column in the grid by its tag.
            common.selectgridviewcolumn(GridView, coltag);
        }

        private void mitEigenemTextAusfüllenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)            
                return;
            string value = "";
            // Cancelling the input returns before the undo point, so nothing changes and no undo
            // step is added.
            if (!mainform.frminput.inputquery("Text eingeben", "Geben Sie den Text ein, mit dem die Spalte ausgefüllt werden soll:", "", out value, false, 40))            
                return;            
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];                                                    
            // Like a template, the entered text goes into every student's entry of the header
            // column.
            for (int i = 0; i < klasse.schueler.Count; i++)
            {                
                klasse.schueler[i].editeintrag(currentleistungsbereich, contextMenu_header.Tag.ToString(), true, value, "");
                GridView.InvalidateRow(i);
            }
        }
        private void löschenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)            
                return;            
            // Deletion asks first; only a Yes answer continues.
            if (MessageBox.Show(this, "Soll diese Eintragung wirklich gelöscht werden?", "Löschen bestätigen", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes)                            
                return;

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The eintragung is removed from the class model for the current area, and the grid is
            // then rebuilt without it.
            mainform.klassen[mainform.currentklassenidx].removeeintragung(currentleistungsbereich, contextMenu_header.Tag.ToString());                                                
            loadleistungen(false);
        }
        private void alsBilddateiSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!cancontinue())            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            string filename = "Export";
            // The export file name is "Endnotenansicht" on the final grade page and the area
            // caption on an area page. It falls back to "Export" when the area is not found.
            if (currentleistungsbereich.Equals("ENDNOTE"))
                filename = "Endnotenansicht";
            else
            if (klasse.getleistungsbereichsinfo(currentleistungsbereich) != null)
                filename = klasse.getleistungsbereichsinfo(currentleistungsbereich).caption;

            // The clicked item's Tag is converted to a number and passed to the export together
            // with the grid and its full size.
            mainform.exportasimage(Convert.ToInt16(((ToolStripMenuItem)sender).Tag), filename, GridView, common.getgridviewsize(GridView));
        }        
        private void menubut_optionen_dragdropwithstrg_Click(object sender, EventArgs e)
        {
        }

        private void mi_fillup_Click(object sender, EventArgs e)
        {

        }
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (!cancontinue())            
                return;            
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];                                                    
            // Copies the current class's final-grade column options to every other class, skipping
            // the current one.
            for (int i = 0; i < mainform.klassen.Count; i++)
            {
                if (i == mainform.currentklassenidx)                
                    continue;                
                mainform.klassen[i].leistungserfassung.endnote.options = thisklasse.leistungserfassung.endnote.options;
            }
            mainform.setunsavedchanges(true);
        }       
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (!cancontinue())            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            // The current cell is recorded so that returning from the print preview restores it.
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);
            string index = "";
            if (GridView.CurrentCell != null)
                index = GridView.CurrentCell.RowIndex.ToString();

            mainform.loadbereich("printpreview", "");
        }

        private void eintragungNichtInNotenberechnungEinbeziehenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_header.Tag.ToString()) || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)            
                return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // Flips whether the eintragung counts in grade calculation. The grid is reloaded, and
            // the header menu is shown again so the new check state is visible.
            if (klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()) != null)            
                klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).innotenberechnung = !klasse.geteintragung(currentleistungsbereich, contextMenu_header.Tag.ToString()).innotenberechnung;

            loadleistungen(false);
            contextMenu_header.Show();            
        }

        private void kommentarBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setcellkommentar();
        }

        private void kopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copygridtoclipboard(true);
        }

        private void einfügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pastefromclipboard();
            // After the paste the grid is rebuilt from the model with the cursor position kept;
            // pastefromclipboard itself only refreshes the grid.
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);                        
            loadleistungen(false);
        }
        
        private void entfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletecells("DELSPECIAL");
        }

        private void alleMarkierungenEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marker removal is followed by a reload, so the grid shows the cleared markers.
            deletecells("DELMARKIERUNG");
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);
            loadleistungen(false);
        }

        private void contextMenuStrip_Wert_Opening(object sender, CancelEventArgs e)
        {
            // The debug item is visible only when the main form's debug mode checkbox is visible.
            mi_debug.Visible = mainform.checkBox_debugmode.Visible;
            // The cell menu does not open on separator columns, on the final grade page, or on
            // rows outside the student list.
            if (iscurrentcolumnseparator())
            {
                e.Cancel = true;
                return;
            }
            if (currentleistungsbereich.Equals("ENDNOTE"))
            {                
                e.Cancel = true;
                return;
            }            
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count || GridView.SelectedCells.Count == 0)            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];         
            if (GridView.SelectedCells[0].RowIndex < 0 || GridView.SelectedCells[0].RowIndex >= klasse.schueler.Count)
            {
                e.Cancel = true;
                return;
            }                
            ClassSchueler schueler = klasse.schueler[GridView.SelectedCells[0].RowIndex];
            // The active check mirrors the enabled state of the selected cell's entry when the
            // student has one.
            if (schueler.haseintragung(currentleistungsbereich, getcolumtag(GridView.SelectedCells[0].ColumnIndex)))            
                mi_eintragaktiv.Checked = schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[0].ColumnIndex)).enabled;            
        }

        private void mi_eintragaktiv_Click(object sender, EventArgs e)
        {
            seteintragactive();
        }

        /// <summary>
        /// Flips the enabled state of the selected cell's entry, if the student has one, and
        /// rebuilds the grid at the same position.
        /// </summary>
        private void seteintragactive()
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count || GridView.SelectedCells.Count == 0)            
                return;            
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (GridView.SelectedCells[0].RowIndex < 0 || GridView.SelectedCells[0].RowIndex >= klasse.schueler.Count)            
                return;            
            ClassSchueler schueler = klasse.schueler[GridView.SelectedCells[0].RowIndex];
            if (schueler.haseintragung(currentleistungsbereich, getcolumtag(GridView.SelectedCells[0].ColumnIndex)))                        
                schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[0].ColumnIndex)).enabled = !
                    schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[0].ColumnIndex)).enabled;            
                        
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);
            loadleistungen(false);
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // The item's Tag is the marker to set. "CLEARALL" also clears the cell colour through
            // setcellcolor.
            string mrk = (string)((ToolStripMenuItem)sender).Tag;
            setcellmarkierung(mrk);
            if (mrk.Equals("CLEARALL"))            
                setcellcolor(mrk);            
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {            
            // The clicked item's Tag holds the colour value passed to setcellcolor.
            string farbe = (string)((ToolStripMenuItem)sender).Tag;
            setcellcolor(farbe);
        }

        private void menubut_endnotenspalten_Click(object sender, EventArgs e)
        {
        }

        private void menubut_del_DropDownOpening(object sender, EventArgs e)
        {
            if (!cancontinue())
            {
                menubut_deletemarkierteschueler.Enabled = false;
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // Deleting marked students is offered only when the class has students; when
            // cancontinue stops the handler, the item stays disabled.
            menubut_deletemarkierteschueler.Enabled = klasse.schueler.Count > 0;
        }

        private void button1_Click_3(object sender, EventArgs e)
        {
            // Shows the value of currentleistungsbereich in a message box.
            MessageBox.Show(currentleistungsbereich);
        }

        private void menubut_markierung_DropDownOpening(object sender, EventArgs e)
        {
            // The own-marker item takes its text from the user's marker setting, so it reflects
            // any change made since the last opening.
            menuitem_mrk_eigenemarkierung.Text = mainform.database.options.usermarkierung;
        }

        private void markierungSetzenToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            mi_contextmenu_eigenemarkierung.Text = mainform.database.options.usermarkierung;
        }        
    }
}

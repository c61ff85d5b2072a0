/*
 * Handles the menus, header clicks and mouse events of the grid in the own-lists form. Each row is
 * the student at the same index in the current class's student list, and each entry column is
 * resolved through its column tag to a list entry and to that student's entry. Most handlers that
 * change data first pass cancontinue, then store their method name in mainform.debuginfo and save
 * an undo point under it, then change the data and invalidate the affected rows. A right click on
 * a column header stores that column's tag in contextMenu_header.Tag, and the header menu's item
 * handlers read the target column from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace Notenverwaltung2014
{
    public partial class FrmEigeneListen : Form
    {
        /// <summary>
        /// Toggles the check flags of every selected entry cell. With haken true it flips haken and
        /// clears nohaken; with false it flips nohaken and clears haken. For example, a cell with
        /// haken=true and nohaken=false becomes haken=false under true, and nohaken=true,
        /// haken=false under false. A cell with no entry yet gets a new one with empty text, white
        /// colour and only the requested flag set. If anything changed, the current cell then moves
        /// on with jumpto("NEXT").
        /// </summary>
        public void setcellhaken(bool haken)
        {
            // The comma-separated keywords name the checks cancontinue applies; on failure nothing
            // is changed and no undo point is saved.
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKCURRENTLEISTUNGSBEREICH,CHECKIFSEPARATOR")) { return; }

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            // The undo point is taken once, before the loop, so the whole batch of toggled cells
            // is undone as one step.
            mainform.saveundopoint(mainform.debuginfo);
            
            
            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;
                bool changed = false;

                // SelectedCells is walked in selection order, not row order, and may contain cells
                // of any column.
                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {
                    // Only entry columns take check marks; the name and status columns are
                    // skipped.
                    if (iscolumeintragung(GridView.SelectedCells[i].ColumnIndex))
                    {
                        // The row index doubles as the index into klasse.schueler, so it must lie
                        // inside the student list.
                        if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {
                            schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];
                            if (haken)
                            {
                                if (schueler.haseigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex)))
                                {
                                    schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).haken = !schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).haken;
                                    schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).nohaken = false;
                                    changed = true;
                                }
                                else
                                {
                                    // Creates the entry with empty text, white background, haken
                                    // set and nohaken cleared.
                                    schueler.editeigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), "", Color.White, "", true, false);
                                    changed = true;
                                }
                            }
                            else
                            {
                                if(schueler.haseigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex)))
                                {
                                  schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).nohaken = !schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).nohaken;
                                  schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).haken = false;
                                  changed = true;
                                }
                                else
                                {
                                  // Same as the create call above, but with nohaken set instead of
                                  // haken.
                                  schueler.editeigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), "", Color.White, "", false, true);
                                  changed = true;         
                                }
                            
                            }
                            // changed is never reset inside the loop. Once one cell has changed, every
                            // later selected entry row is invalidated as well.
                            if (changed)
                            {
                                GridView.InvalidateRow(GridView.SelectedCells[i].RowIndex);
                            }
                        }

                    }
                }
                // Advances from the current entry only when at least one cell was changed.
                if (changed) { jumpto("NEXT", getcurrenteintragungsid()); }
            }
            catch (Exception ex)
            {

                // The exception is logged and not rethrown; cells changed before the failure keep
                // their new flags, and the undo point already exists.
                mainform.addtolog("EigeneListen: SetCellHaken ERROR: " + ex.Message, false);
            }
        }
        /// <summary>
        /// Sort menu items carry their sort key in Tag; a missing, empty or whitespace-only tag
        /// does nothing.
        /// </summary>
        private void toolStripMenuItem59_Click_1(object sender, EventArgs e)
        {
            if (((ToolStripMenuItem) sender).Tag == null) { return; }
            string sortby = ((ToolStripMenuItem) sender).Tag.ToString();
            if (String.IsNullOrEmpty(sortby.Trim())) { return; }
            sortschueler(sortby);
        }
        /// <summary>
        /// A right click opens the header menu. A left click with Shift selects the whole column,
        /// and Ctrl together with Shift keeps the existing selection. A plain left click moves the
        /// current cell to the clicked column, staying in the same row, and then sorts the
        /// students.
        /// </summary>
        private void GridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            try
            {
                // Clicks on the row-header column (-1), out of range, or on an empty grid are
                // ignored.
                if (e.ColumnIndex == -1 || e.ColumnIndex >= GridView.Columns.Count || GridView.Rows.Count == 0) { return; }

                if (e.Button == MouseButtons.Right)
                {
                    if (iscolumeintragung(e.ColumnIndex))
                    {
                        contextMenu_header.Enabled = true;
                        // This tag is what the header menu items later read to know which column
                        // they act on.
                        contextMenu_header.Tag = getcolumtag(e.ColumnIndex);
                        contextMenu_header.Show(Cursor.Position);
                    }
                    else
                    {
                        // For non-entry columns the menu is shown disabled, and its Tag keeps
                        // whatever the last entry-column click stored.
                        contextMenu_header.Enabled = false;
                        contextMenu_header.Show(Cursor.Position);
                    }
                }
                if (e.Button == MouseButtons.Left)
                {
                    ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                    if (klasse != null && !String.IsNullOrEmpty(getcolumtag(e.ColumnIndex)) && klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.ColumnIndex)) != null)
                    {
                        // A left click on a separator column neither selects nor sorts.
                        if (klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.ColumnIndex)).separator) { return; }
                    }


                        if ((ModifierKeys & Keys.Shift) != 0)
                        {
                            if ((ModifierKeys & Keys.Control) == 0)
                            {
                                GridView.ClearSelection();
                            }
                            // Marks the clicked column's cell in every row, so Shift+Ctrl adds the
                            // column to the selection.
                            for (int i = 0; i < GridView.Rows.Count; i++)
                            {
                                GridView[e.ColumnIndex, i].Selected = true;
                            }
                        }
                        else
                        {
                            // With no current cell both indices stay 0, so the current cell
                            // becomes row 0 of the clicked column.
                            int colidx = 0; int rowidx = 0;
                            if (GridView.CurrentCell != null)
                            {
                                colidx = GridView.CurrentCell.ColumnIndex;
                                rowidx = GridView.CurrentCell.RowIndex;
                            }
                            if (rowidx < GridView.Rows.Count && colidx < GridView.Columns.Count)
                            {
                                colidx = e.ColumnIndex;
                                GridView.CurrentCell = GridView[colidx, rowidx];
                            }

                            // Maps the column to a sort key: SCHUELER sorts by NAME, FIRSTCOL by
                            // STATUS, and every other column by CURRENTVALUE.
                            string sortby = "";
                            if (getcolumtag(e.ColumnIndex) == "SCHUELER")
                            {
                                sortby = "NAME";
                            }
                            if (getcolumtag(e.ColumnIndex) == "FIRSTCOL")
                            {
                                sortby = "STATUS";
                            }
                            if (String.IsNullOrEmpty(sortby))
                            {
                                sortby = "CURRENTVALUE";
                            }
                            sortschueler(sortby);
                        }
                }
            }
            catch (Exception ex)
            {
                mainform.addtolog("EigeneListen GridViewColHeaderClick ERROR: " + ex.Message, false);
            }

            
        }
        /// <summary>
        /// Toggles the comment panel and records its visibility on the current list, so each list
        /// keeps its own panel state.
        /// </summary>
        private void mi_showkommentar_Click(object sender, EventArgs e)
        {
            if (!cancontinue("")) { return; }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            // With no lists in the class the panel is not toggled at all.
            if (klasse.eigenelisten.Count == 0) { return; }

            panel_kommentar.Visible = !panel_kommentar.Visible;
            if (klasse.geteigeneliste(currentliste) != null)
            {
                klasse.geteigeneliste(currentliste).kommentarpanelvisible = panel_kommentar.Visible;
            }
        }
        private void menubut_options_DropDownOpening(object sender, EventArgs e)
        {
            // The check marks are refreshed from the live state each time the menu opens rather
            // than being kept in sync elsewhere.
            mi_showkommentar.Checked = panel_kommentar.Visible;
            mi_showbaloontips.Checked = mainform.database.options.showbaloontips;
        }
        private void textBox_kommentar_TextChanged(object sender, EventArgs e)
        {
            // Every text change is written straight into the current list's comment.
            savebereichskommentar();

        }
        /// <summary>
        /// Copies the comment box into the current list. A non-null Tag on the text box suppresses
        /// the save, which lets code fill the box without writing the text back.
        /// </summary>
        private void savebereichskommentar()
        {
            if (!cancontinue("")) { return; }
            if (textBox_kommentar.Tag != null) { return; }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.eigenelisten.Count == 0) { return; }


            if (klasse.geteigeneliste(currentliste) != null)
            {
                // Stored line breaks are normalised to "\n", so a text with two
                // Environment.NewLine breaks is saved with two "\n" characters.
                klasse.geteigeneliste(currentliste).kommentar = textBox_kommentar.Text.Replace(Environment.NewLine, "\n");
                klasse.geteigeneliste(currentliste).kommentarpanelvisible = panel_kommentar.Visible;
            }

        }
        /// <summary>
        /// Keeps the header height between 20 and 100 and stores the clamped value as the current
        /// list's height. For example, a header dragged to 130 is set back to 100, and one shrunk
        /// to 12 becomes 20.
        /// </summary>
        private void GridView_ColumnHeadersHeightChanged(object sender, EventArgs e)
        {
            if (!cancontinue("")) { return; }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.eigenelisten.Count == 0) { return; }


            int heightnumber = GridView.ColumnHeadersHeight;
            if (heightnumber > 100) { heightnumber = 100; }
            if (heightnumber < 20) { heightnumber = 20; }
            GridView.ColumnHeadersHeight = heightnumber;

            if (klasse.geteigeneliste(currentliste) != null)
            {
                klasse.geteigeneliste(currentliste).height = heightnumber;
            }

        }
        /// <summary>
        /// Only columns backed by a list entry store their width. The width is clamped to
        /// ClassKlasse.eintragungswidth_min..eintragungswidth_max, written back to the column and
        /// to the entry, and the data is flagged as unsaved.
        /// </summary>
        private void GridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!cancontinue("")) { return; }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.eigenelisten.Count == 0) { return; }

            if (klasse.geteigeneliste(currentliste) != null)
            {
                if (klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.Column.Index)) != null)
                {
                    int i = e.Column.Width;
                    if (i < ClassKlasse.eintragungswidth_min) { i = ClassKlasse.eintragungswidth_min; }
                    if (i > ClassKlasse.eintragungswidth_max) { i = ClassKlasse.eintragungswidth_max; }
                    e.Column.Width = i;
                    klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.Column.Index)).width = i;
                    mainform.setunsavedchanges(true);
                }
            }
        }

        /// <summary>
        /// Returns the summed widths of columns 0 through uptocol inclusive, which is the right
        /// edge of that column. For example, widths 30, 120 and 80 with uptocol 1 give 150. An
        /// index that is never reached, negative or too large, yields the width of all columns.
        /// </summary>
        private int getcolumnswidthsumme(int uptocol)
        {
            if (GridView.Columns.Count == 0) { return 0; }

            int sum = 0;

            for (int i = 0; i < GridView.Columns.Count; i++)
            {
                sum += GridView.Columns[i].Width;

                if (i == uptocol) { break; }
            }
            return sum;
        }

        /// <summary>
        /// Shows comment tooltips. On the header row, entry columns show the entry's comment under
        /// the title "Anmerkungen". On data rows, the SCHUELER column shows the student's comment,
        /// and entry columns show the student's entry comment titled with the header text. The tip
        /// is placed near the column's right edge, 2.5 header heights below the pointer.
        /// </summary>
        private void GridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKROWS,CHECKCOLUMNS")) { return; }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            // RowIndex -1 (the header) passes this check on purpose; only rows past the student
            // list or invalid columns hide the tip.
            if (e.RowIndex >= klasse.schueler.Count || e.ColumnIndex < 0 || e.ColumnIndex >= GridView.Columns.Count)
            {
                toolTip1.Hide(this);
                return;
            }


            //wenn der Schüler ein Kommentar hat, dann wird das jetzt angezeigt;

            try
            {
                // Any tip from the previous cell is hidden before a new one is built.
                toolTip1.Hide(this);

                toolTip1.ToolTipIcon = ToolTipIcon.Info;

                string tipp = "";
                string toolTipTitle = "";
                string kommentar = "";
                // In the header branch p stays (0,0), so the vertical position there is only 2.5
                // header heights.
                Point p = new Point(0,0);
                int x_pos = 0;

                if (e.RowIndex == -1 )
                {
                    if (klasse.haseigeneliste(currentliste) && iscolumeintragung(e.ColumnIndex)) 
                    {
                        if (klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.ColumnIndex)) != null)
                        {
                            // Separator columns never show a header tooltip.
                            if (klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.ColumnIndex)).separator) { return; }

                            toolTipTitle = "Anmerkungen";
                            if (!String.IsNullOrEmpty(klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.ColumnIndex)).kommentar))
                            {
                                // Long comments are cut to fit half the main window's width in its
                                // font.
                                tipp = common.getshortenedstring(klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.ColumnIndex)).kommentar, mainform.Width / 2, mainform.Font, false);
                                // Anchors the tip 15 pixels left of the column's right edge.
                                x_pos = x_pos + getcolumnswidthsumme(e.ColumnIndex) - 15;
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(tipp))
                    {
                        toolTip1.ToolTipTitle = toolTipTitle;
                        toolTip1.SetToolTip(GridView, tipp);
                        // For example, a header height of 40 places the tip at y = 0 + 100.
                        toolTip1.Show(tipp, this, x_pos, p.Y + Convert.ToInt16(GridView.ColumnHeadersHeight * 2.5));
                    }
                    
                    return;

                }


                ClassSchueler schueler = klasse.schueler[e.RowIndex];
                // For data rows the pointer position, relative to the grid, gives the vertical
                // anchor.
                p = GridView.PointToClient(Cursor.Position);


                if (getcolumtag(e.ColumnIndex).Equals("SCHUELER"))
                {
                    if (schueler.schuelerinfo.kommentar.Trim() != "")
                    {
                        // Converts the stored "\n" line breaks back to the platform newline for
                        // display.
                        tipp = tipp + schueler.schuelerinfo.kommentar.Trim().Replace("\n", Environment.NewLine);
                    }

                    x_pos = x_pos + getcolumnswidthsumme(e.ColumnIndex) - 15;
                    toolTipTitle = "Kommentar:";
                }

                if (iscolumeintragung(e.ColumnIndex))
                {
                    if (schueler.haseigenelisteneintragung(currentliste, getcolumtag(e.ColumnIndex)))
                    {
                        // For entry cells the title becomes the column header text, replacing any
                        // earlier title.
                        toolTipTitle = GridView.Columns[e.ColumnIndex].HeaderText;


                        kommentar = schueler.geteigenelisteneintragung(currentliste, getcolumtag(e.ColumnIndex), true).kommentar;
                        if (!String.IsNullOrEmpty(kommentar))
                        {
                            tipp = tipp + "Kommentar:\n" + common.getshortenedstring(kommentar.Replace("\n", Environment.NewLine), mainform.Width / 2, mainform.Font, false);
                        }
                        // Entry-cell tips sit exactly at the column's right edge, without the
                        // 15-pixel shift.
                        x_pos += getcolumnswidthsumme(e.ColumnIndex);
                    }

                }
                if (!String.IsNullOrEmpty(tipp))
                {
                    toolTip1.ToolTipTitle = toolTipTitle;
                    toolTip1.SetToolTip(GridView, tipp);
                    toolTip1.Show(tipp, this, x_pos, p.Y + Convert.ToInt16(GridView.ColumnHeadersHeight*2.5));
                }
                else
                {
                    // An empty tip hides any tooltip that is still active.
                    if (toolTip1.Active) { toolTip1.Hide(this); }
                }
                
         
            }

            catch (Exception ex)
            {

                mainform.addtolog("EigeneListen: CellMouseEnter ERROR: " + ex.Message, false);
            }

        
        }

        private void toolStrip_listen_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {



        }

        private void button_editlisten_Click(object sender, EventArgs e)
        {

            editlisten();

        }

        /// <summary>
        /// Opens the list editor for the current list. The current cell and list are remembered in
        /// jumptoafterloading before the area switch. If an entry tag is given, the editor also
        /// switches to tabPage3 and jumps to that entry.
        /// </summary>
        private void editlisten(string editeintragung = "")
        {
            // When the standard checks fail, the user sees an error box instead of a silent
            // return.
            if (!cancontinue("CHECKSTANDARD")) { MessageBox.Show(this,("Der Listeneditor kann nicht geöffnet werden."), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            jumptoafterloading.setactive(GridView.CurrentCell,currentliste);
            mainform.loadbereich("editeigenelisten", currentliste);

            if (!String.IsNullOrEmpty(editeintragung))
            {
                
                mainform.frmediteigenelisten.tabcontrol_listen.SelectedTab = mainform.frmediteigenelisten.tabPage3; //zum richtigen TabIndex springen, falls dieser nicht geändert wurde
                mainform.frmediteigenelisten.jumptoeintragung(editeintragung);
            }
         
        }

        /// <summary>
        /// Like editlisten, but loads the editor for the given list id instead of the current list,
        /// without jumping to an entry.
        /// </summary>
        private void editliste(string listenid)
        {
            if (!cancontinue("CHECKSTANDARD")) { MessageBox.Show(this, ("Der Listeneditor kann nicht geöffnet werden."), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            jumptoafterloading.setactive(GridView.CurrentCell, currentliste);
            mainform.loadbereich("editeigenelisten", listenid);

        }

        /// <summary>
        /// Opens the portrait of the student in the current cell's row, provided that row is inside
        /// the student list.
        /// </summary>
        public void showschuelerportrait()
        {
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR")) { return; }

            if (GridView.CurrentCell != null)
            {
                int rowidx = -1;
                rowidx = GridView.CurrentCell.RowIndex;

                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                if (rowidx > -1 && rowidx < klasse.schueler.Count)
                {
                    mainform.frmportrait.showportrait(klasse.schueler[rowidx]);
                }
            }
        }

        /// <summary>
        /// Selects every cell of the column whose tag the header menu stored.
        /// </summary>
        private void gesamteSpalteAuswählenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString())) { return; }
            string coltag = contextMenu_header.Tag.ToString();

            common.selectgridviewcolumn(GridView, coltag);
            
        }

        /// <summary>
        /// Fills the header menu's column for every student with the clicked template text, using
        /// white colour and clearing both check flags. One undo point covers the whole fill.
        /// </summary>
        private void vorlagenmenuclick(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) { return; }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The clicked menu item's own text is the template text to write.
            string text = ((ToolStripMenuItem) sender).Text;

            if (!String.IsNullOrEmpty(contextMenu_header.Tag.ToString()))
            {
                for (int i = 0; i < klasse.schueler.Count; i++)
                {
                    klasse.schueler[i].editeigenelisteneintragung(currentliste, contextMenu_header.Tag.ToString(), text, Color.White, null, false, false);
                    // Row i is redrawn because rows and student indices match one to one.
                    GridView.InvalidateRow(i);
                }
            }
        }

        private void mi_fillup_DropDownOpening(object sender, EventArgs e)
        {


           

         }

        /// <summary>
        /// Rebuilds the fill submenu each time the header menu opens, from common.gettextvorlagen
        /// for the current class. A template of "-" becomes a separator, and every other template
        /// becomes an item wired to vorlagenmenuclick. The menu is cancelled when no column tag is
        /// set, no valid class is selected, or the column is a separator.
        /// </summary>
        private void contextMenu_header_Opening(object sender, CancelEventArgs e)
        {
            if (contextMenu_header.Tag == null) { e.Cancel = true; return; }
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) {e.Cancel = true;  return; }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            List<string> vorlagen = common.gettextvorlagen(klasse);

            // The submenu is cleared first, so items from earlier openings are not added twice.
            mi_fillup.DropDownItems.Clear();

            if (klasse.geteigenelisteneintrag(currentliste, contextMenu_header.Tag.ToString()) != null)
            {
                // Cancelling here happens after the clear, so the submenu stays empty for
                // separator columns.
                if (klasse.geteigenelisteneintrag(currentliste, contextMenu_header.Tag.ToString()).separator) { e.Cancel = true; return; }
            }

            if (vorlagen.Count > 0)
            {
                for (int i = 0; i < vorlagen.Count; i++)
                {
                    if (vorlagen[i] == "-")
                    {
                        ToolStripSeparator s = new ToolStripSeparator();
                        mi_fillup.DropDownItems.Add(s);
                    }
                    else
                    {
                        ToolStripMenuItem m = new ToolStripMenuItem();
                        m.Text = vorlagen[i];
                        m.Click += new EventHandler(vorlagenmenuclick);
                        mi_fillup.DropDownItems.Add(m);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Opens the list editor positioned on the entry of the right-clicked column.
        /// </summary>
        private void menuitem_editbereich_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString())) { return; }
            string coltag = contextMenu_header.Tag.ToString();

            editlisten(coltag);
        }

        /// <summary>
        /// Asks for a text of up to 40 characters and writes it into the right-clicked column for
        /// every student. If the input is cancelled, nothing is changed and no undo point is saved.
        /// </summary>
        private void mitEigenemTextAusfüllenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString())) { return; }
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) { return; }

            string texteingabe = "";
            if (!mainform.frminput.inputquery("Text eingeben", "Geben Sie den Text ein, mit dem die Spalte ausgefüllt werden soll:", "", out texteingabe, false, 40))  { return; }
            

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            for (int i = 0; i < klasse.schueler.Count; i++)
            {
                klasse.schueler[i].editeigenelisteneintragung(currentliste, contextMenu_header.Tag.ToString(), texteingabe, Color.White, null, false, false);
                GridView.InvalidateRow(i);
            }

        }
        /// <summary>
        /// If an entry is being dragged (drageintragung set) and the button is released over an
        /// entry column's header, the dragged entry moves to the target entry's position. On data
        /// rows, a left click in column 0 toggles active status, and a right click opens a context
        /// menu.
        /// </summary>
        private void GridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) { return; }

            if (e.RowIndex == -1 && !string.IsNullOrEmpty(drageintragung) && iscolumeintragung(e.ColumnIndex))
            {
                //wir verschieben die gezogene Eintragung an diese neue Stellung
                if (mainform.database.options.showbaloontips) { toolTip1.Active = true; }

                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

                // The drop target is identified by the id of the entry behind the column under the
                // pointer.
                string zielid = klasse.geteigenelisteneintrag(currentliste, getcolumtag(e.ColumnIndex)).id;
                mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);

                if (klasse.moveeigenelisteneintrag(currentliste, drageintragung, zielid))
                {
                    // The lists are reloaded only when the move reports success.
                    loadeigenelisten(false);
                }
                // The drag state is cleared whether or not the move succeeded.
                drageintragung = "";

                return;
            }


                if (e.RowIndex >= 0 && e.RowIndex < GridView.Rows.Count)
                {
                    if (GridView.Columns.Count > 0 && GridView.Rows.Count > 0
                        && e.ColumnIndex >= 0 && e.ColumnIndex < GridView.Columns.Count)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (e.ColumnIndex == 0) //Anwesenheitsspalte
                            {
                                //aktivieren/deaktivieren in der Liste
                                GridView.CurrentCell = GridView[1, e.RowIndex];
                                // The current cell is moved to column 1 first.
                                // value_activatedeactivate then toggles the selected SCHUELER and
                                // FIRSTCOL cells.
                                value_activatedeactivate();

                            }
                        }
                        if (e.Button == MouseButtons.Right)
                        {

                            showcontextmenu(e.ColumnIndex);

                        }
                    }
                }
            
        }

        /// <summary>
        /// The name and status columns open the main form's student menu, with its Tag set to the
        /// first selected cell's row. Entry columns open the value menu instead.
        /// </summary>
        private void showcontextmenu(int colidx)
        {
            if (getcolumtag(colidx).Equals("FIRSTCOL") || getcolumtag(colidx).Equals("SCHUELER"))
            {
                if (GridView.SelectedCells.Count > 0)
                {

                    mainform.contextMenu_Schuelermenu.Tag = GridView.SelectedCells[0].RowIndex;
                    mainform.contextMenu_Schuelermenu.Show(Cursor.Position);
                }
            }
            if (iscolumeintragung(colidx))
            {
                contextMenuStrip_Wert.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Flips the aktiv flag of the student behind each selected name or status cell. If any
        /// flag changed, the class's grades are recalculated with berechnenoten(..., -1) and the
        /// grid is repainted.
        /// </summary>
        private void value_activatedeactivate()
        {
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKSELECTEDCELLS,CHECKIFSEPARATOR")) { return; }
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            bool changed = false;


            for (int i = 0; i < GridView.SelectedCells.Count; i++)
            {
                if (getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("SCHUELER") ||
                    getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("FIRSTCOL"))
                {
                    if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                    {
                        ClassSchueler schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];
                        schueler.aktiv = !schueler.aktiv;
                        changed = true;
                    }
                }
            }
            if (changed)
            {
                klasse.berechnenoten(mainform.database.berechnungstabellen, -1);
                GridView.Refresh();
            }

        }

        private void button_closekommentar_Click(object sender, EventArgs e)
        {
            // The panel is hidden before the checks, so it closes even when cancontinue fails; the
            // stored flag is updated only when the checks pass.
            panel_kommentar.Visible = false;
            if (!cancontinue("")) { return; }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.geteigeneliste(currentliste) != null)
            {
                klasse.geteigeneliste(currentliste).kommentarpanelvisible = false;
            }
        }

        /// <summary>
        /// Deletes the right-clicked column's entry from the current list after a Yes confirmation,
        /// saves an undo point, and reloads the list with -1.
        /// </summary>
        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString())) { return; }
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) { return; }

            if (MessageBox.Show(this, ("Soll diese Eintragung wirklich gelöscht werden?"), "Löschen bestätigen", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Warning) != DialogResult.Yes)
            { return; }

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.klassen[mainform.currentklassenidx].removeeigenelisteneintrag(currentliste, contextMenu_header.Tag.ToString(),false,false);
            loadliste(currentliste, -1);

        }

        

        private void toolStripSplitButton1_MouseEnter(object sender, EventArgs e)
        {
            // Hover effects for the toolstrip are delegated to the shared common helpers.
            common.ToolStripMouseEnter(sender, e);

        }

        private void toolStripSplitButton1_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);

        }



        /// <summary>
        /// Exports the grid as an image. The clicked item's Tag, converted to Int16, is passed as
        /// the first argument, and the list's bezeichnung is used as the title. If there is no
        /// current list or no sender, an error message is shown instead.
        /// </summary>
        private void inZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!allesok() || !cancontinue("")) { return; }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            if (klasse.geteigeneliste(currentliste) != null && sender != null)
            {
                mainform.exportasimage(Convert.ToInt16(((ToolStripMenuItem)sender).Tag), klasse.geteigeneliste(currentliste).bezeichnung, GridView, common.getgridviewsize(GridView), null);
                return;
            }
            mainform.showerrormsg("Das Exportieren ist fehlgeschlagen.", "Fehler");

        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            editlisten();
            // The menu buttons are refreshed after the editor call returns.
            setmenubuttons();
        }

        /// <summary>
        /// Remembers the current cell and list, then loads the print preview area.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
             if (!allesok() || !cancontinue("")) { return; }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            jumptoafterloading.setactive(GridView.CurrentCell,currentliste); 
           
            mainform.loadbereich("printpreview", "");

        }

        #region DataGridView Menus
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

        }
        private void entfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletecells("DELSPECIAL");
        }

        private void alleMarkierungenEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletecells("DELMARKIERUNG");
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag carries the name handed to setcellcolor.
            string newimage = (string) ((ToolStripMenuItem) sender).Tag;
            setcellcolor(newimage);
        }

        #endregion

        /// <summary>
        /// The selected-students item is enabled only when the checks pass and the class has at
        /// least one student.
        /// </summary>
        private void menubut_del_DropDownOpening(object sender, EventArgs e)
        {
            if (!allesok() || !cancontinue(""))
            {
                menubut_selectedschueler.Enabled = false;
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            menubut_selectedschueler.Enabled = klasse.schueler.Count > 0;
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void GridView_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid hides any open tooltip.
            if (toolTip1.Active)
            {
                toolTip1.Hide(this);
            }
            
        }

        private void menubut_sethaken_Click(object sender, EventArgs e)
        {
            
            // The toolbar button and the OK item set check marks; the other button and the not-OK
            // item set the no-check flag.
            setcellhaken(true);
            
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            setcellhaken(false);
        }

        private void oKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setcellhaken(true);
        }

        private void nichtOKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setcellhaken(false);
        }

        private void FrmEigeneListen_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the caption of the right-clicked column's entry to the clipboard, if that entry
        /// exists.
        /// </summary>
        private void überschriftInZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(contextMenu_header.Tag.ToString())) { return; }
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) { return; }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            if (klasse.geteigenelisteneintrag(currentliste, contextMenu_header.Tag.ToString()) != null)
            {
                Clipboard.SetText(klasse.geteigenelisteneintrag(currentliste, contextMenu_header.Tag.ToString()).caption);
            }

        }

        /// <summary>
        /// Toggles the global balloon-tip option and applies it to toolTip1 at once, after the same
        /// checks and undo point used for data edits.
        /// </summary>
        private void mi_showbaloontips_Click(object sender, EventArgs e)
        {
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKCURRENTLEISTUNGSBEREICH,CHECKIFSEPARATOR")) { return; }

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            mainform.database.options.showbaloontips = !mainform.database.options.showbaloontips;
            toolTip1.Active = mainform.database.options.showbaloontips;
        }

        private void trennzeichenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A separator column is created by passing the "#SEP#" marker to createeintragung.
            createeintragung(new List<string>() { "#SEP#" }, true);
        }

        /// <summary>
        /// Reports whether the current cell's column belongs to a separator entry; it is false when
        /// there is no current cell, no valid class, or no entry behind the column.
        /// </summary>
        private bool iscurrentcolumnseparator()
        {
            if (GridView.CurrentCell == null) { return false; }

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                if (klasse.geteigenelisteneintrag(currentliste, getcolumtag(GridView.CurrentCell.ColumnIndex)) != null)
                {
                    return klasse.geteigenelisteneintrag(currentliste, getcolumtag(GridView.CurrentCell.ColumnIndex)).separator;
                }
            }

            return false;
        }

        private void contextMenuStrip_Wert_Opening(object sender, CancelEventArgs e)
        {
            // The value menu does not open on separator columns or when the other checks fail.
            if (!cancontinue("CHECKIFSEPARATOR")) { e.Cancel = true; return; }
        }

        private void timer_flowpanel_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets imagename on the student behind each selected name or status cell. Every selected
        /// cell is redrawn, then column 0's minimum and current width are reset from
        /// klasse.getfirstcolwidth(16).
        /// </summary>
        public void setschuelericon(string newimagename)
        {
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKSELECTEDCELLS,CHECKIFSEPARATOR")) { return; }

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {
                    if (getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("SCHUELER") ||
                        getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("FIRSTCOL"))
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {
                            klasse.schueler[GridView.SelectedCells[i].RowIndex].imagename = newimagename;
                        }
                    }
                    // Invalidates each selected cell, including cells outside the name and status
                    // columns.
                    GridView.InvalidateCell(GridView.SelectedCells[i]);
                }

                //breite der Spalte einstellen
                if(GridView.Columns.Count >= 1) { GridView.Columns[0].MinimumWidth = klasse.getfirstcolwidth(16); GridView.Columns[0].Width = klasse.getfirstcolwidth(16); }
                GridView.Refresh();
            }
            catch (Exception ex)
            {

                mainform.addtolog("EigeneListen: SetSchuelerIcon: ERROR " + ex.Message, false);
            }

            

        }

        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Rearranges the panel's child controls whenever its size changes.
            common.setflowpanelcontrols((FlowLayoutPanel)sender);
        }

        private void flowLayoutPanel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Flips the aktiv flag for the rows that common.getselectedrowsorcolumns reports, then
        /// recalculates grades and repaints if anything changed.
        /// </summary>
        public void setschueleractivestatus()
        {
            List<int> row_ids = new List<int>();
            if (!cancontinue("")) { return; }
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];


            // If the helper finds no usable selection, the method stops here; the undo point has
            // already been saved.
            if(!common.getselectedrowsorcolumns(GridView, true, out row_ids)){return;}

            bool changed = false;

            // Rows are walked from last to first, and any index outside the student list is
            // skipped.
            for (int i = row_ids.Count - 1; i > -1; i--)
            {
                if (row_ids[i] > -1 && row_ids[i] < klasse.schueler.Count)
                {
                    klasse.schueler[row_ids[i]].aktiv = !klasse.schueler[row_ids[i]].aktiv;
                    changed = true;
                }
            }
            if (changed)
            {
                klasse.berechnenoten(mainform.database.berechnungstabellen, -1);
                GridView.Refresh();
            }

        }
      
    }
}

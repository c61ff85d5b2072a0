/*
 * Editing logic for the own-lists grid: dragging cells or rows to move students and entries,
 * copying and pasting through the clipboard, adding students and entry columns, deleting students,
 * sorting, and colouring cells. Each handler reads the current class from
 * mainform.klassen[mainform.currentklassenidx] and the list named by currentliste. It changes the
 * student and entry objects first, then redraws the grid either by invalidating rows or by
 * rebuilding it with loadeigenelisten followed by jumpto. Most changing operations call
 * mainform.saveundopoint before they touch any data, and many first pass the cancontinue checks.
 * Grid columns map to entries through getcolumtag, which gives the entry id string of each column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;
using System.Globalization;




namespace Notenverwaltung2014
{
    public partial class FrmEigeneListen : Form
    {

        /// <summary>
        /// Handles a drop on the grid in two ways. A drop that carries no DataGridViewRow is
        /// treated as a file drop. A Move drop either reorders students or moves one entry value to
        /// another cell, using the drag source stored in draginfo.
        /// </summary>
        private void GridView_DragDrop(object sender, DragEventArgs e)
        {

            // Nothing happens unless the shared precondition check passes.
            if (!cancontinue(""))
                return;

            // Anything other than a dragged grid row is read as a list of file paths.
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.DataGridViewRow)) == false)
            {
                try
                {
                    System.String[] files = (System.String[])e.Data.GetData(DataFormats.FileDrop);
                    if (files.Length >= 1)
                    {
                        // Only the first path is loaded, even if several files were dropped. The
                        // method then ends, so the grid code below never runs for a file drop.
                        mainform.loadfile(files[0]);
                        return;
                    }
                }
                catch
                {
                    // A drop whose data is not a file list, or that fails to load, is ignored
                    // without any message.
                    return;
                }

            }

            try
            {
                // The drag event gives screen coordinates. They must be converted to grid client
                // coordinates before HitTest can find the target row and column.
                Point clientPoint = GridView.PointToClient(new Point(e.X, e.Y));
                int rowindex = GridView.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
                // A drop on a header, or below the last row, gives a negative or out-of-range
                // index and is ignored.
                if (rowindex < 0 || rowindex >= GridView.Rows.Count)
                    return;

                int colindex = GridView.HitTest(clientPoint.X, clientPoint.Y).ColumnIndex;

                // Only Move drops change data. Any other effect falls through and does nothing.
                if (e.Effect == DragDropEffects.Move)
                {
                    e.Data.GetData(typeof(DataGridViewRow));

                    ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

                    // The source row from draginfo must be a real student, and the target column
                    // must exist.
                    if ((draginfo.rowidx > -1 && draginfo.rowidx < klasse.schueler.Count)
                          && (colindex > -1 && colindex < GridView.Columns.Count))
                    {
                        ClassSchueler quellschueler;
                        // A drag that started on the student column or the first column moves the
                        // whole student row. An id of "*" is treated the same way.
                        if (draginfo.eintragungsid.Equals("SCHUELER") || draginfo.eintragungsid.Equals("FIRSTCOL") || draginfo.eintragungsid.Equals("*"))
                        {
                            if (draginfo.rowidx != rowindex) // verschieben
                            {
                                // This placeholder is replaced by the out parameter of copyme. If
                                // copying fails, the method returns before anything is removed.
                                quellschueler = new ClassSchueler(mainform.database, "Name, Vorname", "", true);
                                if (!klasse.schueler[draginfo.rowidx].copyme(out quellschueler))
                                    return;

                                // The student is removed before the copy is inserted. Example:
                                // rows A,B,C,D,E with B dragged onto row 3 give A,C,D,E after
                                // removal, then A,C,D,B,E, so B ends on row 3.
                                klasse.removeschueler(draginfo.rowidx);

                                klasse.schueler.Insert(rowindex, quellschueler);

                                // The grid is rebuilt from the reordered list, and the cursor
                                // follows the moved student to its new row.
                                loadeigenelisten(false);
                                jumpto(rowindex, draginfo.eintragungsid);
                            }
                            return;
                        }


                        // Cell drags only act when the target column holds an entry, not a fixed
                        // column.
                        if (iscolumeintragung(colindex))
                        {
                            if (rowindex > -1 && rowindex < klasse.schueler.Count)
                            {
                                // Dropping a cell back onto itself (same row, same entry column)
                                // changes nothing.
                                if (rowindex != draginfo.rowidx || (draginfo.eintragungsid.Equals(getcolumtag(colindex)) == false))
                                {
                                    quellschueler = klasse.schueler[draginfo.rowidx];
                                    ClassSchueler zielschueler = klasse.schueler[rowindex];

                                    if (quellschueler.haseigenelisteneintragung(currentliste, getcolumtag(draginfo.colidx)))
                                    {
                                        // The target entry is created on demand, taking the source
                                        // colour, so that the field assignments below have an
                                        // object to write to.
                                        if (!zielschueler.haseigenelisteneintragung(currentliste, getcolumtag(colindex)))
                                        {
                                            zielschueler.editeigenelisteneintragung(currentliste, getcolumtag(colindex), "", quellschueler.geteigenelisteneintragung(currentliste, getcolumtag(draginfo.colidx), false).color, "", false, false);
                                        }

                                        // Value, comment, colour and both check flags are copied
                                        // one by one from the source entry to the target entry.
                                        zielschueler.geteigenelisteneintragung(currentliste, getcolumtag(colindex), false).wert = quellschueler.geteigenelisteneintragung(currentliste, draginfo.eintragungsid, false).wert;
                                        zielschueler.geteigenelisteneintragung(currentliste, getcolumtag(colindex), false).kommentar = quellschueler.geteigenelisteneintragung(currentliste, draginfo.eintragungsid, false).kommentar;
                                        zielschueler.geteigenelisteneintragung(currentliste, getcolumtag(colindex), false).color = quellschueler.geteigenelisteneintragung(currentliste, draginfo.eintragungsid, false).color;
                                        zielschueler.geteigenelisteneintragung(currentliste, getcolumtag(colindex), false).haken = quellschueler.geteigenelisteneintragung(currentliste, draginfo.eintragungsid, false).haken;
                                        zielschueler.geteigenelisteneintragung(currentliste, getcolumtag(colindex), false).nohaken = quellschueler.geteigenelisteneintragung(currentliste, draginfo.eintragungsid, false).nohaken;


                                        // Removing the source entry after the copy turns the
                                        // operation into a move rather than a copy.
                                        quellschueler.removeeigenelisteneintragung(currentliste, draginfo.eintragungsid, false);

                                        // Only the two affected rows are repainted. The grid is
                                        // not rebuilt for an entry move.
                                        GridView.InvalidateRow(draginfo.rowidx);
                                        GridView.InvalidateRow(rowindex);

                                    }
                                    else  // spalteneintragung ist leer
                                    {
                                        // An empty source cell dropped on a filled cell clears the
                                        // target entry, so its contents are lost.
                                        zielschueler.removeeigenelisteneintragung(currentliste, getcolumtag(colindex),false);

                                        GridView.InvalidateRow(draginfo.rowidx);
                                        GridView.InvalidateRow(rowindex);

                                    }


                                }


                            }
                        }

                    }

                }

            }
            catch (Exception err)
            {
                // Any exception during the drop is logged only, and the user sees no message.
                mainform.addtolog("EigeneListen: DragDrop ERROR: " + err.Message);
            }




        }

        /// <summary>
        /// Puts grid cells on the clipboard. With selectedonly set to false, the whole grid is
        /// copied by selecting all cells for a moment. Returns true on success and false when there
        /// is nothing to copy or the copy throws.
        /// </summary>
        public bool copygridtoclipboard(bool selectedonly=true)
        {
            // Returns false with no selection when only the selection is copied.
            if (GridView.Columns.Count == 0 || (selectedonly && GridView.SelectedCells.Count == 0))
                return false;
            
            try
            {
                DataGridViewClipboardCopyMode copymode;
                // The check_copyheadertext box decides whether the column header texts go on the
                // first line of the copied text.
                copymode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                if (check_copyheadertext.Checked == false)
                    copymode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

                GridView.ClipboardCopyMode = copymode;

                // Copying everything works by selecting every cell, because GetClipboardContent
                // only returns the selected cells.
                if (selectedonly==false)
                    GridView.SelectAll();

                // The second argument true keeps the data on the clipboard after the application
                // exits.
                Clipboard.SetDataObject(GridView.GetClipboardContent(),true);


                // Clearing afterwards removes the temporary full selection. Any selection the user
                // had before is not restored.
                if (selectedonly == false)
                    GridView.ClearSelection();


                return true;
            }
            catch (Exception e)
            {
                mainform.addtolog("EigeneListen CopyGridToClipBrd ERROR: " + e.Message);
                return false;
            }
        }



        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            addschueler();
        }

        /// <summary>
        /// Asks mainform to add one student and, on success, adds one matching grid row and moves
        /// the cursor to it.
        /// </summary>
        public void addschueler()
        {
            // The return value is the new student's index, or -1 if nothing was added. It is used
            // directly as the grid row index.
            int idx = mainform.addschueler(null, -1);
            if (idx > -1)
            {
                GridView.Rows.Add(1);

                int colidx = 0;
                // The cursor stays in the column it was in, or column 0 if no cell was current.
                if (GridView.CurrentCell != null)
                    colidx = GridView.CurrentCell.ColumnIndex;

                GridView.CurrentCell = GridView[colidx, idx];
                lastcell = GridView.CurrentCell;

                setmenubuttons();
                GridView.Refresh();
            }
        }



        /// <summary>
        /// Turns the edit menus on or off based on the current class. With no valid class the whole
        /// menu panel is disabled.
        /// </summary>
        private void setmenubuttons()
        {
            if (mainform.klassen.Count == 0 || mainform.currentklassenidx == -1 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                flowLayoutPanel_menu.Enabled = false;
                return;
            }

            flowLayoutPanel_menu.Enabled = true;

            bool ok = true;


            // A class with no students disables all four toolstrips and the five editing buttons,
            // since every one of them needs at least one row.
            if (mainform.klassen[mainform.currentklassenidx].schueler.Count == 0)
                ok = false;

            if (ok == false)
            {
                common.settoolstrip(toolStrip_edit, ok);
                common.settoolstrip(toolStrip_func, ok);
                common.settoolstrip(toolStrip_ausgabe,ok);
                common.settoolstrip(toolStrip_markierung, ok);

                menubut_copy.Enabled = ok;
                menubut_createeintragung.Enabled = ok;
                menubut_del.Enabled = ok;
                menubut_edit.Enabled = ok;
                menubut_sort.Enabled = ok;

                return;
            }
            else
            {
                // When students exist, only the toolstrips and the create-entry button are enabled
                // here. Copy, delete, edit and sort keep whatever state they had before.
                menubut_createeintragung.Enabled = ok;

                common.settoolstrip(toolStrip_edit, ok);
                common.settoolstrip(toolStrip_func, ok);
                common.settoolstrip(toolStrip_ausgabe, ok);
                common.settoolstrip(toolStrip_markierung, ok);


            }

        }



        private void toolStripMenuItem29_Click(object sender, EventArgs e) // mehr schülerinnen einfügen
        {
            int anzahl = 0;
            // anzahl is the number of students added here, not an index. The cursor goes to the last
            // grid row, where they were appended.
            mainform.addschueler_multiple(out anzahl, true, -1);

            if (anzahl > 0)
            {


                // Adds exactly as many grid rows as students were added, so row count and student
                // count stay in step.
                GridView.Rows.Add(anzahl);

                int colidx = 0;
                if (GridView.CurrentCell != null)
                    colidx = GridView.CurrentCell.ColumnIndex;

                GridView.CurrentCell = GridView[colidx, GridView.Rows.Count - 1];
                lastcell = GridView.CurrentCell;

                GridView.Refresh();
                setmenubuttons();
            }
        }



        /// <summary>
        /// Returns the entry id (column tag) of the current cell's column. Returns an empty string
        /// when no cell is current or the class index is out of range.
        /// </summary>
        string getcurrenteintragungsid()
        {
            if (GridView.CurrentCell == null)
                return "";

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
                return getcolumtag(GridView.CurrentCell.ColumnIndex);
            else
                return "";
        }


        
        
        /// <summary>
        /// Maps the current grid column to an entry index in the current list. Index = column + 2,
        /// so column 0 gives index 2. Returns -1 whenever that index would not exist or no cell is
        /// current.
        /// </summary>
        int getcurrenteintragungsidx()
        {
            if (GridView.CurrentCell == null)
                return -1;

            if (mainform.currentklassenidx>=0 && mainform.currentklassenidx<mainform.klassen.Count)
            {
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

                if (kl.haseigeneliste(currentliste))
                    return -1;

                if (kl.geteigeneliste(currentliste) != null) 
                {
                
                    // A column is accepted only when column + 2 is below the entry count. Example:
                    // with 5 entries, columns 0 to 2 map to indexes 2 to 4, and column 3 returns
                    // -1.
                    if (GridView.CurrentCell.ColumnIndex < 0 || GridView.CurrentCell.ColumnIndex + 2 >= kl.geteigeneliste(currentliste).eintragungen.Count)
                        return -1;

                    return GridView.CurrentCell.ColumnIndex + 2;
                }
                else
                    return -1;

            }
            else
                return -1;
        }






        /// <summary>
        /// Adds students taken from the clipboard text, but only when a list is selected.
        /// </summary>
        private void toolStripMenuItem30_Click(object sender, EventArgs e) // einzelne schueler hinzufügen
        {
            if (string.IsNullOrEmpty(currentliste))
            {
                MessageBox.Show (this, "Es wurde keine Liste ausgewählt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            
            // The class is rebuilt and the cursor moves to the returned student index. The column
            // stays on the current entry.
            int idx = mainform.addschueler_fromclipboard(-1);
            if (idx>-1)
            {
                loadeigenelisten(false);
                jumpto(idx, getcurrenteintragungsid());
            }


        }

        

        
        /// <summary>
        /// Creates new entries in the current list and inserts their grid columns. With
        /// eintragungen null, the user names one entry in a dialog. Otherwise every string in the
        /// list becomes an entry. Returns the id of the entry created last, or "" on cancel,
        /// precondition failure or error.
        /// </summary>
        string createeintragung(List<string> eintragungen, bool autosize=true)
        {
            if (allesok() == false)
                return "";

            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

            // Entries belong to a list, so at least one own list must exist and one must be
            // selected.
            if (kl.eigenelisten.Count == 0 || string.IsNullOrEmpty(currentliste))
            {
                MessageBox.Show(this, "Es wurden noch keine eigenen Listen erstellt. Erstellen Sie eine Liste, bevor Sie Eintragungen hinzufügen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }


            string eintr = "";
            string vorgabewert = "";
            DataGridViewColumn tmpcol;
            string eintragungsid = "";
            int newcolwidth = -1;
            int colidx;
            string defaultwert = "";

            newcolwidth = ClassKlasse.eintragungswidth_default;


            try
            {
                if (kl.eigenelisten.Count >= ClassKlasse.maxeintragungencount)
                {
                    MessageBox.Show(this, "Es können höchstens " + ClassKlasse.maxeintragungencount.ToString() + " Eintragungen pro eigene Liste erstellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return "";
                }
        
                // Dialog mode: the dialog returns the title, a default value and a preset value
                // for the new entry. Cancelling creates nothing.
                if (eintragungen == null)
                {
                    if (mainform.frminput.inputqueryeigenelisteeintragung("", "Geben Sie die Bezeichnung der neuen Eintragung ein:", "Neue Eintragung", "", out eintr, out defaultwert, out vorgabewert, 100, false) == false)
                        return "";

                   

                    newcolwidth = ClassKlasse.eintragungswidth_default;
                    // The column width is the title's text width at 8 point in the header font,
                    // plus 5 pixels. An empty title keeps the default width.
                    if (eintr.Length > 0)
                    {
                        Size sz = TextRenderer.MeasureText(eintr, new Font(GridView.ColumnHeadersDefaultCellStyle.Font.Name,8f));
                        newcolwidth = sz.Width + 5;
                    }


                    mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                    // The undo point is saved before the class is changed, so undo returns to the
                    // state without the new entry.
                    mainform.saveundopoint(mainform.debuginfo);



                    // addeigenelisteneintrag returns the new entry's id. An empty id means the
                    // entry was not created, and then no column is added.
                    eintragungsid = kl.addeigenelisteneintrag(currentliste, eintr, true,new Font(this.Font.Name,8f));

                    // A non-empty preset value is written into the new entry of every student in
                    // the class, with a white background.
                    if (string.IsNullOrEmpty(vorgabewert) == false && string.IsNullOrEmpty(vorgabewert)==false)
                    {
                        for (int i = 0; i < kl.schueler.Count; i++)
                        {
                            kl.schueler[i].editeigenelisteneintragung(currentliste, eintragungsid, vorgabewert, Color.White, null, false, false);
                        }
                    }

                    if (string.IsNullOrEmpty(eintragungsid) == false)
                    {
                        // New columns always go at grid position 2, right after the two fixed
                        // leading columns.
                        colidx = 2;
                        tmpcol = createnewgridviewcolumn(eintr, newcolwidth, eintragungsid);
                        GridView.Columns.Insert(colidx, tmpcol);

                        // The cursor moves to the new column in the current row, or in row 0 if no
                        // cell was current.
                        int idx = -1;
                        if (GridView.CurrentCell != null)
                            idx = GridView.CurrentCell.RowIndex;
                        else
                            idx = 0;

                        if (GridView.Rows.Count > 0 && GridView.Columns.Count > 0)
                        {
                            GridView.CurrentCell = GridView[colidx, idx];
                            GridView.Focus();
                        }


                        mainform.setunsavedchanges(true);
                    }

                    return eintragungsid;


                }
                else
                {
                    // List mode: a single undo point covers every entry created in this call.
                    mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                    mainform.saveundopoint(mainform.debuginfo);

                    newcolwidth = ClassKlasse.eintragungswidth_default;
                    for (int k = 0; k < eintragungen.Count; k++)
                    {
                        // With autosize the width comes from the title's text size. Either way it
                        // is then limited to the range eintragungswidth_min to
                        // eintragungswidth_max.
                        newcolwidth = ClassKlasse.eintragungswidth_default;
                        if (autosize == true)
                        {
                            Size sz = TextRenderer.MeasureText(eintragungen[k], new Font(GridView.ColumnHeadersDefaultCellStyle.Font, GridView.ColumnHeadersDefaultCellStyle.Font.Style));
                            newcolwidth = sz.Width;
                        }


                        if (newcolwidth < ClassKlasse.eintragungswidth_min)
                            newcolwidth = ClassKlasse.eintragungswidth_min;

                        if (newcolwidth > ClassKlasse.eintragungswidth_max)
                            newcolwidth = ClassKlasse.eintragungswidth_max;


                        eintragungsid = kl.addeigenelisteneintrag(currentliste, eintragungen[k],true,new Font(this.Font.Name,8f));
                        if (eintragungsid != "" && kl.geteigenelisteneintrag(currentliste, eintragungsid) != null)
                        {
                            // The title "#SEP#" marks the new entry as a separator rather than a
                            // normal value column.
                            if (eintragungen[k].Equals("#SEP#"))
                                kl.geteigenelisteneintrag(currentliste, eintragungsid).separator = true;


                            // Each entry is inserted at position 2. In the interim grid the last
                            // list item therefore ends up leftmost: items A,B,C give C,B,A.
                            colidx = 2;
                            tmpcol = createnewgridviewcolumn(eintragungen[k], ClassKlasse.eintragungswidth_default, eintragungsid);
                            GridView.Columns.Insert(colidx, tmpcol);

                            int idx = -1;
                            if (GridView.CurrentCell != null)
                                idx = GridView.CurrentCell.RowIndex;
                            else
                                idx = 0;

                            if (GridView.Rows.Count > 0 && GridView.Columns.Count > 0)
                            {
                                GridView.CurrentCell = GridView[colidx, idx];
                                GridView.Focus();
                            }

                        }
                    }



                    // The row of the first selected cell is remembered before the rebuild, so that
                    // jumpto can return to it after loadeigenelisten replaces the columns.
                    int rowidx = -1;
                    if (GridView.SelectedCells.Count > 0)
                        rowidx = GridView.SelectedCells[0].RowIndex;


                    loadeigenelisten(false);
                    jumpto(rowidx, eintragungsid);


                    mainform.setunsavedchanges(true);
                    return eintragungsid;
                }
            }
            catch (Exception e)
            {
                mainform.addtolog("EigeneListen: CreateEintragung ERROR: " + e.Message);
                return "";
            }

        }



        #region pastings


        /// <summary>
        /// Toolbar button: creates one entry through the naming dialog.
        /// </summary>
        private void menubut_createeintragung_ButtonClick(object sender, EventArgs e)
        {
            createeintragung(null,true);

        }

        /// <summary>
        /// Creates several entries from the titles the multiple-entries dialog returns. Its
        /// autosize box decides whether each column width is measured from its title.
        /// </summary>
        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            List<string> items = null;
            if (mainform.frmcreatemultipleeintragungen.showeintragungsdlg(out items) == false)
                return;

            if (items == null)
                return;

            if (items.Count > 0)
            {
                string txt = "";
                for (int i = 0; i < items.Count; i++)
                    txt = txt + items[i] + "\n";

                createeintragung(items, mainform.frmcreatemultipleeintragungen.checkBox_autosize.Checked);
                items.Clear();

            }
        }

        private void gestrigesDatumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds a day offset from today. For example, a Tag of -1 gives
            // yesterday's date, formatted with the database's default date format, as the entry
            // title.
            int daystoadd = Convert.ToInt16((sender as ToolStripMenuItem).Tag);

            DateTime d = DateTime.Today.AddDays(daystoadd);
            string text = d.ToString(mainform.database.options.defaultdateformat);

            List<string> items = new List<string>();
            items.Add(text);

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            createeintragung(items, true);
            items.Clear();

        }


        /// <summary>
        /// Creates entries from tabular clipboard data, using the paste dialog. Each clipboard
        /// column becomes an entry titled by its header, and its rows become the values of the
        /// students in order.
        /// </summary>
        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            if (currentliste == "")
                return;

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];



                // The paste dialog reads the clipboard into its own datagrid. Cancelling or an
                // empty result ends the paste before the undo point is saved.
                if (mainform.frmpasteclipbrd.geteintragungenfromclipbrd() == false)
                    return;

                if (mainform.frmpasteclipbrd.datagrid.Columns.Count == 0)
                    return;


                List<string> items = new List<string>();


                mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);


                try
                {

                    // add schüler ist ckecked und es gibt mehr zeilen in der zwischenablage als schülerzeilen
                    if (mainform.frmpasteclipbrd.checkBox_onlyusefirstrow.Checked == false && mainform.frmpasteclipbrd.checkBox_addschueler.Checked == true)
                    {
                        // Students are added only when the clipboard has more rows than the grid.
                        // Each one gets the placeholder name "Name, Vorname".
                        if (mainform.frmpasteclipbrd.datagrid.Rows.Count > GridView.Rows.Count)
                        {
                            for (int l = 0; l < mainform.frmpasteclipbrd.datagrid.Rows.Count - GridView.Rows.Count + 1; l++)
                                kl.addnewschueler(mainform, "Name, Vorname", "");
                        }

                    }



                    string tag = "";
                    // Works right to left because createeintragung inserts each new column at grid
                    // position 2. The first clipboard column is created last and so sits leftmost.
                    for (int j = mainform.frmpasteclipbrd.datagrid.Columns.Count - 1; j > -1; j--) // from right to left
                    {
                        items.Add(mainform.frmpasteclipbrd.datagrid.Columns[j].HeaderText);
                        // Each column is created separately. tag receives that entry's id, and the
                        // values of the column below are written under that id.
                        tag = createeintragung(items);
                        items.Clear();

                        if (mainform.frmpasteclipbrd.checkBox_onlyusefirstrow.Checked == false)
                        {
                            for (int i = 0; i < mainform.frmpasteclipbrd.datagrid.Rows.Count; i++)
                            {
                                // Clipboard row i goes to student i. Rows beyond the class size
                                // are skipped, and each value gets a white background.
                                if (i < kl.schueler.Count)
                                    kl.schueler[i].editeigenelisteneintragung(currentliste, tag, mainform.frmpasteclipbrd.datagrid[j, i].Value.ToString(), Color.White, "", false, false);

                            }

                        }
                    }

                    mainform.setunsavedchanges(true);
                    items.Clear();


                    // Grades are recalculated after the paste, because the new entry values can
                    // affect the computed grades.
                    kl.berechnenoten(mainform.database.berechnungstabellen, -1);


                    loadeigenelisten(false);
                    // tag still holds the last entry created, which belongs to the leftmost
                    // clipboard column. The cursor goes there.
                    jumpto(getcurrentschueleridx(), tag);
                }
                catch (Exception ex)
                {
                    mainform.addtolog("EigeneListen: PasteFromClipbrd ERROR: " + ex.Message);
                    
                }
            }


        }




        private void menubut_copy_ButtonClick(object sender, EventArgs e)
        {
            copygridtoclipboard(true);
        }




        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            copygridtoclipboard(false);
        }


        private void check_copyheadertext_Click(object sender, EventArgs e)
        {
            menubut_copy.ShowDropDown();
        }

        private void toolStripSplitButton2_Click(object sender, EventArgs e)
        {
            pastefromclipboard();
        }

   
        /// <summary>
        /// Pastes clipboard text line by line into one column, starting at the first selected cell
        /// and moving down one student per line. In the student column, each line also replaces
        /// that student's name.
        /// </summary>
        public void pastefromclipboard()
        {

            if (cancontinue("CHECKIFSEPARATOR") == false)
                return;

            if (!Clipboard.ContainsText())
            {
                MessageBox.Show(this, "Die Zwischenablage enthält keinen Text, der eingefügt werden könnte.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (GridView.SelectedCells.Count == 0)
            {
                MessageBox.Show(this, "Wählen Sie die Zelle aus, in die eingefügt werden soll.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

                    
            // Read-only columns, such as computed ones, refuse a paste before any undo point is
            // saved.
            if (GridView.Columns[GridView.SelectedCells[0].ColumnIndex].ReadOnly == true)
            {
                MessageBox.Show(this, "In die ausgewählte Spalte kann nichts eingefügt werden, da sie schreibgeschützt ist.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;

            }    

            

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            this.Cursor = Cursors.WaitCursor;

            try
            {
                
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

                string cliptxt = Clipboard.GetText();
                // Example: the text "a\r\nb" becomes "a\rb" after the replacements, so Windows and
                // LF line ends both split on '\r'.
                cliptxt = common.getcleanstring(cliptxt.Replace("\r\n", "\r").Replace('\n', '\r'));


                // Line ends (CR LF on Windows, LF under Mono) become '\r' before cleaning, and the
                // rows are split on it.
                string[] rows = cliptxt.Split('\r');
                    

                // The start row comes from the first selected cell. Each further line goes into
                // the next row.
                int rowidx = GridView.SelectedCells[0].RowIndex;
                for (int i = 0; i < rows.Length; i++)
                {
                    if (getcolumtag(GridView.SelectedCells[0].ColumnIndex).Equals("SCHUELER"))
                    {
                        if (rowidx > -1 && rowidx < kl.schueler.Count)
                            kl.schueler[rowidx].name = rows[i].Trim();
                    }

                    kl.schueler[rowidx].editeigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[0].ColumnIndex), rows[i].Trim(), Color.White, null, false, false);
                    rowidx = rowidx + 1;
                    // The paste stops after the last grid row. Extra clipboard lines are dropped
                    // without adding students.
                    if (rowidx >= GridView.Rows.Count)
                        break;

                    // The current cell moves down with the paste, so the grid's cursor ends after
                    // the last pasted row.
                    GridView.CurrentCell = GridView[GridView.SelectedCells[0].ColumnIndex, rowidx];
                    lastcell = GridView.CurrentCell;
                }
            }
            catch (Exception ex)
            {
                // On error the grid is rebuilt from the data, which may already be partly pasted,
                // and the user gets a message.
                mainform.addtolog("EigeneListen: PasteFromClipbrd ERROR: " + ex.Message);
                
                this.Cursor = Cursors.Default;
                loadeigenelisten(false);
                MessageBox.Show(this, "Beim Einfügen der Daten aus der Zwischenablage ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            


            GridView.Refresh();


            this.Cursor = Cursors.Default;
        }


        #endregion

        private void menubut_del_ButtonClick(object sender, EventArgs e)
        {
            deletecells("DELSPECIAL");
        }

        private void menubut_deleintragung2_Click(object sender, EventArgs e)
        {
            deletemarkierteschueler();
        }

        /// <summary>
        /// Deletes every student whose row is selected, after saving an undo point, then
        /// recalculates grades and updates the menus.
        /// </summary>
        public void deletemarkierteschueler()
        {
            List<int> list = new List<int>();

            if (cancontinue("") == false)
                return;

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

            this.Cursor = Cursors.WaitCursor;
            // The selected row indexes are collected from the grid. If there are none, the method
            // stops and resets the wait cursor.
            if (common.getselectedrowsorcolumns(GridView, true, out list) == false)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // Deleting from the highest index down keeps the remaining indexes valid. Example:
            // with rows 2 and 5 selected, row 5 goes first, so row 2 still points to the same
            // student.
            for (int j = list.Count - 1; j > -1; j--) // from bottom to top
                deleteschueler(kl, list[j]);


            // Grades are recalculated because removing students can change class-wide results.
            kl.berechnenoten(mainform.database.berechnungstabellen, -1);

            GridView.Refresh();

            setmenubuttons();

            this.Cursor = Cursors.Default;
        }



        #region edit menu

        private void menubut_edit_ButtonClick(object sender, EventArgs e) // edit cell content
        {
            // BeginEdit(true) opens the current cell for editing with its whole text selected.
            if (GridView.Rows.Count > 0 && GridView.CurrentCell != null)
                GridView.BeginEdit(true);
        }


        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            
            setcellkommentar();

        }
        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            showschuelerdetails();
        }

        /// <summary>
        /// Opens the student details view for the current row. Passing the row index as a string
        /// identifies the student.
        /// </summary>
        public void showschuelerdetails()
        {
            string schueleridx = "0";
            if (GridView.CurrentCell != null)
            {
                schueleridx = GridView.CurrentCell.RowIndex.ToString();
                
                // The current cell and list are stored before switching views, so the grid can
                // return to this cell when the list is loaded again.
                jumptoafterloading.setactive(GridView.CurrentCell, currentliste);
                mainform.loadbereich("schuelerdetails", schueleridx);
            }
        }



        #endregion



        #region markieren

        private void menuitem_mrk_color_red_Click(object sender, EventArgs e)
        {
            // Each colour menu item carries its colour name, or CLEARALL, in Tag.
            string farbe = (string)((ToolStripMenuItem)sender).Tag;
            setcellcolor(farbe);
        }

        #endregion




        /// <summary>
        /// case sensitiv comparision
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(string x, string y)
        {
            string s1 = x;
            string s2 = y;
            // Compares strings in natural order. Each string is cut into runs of digits and runs
            // of non-digits, and the runs are compared in pairs. Example: "item2" and "item10"
            // give "item" equal, then 2 against 10, so "item2" sorts first.
            int len1 = s1.Length;
            int len2 = s2.Length;
            int marker1 = 0;
            int marker2 = 0;
            int result;

            // Each pass takes one chunk from each string. The loop ends as soon as either string
            // runs out of characters.
            while (marker1 < len1 && marker2 < len2)
            {
                char ch1 = s1[marker1];
                char ch2 = s2[marker2];


                // Some buffers we can build up characters in for each chunk.
                char[] space1 = new char[len1];
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;

                // A chunk grows while each next character is a digit exactly when the chunk's
                // first character is.
                do
                {
                    space1[loc1++] = ch1;
                    marker1++;

                    if (marker1 < len1)
                    {
                        ch1 = s1[marker1];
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

                    if (marker2 < len2)
                    {
                        ch2 = s2[marker2];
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


                // When both chunks start with a digit they are compared as numbers. Otherwise they
                // are compared with string.CompareTo, which uses the current culture.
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
            // If every compared chunk is equal, the shorter string comes first. Example: "ab"
            // against "ab1" returns 2 - 3 = -1.
            return len1 - len2;
        }



     


       
        /// <summary>
        /// Comparison used by List.Sort for the students. sortfilter picks the key, and
        /// sortoperator (+1 or -1) sets the direction. Exceptions are logged and count as equal.
        /// </summary>
        private int CompareSchueler(ClassSchueler schueler1, ClassSchueler schueler2)
        {
            try
            {

                int colindex = 0;
                if (GridView.CurrentCell != null)
                    colindex = GridView.CurrentCell.ColumnIndex;

                // A null student sorts before any non-null one, and two nulls are equal.
                if (schueler1 == null)
                {
                    if (schueler2 == null)
                    {
                        // both are nulls 
                        return 0;
                    }
                    else
                        return -1;
                }
                else
                {
                    if (schueler2 == null)
                        return 1; ;
                }

                // The thread culture is set to German before string.Compare runs, so names follow
                // German collation. The change stays in effect for the thread after the sort.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

                int output = 0;

                if (sortfilter.Equals("NAME"))
                {
                    output = sortoperator * string.Compare(schueler1.name, schueler2.name);
                }

                if (sortfilter.Equals("STATUS"))
                {
                    output = sortoperator * string.Compare(schueler1.aktiv.ToString(), schueler2.aktiv.ToString());
                }

                if (sortfilter.Equals("IMAGE"))
                {
                    output = sortoperator * schueler1.imagename.CompareTo(schueler2.imagename);
                }

                if (sortfilter.Equals("COLOR"))
                {
                    output = sortoperator * string.Compare(schueler1.color.ToString(), schueler2.color.ToString());
                }

                // CURRENTVALUE sorts by the value in the current cell's column. A missing entry
                // counts as an empty string. Values are compared as text, so "10" sorts before
                // "9".
                if (sortfilter.Equals("CURRENTVALUE"))
                {
                    if (iscolumeintragung(colindex))
                    {
                        string s1 = "";
                        string s2 = "";
         
                        if (schueler1.haseigenelisteneintragung(currentliste, getcolumtag(colindex)))
                            s1 = schueler1.geteigenelisteneintragung(currentliste, getcolumtag(colindex), false).wert;
                        else
                            s1 = "";

                        if (schueler2.haseigenelisteneintragung(currentliste, getcolumtag(colindex)))
                            s2 = schueler2.geteigenelisteneintragung(currentliste, getcolumtag(colindex), false).wert;
                        else
                            s2 = "";

                        output = sortoperator * string.Compare(s1, s2);
                    }
                }


                // inaktive schüler immer ans ende sortieren
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

                // When the class option is set, an inactive student always sorts after an active
                // one, whatever the direction. Two inactive students sort by name.
                if (schueler1.aktiv == false || schueler2.aktiv == false)
                {
                    if (kl.optionen.notenberechnung.inaktiveschuelerdeaktivieren)
                    {
                        if (schueler1.aktiv == true || schueler2.aktiv == true)
                        {
                            if (schueler1.aktiv == false)
                                output = 1;
                            else
                                output = -1;
                        }
                        else
                        {
                            // beide sind inaktiv -> nach namen sortieren
                            output = sortoperator * string.Compare(schueler1.name, schueler2.name);
                        }
                    }
                }

                return output;
            }
            catch (Exception ex)
            {
                mainform.addtolog("EigeneListen: CompareSchueler ERROR: " + ex.Message);
                return 0;
            }

        }

 
        /// <summary>
        /// Sorts the class's students by the given key and rebuilds the grid. An empty key, or
        /// fewer than two students, leaves the order unchanged.
        /// </summary>
        private void sortschueler(string _sortfilter)
        {
            if (cancontinue("") == false)
                return;

            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];


            sortfilter = _sortfilter;
            if (sortfilter != "" && kl.schueler.Count > 1)
            {

                kl.schueler.Sort(CompareSchueler);


                // The direction flips after every sort. Sorting by the same key twice therefore
                // gives ascending, then descending.
                sortoperator = sortoperator * -1;

                // The cursor goes back to the same row index and column, which after sorting may
                // show a different student.
                int schueleridx = getcurrentschueleridx();
                string eintid = getcurrenteintragungsid();
                loadeigenelisten(false);
                jumpto(schueleridx, eintid);
            }

        }



        /// <summary>
        /// Colours every selected cell. In column 1 the student's own colour is set. In entry
        /// columns the entry's colour is set, and the entry is created if it is missing.
        /// </summary>
        public void setcellcolor(string _farbe)
        {
            // The checks need a selection and a valid area, and they stop the method for separator
            // columns.
            if (cancontinue("CHECKSELECTEDCELLS,CHECKCURRENTLEISTUNGSBEREICH,CHECKIFSEPARATOR") == false)
                return;

            mainform.debuginfo = MethodInfo.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);


            try
            {
                this.Cursor = Cursors.WaitCursor;

                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

                ClassSchueler schueler = null;
                bool atleastonecell = false;
                // The name from Tag is turned into a Color. CLEARALL resets to white, which is the
                // default background used elsewhere in this code.
                Color color = Color.FromName(_farbe);
                // farbe löschen
                if (string.Compare(_farbe, "CLEARALL") == 0)
                    color = Color.White;


                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {
                    atleastonecell = false; // wurde die farbe zumindest durch eine zelle verändert?
                    // Column 1 holds the student name, so colouring it marks the student rather
                    // than an entry.
                    if (GridView.SelectedCells[i].ColumnIndex == 1) // spalte mit Name
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < kl.schueler.Count)
                        {
                            schueler = kl.schueler[GridView.SelectedCells[i].RowIndex];
                            schueler.color = color;
                            atleastonecell = true;
                        }
                    }

                    if (iscolumeintragung(GridView.SelectedCells[i].ColumnIndex))
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < kl.schueler.Count)
                        {
                            schueler = kl.schueler[GridView.SelectedCells[i].RowIndex];

                            if (schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false) != null)
                            {
                                schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).color = color;
                                // Resetting to white also clears both check flags, so a cleared
                                // cell loses its mark entirely.
                                if (color.Equals(Color.White))
                                {
                                    schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).haken = false;
                                    schueler.geteigenelisteneintragung(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), false).nohaken = false;
                                }

                            }
                            else
                            {
                                
                                // A cell with no entry yet gets one created that carries only the
                                // colour.
                                schueler.editeigenelisteneintragungfarbe(currentliste, getcolumtag(GridView.SelectedCells[i].ColumnIndex), color);
                            }
                            atleastonecell = true;

                            
                            GridView.InvalidateRow(GridView.SelectedCells[i].RowIndex);

                        }
                    }
                    
                }

                // After colouring, the cursor moves to the next position in the same entry column,
                // so the user can colour cells one after another.
                if (atleastonecell)
                    jumpto("NEXT", getcurrenteintragungsid());

                this.Cursor = Cursors.Default;

            }
            catch (Exception e)
            {
                mainform.addtolog("EigeneListen: SetCellColor ERROR: " + e.Message);
            }



        }


    }
}

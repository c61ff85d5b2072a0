/*
 * Manages the pupil grid of the class-management form: it colours, edits, sorts, adds, deletes and
 * reorders pupils, toggles whether they are active, and pastes clipboard text into one column.
 * Most handlers first check currentklassenidx against mainform.klassen and then work on that
 * ClassKlasse, whose schueler list is used row for row alongside dataGridView_schueler. Handlers
 * that change data usually call mainform.saveundopoint first, labelled with the calling method's
 * name obtained through reflection. Structural changes finish with loadklassenoptions, which
 * rebuilds the grid from the model. Columns are identified by their Tag strings through
 * getcolumtag; createschueler is the exception and writes fixed columns 0 to 6. The sort and drag
 * handlers share form fields: sortfilter, sortoperator, draginfo, mdrIndex, mdrRect and
 * lastselecteditem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Notenverwaltung2014
{  
    public partial class FrmKlassenverwaltung : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the colour of every pupil that has a selected cell, using the colour carried in the
        /// clicked menu item's Tag. Selected cells whose row index falls outside the class's pupil
        /// list are skipped.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ///farben für den Schüler ändern

            if (dataGridView_schueler.SelectedCells.Count == 0) return;
            int rowidx = dataGridView_schueler.SelectedCells[0].RowIndex;
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) { return; }


            // The handler's own name goes into debuginfo and labels the undo entry. The entry is
            // saved before any colour changes, so undoing it restores the previous colours.
            mainform.debuginfo=System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[klassenidx];


            // The Tag holds either an HTML colour code, which ColorTranslator.FromHtml parses (for
            // example "#FF0000" gives red), or the keyword "CLEARALL".
            string htmlcode = ((ToolStripMenuItem)sender).Tag.ToString();

            // White is the colour used when "CLEARALL" is chosen.
            Color c = Color.White;
            if (!htmlcode.Equals("CLEARALL"))
            {
                c = ColorTranslator.FromHtml(htmlcode);
            }

            // If several cells in one row are selected, the same pupil is simply given the same
            // colour again. InvalidateRow makes the grid repaint that row.
            for (int iidx = 0; iidx < dataGridView_schueler.SelectedCells.Count; iidx++)
            {
                if (dataGridView_schueler.SelectedCells[iidx].RowIndex > -1 && dataGridView_schueler.SelectedCells[iidx].RowIndex < klasse.schueler.Count)
                {
                    klasse.schueler[dataGridView_schueler.SelectedCells[iidx].RowIndex].color = c;
                    dataGridView_schueler.InvalidateRow(dataGridView_schueler.SelectedCells[iidx].RowIndex);
                }
            }
        }

        private void but_schuelericon_DropDownOpening(object sender, EventArgs e)
        {


        }
        private void schuelericonclick(object sender, EventArgs e)
        {

        }
       
    
        /// <summary>
        /// Edit button. It stores the class options, commits any open cell edit, and then asks
        /// mainform to load the "schuelerdetails" area, passing the current row index as a string.
        /// specialloadbereich is set only after that call returns.
        /// </summary>
        private void toolStripButton6_Click_3(object sender, EventArgs e)
        {
            //bearbeiten knopf
            if (dataGridView_schueler.CurrentCell == null) { return; }
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            //klasseninfos speichern
            saveoptions(currentklassenidx, false);

            // Commits a half-finished cell edit so the value is not lost when the view changes.
            dataGridView_schueler.EndEdit();
            mainform.loadbereich("schuelerdetails", dataGridView_schueler.CurrentCell.RowIndex.ToString());
            mainform.specialloadbereich = "schuelerverwaltung";
        }

        /// <summary>
        /// Delete calls deletecells without a flag, so selected name cells are blanked rather than
        /// the pupils being removed. Return, and every key that keyok accepts, open the current
        /// cell for editing. Any exception is written to the log instead of being raised.
        /// </summary>
        private void dataGridView_schueler_KeyUp(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    deletecells();

                }
                if (e.KeyCode == Keys.Return)
                {
                    // istext becomes true only when the cell still holds the placeholder "Name,
                    // Vorname". BeginEdit(true) then selects the whole text, so typing replaces
                    // the placeholder instead of appending to it.
                    bool istext = false;
                    if (dataGridView_schueler.CurrentCell != null && dataGridView_schueler.CurrentCell.Value != null)
                    {
                        if (String.Compare(dataGridView_schueler.CurrentCell.Value.ToString(), "Name, Vorname") == 0)
                        {
                            istext = true;
                        }
                    }
                    dataGridView_schueler.BeginEdit(istext);


                    e.Handled = true;
                }
                // keyok is true for typing keys, so a typed character opens the cell on key
                // release as well as in KeyDown.
                if (keyok(e))
                {
                    bool istext = false;
                    if (dataGridView_schueler.CurrentCell != null && dataGridView_schueler.CurrentCell.Value != null)
                    {
                        if (String.Compare(dataGridView_schueler.CurrentCell.Value.ToString(), "Name, Vorname") == 0)
                        {
                            istext = true;
                        }
                    }
                    dataGridView_schueler.BeginEdit(istext);
                    e.Handled = true;

                }
            }
            catch (Exception excep)
            {
                mainform.addtolog("Klassenverwaltung GridViewKeyUp ERROR: " + excep.Message);
            }
        }

        /// <summary>
        /// Handles clicks on column headers only. A left click sorts by that column's tag, except
        /// for the SCHUELERINFO column, which shows a notice instead. Any other mouse button opens
        /// contextMenu_mycaption at the cursor, with the column tag stored in the menu's Tag for
        /// its own handlers.
        /// </summary>
        private void dataGridView_schueler_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {


            // RowIndex -1 is the header row, so a click on any data row ends here. ColumnIndex -1
            // is the row-header column.
            if (e.RowIndex > -1 || e.ColumnIndex < 0) { return; }

            if (e.Button == System.Windows.Forms.MouseButtons.Left )
            {
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("SCHUELERINFO"))
                {
                    MessageBox.Show(this, "Die Sortierfunktion ist bei diesem Feld nicht verfügbar.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                sortschueler(dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString());
            }
            else
            {
                contextMenu_mycaption.Tag = dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString();
                contextMenu_mycaption.Show(Cursor.Position);
            }
        }
        /// <summary>
        /// Sorts the class's pupil list in place with CompareSchueler after storing the sort key in
        /// sortfilter, then rebuilds the grid. sortoperator is negated after every sort, so its
        /// sign alternates between calls. A class with zero or one pupil is left untouched, and
        /// sortoperator is not flipped either.
        /// </summary>
        private void sortschueler(string _sortfilter)
        {
            if (String.IsNullOrEmpty(_sortfilter))
            {
                return;
            }
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            ClassKlasse klasse = null;
           
       
                klasse = mainform.klassen[klassenidx];
    
            if (klasse == null) { return; }

            if (klasse.schueler.Count > 1)
            {
                // Layout is suspended while the list is sorted and the grid is rebuilt.
                dataGridView_schueler.SuspendLayout();                
                sortfilter = _sortfilter;
                klasse.schueler.Sort(CompareSchueler);
                sortoperator *= -1;
                loadklassenoptions(klassenidx);
                dataGridView_schueler.ResumeLayout();                
            }
        }
        
    
    
        /// <summary>
        /// Returns false for navigation, editing, modifier and Windows keys. Every other key
        /// returns true, including letters, digits and function keys; such a key counts as input
        /// that should open the cell for editing.
        /// </summary>
        private bool keyok(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Escape && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Space && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Home && e.KeyCode != Keys.End && e.KeyCode != Keys.PageDown && e.KeyCode != Keys.PageUp && e.KeyCode != Keys.Back
                && e.KeyCode != Keys.Control && e.KeyCode != Keys.Shift && e.KeyCode != Keys.RShiftKey && e.KeyCode != Keys.Alt
                && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.LShiftKey && e.KeyCode != Keys.ControlKey
                && e.KeyCode != Keys.LWin && e.KeyCode != Keys.RWin)
            {
                return true;
            } return false;
        }
        /// <summary>
        /// Return is marked handled and nothing else happens, so the grid's default move to the
        /// next row does not take place. For a typing key on a cell that shows "Name, Vorname", the
        /// placeholder is first replaced by the typed character. Editing then starts without
        /// select-all, so the caret continues after that character. Exceptions are ignored.
        /// </summary>
        private void dataGridView_schueler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                return;
            }

            if (keyok(e))
            {
                try
                {
                    bool istext = false;
                    if (dataGridView_schueler.CurrentCell != null && dataGridView_schueler.CurrentCell.Value != null)
                    {
                        if (String.Compare(dataGridView_schueler.CurrentCell.Value.ToString(), "Name, Vorname") == 0)
                        {
                            // KeyValue is the key code, not the typed character. Pressing the A
                            // key gives 65, so the cell becomes "A" before common.getcleanstring
                            // runs.
                            dataGridView_schueler.CurrentCell.Value = common.getcleanstring(Convert.ToString((char)(e.KeyValue)), false);
                            istext = false;
                        }
                    }
                    dataGridView_schueler.BeginEdit(istext);
                }
                catch { }

                e.Handled = true;

            }

        }

        /// <summary>
        /// Adds one pupil through mainform.addschueler, but only when allesok allows it. The grid
        /// is reloaded only when a non-negative index comes back.
        /// </summary>
        private void toolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            //schueler anlegen
            //hinzufügen
            if (!allesok()) { return; }
            if (mainform.addschueler(null,currentklassenidx /*wenn nicht angegeben, nimmt er den schüler in die aktuell geladene klasse*/) > -1)
            {
                loadklassenoptions(currentklassenidx);
            }
        }
        /// <summary>
        /// Builds a one-line summary from "name=value" entries, in the form "name: value; ". Each
        /// entry is split at '=', and only the text between the first and second '=' counts as the
        /// value. Entries without '=' or with an empty value are skipped, and an empty name leaves
        /// just the value. Example: ["Hobby=Fußball", "=x", "Note="] gives "Hobby: Fußball; x; ".
        /// </summary>
        public string getschuelerinfo(List<string> info)
        {
            string re = "";
            for (int iidx=0;iidx<info.Count;iidx++)
            {

                string[] l=  info[iidx].Split('=');
                if (l.Length >= 2)
                {
                    string name = l[0];
                    string value = l[1];

                    if (!String.IsNullOrEmpty( value))
                    {
                        if (!String.IsNullOrEmpty(name)) { re += name +": "; }
                        re += value + "; ";
                    }
                }
                
            }
            return re;
        }
        /// <summary>
        /// Adds pupils to the current class and appends grid rows for them directly, without
        /// reloading. If no list is passed, it asks once for a name, prefilled with "Name, Vorname"
        /// and limited to 255 characters. Processing stops at the first pupil that addnewschueler
        /// rejects; rows for pupils added before that stay in place.
        /// </summary>
        private void createschueler(List<string> schuelerliste)
        {
            int rowidx;
            string input = "";

            //klasse holen
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[klassenidx];


            // The class size limit is checked here only once, before any pupil of the list is
            // added.
            if (klasse.schueler.Count >= ClassKlasse.maxschuelercount)
            {
                MessageBox.Show(this, "Es können höchstens " + ClassKlasse.maxschuelercount.ToString() + " Schüler pro Klasse erstellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            if (schuelerliste == null)
            {
                // A cancelled input dialog ends the method without adding anything.
                if (mainform.frminput.inputquery("Schüler hinzufügen", "Geben Sie den Namen des Schülers ein:", "Name, Vorname",out input, false, 255) == false) { return; }
                schuelerliste = new List<string>();
                schuelerliste.Add(input);
            }
            


            for (int i = 0; i < schuelerliste.Count; i++)
            {


                if (klasse.addnewschueler(mainform, schuelerliste[i],"") == false) { return; }

                // The columns are created on first use, when the grid has none yet.
                if (dataGridView_schueler.Columns.Count <= 0)
                {
                    createschuelercolumns();
                }
                dataGridView_schueler.Rows.Add(1);
                // The index of the newly appended row is also used as the index into
                // klasse.schueler. This requires the grid to hold exactly one row per pupil.
                rowidx = dataGridView_schueler.Rows.Count - 1;

                dataGridView_schueler[0, rowidx].Value = null;
                dataGridView_schueler[1, rowidx].Value = klasse.schueler[rowidx].name;
                dataGridView_schueler[2, rowidx].Value = klasse.schueler[rowidx].schuelerinfo.kommentar;
                dataGridView_schueler[3, rowidx].Value = klasse.schueler[rowidx].noten.notenfreitext;
                dataGridView_schueler[4, rowidx].Value = klasse.schueler[rowidx].schuelerinfo.kurs;
                // DateTime.MinValue means no birthday and is shown as empty. Otherwise the date is
                // shown as dd.MM.yy, so 7 March 2010 appears as "07.03.10".
                if (klasse.schueler[rowidx].schuelerinfo.bday == DateTime.MinValue) { dataGridView_schueler[5, rowidx].Value = ""; }
                else
                {
                    dataGridView_schueler[5, rowidx].Value = klasse.schueler[rowidx].schuelerinfo.bday.ToString("dd.MM.yy");
                }
                dataGridView_schueler[6, rowidx].Value = getschuelerinfo(klasse.schueler[rowidx].schuelerinfo.info);

            }
            dataGridView_schueler.Refresh();
            try
            {
                // Puts the cursor in the name column of the last row. Any failure to select a cell
                // is ignored.
                dataGridView_schueler.CurrentCell = dataGridView_schueler[1, dataGridView_schueler.Rows.Count - 1];
            }
            catch { }
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds several pupils at once. The grid is reloaded only when the call succeeds and at
        /// least one pupil was actually added.
        /// </summary>
        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            //mehrere hinzufügen
            if(!allesok()) {return;}
            int added = 0;
            if (mainform.addschueler_multiple(out added, true, currentklassenidx) > -1 && added > 0)
            {
                loadklassenoptions(currentklassenidx);
            }


        }
        /// <summary>
        /// Adds pupils from the clipboard text into the current class, then reloads the grid when
        /// the returned index is not negative.
        /// </summary>
        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            //hinzufügen aus zwischenablage
            if (!allesok()) { return; }
            if (mainform.addschueler_fromclipboard(currentklassenidx) > -1)
            {
                loadklassenoptions(currentklassenidx);
            }
        }
      
        /// <summary>
        /// Works as a one-shot timer: it disables itself and then shows the error label with the
        /// text stored in the timer's Tag. The Tag must be set before the timer is enabled, because
        /// ToString is called on it.
        /// </summary>
        private void timer_error_Tick(object sender, EventArgs e)
        {
            timer_error.Enabled = false;
            label_berechnungserror.Text = "Fehler: " + timer_error.Tag.ToString();
            label_berechnungserror.Visible = true;


        }

        /// <summary>
        /// Prepares a possible drag. When the press hits a row, it stores the row, the column and
        /// the column tag in draginfo and builds mdrRect, a box of the system drag size centred on
        /// the pointer. A press outside any row clears mdrRect and marks draginfo as empty.
        /// Exceptions are logged.
        /// </summary>
        private void dataGridView_schueler_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                //drag inof init
                int klassenidx = currentklassenidx;
                if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
                {
                    return;
                }

                ClassKlasse klasse = mainform.klassen[currentklassenidx];

                // HitTest gives -1 for the header row and for empty space below the last row.
                mdrIndex = dataGridView_schueler.HitTest(e.X, e.Y).RowIndex;

                if (mdrIndex != -1)
                {
                    draginfo.rowidx = dataGridView_schueler.HitTest(e.X, e.Y).RowIndex;
                    draginfo.colidx = dataGridView_schueler.HitTest(e.X, e.Y).ColumnIndex;

                    draginfo.eintragungsid = getcolumtag(dataGridView_schueler.HitTest(e.X, e.Y).ColumnIndex);
                    draginfo.empty = false;


                    Size dragSize = SystemInformation.DragSize;

                    // Example with a 4×4 drag size: a press at (100, 50) gives a box at (98, 48)
                    // measuring 4×4. Odd sizes are halved and rounded down.
                    mdrRect = new Rectangle(new Point(e.X - (Convert.ToInt16(dragSize.Width / 2)), e.Y - (Convert.ToInt16(dragSize.Height / 2))), dragSize);
                }
                else
                {
                    mdrRect = Rectangle.Empty;
                    draginfo.empty = true;

                }
            }
            catch (Exception excep)
            {
                mainform.addtolog("Klassenverwaltung GridViewMouseDown ERROR: " + excep.Message);
            }
        }

        /// <summary>
        /// A drag starts only while the left button is held and the pointer has left mdrRect.
        /// Because MouseDown sets mdrRect to Empty whenever no row was hit, mdrIndex here refers to
        /// a real row. The grid row itself is passed as the drag data.
        /// </summary>
        private void dataGridView_schueler_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && mdrRect != Rectangle.Empty && !mdrRect.Contains(e.X, e.Y))
            {
                lastselecteditem= dataGridView_schueler.CurrentCell;
                DataGridViewRow row = dataGridView_schueler.Rows[mdrIndex];
                dataGridView_schueler.DoDragDrop(row, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Every drag is accepted as a move, including files dragged in from other programs.
        /// </summary>
        private void dataGridView_schueler_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Handles two kinds of drop. Data that is not a grid row is treated as a file drop, and
        /// the first path is opened with mainform.loadfile. A grid row dropped on another row moves
        /// that pupil to the drop position, but only when the drag started in a name-type column.
        /// The grid is then rebuilt and the moved pupil selected.
        /// </summary>
        private void dataGridView_schueler_DragDrop(object sender, DragEventArgs e)
        {
            //schüler drag and drop

            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }

            if (!e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                //von anderer anwendung gedroppt
                try
                {
                    // If the data holds no file list, GetData gives null, and the Length check
                    // throws into the catch, so the drop is ignored.
                    string[] filepath = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (filepath.Length >= 1)
                    {
                        mainform.loadfile(filepath[0]);
                        return;

                    }
                }
                catch
                { return; }
            }

            //Get Zuweisung
            Point clientPoint = dataGridView_schueler.PointToClient(new Point(e.X, e.Y));
            int rowidx = dataGridView_schueler.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (rowidx < 0 || rowidx >= dataGridView_schueler.Rows.Count) { return; }
            int colidx = dataGridView_schueler.HitTest(clientPoint.X, clientPoint.Y).ColumnIndex;

            if (e.Effect == DragDropEffects.Move)
            {
                DataGridViewRow row = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));


                ClassKlasse klasse = mainform.klassen[currentklassenidx];
                // draginfo comes from the MouseDown that started the drag. colidx is the column
                // under the drop point.
                if (draginfo.rowidx > -1 && draginfo.rowidx < klasse.schueler.Count && colidx > -1 && colidx < dataGridView_schueler.Columns.Count)
                {

                    ClassSchueler newschueler = null;
                    //name klicken -> wir dürfen und nur die zeile kopieren.
                    if (draginfo.eintragungsid.Equals("NAME") || draginfo.eintragungsid.Equals("FIRSTCOL")
                        || draginfo.eintragungsid.Equals("*"))
                    {
                        // Only drags that started in the NAME, FIRSTCOL or "*" column move pupils,
                        // and dropping a row on itself changes nothing. A drag from any other
                        // column falls through to the return and leaves the data unchanged.
                        if (draginfo.rowidx != rowidx)
                        {

                            newschueler = new ClassSchueler(mainform.database, "Name, Vorname", "", true);
                            // copyme supplies the copy through its out parameter, replacing the
                            // object created just above. If copying fails, the list is left
                            // untouched.
                            if (klasse.schueler[draginfo.rowidx].copyme(out newschueler) == false)
                            {
                                return;
                            }
                            // The pupil is removed before the insert, so rowidx applies to the
                            // shortened list. If removeschueler takes the entry out of schueler,
                            // dragging row 1 onto row 3 of five pupils gives the order 0, 2, 3, 1,
                            // 4.
                            klasse.removeschueler(draginfo.rowidx);
                            klasse.schueler.Insert(rowidx, newschueler);



                            loadklassenoptions(klassenidx);
                            if (rowidx > -1 & rowidx < dataGridView_schueler.Rows.Count)
                            {
                                try
                                {
                                    dataGridView_schueler.CurrentCell = dataGridView_schueler[1, rowidx];
                                }
                                catch { }


                            }


                        }

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Delete button. The "DELSPECIAL" flag makes selected name cells remove whole pupils
        /// instead of blanking their names.
        /// </summary>
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            //löschen
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            deletecells("DELSPECIAL");
        }
        /// <summary>
        /// Clears the model field behind each selected cell according to the column tag, and
        /// empties the cell. NAME cells either blank the name or, with "DELSPECIAL", queue that
        /// row's pupil for removal. The undo point is saved before any change. Queued pupils are
        /// removed after the loop, and the grid is then rebuilt.
        /// </summary>
        private void deletecells(string delflag="")
        {
            if (dataGridView_schueler.SelectedCells.Count == 0) return;
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }


            this.Cursor = Cursors.WaitCursor;            
            mainform.debuginfo=System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[klassenidx];

            ClassSchueler schueler = null;
            List<int> schuelerdellist = new List<int>();
            if (dataGridView_schueler.SelectedCells.Count > 0)
            {
                dataGridView_schueler.SuspendLayout();
                lastselecteditem = null;
                // Selected cells are visited from last to first. Each cell changes only its own
                // pupil's field.
                for (int iidx = dataGridView_schueler.SelectedCells.Count - 1; iidx >= 0; iidx--)
                {
                    if (dataGridView_schueler.SelectedCells[iidx].RowIndex > -1 && dataGridView_schueler.SelectedCells[iidx].RowIndex < klasse.schueler.Count)
                    {
                        schueler = klasse.schueler[dataGridView_schueler.SelectedCells[iidx].RowIndex];
                        string column = getcolumtag(dataGridView_schueler.SelectedCells[iidx].ColumnIndex);
                        if (column.Equals("NAME"))
                        {
                            if (delflag.Equals("DELSPECIAL"))
                            {
                                schuelerdellist.Add(dataGridView_schueler.SelectedCells[iidx].RowIndex);                                
                            }
                            else
                            {

                                klasse.schueler[dataGridView_schueler.SelectedCells[iidx].RowIndex].name = "";
                            }
                        }
                        if (column.Equals("GESCHLECHT"))
                        {
                            schueler.schuelerinfo.geschlecht = "";
                        }

                        if (column.Equals("ERZIEHUNG"))
                        {
                            schueler.schuelerinfo.erziehungsberechtigte = "";
                        }
                        if (column.Equals("ADRESSE"))
                        {
                            schueler.schuelerinfo.adresse = "";
                        }

                        if (column.Equals("TELEFON"))
                        {
                            schueler.schuelerinfo.telefon = "";
                        }
                        if (column.Equals("INTERNET"))
                        {
                            schueler.schuelerinfo.internet = "";
                        }
                        if (column.Equals("STAAT"))
                        {
                            schueler.schuelerinfo.staatsangehoerigkeit = "";
                        }
                        if (column.Equals("KURS"))
                        {
                            schueler.schuelerinfo.kurs = "";
                        }
                        if (column.Equals("BDAY"))
                        {
                            // DateTime.MinValue is the value the grid shows as an empty birthday.
                            schueler.schuelerinfo.bday = DateTime.MinValue;
                        }
                        if (column.Equals("KOMMENTAR"))
                        {
                            schueler.schuelerinfo.kommentar = "";
                        }
                        if (column.Equals("NOTENFREITEXT"))
                        {
                            schueler.noten.notenfreitext = ""; //das feld im notensystem setzen
                        }

                        // Every info entry is set to "" while the number of entries stays the
                        // same. An empty entry has no '=', so getschuelerinfo then produces an
                        // empty summary.
                        if (column.Equals("SCHUELERINFO"))
                        {
                            for (int subidx = 0; subidx < schueler.schuelerinfo.info.Count; subidx++)
                            {
                                schueler.schuelerinfo.info[subidx] = "";
                            }
                        }
                        // The cell is cleared as well, so the grid matches the model without a
                        // reload.
                        dataGridView_schueler.SelectedCells[iidx].Value = "";
                        dataGridView_schueler.InvalidateRow(dataGridView_schueler.SelectedCells[iidx].RowIndex);

                    }
                }
                dataGridView_schueler.ResumeLayout();                
                this.Cursor = Cursors.Default;
                if (schuelerdellist.Count > 0)
                {
                    //sortieren
                    schuelerdellist.Sort();
                    //löschen
                    for (int iidx = schuelerdellist.Count - 1; iidx > -1; iidx--)
                    {
                        klasse.removeschueler(schuelerdellist[iidx]);
                    }
                    schuelerdellist.Clear();
                    loadklassenoptions(currentklassenidx);


                }
            }
        }
      
        /// <summary>
        /// Removes every pupil of the current class after saving an undo point. The grid rows are
        /// cleared first, then the model list is emptied. This method asks for no confirmation.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            //alle löschen
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }




            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse klasse = mainform.klassen[klassenidx];
            dataGridView_schueler.Rows.Clear();
            klasse.removeallschueler();

        }

        /// <summary>
        /// A left click released on a FIRSTCOL cell moves the cursor to that row's name column and
        /// then toggles the active state of the selection.
        /// </summary>
        private void dataGridView_schueler_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && getcolumtag(e.ColumnIndex).Equals("FIRSTCOL"))
            {
                if (e.RowIndex > -1 && e.RowIndex < dataGridView_schueler.Rows.Count)
                {
                    try
                    {
                        dataGridView_schueler.CurrentCell = dataGridView_schueler[1, e.RowIndex];
                    }
                    catch { }

                    value_activatedeactivate();
                }
            }
        }

      
        /// <summary>
        /// Toggles aktiv once for each selected cell in a FIRSTCOL or NAME column. A row with both
        /// of those cells selected is therefore toggled twice and keeps its state. Grades are
        /// recalculated once, with -1 as the second argument, and only if at least one pupil
        /// changed. The undo point is saved even when nothing changes.
        /// </summary>
        private void value_activatedeactivate()
        {
            //aktivieren deaktivieren desaktivieren fallengelassen
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse klasse = mainform.klassen[klassenidx];
            bool changed = false;
            for (int iidx = 0; iidx < dataGridView_schueler.SelectedCells.Count; iidx++)
            {
                if (getcolumtag(dataGridView_schueler.SelectedCells[iidx].ColumnIndex).Equals("FIRSTCOL") ||

                    getcolumtag(dataGridView_schueler.SelectedCells[iidx].ColumnIndex).Equals("NAME"))
                {


                    if (dataGridView_schueler.SelectedCells[iidx].RowIndex > -1 && dataGridView_schueler.SelectedCells[iidx].RowIndex < klasse.schueler.Count)
                    {
                        ClassSchueler schueler = null;
                        schueler = klasse.schueler[dataGridView_schueler.SelectedCells[iidx].RowIndex];
                        schueler.aktiv = !schueler.aktiv;
                        changed = true;

                        dataGridView_schueler.InvalidateRow(dataGridView_schueler.SelectedCells[iidx].RowIndex);
                    }
                }
            }
            if (changed)
            {
                klasse.berechnenoten(mainform.database.berechnungstabellen, -1);
            }

        }



        /// <summary>
        /// Class options are saved straight after each click, without a separate save step.
        /// </summary>
        private void checkBox_tools_smartboard_Click(object sender, EventArgs e)
        {
            saveoptions(currentklassenidx, false);
        }

        private void comboBox_raum_TextChanged(object sender, EventArgs e)
        {
            saveoptions(currentklassenidx, false);
        }

        /// <summary>
        /// Opens the lesson-time input for the current class and refreshes the summary label. It
        /// then marks the document as changed regardless of what the input did.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[klassenidx];
            //uhrzeiten eingabe
            frminputunterrichtszeit.inputuhrzeiten(klasse);
            label_time.Text = klasse.getunterrichtszeitsummary(false);
            mainform.setunsavedchanges(true);
            
        }

        /// <summary>
        /// A double click opens the cell with all of its text selected.
        /// </summary>
        private void dataGridView_schueler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView_schueler.BeginEdit(true);
        }

        private void dataGridView_schueler_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        /// <summary>
        /// Lets mainform's panel manager change the grid's columns. An undo point is saved first,
        /// and the grid is rebuilt only when the manager returns true.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }

            mainform.debuginfo=System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            if (mainform.frmmultipanelmanager.mangeschuelerverwaltungscols(dataGridView_schueler.Columns) == true)
            {
                loadklassenoptions(klassenidx);

            }


        }

   

        /// <summary>
        /// Works as a one-shot timer: it disables itself, then focuses the main control of
        /// whichever tab is selected. On the first tab, the class title text is also fully
        /// selected.
        /// </summary>
        private void timer_focus_Tick(object sender, EventArgs e)
        {
            timer_focus.Enabled = false;
            if (tabControl_options.SelectedTab == tabPage1)
            {
                textBox_klassenbezeichnung.Focus();
                textBox_klassenbezeichnung.SelectAll();
            }
            if (tabControl_options.SelectedTab == tabPage2)
            {
                dataGridView_schueler.Focus();
            }
            if (tabControl_options.SelectedTab == tabPage3)
            {
                combobox_tabellen.Focus();
            }


        }

        private void listView_klassen_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
         
        }

       /// <summary>
       /// The option is saved on click. The CheckedChanged handler below does nothing.
       /// </summary>
       private void checkBox_deakschuelerohnehaken_Click(object sender, EventArgs e)
        {

            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            saveoptions(klassenidx, false);
            
        }

        private void checkBox_deakschuelerohnehaken_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void comboBox_fehltermine_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The chosen column is saved only when the drop-down closes; SelectedIndexChanged does
        /// nothing.
        /// </summary>
        private void comboBox_fehltermine_DropDownClosed(object sender, EventArgs e)
        {
            //steuerung der angezeigten spalte
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            saveoptions(klassenidx, false);
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {

        }

        private void allgemeinesZuBerechnungstabellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a fixed help text about the options of the calculation table.
        /// </summary>
        private void optionenDerBerechnungstabelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "\"Info\"\nHier können Sie generelle Informationen frei eingeben." +
                "\n\n\"Notenmodus\": Hier können Sie festlegen, wie die Noten eingegeben und dargestellt werden sollen. Vermeiden " +
                "Sie es, Noten anders einzugeben als hier eingestellt, also z.B. Dezimalnoten, obwohl Sie den Notenmodus auf \"Notenpunkte\" gestellt haben." +
                "\n\n\"Notenberechnung\": Gibt an, wie die Noten berechnet werden sollen. Bei Noten, die über das Dezimalsystem differenziert werden, " +
                "sollten Sie den Berechnungsmodus auf \"Dezimalnote\" stellen.",
                "Optionen", MessageBoxButtons.OK, MessageBoxIcon.Information); 
        }

        #region paste from clipboard

        //Tabellenkalkulation einfügen
        private void toolStripButton13_Click(object sender, EventArgs e)
        {            
            pastefromclipboard();
        }
        /// <summary>
        /// Writes clipboard lines down one column, starting at the current cell: line n goes to the
        /// pupil at startrow + n, in the column of the current cell. Only model fields are set in
        /// the loop. Lines beyond the last grid row are dropped. An undo point is saved first. If
        /// any exception occurs, the grid is rebuilt from the model.
        /// </summary>
        private void pastefromclipboard()
        {
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            // There must be at least one row to paste into.
            if (dataGridView_schueler.Rows.Count == 0) { return; }
            if (!Clipboard.ContainsText())
            {
                MessageBox.Show(this, "Die Zwischenablage enthält keinen Text, der eingefügt werden könnte.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The SCHUELERINFO column is a summary of many entries, so a single pasted value
            // cannot be mapped onto it.
            if (dataGridView_schueler.CurrentCell != null && dataGridView_schueler.Columns[dataGridView_schueler.CurrentCell.ColumnIndex].Tag.ToString().Equals("SCHUELERINFO"))
            {
                MessageBox.Show(this, "In dieses Feld kann nichts eingefügt werden, Sie müssen die Schülerdetails manuell bearbeiten.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {

                ClassKlasse klasse = mainform.klassen[currentklassenidx];
                string text = Clipboard.GetText();
                text = common.getcleanstring(text);

                dataGridView_schueler.SuspendLayout();
                // The text is split on the first character of Environment.NewLine, which is '\r'
                // on Windows, so every line after the first still begins with '\n'. That '\n' is
                // removed below. "Meier\r\nSchulz" becomes "Meier" and "\nSchulz", which ends as
                // "Schulz".
                string[] lines = text.Split(Environment.NewLine[0]);
                int startrow = 0;
                // With no current cell, pasting starts at row 0 in column 1.
                int startcolumn = 1;
                if (dataGridView_schueler.CurrentCell != null)
                {
                    startrow = dataGridView_schueler.CurrentCell.RowIndex;
                    startcolumn = dataGridView_schueler.CurrentCell.ColumnIndex;
                }
               
                DateTime bday = DateTime.MaxValue;

                for (int zidx=0;zidx<lines.Length;zidx++)
                {

                    // Tabs are removed rather than used to split the line, so "Anna\tBerlin"
                    // becomes "AnnaBerlin". A multi-column selection from a spreadsheet therefore
                    // lands as one joined value per row.
                    lines[zidx] = lines[zidx].Replace("\t", "").Replace(Convert.ToString('\n'), "").Trim();
                    if (startrow < klasse.schueler.Count)
                    {
                        if (getcolumtag(startcolumn).Equals("NAME"))
                        {
                            klasse.schueler[startrow].name = lines[zidx];
                        }
                        if (getcolumtag(startcolumn).Equals("GESCHLECHT"))
                        {
                            // Only the first character is kept for gender, so "weiblich" becomes
                            // "w".
                            if (lines[zidx].Length >= 1)
                            { lines[zidx] = lines[zidx].Substring(0, 1);}
                            klasse.schueler[startrow].schuelerinfo.geschlecht = lines[zidx];
                        }

                        if (getcolumtag(startcolumn).Equals("ERZIEHUNG"))
                        {
                            klasse.schueler[startrow].schuelerinfo.erziehungsberechtigte = lines[zidx];
                        }
                        if (getcolumtag(startcolumn).Equals("ADRESSE"))
                        {
                            klasse.schueler[startrow].schuelerinfo.adresse = lines[zidx];
                        }

                        if (getcolumtag(startcolumn).Equals("TELEFON"))
                        {
                            klasse.schueler[startrow].schuelerinfo.telefon = lines[zidx];
                        }
                        if (getcolumtag(startcolumn).Equals("INTERNET"))
                        {
                            klasse.schueler[startrow].schuelerinfo.internet = lines[zidx];
                        }
                        if (getcolumtag(startcolumn).Equals("STAAT"))
                        {
                            klasse.schueler[startrow].schuelerinfo.staatsangehoerigkeit = lines[zidx];
                        }
                        if (getcolumtag(startcolumn).Equals("KURS"))
                        {
                            klasse.schueler[startrow].schuelerinfo.kurs = lines[zidx];
                        }
                        if (getcolumtag(startcolumn).Equals("BDAY"))
                        {
                            // The date is parsed with the current culture. Text that cannot be
                            // parsed stores DateTime.MinValue, the value for no birthday.
                            if (DateTime.TryParse(lines[zidx], out bday))
                            {
                                klasse.schueler[startrow].schuelerinfo.bday = bday;
                            }
                            else
                            {
                                klasse.schueler[startrow].schuelerinfo.bday = DateTime.MinValue;
                                lines[zidx] = "";

                            }
                        }
                        if (getcolumtag(startcolumn).Equals("KOMMENTAR"))
                        {
                            klasse.schueler[startrow].schuelerinfo.kommentar = lines[zidx];
                        }
                        if (getcolumtag(startcolumn).Equals("NOTENFREITEXT"))
                        {
                            klasse.schueler[startrow].noten.notenfreitext = lines[zidx]; //das feld im notensystem setzen
                        }
                    }
                    // startrow advances for every line, even past the number of pupils. Lines for
                    // rows without a pupil are simply not stored.
                    startrow++;
                    if (startrow >= dataGridView_schueler.Rows.Count) { break; }
                    try
                    {
                        // The current cell moves down one row each time, always in the column the
                        // current cell already has.
                        dataGridView_schueler.CurrentCell = dataGridView_schueler[dataGridView_schueler.CurrentCell.ColumnIndex, startrow];
                    }
                    catch { }
                }

                dataGridView_schueler.ResumeLayout();
                // The pasted column is invalidated so it repaints.
                dataGridView_schueler.InvalidateColumn(startcolumn);

            }
            catch
            {
                // After any exception, the grid is rebuilt from the model so it shows what was
                // actually stored.
                loadklassenoptions(klassenidx);
            }
        }

        #endregion 
    }
}

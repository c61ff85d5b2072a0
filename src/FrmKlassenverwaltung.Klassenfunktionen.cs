/*
 * Handles the class-management form's events: creating, copying and deleting classes, editing the
 * interna grid, maintaining calculation tables, and custom painting of the student grid. Most
 * actions follow the same order. They check the selection or limits, record an undo point in
 * mainform labeled with the running method's name, and change mainform.klassen or
 * mainform.database. They then call saveoptions or saveberechnungstabelle to write the form's
 * grids back. The form's currentklassenidx and mainform.currentklassenidx both track the selected
 * class and are brought into line after delete and copy. Calculation tables are addressed by the
 * combo box's SelectedIndex, so the combo's item order has to match
 * mainform.database.berechnungstabellen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
namespace Notenverwaltung2014
{
    public partial class FrmKlassenverwaltung : Form
    {
        #region leistungsbereicheerweiterung
        /// <summary>
        /// Copies the selected calculation table under a new name and assigns the copy to the
        /// current class. The suggested name is the selected entry plus " (1)", e.g. "Tabelle A"
        /// becomes "Tabelle A (1)", and the input dialog limits it to 30 characters.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // When this check reports true, the copy is abandoned before any prompt.
            if (shownewbenotungstabelleerror())
            {
                return;
            }
            // Both conditions matter: -1 means no class is selected, and an empty list leaves no
            // class to receive the new table.
            if (currentklassenidx == -1 || mainform.klassen.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Bitte wählen Sie zuerst eine Klasse aus.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
            }
            // SelectedIndex is read outside the try block, so a table has to be selected in the
            // combo box here.
            string tabellenbezeichnung = this.combobox_tabellen.Items[combobox_tabellen.SelectedIndex].ToString() + " (1)";
            if (!this.mainform.frminput.inputquery("Berechnungstabelle kopieren", "Geben Sie die Bezeichnung der neuen Berechnungstabelle ein:", tabellenbezeichnung, out tabellenbezeichnung, false, 30))
            {
                return;
            }
            // Writes pending grid edits into the selected table first, so the clone below includes
            // them.
            saveberechnungstabelle();
            try
            {
                // The combo index is used directly as the index into berechnungstabellen.
                ClassDatabase.Berechnungstabelle tabelle = mainform.database.cloneberechnungstabelle(this.combobox_tabellen.SelectedIndex, null);
                tabelle.bezeichnung = tabellenbezeichnung;
                mainform.database.berechnungstabellen.Add(tabelle);
                // The copy was appended, so its index is the last position; e.g. with 3 tables the
                // copy lands at index 3.
                int tabellenidx = mainform.database.berechnungstabellen.Count - 1;

                // Only this class switches to the copy; other classes keep their current table
                // index.
                mainform.klassen[currentklassenidx].optionen.notenberechnung.berechnungstabellenidx = tabellenidx;
                // Reloading shows the new table in the form before saveoptions persists the class
                // options.
                this.loadklassenoptions(currentklassenidx);
                saveoptions(currentklassenidx);

            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: TabelleClonen ERROR: " + ex.Message);
            }
        }

        #endregion

        #region klassenfunktionen
        /// <summary>
        /// Creates a class with default data, appends it, makes it current in mainform and opens
        /// its options on the first tab. Returns false when the shareware check, the class limit or
        /// an exception stops it, and true otherwise.
        /// </summary>
        public bool createnewklasse()
        {
            if (common.sharewarerestrictions(null, mainform.klassen, mainform.database, true, false))
            {
                return false;
            }
            // A maxklassencount of zero or below disables the limit; e.g. with a limit of 5 and 5
            // existing classes the request is refused.
            if ((mainform.klassen.Count >= mainform.database.maxklassencount) && (mainform.database.maxklassencount > 0))
            {
                System.Windows.Forms.MessageBox.Show(this, "Es können maximal " + mainform.database.maxklassencount.ToString() + " Klassen angelegt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The loading screen is hidden again on both the error path and the success path
            // below.
            mainform.frmloading.showloading("Klasse wird erstellt...", null, null, true);
            // The undo point is labeled with this method's name via reflection. It is taken before
            // any change, so undoing restores the state without the new class.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            try
            {
                Random rnd = new Random();
                // Picks a random symbol name numbered from 1. With 12 images, Next(12) yields 0 to
                // 11, giving "klassensymbol1" to "klassensymbol12". With no images, Next(0)
                // returns 0, giving "klassensymbol1".
                ClassKlasse klasse = new ClassKlasse("Neue Klasse", "klassensymbol" + (rnd.Next(mainform.imageList_klassen.Images.Count) + 1).ToString());
                klasse.createdefaultdata(mainform, true);
                mainform.klassen.Add(klasse);
                // The new class is last in the list, so its index is Count - 1.
                mainform.currentklassenidx = mainform.klassen.Count - 1;
                mainform.setupgui();
                mainform.loadklasse(mainform.currentklassenidx, true);
                this.loadoptions(mainform.currentklassenidx);
                // Opening the first tab and focusing the name box lets the default name "Neue
                // Klasse" be replaced at once.
                this.tabControl_options.SelectedTab = tabPage1;
                this.textBox_klassenbezeichnung.Focus();
                mainform.setunsavedchanges(true);
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: AddKlasse ERROR: " + ex.Message);
                mainform.frmloading.hideloading(true);
                return false;
            }
            mainform.frmloading.hideloading(true);
            return true;
        }



        private void toolStripButton4_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Saving on leave rather than on every TextChanged writes the name once, when editing
        /// ends.
        /// </summary>
        private void textBox_klassenbezeichnung_Leave(object sender, EventArgs e)
        {
            saveoptions(currentklassenidx);
        }

        /// <summary>
        /// Each finished cell edit writes the interna grid back to the class options.
        /// </summary>
        private void dataGridView_interna_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            saveoptions(currentklassenidx);

        }

        /// <summary>
        /// The chosen symbol is stored once the drop-down closes.
        /// </summary>
        private void comboBox_klassensymbol_DropDownClosed(object sender, EventArgs e)
        {
            saveoptions(currentklassenidx);
        }







        #endregion




        private void listView_klassen_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

        }

        private void timer_override_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// True only when currentklassenidx points inside mainform.klassen. With an empty list no
        /// index passes, so callers can index klassen directly after this check.
        /// </summary>
        private bool allesok()
        {
            return (this.currentklassenidx > -1) && ((this.currentklassenidx < mainform.klassen.Count) && (mainform.klassen.Count > 0));
        }

        /// <summary>
        /// Deletes the current class after a Yes confirmation, then selects the first remaining
        /// class or none.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (!allesok())
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show(this, "Soll diese Klasse wirklich gelöscht werden?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // lastklassenidx is reset because a remembered index may refer to a different class
            // once the list shifts.
            this.lastklassenidx = -1;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            try
            {
                mainform.removeklasse(currentklassenidx, false);
                // After removal the selection falls back to index 0 if any class remains,
                // otherwise to -1; e.g. deleting the only class leaves -1.
                if (mainform.klassen.Count > 0)
                {
                    mainform.currentklassenidx = 0;
                }
                else
                {
                    mainform.currentklassenidx = -1;
                }
                // Keeps the form's index equal to mainform's, so later allesok checks use the new
                // selection.
                this.currentklassenidx = mainform.currentklassenidx;

                mainform.setupgui();
                mainform.loadklasse(mainform.currentklassenidx, true);
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: DeleteKlasse ERROR: " + ex.Message);
            }
            // Runs even when the removal threw, so the options area always matches mainform's
            // current index.
            this.loadoptions(mainform.currentklassenidx);
        }

        private void textBox_klassenbezeichnung_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Duplicates the current class under a name entered by the user, capped at
        /// ClassKlasse.maxklassennamenlength, and makes the copy current.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!allesok())
            {
                return;
            }
            if (common.sharewarerestrictions(null,mainform.klassen,mainform.database,true,false))
            {
                return;
            }
            // Saves the current options first, so pending edits become part of the copy.
            saveoptions(currentklassenidx);
            // Same limit rule as in createnewklasse: zero or below disables it.
            if ((mainform.klassen.Count >= mainform.database.maxklassencount) && (mainform.database.maxklassencount > 0))
            {
                System.Windows.Forms.MessageBox.Show(this, "Es können maximal " + mainform.database.maxklassencount.ToString() + " Klassen angelegt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The suggested name appends " (Kopie)", e.g. "5a" becomes "5a (Kopie)".
            string klassenbezeichnung = mainform.klassen[this.currentklassenidx].name + " (Kopie)";
            if (!this.mainform.frminput.inputquery("Duplikat erstellen", "Geben Sie die Bezeichnung der neuen Klasse ein:", klassenbezeichnung, out klassenbezeichnung,false, ClassKlasse.maxklassennamenlength))
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            try
            {

                ClassKlasse newklasse;
                // copyme reports failure through its return value. The undo point is already
                // recorded by then, but no class is added.
                if (!mainform.klassen[currentklassenidx].copyme(mainform.database, klassenbezeichnung, out newklasse))
                {
                    return;
                }
                mainform.klassen.Add(newklasse);
                mainform.currentklassenidx = mainform.klassen.Count - 1;
                mainform.setupgui();
                mainform.loadklasse(mainform.currentklassenidx, true);
                // The form's index is taken over from mainform after loading, so this form and
                // mainform point at the copy.
                this.currentklassenidx = mainform.currentklassenidx;
                this.loadoptions(mainform.currentklassenidx);
                this.tabControl_options.SelectedTab = tabPage1;
                this.textBox_klassenbezeichnung.Focus();
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: CopyKlasse ERROR: " + ex.Message);
            }
        }

        private void dataGridView_interna_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        /// <summary>
        /// Appends an empty row to the interna grid and starts editing its first cell.
        /// </summary>
        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            #region benotung einfügen
            // A click is refused once the grid holds more than 10 rows, so this button can build
            // at most 11 rows.
            if (dataGridView_interna.RowCount > 10)
            {
                System.Windows.Forms.MessageBox.Show(this, "Die maximale Anzahl der möglichen Eingaben wurde erreicht.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            dataGridView_interna.ClearSelection();
            dataGridView_interna.Rows.Add();
            // Every cell of the new row gets "", so later reads of Value find text rather than
            // null.
            for (int i = 0; i < dataGridView_interna.Columns.Count; i++)
            {
                dataGridView_interna[i, dataGridView_interna.Rows.Count - 1].Value = "";
            }
            try
            {
                // A failure to move the current cell is ignored; editing then starts wherever the
                // current cell already is.
                dataGridView_interna.CurrentCell = dataGridView_interna[0, dataGridView_interna.Rows.Count - 1];
            }
            catch
            {
            }
            // BeginEdit(true) opens the editor with the cell's content selected.
            dataGridView_interna.BeginEdit(true);
            saveoptions(currentklassenidx);
            #endregion
        }

        private void toolStripButton8_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the current interna row one step by swapping its contents with a neighbouring row,
        /// wrapping around at both ends.
        /// </summary>
        private void toolStripButton9_Click_1(object sender, EventArgs e)
        {
            if ((dataGridView_interna.CurrentCell == null) || (dataGridView_interna.Rows.Count == 0))
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The step comes from the clicked button's Tag. A Tag of -1 on row 0 of 5 rows gives
            // -1, which wraps to row 4; a Tag of +1 on row 4 gives 5, which wraps to row 0.
            int orientation = System.Convert.ToInt16(((ToolStripButton)sender).Tag);
            int targetindex = dataGridView_interna.CurrentCell.RowIndex + orientation;
            if (targetindex < 0)
            {
                targetindex = dataGridView_interna.Rows.Count - 1;
            }
            if (targetindex >= dataGridView_interna.Rows.Count)
            {
                targetindex = 0;
            }
            int x = dataGridView_interna.CurrentCell.ColumnIndex;

            List<string> tags = new List<string>();
            List<string> vals = new List<string>();

            // For each column, the target cell's Tag and Value are kept as strings, the current
            // row's cell is copied into the target, and the kept strings go into the current row.
            // After a swap the moved-down cells hold string Tags, and null cells hold "".
            for (int i = 0; i < dataGridView_interna.Columns.Count; i++)
            {
                string val;
                if (dataGridView_interna[i, targetindex].Tag != null)
                {
                    val = dataGridView_interna[i, targetindex].Tag.ToString();
                }
                else {
                    val = "";
                }
                tags.Add(val);
                if (dataGridView_interna[i, targetindex].Value != null)
                {
                    val = dataGridView_interna[i, targetindex].Value.ToString();
                }
                else {
                    val = "";
                }
                vals.Add(val);

                // CurrentCell still refers to the original row here, because it is only moved
                // after the loop.
                dataGridView_interna[i, targetindex].Tag = dataGridView_interna[i, dataGridView_interna.CurrentCell.RowIndex].Tag;
                dataGridView_interna[i, targetindex].Value = dataGridView_interna[i, dataGridView_interna.CurrentCell.RowIndex].Value;

                dataGridView_interna[i, dataGridView_interna.CurrentCell.RowIndex].Tag = tags[i];
                dataGridView_interna[i, dataGridView_interna.CurrentCell.RowIndex].Value = vals[i];

            }
            try
            {
                // Moving the current cell to the target keeps the column, so repeated clicks keep
                // moving the same row.
                dataGridView_interna.CurrentCell = dataGridView_interna[x, targetindex];
            }
            catch
            {
            }
            tags.Clear();
            vals.Clear();
            this.dataGridView_interna.Refresh();
            // The reordered rows are written back to the class options.
            saveoptions(currentklassenidx);
        }

        private void toolStripButton7_MouseEnter(object sender, EventArgs e)
        {
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripButton7_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }

        /// <summary>
        /// Clears every interna row and writes the empty list back to the class options.
        /// </summary>
        private void allesLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            this.dataGridView_interna.Rows.Clear();
            saveoptions(currentklassenidx);
        }

        private void allesLöschenToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the current interna row, then selects the same column in the row that moved up
        /// into its place.
        /// </summary>
        private void toolStripButton8_ButtonClick(object sender, EventArgs e)
        {
            #region benötigt button entfernen
            if ((dataGridView_interna.CurrentCell == null) || (dataGridView_interna.Rows.Count == 0))
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            int y = dataGridView_interna.CurrentCell.RowIndex;
            int x = dataGridView_interna.CurrentCell.ColumnIndex;
            try
            {
                // Setting CurrentCell to null ends any edit on the row before it is removed;
                // errors from this are ignored.
                dataGridView_interna.CurrentCell = null;
            }
            catch
            {
            }
            dataGridView_interna.Rows.RemoveAt(y);
            // After removal y indexes the following row. E.g. removing row 2 of 3 leaves 2 rows,
            // so y equals Count and nothing is selected.
            if ((y > -1) && (y < dataGridView_interna.Rows.Count) && (x > -1) && (x < dataGridView_interna.Columns.Count))
            {
                dataGridView_interna.CurrentCell = dataGridView_interna[x, y];
            }
            this.saveoptions(currentklassenidx);
            #endregion
        }

        /// <summary>
        /// Same removal pattern for the calculation table grid. Here the table is saved through
        /// saveberechnungstabelle before the class options, and errors are logged.
        /// </summary>
        private void toolStripButton15_ButtonClick(object sender, EventArgs e)
        {
            #region  benotung löschen
            if ((dataGridView_tabellen.CurrentCell == null) || (dataGridView_tabellen.Rows.Count == 0))
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            try
            {
                int y = dataGridView_tabellen.CurrentCell.RowIndex;
                int x = dataGridView_tabellen.CurrentCell.ColumnIndex;
                try
                {
                    dataGridView_tabellen.CurrentCell = null;
                }
                catch
                {
                }
                dataGridView_tabellen.Rows.RemoveAt(y);
                if ((y > -1) && (y < dataGridView_tabellen.Rows.Count) && (x > -1) && (x < dataGridView_tabellen.Columns.Count))
                {
                    dataGridView_tabellen.CurrentCell = dataGridView_tabellen[x, y];
                }
                saveberechnungstabelle();
                this.saveoptions(currentklassenidx);
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: Notendefinition löschen ERROR: " + ex.Message);
            }
            #endregion
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            closeform();
        }

        /// <summary>
        /// Hides the form instead of closing it so it can be shown again. mainform then switches to
        /// the "start" area when no class exists, or to "LAST" otherwise.
        /// </summary>
        public void closeform()
        {
            this.Hide();
            if (mainform.klassen.Count == 0)
            {
                mainform.loadbereich("start", "");
            }
            else
            {
                mainform.loadbereich("LAST", "");
            }
        }

        /// <summary>
        /// Passes true as saveoptions' second argument, the only call here that does.
        /// </summary>
        private void fürAlleKlassenÜbernehmenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveoptions(currentklassenidx, true);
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
        /// Shows help on calculation tables. Answering Yes calls toolStripButton23_Click with null
        /// sender and args, so that handler must not rely on either.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this, "Hier können Sie einstellen, wie die Noten der verschiedenen Klassen berechnet und dargestellt werden sollen. Beachten Sie, dass die Änderung einer Tabelle für alle Klassen wirksam ist, für die diese Tabelle eingestellt wurde.\n\nDie gewählte Berechnungstabelle gibt an, wie Noten eingegeben und wie sie anschließend angezeigt und berechnet werden.\nSie können auch einstellen, wie die jeweiligen Noten farblich dargestellt werden sollen (\"Zellenfarbe\" = Hintergrundfarbe, \"Textfarbe\" = Vordergrundfarbe).\n\nNotenpunkte:\nGibt die jeweilige Punktzahl an, die bei einer bestimmten Dezimalnote oder Zensurennote erreicht wurde.\n\nDezimalnote:\nGibt an, welche Dezimalnote welcher Punktzahl und welcher Zensurennote entspricht.\n\nZensurennote:\nGibt an, wie eine bestimmte Punktzahl bzw. Dezimalnote angzeigt werden soll. Diese Note kann auch als Text angezeigt werden, z.B. \"3-4\".\n\nWichtig: In welcher Form Noten eingegeben werden, wird in den Optionen unter \"Notenmodus\" festgelegt. Vermeiden Sie es, bei der Eingabe z.B. Punktzahlen und Dezimalnoten zu mischen.\n\nKlicken Sie auf das Zahnrad, um weitere Optionen aufzurufen. Dort können Sie auch Beispielberechnungen durchführen, um das für Sie optimale Ergebnis zu erzielen.\n\nOptionen jetzt öffnen?", "Allgemeines zu den Berechnungstabellen", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                toolStripButton23_Click(null, null);
            }
        }



        /// <summary>
        /// Once the mode combo closes, writes the table back. If its berechnungsmodus changed and
        /// the class has entries, it offers to convert those entries.
        /// </summary>
        private void comboBox_berechnungsmodus_DropDownClosed(object sender, EventArgs e)
        {

            #region  leistungsbereiche korrigieren
            // While working is set, the handler does nothing, so no save or conversion happens.
            if (this.working)
            {
                return;
            }
            try
            {
                ClassKlasse klasse = mainform.klassen[currentklassenidx];
                // The old mode has to be read before saveberechnungstabelle writes the new one
                // into the same table.
                int alterberechnungsmodus = mainform.database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus;
                int neuerberechnungsmodus = -1;
                bool aenderung = false;
                this.saveberechnungstabelle();
                neuerberechnungsmodus = mainform.database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus;
                if (neuerberechnungsmodus!=alterberechnungsmodus) {
                    aenderung = true;
                }
                // haseintragungen returns a count; with zero entries there is nothing to convert.
                if ((currentklassenidx > -1) & aenderung && (klasse.haseintragungen() > 0))
                {
                    if (System.Windows.Forms.MessageBox.Show(this, "Sollen die " + klasse.haseintragungen().ToString() + " bereits vorhandenen Eintragungen jetzt automatisch dem geänderten Berechnungsmodus angeglichen werden (eine manuelle Überprüfung wird dennoch empfohlen)?", "Notenanpassung erforderlich", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // A separate undo point precedes the conversion, so it can be undone on
                        // its own.
                        mainform.saveundopoint("#Notenanpassung");
                        // Only this class's entries are converted, although other classes may use
                        // the same table index.
                        int ergebnis = klasse.notenanpassung(alterberechnungsmodus, neuerberechnungsmodus, mainform.database.berechnungstabellen, klasse.optionen.notenberechnung.berechnungstabellenidx);
                        // Results of 0 or more count as success and -1 is reported as an error;
                        // other negative results show no message. Any exception in this handler
                        // ends it silently.
                        if (ergebnis >= 0)
                        {
                            System.Windows.Forms.MessageBox.Show(this, "Bitte überprüfen Sie die Noten auf Richtigkeit, bevor Sie die Änderungen speichern.", "Notenanpassung beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        if (ergebnis == -1)
                        {
                            System.Windows.Forms.MessageBox.Show(this, "Bei der automatischen Notenanpassung ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        private void timer_firstklasse_Tick(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Creates an empty calculation table with the entered name and makes it the selected
        /// table.
        /// </summary>
        private void leereTabelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (shownewbenotungstabelleerror())
            {
                return;
            }
            string tabellenbezeichnung = "Neue Tabelle";
            if (!this.mainform.frminput.inputquery("Neue Berechnungstabelle erstellen", "Geben Sie die Bezeichnung der neuen Berechnungstabelle ein:", tabellenbezeichnung, out tabellenbezeichnung, false, 30))
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // addberechnungstabelle returns the new table's index, or -1 on failure.
            int tabellenidx = mainform.database.addberechnungstabelle(tabellenbezeichnung, "", "", "", 0, 0, 0, false, new List<string>(), null);
            if (tabellenidx == -1)
            {
                System.Windows.Forms.MessageBox.Show(this, "Beim Anlegen der neuen Berechnungstabelle ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Saving before the selection changes writes pending grid edits into the previously
            // selected table.
            this.saveberechnungstabelle();
            // The combo item is appended at the same position as the new table, so SelectedIndex =
            // tabellenidx selects it and combo indices stay equal to table indices.
            this.combobox_tabellen.Items.Add(tabellenbezeichnung);
            this.combobox_tabellen.SelectedIndex = tabellenidx;
            this.loadberechnungstabelle(tabellenidx);
            this.saveoptions(currentklassenidx);
        }





        /// <summary>
        /// Empties the calculation table grid and writes both the empty table and the class options
        /// back.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            this.dataGridView_tabellen.Rows.Clear();
            saveberechnungstabelle();
            this.saveoptions(currentklassenidx);
        }



        private void dataGridView_tabellen_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Stores the clicked button's Tag in column 3 of the first selected cell's row. Refresh
        /// repaints the grid, and the save writes the value into the table.
        /// </summary>
        private void toolStripButton6_Click_1(object sender, EventArgs e)
        {
            if ((dataGridView_tabellen.SelectedCells.Count == 0))
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            this.dataGridView_tabellen[3, dataGridView_tabellen.SelectedCells[0].RowIndex].Tag = ((ToolStripButton)sender).Tag;
            this.dataGridView_tabellen.Refresh();

            this.saveberechnungstabelle();
        }

        /// <summary>
        /// Same as the column-3 handler, but writes the button's Tag into column 4.
        /// </summary>
        private void toolStripButton21_Click_1(object sender, EventArgs e)
        {
            if ((dataGridView_tabellen.SelectedCells.Count == 0))
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            this.dataGridView_tabellen[4, dataGridView_tabellen.SelectedCells[0].RowIndex].Tag = ((ToolStripButton)sender).Tag;
            this.dataGridView_tabellen.Refresh();

            this.saveberechnungstabelle();
        }







        private void button_save_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the drop-down from the current class's students every time it opens. The menu
        /// stays empty when no class is selected or the class has no students.
        /// </summary>
        private void toolStripButton_insertschueler_DropDownOpening(object sender, EventArgs e)
        {
            toolStripButton_insertschueler.DropDownItems.Clear();
            if (!allesok())
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[currentklassenidx];
            if (klasse.schueler.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "In diese Klasse wurden bislang keine Schüler eingetragen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            for (int i = 0; i < klasse.schueler.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = klasse.schueler[i].name;
                // The student's index is kept in Tag, while insertschuelername reads only the
                // item's Text.
                item.Tag = i;
                item.Click += new EventHandler(this.insertschuelername);
                toolStripButton_insertschueler.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Writes the chosen student's name into the first selected interna cell and saves the
        /// class options.
        /// </summary>
        private void insertschuelername(object sender, EventArgs e)
        {
            if ((dataGridView_interna.SelectedCells.Count == 0))
            {
                return;
            }
            if (!allesok())
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // Ending any open edit first stops the editor from overwriting the value set below.
            dataGridView_interna.EndEdit();
            string name = ((ToolStripMenuItem)sender).Text;
            dataGridView_interna.SelectedCells[0].Value = name;
            dataGridView_interna.Refresh();
            dataGridView_interna.Focus();
            saveoptions(currentklassenidx);
        }

        private  void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates the time-input dialog once per form and disposes it together with the form
        /// through the Disposed event. Both toolstrips get the MySR renderer.
        /// </summary>
        private void FrmKlassenverwaltung_Load(object sender, EventArgs e)
        {
            this.frminputunterrichtszeit = new FrmInputUnterrichtszeit(mainform);
            this.Disposed += (o, a) => frminputunterrichtszeit.Dispose();
            this.toolStrip_berechnungstabellen.Renderer = new MySR();
            this.toolStrip_klassen.Renderer = new MySR();
        }

        private void toolStripButton6_Click_2(object sender, EventArgs e)
        {
            mainform.loadbereich("editleistungsbereiche", "");
        }

        private void textBox_kommentarberechnungstabelle_Leave(object sender, EventArgs e)
        {
            this.saveberechnungstabelle();
        }

        /// <summary>
        /// Returns the column's Tag as text, or "" for an index out of range or a missing Tag.
        /// Callers can therefore compare the result with Equals without checking for null or range.
        /// </summary>
        private string getcolumtag(int colidx)
        {
            if ((colidx < 0 || colidx >= dataGridView_schueler.Columns.Count))
            {
                return "";
            }
            if (dataGridView_schueler.Columns[colidx].Tag == null)
            {
                return "";
            }
            string ss = dataGridView_schueler.Columns[colidx].Tag.ToString();
            if (ss == null)
            {
                ss = "";
            }
            return ss;
        }


        /// <summary>
        /// Paints the first column of the student grid with the student's colour, status icon,
        /// images and row number.
        /// </summary>
        private void dataGridView_schueler_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            #region paint schueler-container
            if ((this.dataGridView_schueler.RowCount == 0))
            {
                // With no rows, only default painting takes place.
                e.Paint(e.ClipBounds, e.PaintParts);
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.None;
            // Default painting always runs first, so other columns and the early returns below
            // still show normal content.
            e.Paint(e.ClipBounds, e.PaintParts);

            ClassKlasse klasse = new ClassKlasse("Neue Klasse", "klassensymbol1");
            ClassSchueler schueler = null;
            // Only rows that exist both in the grid and in the current class's student list are
            // custom painted.
            if (((e.RowIndex > -1) && (e.RowIndex < this.dataGridView_schueler.Rows.Count)) && ((this.dataGridView_schueler.Columns.Count > 0) && allesok()))
            {
                klasse = mainform.klassen[currentklassenidx];
                if ((e.RowIndex < 0 || e.RowIndex >= klasse.schueler.Count))
                {
                    return;
                }
                schueler = klasse.schueler[e.RowIndex];
            }
            else {
                return;
            }
            if (dataGridView_schueler.Columns.Count > 0)
            {
                // Only the column tagged "FIRSTCOL" is drawn by hand.
                if ((getcolumtag(e.ColumnIndex).Equals("FIRSTCOL") && e.RowIndex >= 0))
                {
                    SolidBrush sb = new SolidBrush(this.dataGridView_schueler.DefaultCellStyle.BackColor);
                    if (allesok())
                    {
                        Font rowfont = new Font(this.dataGridView_schueler.Font.Name, 8, FontStyle.Bold);
                        klasse = mainform.klassen[currentklassenidx];
                        if (e.RowIndex < klasse.schueler.Count)
                        {
                            schueler = klasse.schueler[e.RowIndex];
                            Point p = new Point(e.CellBounds.Left + 2, e.CellBounds.Top + e.CellBounds.Height / 2 - Properties.Resources.ok3.Height / 2);
                            string schuelernr = "";

                            // Inactive students are greyed with Gainsboro only when the class
                            // option inaktiveschuelerdeaktivieren is set.
                            Color bgcolor = schueler.color;
                            if ((!schueler.aktiv) && klasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren)
                            {
                                bgcolor = Color.Gainsboro;
                            }
                            // Fills the cell with a 45-degree gradient from the grid background to
                            // the student's colour.
                            LinearGradientBrush lb = new LinearGradientBrush(e.CellBounds, this.dataGridView_schueler.BackgroundColor, bgcolor, 45.0f, false);
                            e.Graphics.FillRectangle(lb, e.CellBounds);
                            lb.Dispose();

                            if (schueler.aktiv)
                            {
                                e.Graphics.DrawImage(Properties.Resources.ok3, p.X, p.Y, 16, 16);
                            }
                            else {
                                e.Graphics.DrawImage(Properties.Resources.ok3_light, p.X, p.Y, 16, 16);
                            }
                            p.X = e.CellBounds.Left + Properties.Resources.ok3.Width + 7;
                            if (!String.IsNullOrEmpty(schueler.imagename))
                            {
                                // imagename may hold several comma-separated names. Each image
                                // found is drawn 18 by 18 pixels, with a 19-pixel step, in
                                // greyscale for inactive students; a name without an image leaves
                                // a gap.
                                string[] imagenames = schueler.imagename.Split(new char[] { ',' });
                                for (int j = 0; j < imagenames.Length; j++)
                                {
                                    if (mainform.getschuelerimage(imagenames[j]) != null)
                                    {
                                        if (!schueler.aktiv)
                                        {
                                            e.Graphics.DrawImage(common.MakeGrayscale3((Bitmap)mainform.getschuelerimage(imagenames[j])), new Rectangle(p.X + j * 19, p.Y - 1, 18, 18));
                                        }
                                        else {
                                            e.Graphics.DrawImage(mainform.getschuelerimage(imagenames[j]), new Rectangle(p.X + j * 19, p.Y - 1, 18, 18));
                                        }
                                    }
                                }
                            }
                            p.X += 24;
                            // Row numbers are one-based with at least two digits: row 0 shows
                            // "01.", row 9 shows "10." and row 99 shows "100.".
                            if ((e.RowIndex + 1 < 10))
                            {
                                schuelernr = "0" + (e.RowIndex + 1).ToString();
                            }
                            else {
                                schuelernr = (e.RowIndex + 1).ToString();
                            }
                            // Right-aligns the number by subtracting its measured width from the
                            // cell's right edge.
                            p.X = e.CellBounds.Right - TextRenderer.MeasureText(schuelernr + ".", rowfont).Width;
                            e.Graphics.DrawString(schuelernr + ".", rowfont, new SolidBrush(Color.Black), (PointF)p);
                            // The gradient fill covered the cell's bottom border, so the border is
                            // redrawn in GridColor.
                            e.Graphics.DrawLine(new Pen(this.dataGridView_schueler.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));
                            // Handled stops the grid from painting the cell again over the custom
                            // drawing.
                            e.Handled = true;
                        }
                        rowfont.Dispose();
                    }
                }
            }
            #endregion
        }







        private void dataGridView_schueler_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Colours only the "NAME" column, using the student's colour as background and black text.
        /// Inactive students get dim grey text, plus a Gainsboro background when
        /// inaktiveschuelerdeaktivieren is set. All other columns are set to black on white.
        /// </summary>
        private void dataGridView_schueler_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!allesok())
            {
                return;
            }
            int x = e.ColumnIndex;
            int y = e.RowIndex;
            int kidx = currentklassenidx;
            if ((kidx < 0 || kidx >= mainform.klassen.Count))
            {
                return;
            }
            ClassKlasse thisklasse = mainform.klassen[kidx];
            if ((y < 0 || y >= thisklasse.schueler.Count))
            {
                return;
            }
            Color bgcol = Color.White;
            Color frcol = Color.Black;
            if (getcolumtag(x).Equals("NAME"))
            {
                bgcol = thisklasse.schueler[y].color;
                frcol = Color.Black;
                if (!thisklasse.schueler[y].aktiv)
                {
                    if (thisklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren)
                    {
                        bgcol = Color.Gainsboro;
                    }
                    frcol = Color.DimGray;
                }
            }
            e.CellStyle.BackColor = bgcol;
            e.CellStyle.ForeColor = frcol;
        }

        /// <summary>
        /// Invalidates the previously and newly selected rows so CellPainting redraws both. It then
        /// remembers the current cell and refreshes mainform's multipanel.
        /// </summary>
        private void dataGridView_schueler_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dataGridView_schueler.SelectedCells.Count > 0)
            {
                // The remembered cell may point to a row that no longer exists, so its index is
                // range-checked before use.
                if ((lastselecteditem != null) && (this.dataGridView_schueler.Rows.Count > 0) && (lastselecteditem.RowIndex < this.dataGridView_schueler.Rows.Count) && (lastselecteditem.RowIndex >= 0))
                {
                    this.dataGridView_schueler.InvalidateRow(lastselecteditem.RowIndex);
                }
                this.dataGridView_schueler.InvalidateRow(this.dataGridView_schueler.SelectedCells[0].RowIndex);
                if (this.dataGridView_schueler.CurrentCell != null)
                {
                    lastselecteditem = this.dataGridView_schueler.CurrentCell;
                }
                mainform.updatemultipanel();
            }
        }




    }
}

/*
 * Backs the student grid of the class-management form and its surrounding tools. The grid runs in
 * virtual mode: CellValueNeeded reads each cell from the student list of the class at
 * currentklassenidx, picked by the column's Tag, and CellValuePushed writes cleaned edits back and
 * raises the unsaved flag. CompareSchueler orders students by the field named in sortfilter, with
 * sortoperator setting the direction. Class buttons switch currentklassenidx only after the
 * previous class's options are saved. Other handlers rename, hide and size columns through
 * mainform settings, rebuild calculation tables and class IDs, and build mailing lists by running
 * text lines through getmail.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Notenverwaltung2014.Properties;
using System.Drawing.Printing;

namespace Notenverwaltung2014
{
    public partial class FrmKlassenverwaltung : Form
    {
        /// <summary>
        /// Comparison for sorting students; a null student sorts before any non-null one.
        /// sortfilter names the field to compare, and the plain comparison result is multiplied by
        /// sortoperator, so a negative operator reverses the order. An unknown filter or an
        /// exception returns 0, so the two students count as equal; exceptions are also logged.
        /// </summary>
        int CompareSchueler(ClassSchueler schueler1, ClassSchueler schueler2)
        {
            try
            {                
                if (schueler1 == null)
                {
                    if (schueler2 == null)
                        return 0;
                    else return -1;
                }
                else
                {
                    if (schueler2 == null)
                        return 1;
                    else
                    {
                        // string.Compare without a culture argument uses the thread's current
                        // culture, so German collation rules apply to names with umlauts. The
                        // setting is not restored and stays in effect on this thread after the
                        // sort.
                        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

                        if (sortfilter.Equals("NAME")) return (sortoperator * string.Compare(schueler1.name, schueler2.name));
                        // Compares the text form of aktiv rather than the value itself.
                        if (sortfilter.Equals("FIRSTCOL")) return (sortoperator * string.Compare(schueler1.aktiv.ToString(), schueler2.aktiv.ToString()));
                        if (sortfilter.Equals("GESCHLECHT")) return (sortoperator * string.Compare(schueler1.schuelerinfo.geschlecht, schueler2.schuelerinfo.geschlecht));
                        if (sortfilter.Equals("ERZIEHUNG")) return (sortoperator * string.Compare(schueler1.schuelerinfo.erziehungsberechtigte, schueler2.schuelerinfo.erziehungsberechtigte));
                        if (sortfilter.Equals("ADRESSE")) return (sortoperator * string.Compare(schueler1.schuelerinfo.adresse, schueler2.schuelerinfo.adresse));
                        if (sortfilter.Equals("TELEFON")) return (sortoperator * string.Compare(schueler1.schuelerinfo.telefon, schueler2.schuelerinfo.telefon));
                        if (sortfilter.Equals("INTERNET")) return (sortoperator * string.Compare(schueler1.schuelerinfo.internet, schueler2.schuelerinfo.internet));
                        if (sortfilter.Equals("STAAT")) return (sortoperator * string.Compare(schueler1.schuelerinfo.staatsangehoerigkeit, schueler2.schuelerinfo.staatsangehoerigkeit));
                        if (sortfilter.Equals("KURS")) return (sortoperator * string.Compare(schueler1.schuelerinfo.kurs, schueler2.schuelerinfo.kurs));
                        // Unset birthdays are stored as DateTime.MinValue (see CellValueNeeded and
                        // CellValuePushed), so they come first in ascending order.
                        if (sortfilter.Equals("BDAY")) return (sortoperator * DateTime.Compare(schueler1.schuelerinfo.bday, schueler2.schuelerinfo.bday));
                        if (sortfilter.Equals("KOMMENTAR")) return (sortoperator * string.Compare(schueler1.schuelerinfo.kommentar, schueler2.schuelerinfo.kommentar));
                        if (sortfilter.Equals("NOTENFREITEXT")) return (sortoperator * string.Compare(schueler1.noten.notenfreitext, schueler2.noten.notenfreitext));
                    }
                }
                // Reached when no filter matched, so every pair compares equal.
                return 0;
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: CompareSchueler ERROR: " + ex.Message, false);
                return 0;
            }
        }


        /// <summary>
        /// Virtual-mode callback: the grid asks for one cell at a time. The row index is used
        /// directly as the index into klasse.schueler, so the row order on screen is the list
        /// order, and sorting must reorder the list itself. Any failed guard returns without
        /// setting e.Value, which leaves the cell empty.
        /// </summary>
        private void dataGridView_schueler_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // -1 means no class is selected.
                if (currentklassenidx == -1) return;
                if (e.ColumnIndex < 0 || e.ColumnIndex >= dataGridView_schueler.Columns.Count) return;

                int klassenidx = currentklassenidx;
                if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;
                ClassKlasse klasse = mainform.klassen[klassenidx];

                if (klasse.schueler.Count == 0) return;
                // Rows beyond the student count get no value.
                if (e.RowIndex < 0 || e.RowIndex >= klasse.schueler.Count) return;

                ClassSchueler schueler = klasse.schueler[e.RowIndex];
                // The checks do not depend on each other; the column's Tag text decides which
                // field fills the cell.
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("NAME")) e.Value = schueler.name;
                // The FIRSTCOL column gets no text from the data.
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("FIRSTCOL")) e.Value = null;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("GESCHLECHT")) e.Value = schueler.schuelerinfo.geschlecht;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("ERZIEHUNG")) e.Value = schueler.schuelerinfo.erziehungsberechtigte;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("ADRESSE")) e.Value = schueler.schuelerinfo.adresse;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("TELEFON")) e.Value = schueler.schuelerinfo.telefon;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("INTERNET")) e.Value = schueler.schuelerinfo.internet;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("STAAT")) e.Value = schueler.schuelerinfo.staatsangehoerigkeit;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("KURS")) e.Value = schueler.schuelerinfo.kurs;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("BDAY")) 
                {
                    // MinValue marks an unset birthday and is shown as empty. A set date shows as
                    // day.month.year, e.g. 03.07.2008.
                    if (!schueler.schuelerinfo.bday.Equals(DateTime.MinValue)) e.Value = schueler.schuelerinfo.bday.ToString("dd.MM.yyyy");
                    else e.Value = "";
                }
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("KOMMENTAR")) e.Value = schueler.schuelerinfo.kommentar;
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("NOTENFREITEXT")) e.Value = schueler.noten.notenfreitext;
                // The info column shows text built by getschuelerinfo, not a stored string.
                if (dataGridView_schueler.Columns[e.ColumnIndex].Tag.ToString().Equals("SCHUELERINFO")) e.Value = getschuelerinfo(schueler.schuelerinfo.info);               
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: CellValueNeeded ERROR: " + ex.Message, false);                
            }
        }


        /// <summary>
        /// Writes a user edit back into the student at e.RowIndex of the current class. Nothing is
        /// stored when no cell is selected. Tags without a branch here, such as FIRSTCOL and
        /// SCHUELERINFO, change no field, but the unsaved flag is still set.
        /// </summary>
        private void dataGridView_schueler_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (dataGridView_schueler.SelectedCells.Count == 0) return;

                int i = e.RowIndex;
                int klassenidx = currentklassenidx;
                if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;
                ClassKlasse klasse = mainform.klassen[klassenidx];
                string cellvalue = "";
                // A null value is stored as an empty string; any other value is first passed
                // through common.getcleanstring.
                if (e.Value != null) cellvalue = common.getcleanstring(e.Value.ToString(), true);
                else cellvalue = "";

                if (getcolumtag(e.ColumnIndex).Equals("NAME")) klasse.schueler[i].name = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("KOMMENTAR")) klasse.schueler[i].schuelerinfo.kommentar = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("NOTENFREITEXT")) klasse.schueler[i].noten.notenfreitext = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("KURS")) klasse.schueler[i].schuelerinfo.kurs = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("BDAY")) 
                {
                    DateTime testdt = DateTime.MinValue;
                    // TryParse reads the text with the thread's current culture, which
                    // CompareSchueler sets to de-DE. Empty or unreadable input stores MinValue,
                    // which the grid then shows as an empty cell.
                    if (!DateTime.TryParse(cellvalue, out testdt)) testdt = DateTime.MinValue;
                    klasse.schueler[i].schuelerinfo.bday = testdt; 
                }
                if (getcolumtag(e.ColumnIndex).Equals("GESCHLECHT")) klasse.schueler[i].schuelerinfo.geschlecht = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("ERZIEHUNG")) klasse.schueler[i].schuelerinfo.erziehungsberechtigte = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("ADRESSE")) klasse.schueler[i].schuelerinfo.adresse = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("TELEFON")) klasse.schueler[i].schuelerinfo.telefon = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("INTERNET")) klasse.schueler[i].schuelerinfo.internet = cellvalue;
                if (getcolumtag(e.ColumnIndex).Equals("STAAT")) klasse.schueler[i].schuelerinfo.staatsangehoerigkeit = cellvalue;
                // Any pushed value marks the data as changed, even if the text is the same as
                // before.
                mainform.setunsavedchanges(true);
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: CellValuePUSHED ERROR: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Copies grid cells to the clipboard. With selectedonly, only the current selection is
        /// copied, without headers. Otherwise every cell is selected, copied with headers, and the
        /// selection is cleared afterwards. Returns false when there are no columns, or when
        /// selectedonly is set and nothing is selected. Otherwise it returns true, even if the grid
        /// produced no clipboard content.
        /// </summary>
        private bool copygridtoclipboard(bool selectedonly = true)
        {
            if (dataGridView_schueler.Columns.Count == 0) return false;
            if (selectedonly && dataGridView_schueler.SelectedCells.Count == 0) return false;

            if (!selectedonly)
            {
                // GetClipboardContent only takes selected cells, so a full copy has to select
                // everything first.
                dataGridView_schueler.SelectAll();
                dataGridView_schueler.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            }
            else dataGridView_schueler.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            DataObject dataObj = dataGridView_schueler.GetClipboardContent();
            // The second argument keeps the data on the clipboard after the application exits.
            if (dataObj != null) Clipboard.SetDataObject(dataObj, true);
            // This also drops whatever the user had selected before the full copy.
            if (!selectedonly) dataGridView_schueler.ClearSelection();
            return true;
        }

        private void toolStripButton15_ButtonClick_1(object sender, EventArgs e)
        {
            copygridtoclipboard(true);
        }

        private void allesKopieremToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copygridtoclipboard(false);
        }

        /// <summary>
        /// Highlights the toolbar button at selidx and resets every other one. Each item is cast to
        /// ToolStripButton, so the toolbar must hold only buttons. An index such as -1 leaves all
        /// buttons unchecked.
        /// </summary>
        private void setklassenbuttoncheckstate(int selidx)
        {

            for (int i = 0; i < toolStrip_klassen.Items.Count; i++)
            {
                if (i == selidx)
                {
                    ((ToolStripButton)toolStrip_klassen.Items[i]).BackColor = Color.LightSteelBlue;
                    ((ToolStripButton)toolStrip_klassen.Items[i]).Checked = true;
                    ((ToolStripButton)toolStrip_klassen.Items[i]).ForeColor = Color.Blue;
                }
                else 
                {
                    ((ToolStripButton)toolStrip_klassen.Items[i]).BackColor = Color.Transparent;
                    ((ToolStripButton)toolStrip_klassen.Items[i]).Checked = false;
                    ((ToolStripButton)toolStrip_klassen.Items[i]).ForeColor = Color.Black;
                }
            }

        }

        /// <summary>
        /// The button's Tag holds its class index. The options of the old class are saved before
        /// currentklassenidx changes; in the other order, the form's current values would be
        /// written to the newly chosen class.
        /// </summary>
        private void klassenbuttonclick(object sender, EventArgs e)
        {
            // Convert.ToInt16 limits the index to the Int16 range.
            int buttonidx = Convert.ToInt16(((ToolStripButton)sender).Tag);
            saveoptions(currentklassenidx, false);
            currentklassenidx = buttonidx;
            setklassenbuttoncheckstate(currentklassenidx);
            loadklassenoptions(currentklassenidx);

        }

        /// <summary>
        /// Removes placeholder students from the current class after an undo point named after this
        /// method is saved. The view is reloaded only when at least one student was removed.
        /// </summary>
        private void platzhalterNameVornameLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!allesok()) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            int entfernt = mainform.klassen[currentklassenidx].cleardummyschueler();
            if (entfernt > 0) loadoptions(currentklassenidx, true);

        }

        /// <summary>
        /// After confirmation, gives every class a new ID. For each class it keeps calling
        /// common.getnewid, pausing 1 ms between attempts, until klassenidexists no longer reports
        /// the ID for that position.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Diese Funktion muss nur dann benutzt werden, wenn beim Speichern der Klasse Fehler aufgetreten sind und die Darstellung der Klassen daher fehlerhaft (z.B. doppelte Klassen, Ladefehler bei Klassen) ist. \n\nFortfahren?", "Hinweis", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != System.Windows.Forms.DialogResult.OK) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            string newid = "";
            for (int i = 0; i < mainform.klassen.Count; i++)
            {
                do
                {
                    newid = common.getnewid();
                    System.Threading.Thread.Sleep(1);
                } while (mainform.klassenidexists(newid, i));
                mainform.klassen[i].klassenid = newid;
            }
            MessageBox.Show(this, "Den Klassen wurden neue IDs zugeteilt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// One-shot timer: it disables itself and then scrolls the upper panel to its bottom.
        /// </summary>
        private void timer_scroll_Tick(object sender, EventArgs e)
        {
            timer_scroll.Enabled = false;
            splitContainer1.Panel1.VerticalScroll.Value = splitContainer1.Panel1.VerticalScroll.Maximum;
        }

        /// <summary>
        /// Clears all teaching times of the current class after a yes answer. The label is reset to
        /// the text used for no entry.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Sollen alle eingetragenen Unterrichtszeiten entfernt werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;

            mainform.klassen[klassenidx].information.unterrichtszeit.Clear();
            label_time.Text = "(k.A.)";
            mainform.setunsavedchanges(true);
        }      

        private void timer_test_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One-shot timer: it disables itself, saves the calculation table, then saves the class
        /// options.
        /// </summary>
        private void timer_savetablechanges_Tick(object sender, EventArgs e)
        {
            timer_savetablechanges.Enabled = false;
            saveberechnungstabelle();
            saveoptions(currentklassenidx, false);
        }

        /// <summary>
        /// Switches the calculation table of the current class. The working flag suppresses this
        /// while controls are filled by code. The calculation mode of the old table is read first,
        /// the chosen table is loaded and saved, and then the mode is read again. Only a change of
        /// mode, together with existing entries, leads to the adjustment prompt.
        /// </summary>
        private void combobox_tabellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (working) return;
            if (currentklassenidx < 0 || currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[currentklassenidx];
            bool modechanged = false;

            // If the stored table index is out of range, the handler returns before the selection
            // is loaded.
            if (klasse.optionen.notenberechnung.berechnungstabellenidx < 0 || klasse.optionen.notenberechnung.berechnungstabellenidx >= mainform.database.berechnungstabellen.Count) return;
            int oldmode = mainform.database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus;
            int newmode = -1;

            loadberechnungstabelle(combobox_tabellen.SelectedIndex);

            saveoptions(currentklassenidx, false);
            // Read after saveoptions, so it reflects the table index that saveoptions stores for
            // the class.
            newmode = mainform.database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus;
            if (newmode != oldmode) modechanged = true;

            if (currentklassenidx > -1 & modechanged)
            {
                try
                {
                    if (klasse.haseintragungen() > 0)
                    {
                        // The prompt shows the count from haseintragungen, e.g. "Sollen die 12
                        // bereits vorhandenen Eintragungen …".
                        if (MessageBox.Show(this, "Sollen die " + klasse.haseintragungen().ToString() + " bereits vorhandenen Eintragungen jetzt automatisch der geänderten Berechnungstabelle angeglichen werden?", "Notenanpassung erforderlich", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // An undo point is taken before the grades are adjusted, so the change
                            // can be rolled back.
                            mainform.saveundopoint("#Notenanpassung");
                            int ergebnis = klasse.notenanpassung(oldmode, newmode, mainform.database.berechnungstabellen, klasse.optionen.notenberechnung.berechnungstabellenidx);

                            // A result of 0 or more counts as success and asks the user to check
                            // the grades; -1 reports an error; other negative results show no
                            // message.
                            if (ergebnis >= 0) MessageBox.Show(this, "Bitte überprüfen Sie die Noten auf Richtigkeit, bevor Sie die Änderungen speichern.", "Notenanpassung beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (ergebnis == -1) MessageBox.Show(this, "Bei der automatischen Notenanpassung ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    mainform.addtolog(this.Name + ": ChangeBerechnungstabelle (" + currentklassenidx.ToString() + ") ERROR: " + ex.Message, false);
                }
            }
        }

        private void checkBox_tools_internet_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Header context menu whose Tag holds the tag of the clicked column. The menu is cancelled
        /// for an empty tag and for FIRSTCOL. Renaming is turned off for six built-in columns.
        /// Hiding is turned off only for NAME, so the name column can never be hidden from here.
        /// </summary>
        private void contextMenu_mycaption_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_mycaption.Tag.ToString()))
            {
                e.Cancel = true;
                return;
            }
            if (contextMenu_mycaption.Tag.ToString().Equals("FIRSTCOL"))
            {
                e.Cancel = true;
                return;
            }
            else
            {

                bool change = true;
                if (contextMenu_mycaption.Tag.ToString().Equals("SCHUELERINFO")) change = false; 
                else if (contextMenu_mycaption.Tag.ToString().Equals("KURS")) change = false;
                else if (contextMenu_mycaption.Tag.ToString().Equals("BDAY")) change = false;
                else if (contextMenu_mycaption.Tag.ToString().Equals("KOMMENTAR")) change = false;
                else if (contextMenu_mycaption.Tag.ToString().Equals("NOTENFREITEXT")) change = false;
                else if (contextMenu_mycaption.Tag.ToString().Equals("NAME")) change = false;

                mi_mycaption_edit.Enabled = change;
                mi_mycaption_hide.Enabled = (!contextMenu_mycaption.Tag.ToString().Equals("NAME"));
            }
        }

        /// <summary>
        /// Renames a column caption. The default text comes from the first column with a matching
        /// tag. If the user cancels the input dialog, nothing changes. The new caption is stored
        /// through mainform and then written to every column that carries the tag.
        /// </summary>
        private void mi_mycaption_edit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_mycaption.Tag.ToString())) return;
            string tag = contextMenu_mycaption.Tag.ToString();
            string oldcapt = "";
            for (int i = 0; i < dataGridView_schueler.Columns.Count; i++)
            {
                if (dataGridView_schueler.Columns[i].Tag.ToString().Equals(tag))
                {
                    oldcapt = dataGridView_schueler.Columns[i].HeaderText;
                    break;
                }
            }
            string newcapt = "";
            if (!mainform.frminput.inputquery("Bezeichnung ändern", "Geben Sie die neue Bezeichnung ein:", oldcapt, out newcapt, false, 30)) return;
            mainform.setmyschuelerinfocaption(tag, newcapt, false);

            for (int i = 0; i < dataGridView_schueler.Columns.Count; i++)
            {
                if (dataGridView_schueler.Columns[i].Tag.ToString().Equals(tag))
                {
                    dataGridView_schueler.Columns[i].HeaderText = newcapt;
                }
            }
            mainform.setunsavedchanges(true);
        }

        /// <summary>
        /// Stores the new width for the column's tag through mainform; if that call returns false,
        /// the tag is shown in a message box. Every width change, whatever its cause, marks the
        /// data as unsaved.
        /// </summary>
        private void dataGridView_schueler_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Column.Tag.ToString())) return;
            string tag = e.Column.Tag.ToString();
            if (!mainform.setmyschuelerinfowidth(tag, e.Column.Width, true)) MessageBox.Show(tag);
            mainform.setunsavedchanges(true);
        }

        /// <summary>
        /// Entries in visibleschuelerverwaltungscaptions have the form "tag|flag". For example,
        /// "KURS|True" is rewritten as "KURS|False", and then the view is reloaded so the column
        /// disappears. Only the first matching entry is changed. If no entry matches, nothing
        /// happens and no undo point is saved.
        /// </summary>
        private void mi_mycaption_hide_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_mycaption.Tag.ToString())) return;
            string tag = contextMenu_mycaption.Tag.ToString();

            String[] splitted;


            for (int i = 0; i < mainform.database.options.visibleschuelerverwaltungscaptions.Count; i++)
            {
                splitted = mainform.database.options.visibleschuelerverwaltungscaptions[i].Split('|');
                if (splitted.Length >= 2 && splitted[0].Equals(tag))
                {
                    mainform.saveundopoint("");

                    mainform.database.options.visibleschuelerverwaltungscaptions[i] = tag + "|" + false.ToString();
                    loadoptions(currentklassenidx, true);
                    return;
                }
            }
        }

        /// <summary>
        /// Selects every cell of the column whose tag the context menu holds.
        /// </summary>
        private void gesamteSpalteAuswählenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(contextMenu_mycaption.Tag.ToString())) return;
            string tag = contextMenu_mycaption.Tag.ToString();

            common.selectgridviewcolumn(dataGridView_schueler, tag);


        }

        /// <summary>
        /// After a warning, replaces all calculation tables with the defaults. An undo point is
        /// saved first.
        /// </summary>
        private void standardWiederherstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Sollen die Standard-Benotungstabellen wiederhergestellt werden? Warnung: Alle aktuell angelegten Tabellen werden dabei gelöscht.", "Bestätigen", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK) return;
            mainform.saveundopoint("");
            try
            {
                ClassKlasse klasse = mainform.klassen[currentklassenidx];

                // The index is set to -1 while the default tables are rebuilt and then points to
                // the first new table. On an exception it is forced back to 0. Another class keeps
                // its index where the new list has it; one past its end goes to the first table.
                klasse.optionen.notenberechnung.berechnungstabellenidx = -1;
                mainform.database.createdefaultberechnungstabellen(true);
                klasse.optionen.notenberechnung.berechnungstabellenidx = 0;
                foreach (ClassKlasse kl in mainform.klassen) if (kl.optionen.notenberechnung.berechnungstabellenidx >= mainform.database.berechnungstabellen.Count) kl.optionen.notenberechnung.berechnungstabellenidx = 0;
                // Reloads the form so the controls show the new tables.
                loadoptions(currentklassenidx, true);

                mainform.setunsavedchanges(true);
            }
            catch
            {
                if (currentklassenidx >= 0 && currentklassenidx < mainform.klassen.Count) mainform.klassen[currentklassenidx].optionen.notenberechnung.berechnungstabellenidx = 0;
            }
        }

        /// <summary>
        /// Leaving the class-name box saves the class options.
        /// </summary>
        private void textBox_klassenbezeichnung_Leave_1(object sender, EventArgs e)
        {
            saveoptions(currentklassenidx, false);
        }


        private void trennzeichenZeilenumbruchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (getmailcount() == 0)
            {
                MessageBox.Show(this, "Es wurden noch keine (gültigen) eMail-Adressen eingetragen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse klasse = mainform.klassen[klassenidx];


            string menuitem = ((ToolStripMenuItem)sender).Tag.ToString();

            string trennzeichen = "";
            string erg = "";
            string mail = "";

            if (menuitem.Equals("SEMI")) trennzeichen = ";";
            if (menuitem.Equals("ENTER")) trennzeichen = Environment.NewLine;
            if (menuitem.Equals("KOMMA")) trennzeichen = ",";

            for (int i = 0; i < textBox_mailingliste.Lines.Length; i++)
            {
                mail = getmail(textBox_mailingliste.Lines[i]);
                if (!string.IsNullOrEmpty(mail)) erg = erg + mail + trennzeichen;
            }
            Clipboard.SetText(erg);
        }

        private string getmail(string source)
        {
            if (string.IsNullOrEmpty(source)) return "";

            int start, len;
            string s = source;
            try
            {

                if (s.IndexOf("<", 0) > -1)
                {
                    start = 0;
                    len = 0;
                    start = s.IndexOf("<", 0) + 1;
                    if (s.IndexOf(">", 0) > -1)
                    {
                        len = s.IndexOf(">", 0);
                    }
                    else len = s.Length;

                    // len holds the index of ">", not a length. When ">" comes before "<", no
                    // substring is taken and the whole line, with brackets removed, is kept.
                    if (len > start)
                        s = s.Substring(start, len - start).Trim();
                }
                s = s.Replace(">", "").Replace("<", "").Trim();
            }
            catch
            {
                s = "";
            }
            if (s.IndexOf("@") <= -1) s = "";

            return s;
        }

        /// <summary>
        /// The copy and send buttons are enabled whenever there is any text. While the form is not
        /// filling controls, the text is stored on the class with each line break replaced by
        /// "#13#".
        /// </summary>
        private void textBox_mailingliste_TextChanged(object sender, EventArgs e)
        {
            this.button_copymail.Enabled = (textBox_mailingliste.Text.Length > 0);
            this.button_sendmail.Enabled = (textBox_mailingliste.Text.Length > 0);

            if (working) return;
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;

            mainform.klassen[klassenidx].information.mailingliste = textBox_mailingliste.Text.Replace(Environment.NewLine, "#13#");
        }

        /// <summary>
        /// Adds each student's internet field to the mailing list when it contains "@" and getmail
        /// yields an address. An address is added only if it does not already appear in the box,
        /// ignoring case; each new address starts a new line. The number added decides the closing
        /// message, and an exception resets it to 0.
        /// </summary>
        private void toolStripSplitButton3_Click(object sender, EventArgs e)
        {
            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse klasse = mainform.klassen[klassenidx];

            if (klasse.schueler.Count == 0)
            {
                MessageBox.Show(this, "Es wurden noch keine Schüler eingetragen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int i = 0;
            try
            {
                string mail = "";
                for (int x = 0; x < klasse.schueler.Count; x++)
                {
                    if (!string.IsNullOrEmpty(klasse.schueler[x].schuelerinfo.internet) && (klasse.schueler[x].schuelerinfo.internet.IndexOf("@", 0) > -1))
                    {
                        mail = getmail(klasse.schueler[x].schuelerinfo.internet);
                        if (!string.IsNullOrEmpty(mail))
                        {
                            if (textBox_mailingliste.Text.IndexOf(mail, 0, textBox_mailingliste.Text.Length, StringComparison.CurrentCultureIgnoreCase) <= -1)
                            {
                                textBox_mailingliste.Text += Environment.NewLine + mail;
                                i++;
                            }
                        }
                    }
                }
            }
            catch
            {
                i = 0;
            }
            if (i == 0)
            {
                MessageBox.Show(this, "Es wurden keine eMail-Adressen eingefügt. Mögliche Gründe:\n\n- Es wurden noch keine eMail-Adressen eingetragen\n- Die Adresse(n) wurden bereits in die Mailingliste eingetragen", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                MessageBox.Show(this, "Neu eingefügte eMail-Adressen: " + i.ToString(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            textBox_mailingliste.Focus();
        }

        /// <summary>
        /// Counts lines that are not blank and from which getmail extracts an address. Any
        /// exception returns 0.
        /// </summary>
        private int getmailcount()
        {
            if (textBox_mailingliste.Lines.Length == 0) return 0;
            int i = 0;
            try
            {
                for (int x = 0; x < textBox_mailingliste.Lines.Length; x++)
                {
                    if (!string.IsNullOrEmpty(textBox_mailingliste.Lines[x].Trim().Replace(Environment.NewLine, "").Replace("\t", "").Replace("\n", "")) && !string.IsNullOrEmpty(getmail(textBox_mailingliste.Lines[x]).Trim())) 
                    {
                        i++;
                    }
                }
            }
            catch
            {
                return 0;
            }
            return i;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (getmailcount() == 0)
            {
                MessageBox.Show(this, "Es wurden noch keine (gültigen) eMail-Adressen eingetragen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int klassenidx = currentklassenidx;
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            ClassKlasse klasse = mainform.klassen[klassenidx];

            string mail = "";
            string erg = "";
            for (int i = 0; i < textBox_mailingliste.Lines.Length; i++)
            {
                if (!string.IsNullOrEmpty(textBox_mailingliste.Lines[i].Trim().Replace(Environment.NewLine, "").Replace("\t", "").Replace("\n", "")))
                {
                    mail = getmail(textBox_mailingliste.Lines[i]).Trim();
                    if (!string.IsNullOrEmpty(mail)) erg = erg + mail.Trim() + ";";
                }
            }
            // erg is never empty at this point when getmailcount was above 0, because both use the
            // same getmail test.
            erg = erg.Trim();
            if (!string.IsNullOrEmpty(erg)) common.shellopen("mailto:" + erg);
        }

        /// <summary>
        /// Rearranges the panel's controls each time its size changes.
        /// </summary>
        private void flowLayoutPanel3_SizeChanged(object sender, EventArgs e)
        {
            common.setflowpanelcontrols((FlowLayoutPanel)sender);
        }

        /// <summary>
        /// Builds the text for one student from the pasted clipboard columns. If alternativetext is
        /// not blank, that text is used as it stands, but only when at least one combobox exists.
        /// Each combobox's SelectedIndex minus 1 selects a clipboard column, so index 0 means none.
        /// A source is skipped when its column or the student index is out of range. Between parts,
        /// sepchars[i-1] is added, but only if text is already collected and the new part is not
        /// empty. Example: columns holding "Mustermann" and "Max" with sepchars[0] ", " give
        /// "Mustermann, Max". The result is trimmed, and an exception returns "".
        /// </summary>
        private string getclipbrdeintragung(int schueleridx, List<ComboBox> comboboxes, TextBox alternativetext, List<string> sepchars)
        {
            try
            {
                int clipbrdidx = -1;
                string erg = "";

                for (int i = 0; i < comboboxes.Count; i++)
                {
                    if (!string.IsNullOrEmpty(alternativetext.Text.Trim()))
                    {
                        erg = alternativetext.Text;
                        break;
                    }

                    clipbrdidx = comboboxes[i].SelectedIndex - 1;
                    if (clipbrdidx > -1 && clipbrdidx < mainform.frmpasteclipbrd.eintragungen.Count && schueleridx > -1 && schueleridx < mainform.frmpasteclipbrd.eintragungen[clipbrdidx].eintraege.Count)
                    {
                        if (i > 0 && sepchars.Count > 0 && (i - 1) < sepchars.Count && !string.IsNullOrEmpty(erg) && !string.IsNullOrEmpty(mainform.frmpasteclipbrd.eintragungen[clipbrdidx].eintraege[schueleridx])) 
                        {
                            erg = erg + sepchars[i - 1];
                        }
                        erg = erg + mainform.frmpasteclipbrd.eintragungen[clipbrdidx].eintraege[schueleridx];
                    }
                }

                return erg.Trim();
            }
            catch { return ""; }
        }

        /// <summary>
        /// The body is empty, so clicking this menu item does nothing.
        /// </summary>
        private void schülerdatensätzeAusZwischenablageEinfügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}

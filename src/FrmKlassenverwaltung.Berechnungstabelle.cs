/*
 * Edits the calculation tables on the class management form: a grid holds one row per grade
 * definition, and the selected table from the shared database is written back from that grid.
 * Column 0 holds points, column 1 the decimal grade, column 2 the intermediate grade, and columns
 * 3 and 4 carry color strings in their Tag with fixed "###" text. Before an edit the grid is
 * captured as text in tabellenundo; after an edit, when tabellendatachanged reports a change, a
 * timer is started. Changes that alter a table or its rows set an undo point first, then rewrite
 * the table and call saveoptions for the current class.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmKlassenverwaltung : Form
    {

        /// <summary>
        /// Inhalt des DataGridView als Text
        /// </summary>
        /// <returns></returns>
        private string gettabellendata()
        {
            // The snapshot is built by appending every non-null cell column by column, so a grid
            // with rows (100, 1.0) and (90, 1.5) gives "100901.01.5". There is no separator, so
            // different grids can give the same text.
            string val = "";

            // prüfen ob in dem DataGridView überhaupt Einträge vorhanden sind
            if (dataGridView_tabellen.Rows.Count == 0)
            {
                // An empty grid gives an empty snapshot, the same as a grid whose cells are all
                // null.
                return "";
            }

            for (int k = 0; k < dataGridView_tabellen.Columns.Count; k++)
            {
                for (int i = 0; i < dataGridView_tabellen.Rows.Count; i++)
                {
                    if (dataGridView_tabellen.Rows[i].Cells[k] != null &&
                        dataGridView_tabellen.Rows[i].Cells[k].Value != null)
                    {
                        val += String.Format("{0}", dataGridView_tabellen.Rows[i].Cells[k].Value.ToString());
                    }
                }
            }

            return val.Trim();
        }

        /// <summary>
        /// Save Daten DataGridView
        /// </summary>
        private void savetabellendata()
        {
            // While the form is loading no snapshot is taken, so filling the grid in code does not
            // overwrite tabellenundo.
            if (loading) return;
            tabellenundo = gettabellendata();
        }

        private void dataGridView_tabellen_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Edits started while working is set are neither snapshotted nor blocked.
            if (working) return;
            if (e == null) return;
            // Columns 3 and 4 show only "###" with colors in their Tag, so typing into them is
            // refused here.
            if (e.ColumnIndex >= 3) 
            {
                // keine Änderungen erlaubt
                e.Cancel = true;
                return;
            }
            // The snapshot is taken before the cell changes, so it holds the grid as it was before
            // this edit.
            savetabellendata();
        }

        private string checkbenotungstabelle()
        {
            // str is never assigned below, so both order checks always run and an empty return
            // value means every check passed.
            string str = "";
            string tstr = "";
            decimal tdec;
            bool invalid = false;

            // Inhalte checken
            for (int i = 0; i < dataGridView_tabellen.Rows.Count; i++)
            {
                // invalid is never reset, but the method returns as soon as it is set, so this has
                // no effect on later rows.
                if (dataGridView_tabellen[0, i].Value == null) { invalid = true; }
                if (dataGridView_tabellen[1, i].Value == null) { invalid = true; }
                if (dataGridView_tabellen[2, i].Value == null) { invalid = true; }
                if (dataGridView_tabellen[3, i].Value == null) { invalid = true; }
                if (dataGridView_tabellen[4, i].Value == null) { invalid = true; }
                // The Tag of columns 3 and 4 is required because saveberechnungstabelle calls
                // ToString on it.
                if (dataGridView_tabellen[3, i].Tag == null) { invalid = true; }
                if (dataGridView_tabellen[4, i].Tag == null) { invalid = true; }

                if (invalid)
                {
                    return "Wert in Zeile " + (i + 1).ToString() + " nicht gesetzt.";
                }

                // Punkte checken
                tstr = dataGridView_tabellen[0, i].Value.ToString();
                // Decimal.TryParse uses the current culture, so the decimal separator accepted
                // depends on the system settings.
                if (!Decimal.TryParse(tstr, out tdec))
                {
                    return "\"" + tstr + "\" ist keine gültige Zahl.";
                }
                if (tdec < 0)
                {
                    return "Der Wert \"" + tstr + "\" muss größer/gleich Null sein.";
                }

                // Dezimalnote checken
                tstr = dataGridView_tabellen[1, i].Value.ToString();
                if (!Decimal.TryParse(tstr, out tdec))
                {
                    return "\"" + tstr + "\" ist keine gültige Zahl.";
                }
                if (tdec < 0)
                {
                    return "Der Wert \"" + tstr + "\" muss größer/gleich Null sein.";
                }

                // Zwischennote checken
                tstr = dataGridView_tabellen[2, i].Value.ToString();
                // Unlike columns 0 and 1, the intermediate grade is only checked for being
                // non-empty; any text is accepted.
                if (String.IsNullOrEmpty(tstr))
                {
                    return "Bitte einen Wert für die Zwischennote der Punktzahl \"" + dataGridView_tabellen[0, i].Value.ToString() + "\" eingeben.";
                }
            }

            // Tabellen - Punktewerte checken, immer absteigend
            if (String.IsNullOrEmpty(str))
            {
                // The start value is Decimal.MinValue; when common.isdecimalminvalue reports it,
                // the first row's points replace it, so the first row passes against itself.
                decimal tempval = Decimal.MinValue;
                for (int i = 0; i < dataGridView_tabellen.Rows.Count; i++)
                {
                    tstr = dataGridView_tabellen[0, i].Value.ToString();
                    if (!Decimal.TryParse(tstr, out tdec))
                    {
                        return "\"" + tstr + "\" ist keine gültige Zahl.";
                    }

                    if (common.isdecimalminvalue(tempval)) tempval = tdec;
                    // Equal neighbours are allowed: 100, 90, 90 passes, while 90 followed by 95
                    // fails at 95.
                    if (tdec > tempval)
                    {
                        return "Ungültige Punktzahl: \"" + tdec.ToString() + "\". Die Punktzahlen müssen von oben nach unten immer kleiner werden.";
                    }
                    tempval = tdec;
                }
            }

            // Tabellen - Dezimalnoten checken, immer aufsteigend
            if (String.IsNullOrEmpty(str))
            {
                decimal tempval = Decimal.MinValue;
                for (int i = 0; i < dataGridView_tabellen.Rows.Count; i++)
                {
                    tstr = dataGridView_tabellen[1, i].Value.ToString();
                    if (!Decimal.TryParse(tstr, out tdec))
                    {
                        return "\"" + tstr + "\" ist keine gültige Dezimalzahl.";
                    }

                    // Here the first row is not compared at all; after it, the grade must not
                    // drop: 1.0, 1.5, 1.5 passes, while 2.5 followed by 2.0 fails at 2.0.
                    if (!common.isdecimalminvalue(tempval))
                    {
                        if (tdec < tempval)
                        {
                            return "Ungültige Dezimalzahl: \"" + tdec.ToString() + "\". Die Dezimalzahlen müssen von oben nach unten immer größer werden.";
                        }
                    }
                    tempval = tdec;
                }
            }

            return str;
        }

        public void saveberechnungstabelle()
        {

            // Both guards return silently, so nothing is saved without a valid selection in
            // combobox_tabellen.
            if (working) return;
            if (combobox_tabellen.SelectedIndex < 0) return;
            if (combobox_tabellen.SelectedIndex >= mainform.database.berechnungstabellen.Count) return;

            mainform.debuginfo = "saveberechnungstabellen";
            // The undo point is set before the table's entries are cleared, so the previous
            // contents can be restored.
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                // alte Tabelle löschen
                mainform.database.berechnungstabellen[combobox_tabellen.SelectedIndex].eintraege.Clear();

                // alle Zellen einzeln durchlaufen und setzen

                ClassDatabase.Berechnungstabelleneintrag temptabelleneintrag = null;
                decimal[] tempdec = new decimal[2];
                string[] tempstr = new string[3];
                tempstr[0] = "";
                tempstr[1] = "";
                tempstr[2] = "";
                tempdec[0] = 0;
                tempdec[1] = 0;

                for (int i = 0; i < dataGridView_tabellen.Rows.Count; i++)
                {
                    // A points or grade value that does not parse is stored as 0 instead of being
                    // rejected; checkbenotungstabelle is not called here.
                    if (!Decimal.TryParse(dataGridView_tabellen[0, i].Value.ToString(), out tempdec[0]))
                    {
                        tempdec[0] = 0;
                    }
                    if (!Decimal.TryParse(dataGridView_tabellen[1, i].Value.ToString(), out tempdec[1]))
                    {
                        tempdec[1] = 0;
                    }
                    tempstr[0] = dataGridView_tabellen[2, i].Value.ToString();
                    // The Tag strings are the HTML color strings set, for example, when a row is
                    // added by toolStripButton22_Click.
                    tempstr[1] = dataGridView_tabellen[3, i].Tag.ToString();
                    tempstr[2] = dataGridView_tabellen[4, i].Tag.ToString();

                    temptabelleneintrag = new ClassDatabase.Berechnungstabelleneintrag(tempdec[0], tempdec[1], tempstr[0], tempstr[1], tempstr[2]);
                    if (temptabelleneintrag != null)
                    {
                        mainform.database.berechnungstabellen[combobox_tabellen.SelectedIndex].eintraege.Add(temptabelleneintrag);
                    }
                } // for


                // After saving, the snapshot is cleared.
                tabellenundo = "";
                saveoptions(currentklassenidx, false);
            }
            catch (Exception ex)
            {
                // The log line carries the selected index and the table count to show which table
                // failed to save.
                mainform.addtolog(this.Name + ": SaveBerechnungstabelle (" + combobox_tabellen.SelectedIndex.ToString() 
                    + ", " + mainform.database.berechnungstabellen.Count.ToString() + ") ERROR " + ex.Message, false);
            }
        } // saveberechnungstabellen

        private void dataGridView_tabellen_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;

            if (tabellendatachanged())
            {
                // Setzt eine Zeitschleife an, die nach kurzer Zeit die geänderten Daten übernimmt (Performance)
                timer_savetablechanges.Enabled = true;
            }
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            // Writes the current class's options without touching the grid.
            saveoptions(currentklassenidx, false);
        }

        private void textBox_bezeichnung_Leave(object sender, EventArgs e)
        {
        }

        private void comboBox_eingabemodus_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void toolStripButton16_MouseEnter(object sender, EventArgs e)
        {
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripButton17_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }


       private void checkBox_abrunden_Click(object sender, EventArgs e)
        {
            // Clicking the round-down checkbox writes the whole grid back to the selected table.
            saveberechnungstabelle();
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // The arguments 1, 0 and 2 are passed through unchanged; afterwards the table and the
            // class options are both saved.
            common.gewichtungsselector(sender, e, 1, 0, 2);
            saveberechnungstabelle();
            saveoptions(currentklassenidx, false);
        }

        // delete Tabelle
        private void toolStripButton19_Click(object sender, EventArgs e)
        {

            // With only one table left it cannot be removed, so there is always a table for
            // classes to point to.
            if (combobox_tabellen.Items.Count == 1)
            {
                MessageBox.Show(this, "Es muss mindestens eine Berechnungstabelle angelegt sein.", "Löschen nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(this, "Soll die aktive Berechnungstabelle wirklich gelöscht werden?\n\n"
                + "Warnung: Dies kann auch andere Klassen betreffen, in denen diese Berechnungstabelle aktiv ist!", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != 
                DialogResult.Yes) return;

            // The undo point is named after this method and is set before the table is removed.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                // The table is removed from the shared data, so every class that uses it is
                // affected, as the warning above says: those classes take the first table, and
                // the classes on a later table keep theirs at its new index.
                int geloescht = combobox_tabellen.SelectedIndex;
                // Example: deleting index 1 of tables 0, 1 and 2 moves classes on 1 to 0, classes
                // on 2 to 1, and leaves classes on 0 unchanged.
                mainform.database.berechnungstabellen.RemoveAt(geloescht);
                foreach (ClassKlasse k in mainform.klassen)
                {
                    if (k.optionen.notenberechnung.berechnungstabellenidx == geloescht) k.optionen.notenberechnung.berechnungstabellenidx = 0;
                    else if (k.optionen.notenberechnung.berechnungstabellenidx > geloescht) k.optionen.notenberechnung.berechnungstabellenidx--;
                }
                // The combo box item is removed at the same index as the database entry, keeping
                // the two lists aligned.
                combobox_tabellen.Items.RemoveAt(combobox_tabellen.SelectedIndex);
                if (combobox_tabellen.Items.Count > 0)
                {
                    // After a deletion the first table is shown, matching the fallback given to
                    // classes that used the deleted table.
                    combobox_tabellen.SelectedIndex = 0;
                    loadberechnungstabelle(combobox_tabellen.SelectedIndex);
                }
                saveoptions(currentklassenidx, false);
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: Tabelle löschen ERROR: " + ex.Message, false);
            }
        }


        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // neue Notendefinition erstellen

            if (dataGridView_tabellen.RowCount > 100)
            {
                MessageBox.Show(this, "Es können maximal 100 Notendefinitionen angelegt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                // Clearing the selection first leaves only the new row's first cell selected once
                // CurrentCell is set.
                dataGridView_tabellen.ClearSelection();
                dataGridView_tabellen.Rows.Add();
                // Columns 0 to 2 start at "0", which passes the number and non-empty checks in
                // checkbenotungstabelle.
                dataGridView_tabellen[0, dataGridView_tabellen.Rows.Count - 1].Value = "0";
                dataGridView_tabellen[1, dataGridView_tabellen.Rows.Count - 1].Value = "0";
                dataGridView_tabellen[2, dataGridView_tabellen.Rows.Count - 1].Value = "0";
                dataGridView_tabellen[3, dataGridView_tabellen.Rows.Count - 1].Value = "###";
                // Column 3 defaults to light green and column 4 to black, each stored as an HTML
                // color string in the Tag.
                dataGridView_tabellen[3, dataGridView_tabellen.Rows.Count - 1].Tag = System.Drawing.ColorTranslator.ToHtml(Color.LightGreen);
                dataGridView_tabellen[4, dataGridView_tabellen.Rows.Count - 1].Value = "###";
                dataGridView_tabellen[4, dataGridView_tabellen.Rows.Count - 1].Tag = System.Drawing.ColorTranslator.ToHtml(Color.Black);
                dataGridView_tabellen.CurrentCell = dataGridView_tabellen[0, dataGridView_tabellen.Rows.Count - 1];
                // Starting the edit raises CellBeginEdit for column 0, which snapshots the grid
                // unless working is set.
                dataGridView_tabellen.BeginEdit(true);

                // The new row is written to the selected table at once, before the user has
                // entered any values.
                saveberechnungstabelle();
                saveoptions(currentklassenidx, false);
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: Notendefinition erstellen ERROR: " + ex.Message, false);
            }
        } // new line


        private bool shownewbenotungstabelleerror()
        {
            // Returns true after showing the message when 10 or more tables exist; a caller is
            // expected to stop creating a table on true.
            if (mainform.database.berechnungstabellen.Count >= 10)
            {
                MessageBox.Show(this, "Es können maximal 10 Benotungstabellen angelegt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }

            return false;
        }

    } // class
} // namespace

/*
 * Edits one Berechnungstabelle in a modal dialog: edittabelle copies the table's settings and rows
 * into the controls, shows the dialog and, on OK, writes everything back. Before the dialog can
 * close with OK, button_ok_Click commits any pending cell edit and has checktabelle validate the
 * grid. The write-back then parses the grid values without further checks. Each colour cell keeps
 * its normalised HTML colour string in its Tag, written only by setcolorcell. edittabelle and the
 * double-click colour picker read that Tag rather than the cell's displayed value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog zum Bearbeiten einer Berechnungstabelle: Bezeichnung, Kommentar, Anzeige- und
    /// Berechnungsmodus, Nachkommastellen, Rundung, Präfix/Suffix und die Zeilen (Punkte,
    /// Dezimalnote, Textnote, Hintergrund- und Schriftfarbe).
    /// </summary>
    public partial class FrmBerechnungstabelleOptions : Form
    {
        /// <summary>
        /// Used only after OK, to save the undo point and set the unsaved-changes flag.
        /// </summary>
        Form1 mainform = null;

        // Spalten von dataGridView_eintraege
        const int COL_PUNKTE = 0;
        const int COL_DEZIMALNOTE = 1;
        const int COL_TEXT = 2;
        /// <summary>
        /// The two colour columns show the colour as cell background; the HTML value lives in the
        /// cell Tag.
        /// </summary>
        const int COL_BACKCOLOR = 3;
        const int COL_FORECOLOR = 4;

        public FrmBerechnungstabelleOptions(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Zeigt die Tabelle zur Bearbeitung. Bei OK werden die Werte in die Tabelle übernommen
        /// (mit Undo-Punkt) und true zurückgegeben, bei Abbruch false.
        /// </summary>
        public bool edittabelle(ClassDatabase.Berechnungstabelle tabelle)
        {
            if (tabelle == null)
            {
                return false;
            }
            this.Text = "Berechnungstabelle \"" + tabelle.bezeichnung + "\" bearbeiten";
            textBox_bezeichnung.Text = tabelle.bezeichnung;
            textBox_kommentar.Text = tabelle.kommentar;
            // Stored modes are clamped to the combo box items, e.g. anzeigemodus 7 with 3 items
            // selects index 2, and a negative value selects 0.
            comboBox_anzeigemodus.SelectedIndex = Math.Max(0, Math.Min(tabelle.anzeigemodus, comboBox_anzeigemodus.Items.Count - 1));
            comboBox_berechnungsmodus.SelectedIndex = Math.Max(0, Math.Min(tabelle.berechnungsmodus, comboBox_berechnungsmodus.Items.Count - 1));
            // The clamp is needed because NumericUpDown.Value throws when set outside
            // Minimum..Maximum.
            numericUpDown_nachkommastellen.Value = Math.Max(numericUpDown_nachkommastellen.Minimum, Math.Min(tabelle.nachkommastellen, numericUpDown_nachkommastellen.Maximum));
            checkBox_abrunden.Checked = tabelle.abrunden;
            checkBox_alsoshowdecimalnote.Checked = tabelle.also_show_decimalnote;
            textBox_praefix.Text = tabelle.notenpraefix;
            textBox_suffix.Text = tabelle.notensuffix;

            // The grid is rebuilt from scratch, so rows left from an earlier call on the same form
            // instance are discarded.
            dataGridView_eintraege.Rows.Clear();
            for (int i = 0; i < tabelle.eintraege.Count; i++)
            {
                addrow(tabelle.eintraege[i].punktzahl.ToString(), tabelle.eintraege[i].dezimalnote.ToString(), tabelle.eintraege[i].textnote,
                    tabelle.eintraege[i].htmlbackcolor, tabelle.eintraege[i].htmlforecolor);
            }

            // button_ok_Click sets OK only after checktabelle found no error. Closing the dialog
            // any other way leaves the table untouched.
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // The undo point is saved before the first field is overwritten, so it captures the
            // table as it was before this edit.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // Bezeichnung, prefix and suffix are trimmed, but the comment is stored exactly as
            // typed.
            tabelle.bezeichnung = textBox_bezeichnung.Text.Trim();
            tabelle.kommentar = textBox_kommentar.Text;
            tabelle.anzeigemodus = comboBox_anzeigemodus.SelectedIndex;
            tabelle.berechnungsmodus = comboBox_berechnungsmodus.SelectedIndex;
            tabelle.nachkommastellen = (int)numericUpDown_nachkommastellen.Value;
            tabelle.abrunden = checkBox_abrunden.Checked;
            tabelle.also_show_decimalnote = checkBox_alsoshowdecimalnote.Checked;
            tabelle.notenpraefix = textBox_praefix.Text.Trim();
            tabelle.notensuffix = textBox_suffix.Text.Trim();
            // The entries are replaced wholesale in grid order. checktabelle has already ensured
            // that points fall and decimal grades rise down the grid.
            tabelle.eintraege.Clear();
            for (int i = 0; i < dataGridView_eintraege.Rows.Count; i++)
            {
                // The decimal.Parse calls rely on checktabelle having accepted the same cell
                // texts. The Tags always hold an HTML colour set by setcolorcell.
                tabelle.eintraege.Add(new ClassDatabase.Berechnungstabelleneintrag(
                    decimal.Parse(getcelltext(COL_PUNKTE, i)),
                    decimal.Parse(getcelltext(COL_DEZIMALNOTE, i)),
                    getcelltext(COL_TEXT, i),
                    dataGridView_eintraege[COL_BACKCOLOR, i].Tag.ToString(),
                    dataGridView_eintraege[COL_FORECOLOR, i].Tag.ToString()));
            }
            mainform.setunsavedchanges(true);
            return true;
        }

        /// <summary>
        /// An empty cell yields "", which fails TryParse in checktabelle and counts as a missing
        /// text.
        /// </summary>
        private string getcelltext(int col, int row)
        {
            if (dataGridView_eintraege[col, row].Value == null)
            {
                return "";
            }
            return dataGridView_eintraege[col, row].Value.ToString().Trim();
        }

        private void addrow(string punkte, string dezimalnote, string text, string htmlbackcolor, string htmlforecolor)
        {
            // Rows.Add() returns the index of the new row, which is then used to fill its cells.
            int idx = dataGridView_eintraege.Rows.Add();
            dataGridView_eintraege[COL_PUNKTE, idx].Value = punkte;
            dataGridView_eintraege[COL_DEZIMALNOTE, idx].Value = dezimalnote;
            dataGridView_eintraege[COL_TEXT, idx].Value = text;
            setcolorcell(COL_BACKCOLOR, idx, htmlbackcolor);
            setcolorcell(COL_FORECOLOR, idx, htmlforecolor);
        }

        /// <summary>
        /// Eine Farbzelle zeigt die Farbe als Hintergrund; der HTML-Farbwert steht im Tag.
        /// </summary>
        private void setcolorcell(int col, int row, string htmlcolor)
        {
            // An unreadable colour string falls back to white for the background column and black
            // for the text column. Tag and Value therefore always hold a valid, normalised HTML
            // colour. The cell text is drawn white on dark colours and black on light ones: black
            // (brightness 0) gets white text, white (brightness 1) gets black text. The selection
            // colours copy the normal ones so a selected cell still shows its colour.
            Color c;
            try
            {
                c = ColorTranslator.FromHtml(htmlcolor);
            }
            catch
            {
                c = (col == COL_BACKCOLOR) ? Color.White : Color.Black;
            }
            dataGridView_eintraege[col, row].Tag = ColorTranslator.ToHtml(c);
            dataGridView_eintraege[col, row].Value = ColorTranslator.ToHtml(c);
            dataGridView_eintraege[col, row].Style.BackColor = c;
            dataGridView_eintraege[col, row].Style.SelectionBackColor = c;
            dataGridView_eintraege[col, row].Style.ForeColor = (c.GetBrightness() < 0.5f) ? Color.White : Color.Black;
            dataGridView_eintraege[col, row].Style.SelectionForeColor = dataGridView_eintraege[col, row].Style.ForeColor;
        }

        /// <summary>
        /// Prüft die Zeilen: Punkte und Dezimalnoten müssen Zahlen sein, die Punkte von oben nach
        /// unten fallen und die Dezimalnoten steigen (gleiche Nachbarwerte sind erlaubt). Gibt ""
        /// zurück, wenn alles stimmt, sonst die Fehlermeldung.
        /// </summary>
        private string checktabelle()
        {
            // Checks run top to bottom and return the first message found. The empty string means
            // the table is valid.
            if (string.IsNullOrEmpty(textBox_bezeichnung.Text.Trim()))
            {
                return "Bitte eine Bezeichnung für die Tabelle eingeben.";
            }
            if (dataGridView_eintraege.Rows.Count == 0)
            {
                return "Die Tabelle muss mindestens eine Zeile enthalten.";
            }
            decimal punkte;
            decimal dezimalnote;
            // The start values make the first row pass both order checks. Rows 15/1.0, 15/1.5,
            // 10/2.0 pass because equal neighbours are allowed. A row with 12 points after a row
            // with 10 points fails.
            decimal lastpunkte = decimal.MaxValue;
            decimal lastdezimalnote = decimal.MinValue;
            for (int i = 0; i < dataGridView_eintraege.Rows.Count; i++)
            {
                if (!decimal.TryParse(getcelltext(COL_PUNKTE, i), out punkte))
                {
                    return "\"" + getcelltext(COL_PUNKTE, i) + "\" ist keine gültige Punktzahl (Zeile " + (i + 1).ToString() + ").";
                }
                if (!decimal.TryParse(getcelltext(COL_DEZIMALNOTE, i), out dezimalnote))
                {
                    return "\"" + getcelltext(COL_DEZIMALNOTE, i) + "\" ist keine gültige Dezimalnote (Zeile " + (i + 1).ToString() + ").";
                }
                if (string.IsNullOrEmpty(getcelltext(COL_TEXT, i)))
                {
                    return "Bitte einen Text für die Punktzahl \"" + getcelltext(COL_PUNKTE, i) + "\" eingeben.";
                }
                if (punkte > lastpunkte)
                {
                    return "Ungültige Punktzahl: \"" + punkte.ToString() + "\". Die Punktzahlen müssen von oben nach unten immer kleiner werden.";
                }
                if (dezimalnote < lastdezimalnote)
                {
                    return "Ungültige Dezimalnote: \"" + dezimalnote.ToString() + "\". Die Dezimalnoten müssen von oben nach unten immer größer werden.";
                }
                lastpunkte = punkte;
                lastdezimalnote = dezimalnote;
            }
            return "";
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell currently being edited, so the check sees what the user
            // just typed.
            dataGridView_eintraege.EndEdit();
            string error = checktabelle();
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(this, error, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Setting DialogResult closes the modal dialog and makes ShowDialog in edittabelle
            // return OK.
            DialogResult = DialogResult.OK;
        }

        private void button_addrow_Click(object sender, EventArgs e)
        {
            // New rows start with 0 points, grade 0, empty text, white background and black text.
            // The empty text must be filled in before OK is accepted.
            addrow("0", "0", "", ColorTranslator.ToHtml(Color.White), ColorTranslator.ToHtml(Color.Black));
            // Moves the focus to the new row's points cell for immediate typing.
            dataGridView_eintraege.CurrentCell = dataGridView_eintraege[COL_PUNKTE, dataGridView_eintraege.Rows.Count - 1];
        }

        private void button_deleterow_Click(object sender, EventArgs e)
        {
            if (dataGridView_eintraege.CurrentCell == null)
            {
                return;
            }
            // Deletes the row of the current cell without asking.
            dataGridView_eintraege.Rows.RemoveAt(dataGridView_eintraege.CurrentCell.RowIndex);
        }

        private void dataGridView_eintraege_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and non-colour columns are ignored.
            if (e.RowIndex < 0 || (e.ColumnIndex != COL_BACKCOLOR && e.ColumnIndex != COL_FORECOLOR))
            {
                return;
            }
            // The picker starts at the colour held in the Tag. setcolorcell ensures the Tag is
            // always a parseable HTML colour.
            colorDialog1.Color = ColorTranslator.FromHtml(dataGridView_eintraege[e.ColumnIndex, e.RowIndex].Tag.ToString());
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                setcolorcell(e.ColumnIndex, e.RowIndex, ColorTranslator.ToHtml(colorDialog1.Color));
            }
        }
    }
}

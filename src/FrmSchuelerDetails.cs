/*
 * Shows one student of the main form's current class for editing: it fills the text boxes, the
 * info grid and the portrait from the student object, and writes each user edit straight back into
 * that object. The selection is split between the main form (currentklassenidx, klassen) and this
 * form's currentschueleridx, and getschueler resolves the student again on every access.
 * editschuelerdetails must run first to set the index; while it fills the controls it sets
 * working, so the change handlers do not write anything back. Each edit session on a control saves
 * one undo point before its first change, and every stored change marks the main form as having
 * unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmSchuelerDetails : Form
    {
        /// <summary>
        /// Passed in by the constructor; every method reads the class list and selection through
        /// it, so it must be set before any handler runs.
        /// </summary>
        Form1 mainform = null;
        Common common = new Common();
        /// <summary>
        /// Index of the shown student in the current class (-1 when none is shown).
        /// </summary>
        public int currentschueleridx = -1;
        /// <summary>
        /// True while the controls are being filled; changes are then not written back.
        /// </summary>
        public bool working = false;
        /// <summary>
        /// Set once an undo point was saved for the control being edited.
        /// </summary>
        bool undogesetzt = false;

        public FrmSchuelerDetails(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Returns null when the class index or the student index is out of range, for example a
        /// class index of -1 or a student index equal to the count. Every caller checks for null
        /// before using the result.
        /// </summary>
        private ClassSchueler getschueler()
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return null;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (currentschueleridx < 0 || currentschueleridx >= klasse.schueler.Count)
            {
                return null;
            }
            return klasse.schueler[currentschueleridx];
        }

        /// <summary>
        /// Shows the student with index schueleridx of the current class for editing.
        /// </summary>
        public void editschuelerdetails(int schueleridx)
        {
            working = true;
            mainform.currentbereich = "schuelerdetails";
            // Reset first, so that an invalid or empty class leaves the index at -1 and
            // getschueler returns null.
            currentschueleridx = -1;
            ClassKlasse klasse = null;
            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                klasse = mainform.klassen[mainform.currentklassenidx];
                if (klasse.schueler.Count > 0)
                {
                    // Clamps the requested index into 0..Count-1: 7 with 5 students gives 4, and
                    // -1 gives 0.
                    currentschueleridx = Math.Max(0, Math.Min(schueleridx, klasse.schueler.Count - 1));
                }
            }

            setcaptions();
            ClassSchueler schueler = getschueler();
            panel_details.Enabled = schueler != null;
            // klasse is never null here when schueler is non-null, because getschueler only
            // succeeds with a valid class index. Paging needs at least two students.
            button_vor.Enabled = schueler != null && klasse.schueler.Count > 1;
            button_zurueckschueler.Enabled = schueler != null && klasse.schueler.Count > 1;
            dataGridView_info.Rows.Clear();
            if (schueler == null)
            {
                label_titel.Text = "Kein Schüler vorhanden";
                textBox_name.Text = "";
                textBox_geschlecht.Text = "";
                textBox_bday.Text = "";
                textBox_kurs.Text = "";
                textBox_adresse.Text = "";
                textBox_telefon.Text = "";
                textBox_internet.Text = "";
                textBox_staat.Text = "";
                textBox_erziehung.Text = "";
                textBox_kommentar.Text = "";
                textBox_notenfreitext.Text = "";
            }
            else
            {
                // The position is shown one-based: index 2 of 5 students gives "(3 / 5)".
                label_titel.Text = schueler.getname(false) + "  (" + (currentschueleridx + 1).ToString() + " / " + klasse.schueler.Count.ToString() + ")";
                textBox_name.Text = schueler.name;
                textBox_geschlecht.Text = schueler.schuelerinfo.geschlecht;
                // DateTime.MinValue means no birthday. textBox_TextChanged stores that same value
                // for empty input.
                if (schueler.schuelerinfo.bday == DateTime.MinValue)
                {
                    textBox_bday.Text = "";
                }
                else
                {
                    textBox_bday.Text = schueler.schuelerinfo.bday.ToString("dd.MM.yyyy");
                }
                textBox_kurs.Text = schueler.schuelerinfo.kurs;
                textBox_adresse.Text = schueler.schuelerinfo.adresse;
                textBox_telefon.Text = schueler.schuelerinfo.telefon;
                textBox_internet.Text = schueler.schuelerinfo.internet;
                textBox_staat.Text = schueler.schuelerinfo.staatsangehoerigkeit;
                textBox_erziehung.Text = schueler.schuelerinfo.erziehungsberechtigte;
                textBox_kommentar.Text = schueler.schuelerinfo.kommentar;
                textBox_notenfreitext.Text = schueler.noten.notenfreitext;
                if (schueler.schuelerinfo.info != null)
                {
                    for (int i = 0; i < schueler.schuelerinfo.info.Count; i++)
                    {
                        // Lines have the form "name=value".
                        string[] s = schueler.schuelerinfo.info[i].Split('=');
                        // Split breaks at every '=', and only the first two parts are shown. A
                        // line without '=' becomes a name with an empty value. saveinfo strips '='
                        // from both parts, so lines it writes hold exactly one.
                        if (s.Length >= 2)
                        {
                            dataGridView_info.Rows.Add(s[0], s[1]);
                        }
                        else
                        {
                            dataGridView_info.Rows.Add(s[0], "");
                        }
                    }
                }
            }
            // Forces pictureBox_portrait_Paint to run, which looks up the student through
            // getschueler, so this must come after the index is updated.
            pictureBox_portrait.Refresh();
            // Cleared so that the first edit on the newly shown student saves its own undo point.
            undogesetzt = false;
            working = false;
        }

        private void setcaptions()
        {
            // The captions are the ones the user gave the columns of the student management.
            label_name.Text = mainform.getmyschuelerinfocaption("NAME", "Schülername", true) + ":";
            label_geschlecht.Text = mainform.getmyschuelerinfocaption("GESCHLECHT", "Geschl.", true) + ":";
            label_bday.Text = mainform.getmyschuelerinfocaption("BDAY", "Geburtstag", true) + ":";
            label_kurs.Text = mainform.getmyschuelerinfocaption("KURS", "Kurs", true) + ":";
            label_adresse.Text = mainform.getmyschuelerinfocaption("ADRESSE", "Adresse", true) + ":";
            label_telefon.Text = mainform.getmyschuelerinfocaption("TELEFON", "Telefon", true) + ":";
            label_internet.Text = mainform.getmyschuelerinfocaption("INTERNET", "Internet", true) + ":";
            label_staat.Text = mainform.getmyschuelerinfocaption("STAAT", "Staatsang.", true) + ":";
            label_erziehung.Text = mainform.getmyschuelerinfocaption("ERZIEHUNG", "Erz.berechtigte", true) + ":";
            label_kommentar.Text = mainform.getmyschuelerinfocaption("KOMMENTAR", "Kommentar", true) + ":";
            label_notenfreitext.Text = mainform.getmyschuelerinfocaption("NOTENFREITEXT", "Notenfreitext", true) + ":";
        }

        /// <summary>
        /// Saves at most one undo point until undogesetzt is cleared again by textBox_Enter,
        /// CellBeginEdit, a row deletion or editschuelerdetails. Typing a whole text into one box
        /// therefore becomes a single undo step.
        /// </summary>
        private void setundopoint()
        {
            if (!undogesetzt)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                undogesetzt = true;
            }
        }

        /// <summary>
        /// Each time a box is entered, a new edit session starts.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            undogesetzt = false;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (working)
            {
                return;
            }
            ClassSchueler schueler = getschueler();
            // The field key comes from the box's Tag, which is compared below against the keys
            // also used in setcaptions.
            if (schueler == null || !(sender is TextBox))
            {
                return;
            }
            TextBox tb = (TextBox)sender;
            // Single-line boxes pass true to getcleanstring and multiline boxes pass false.
            string wert = common.getcleanstring(tb.Text, !tb.Multiline);
            string feld = tb.Tag.ToString();
            if (feld.Equals("BDAY"))
            {
                DateTime bday = DateTime.MinValue;
                // Empty input clears the birthday to MinValue. Text that does not parse returns
                // before the undo point, so neither a value nor an undo step is recorded.
                if (!string.IsNullOrEmpty(wert.Trim()) && !DateTime.TryParse(wert, out bday))
                {
                    // An incomplete date is not stored.
                    return;
                }
                // The undo point is saved before the assignment, so undoing restores the previous
                // value.
                setundopoint();
                schueler.schuelerinfo.bday = bday;
            }
            else
            {
                setundopoint();
            }
            // BDAY matches none of these comparisons and was already stored above. NAME goes
            // through setname rather than a direct field assignment.
            if (feld.Equals("NAME")) schueler.setname(wert);
            if (feld.Equals("GESCHLECHT")) schueler.schuelerinfo.geschlecht = wert;
            if (feld.Equals("KURS")) schueler.schuelerinfo.kurs = wert;
            if (feld.Equals("ADRESSE")) schueler.schuelerinfo.adresse = wert;
            if (feld.Equals("TELEFON")) schueler.schuelerinfo.telefon = wert;
            if (feld.Equals("INTERNET")) schueler.schuelerinfo.internet = wert;
            if (feld.Equals("STAAT")) schueler.schuelerinfo.staatsangehoerigkeit = wert;
            if (feld.Equals("ERZIEHUNG")) schueler.schuelerinfo.erziehungsberechtigte = wert;
            if (feld.Equals("KOMMENTAR")) schueler.schuelerinfo.kommentar = wert;
            if (feld.Equals("NOTENFREITEXT")) schueler.noten.notenfreitext = wert;
            mainform.setunsavedchanges(true);
        }

        /// <summary>
        /// Writes the rows of the info grid back into the student's "name=value" lines.
        /// </summary>
        private void saveinfo()
        {
            // Guards against write-backs while editschuelerdetails is filling the grid.
            if (working)
            {
                return;
            }
            ClassSchueler schueler = getschueler();
            if (schueler == null)
            {
                return;
            }
            setundopoint();
            // The whole list is rebuilt from the grid instead of changing a single line, so
            // deleted rows disappear and the order follows the grid.
            List<string> info = new List<string>();
            for (int i = 0; i < dataGridView_info.Rows.Count; i++)
            {
                // The empty placeholder row at the bottom of the grid is not data.
                if (dataGridView_info.Rows[i].IsNewRow)
                {
                    continue;
                }
                string name = dataGridView_info.Rows[i].Cells[0].Value == null ? "" : dataGridView_info.Rows[i].Cells[0].Value.ToString();
                string wert = dataGridView_info.Rows[i].Cells[1].Value == null ? "" : dataGridView_info.Rows[i].Cells[1].Value.ToString();
                // '=' separates name and value, '|' the lines in the database file.
                name = common.getcleanstring(name, true).Replace("=", "").Replace("|", "");
                wert = common.getcleanstring(wert, true).Replace("=", "").Replace("|", "");
                // A row is dropped only when both cells are empty. A row with only a value is kept
                // as "=value".
                if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(wert))
                {
                    continue;
                }
                info.Add(name + "=" + wert);
            }
            // Replaces the student's list with the new one.
            schueler.schuelerinfo.info = info;
            mainform.setunsavedchanges(true);
        }

        private void dataGridView_info_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            undogesetzt = false;
        }

        private void dataGridView_info_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            saveinfo();
        }

        /// <summary>
        /// Clearing the flag makes a row deletion its own undo step, separate from earlier cell
        /// edits.
        /// </summary>
        private void dataGridView_info_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            undogesetzt = false;
            saveinfo();
        }

        private void button_vor_Click(object sender, EventArgs e)
        {
            blaettern(1);
        }

        private void button_zurueckschueler_Click(object sender, EventArgs e)
        {
            blaettern(-1);
        }

        /// <summary>
        /// Paging wraps around: adding anzahl before the modulo keeps the result non-negative.
        /// Index 0 with richtung -1 and 5 students gives (0-1+5)%5 = 4, and index 4 with +1 gives
        /// 0.
        /// </summary>
        private void blaettern(int richtung)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return;
            }
            int anzahl = mainform.klassen[mainform.currentklassenidx].schueler.Count;
            if (anzahl == 0)
            {
                return;
            }
            // Validates the focused control while currentschueleridx still points to the student
            // being left.
            this.Validate();
            int idx = (currentschueleridx + richtung + anzahl) % anzahl;
            editschuelerdetails(idx);
            // The main form is notified only after the new student has been shown.
            mainform.updatemultipanel();
        }

        private void button_schliessen_Click(object sender, EventArgs e)
        {
            this.Validate();
            // Back to the area the details were opened from.
            string ziel = "start";
            // Walks the history from its newest entry back to the first one that is not
            // "schuelerdetails". A history of start, klassen, schuelerdetails, schuelerdetails
            // returns to klassen; if every entry is "schuelerdetails", the target stays "start".
            for (int i = mainform.bereichshistorie.Count - 1; i >= 0; i--)
            {
                if (!mainform.bereichshistorie[i].Equals("schuelerdetails"))
                {
                    ziel = mainform.bereichshistorie[i];
                    break;
                }
            }
            mainform.currentbereich = ziel;
            mainform.loadbereich(ziel, "");
        }

        private void pictureBox_portrait_Paint(object sender, PaintEventArgs e)
        {
            // The image is stretched to the full box, whatever its aspect ratio. The blank
            // resource is drawn when there is no student or no portrait.
            e.Graphics.Clear(Color.White);
            Rectangle bounds = new Rectangle(0, 0, pictureBox_portrait.Width, pictureBox_portrait.Height);
            ClassSchueler schueler = getschueler();
            if (schueler != null && schueler.schuelerinfo.image != null)
            {
                e.Graphics.DrawImage(schueler.schuelerinfo.image, bounds);
            }
            else
            {
                e.Graphics.DrawImage(Properties.Resources.userblank_big, bounds);
            }
            // The border is one pixel smaller than the box so that its right and bottom edges fall
            // inside the visible area.
            e.Graphics.DrawRectangle(Pens.DimGray, new Rectangle(0, 0, pictureBox_portrait.Width - 1, pictureBox_portrait.Height - 1));
        }

        private void button_portrait_laden_Click(object sender, EventArgs e)
        {
            ClassSchueler schueler = getschueler();
            if (schueler == null)
            {
                return;
            }
            // The undo point is saved before loadschuelerpic runs, whatever that call returns.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The redraw and the unsaved flag happen only when loadschuelerpic returns true.
            if (common.loadschuelerpic(mainform.database, schueler))
            {
                mainform.setunsavedchanges(true);
                pictureBox_portrait.Refresh();
                mainform.updatemultipanel();
            }
        }

        private void button_portrait_ausschneiden_Click(object sender, EventArgs e)
        {
            ClassSchueler schueler = getschueler();
            if (schueler == null)
            {
                return;
            }
            // A null result means there is no portrait to apply, and in that case no undo point is
            // saved.
            Bitmap bild = mainform.frmschuelerpiccut.getportrait();
            if (bild != null)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                schueler.schuelerinfo.image = bild;
                mainform.setunsavedchanges(true);
                pictureBox_portrait.Refresh();
                mainform.updatemultipanel();
            }
        }

        private void button_portrait_entfernen_Click(object sender, EventArgs e)
        {
            ClassSchueler schueler = getschueler();
            // When there is no portrait to remove, the method returns without saving an undo
            // point.
            if (schueler == null || schueler.schuelerinfo.image == null)
            {
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            schueler.schuelerinfo.image = null;
            mainform.setunsavedchanges(true);
            pictureBox_portrait.Refresh();
            mainform.updatemultipanel();
        }
    }
}

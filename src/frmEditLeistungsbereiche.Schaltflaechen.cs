using System;
using System.Reflection;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class frmEditLeistungsbereiche : Form
    {
        /// <summary>
        /// Creates a new area that is combined with the area named in the sender's Tag (an empty
        /// Tag gives an area combined with the final grade) and opens it in the editor.
        /// </summary>
        private void selectsubbereich(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            string verrechnenmit = "";
            if (sender is ToolStripItem && ((ToolStripItem)sender).Tag != null)
            {
                verrechnenmit = ((ToolStripItem)sender).Tag.ToString();
            }

            if (string.IsNullOrEmpty(verrechnenmit))
            {
                if (klasse.getrootleistungsbereiche() >= 6)
                {
                    showmaxrootleistungsbereichsmsg(0);
                    return;
                }
            }
            else if (klasse.getleistungsbereichverlinkungen(verrechnenmit, true, false).Count >= 5)
            {
                showmaxrootleistungsbereichsmsg(1);
                return;
            }

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            string newid = klasse.editleistungsbereich("Neuer Leistungsbereich", -1, "", 1, "", true, true, false, verrechnenmit, 1);
            if (string.IsNullOrEmpty(newid))
            {
                MessageBox.Show(this, "Es konnte kein neuer Bereich erstellt werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            loadbereiche(newid);
            mainform.setunsavedchanges(true);
            textBox_leistung_bezeichnung.Focus();
            textBox_leistung_bezeichnung.SelectAll();
        }

        /// <summary>
        /// Closes the editor and returns to the area shown before it, like the close button of the
        /// list editor.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            mainform.loadbereich("LAST", currentleistungsbereich);
            this.Hide();
        }

        private void textBox_eintragung_bezeichnung_Leave(object sender, EventArgs e)
        {
            saveeintragung("CAPTION");
        }

        private void textBox_eintragung_kommentar_Leave(object sender, EventArgs e)
        {
            saveeintragung("KOMMENTAR");
        }

        private void textbox_eintragung_gewichtung_Leave(object sender, EventArgs e)
        {
            saveeintragung("GEWICHTUNG");
        }

        private void checkBox_fehlquote_Click(object sender, EventArgs e)
        {
            saveeintragung("FQ");
        }

        /// <summary>
        /// Moves the selected area by the step in the button's Tag (-1 up, 1 down) and shows it
        /// at its new place.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            int currentidx = comboBox_leistungsbereiche.SelectedIndex;
            int newidx = currentidx + Convert.ToInt16(((ToolStripButton)sender).Tag);
            if (klasse.getleistungsbereichsinfo(currentidx) == null || klasse.getleistungsbereichsinfo(newidx) == null) return;
            string bereichsid = klasse.getleistungsbereichsinfo(currentidx).bereichsid;

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            klasse.moveleistungsbereich(bereichsid, currentidx, newidx);
            loadbereiche(bereichsid);
            mainform.setunsavedchanges(true);
        }

        /// <summary>
        /// Duplicates the selected entry with its students' values; the copy is put first in the
        /// list and selected.
        /// </summary>
        private void but_copy_Click(object sender, EventArgs e)
        {
            if (common.getlistboxselectedidx(listBox_eintragungen) < 0 || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex) == null) return;

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            string newid = klasse.duplikateeintragung(klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid, common.getlistboxselectedidx(listBox_eintragungen));
            if (string.IsNullOrEmpty(newid)) return;
            loadleistungsbereich(comboBox_leistungsbereiche.SelectedIndex, newid);
            loadeintragung(0);
            mainform.setunsavedchanges(true);
        }

        /// <summary>
        /// Fits the width of every entry of the area to its caption.
        /// </summary>
        private void but_size_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex) == null) return;

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            klasse.seteintragungencaptionwidth(comboBox_leistungsbereiche.SelectedIndex, this.Font, mainform.database.options.tablefontsize);
            mainform.setunsavedchanges(true);
            loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            pictureBox_size.Tag = ClassKlasse.eintragungswidth_default;
            pictureBox_size.Refresh();
            saveeintragung("SIZE");
        }

        /// <summary>
        /// Opens the course diary at the item made for the selected entry ("Kurshefteintrag
        /// erstellen" of the grade entry); without such an item nothing happens.
        /// </summary>
        private void but_kursheft_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex) == null) return;
            ClassKlasse.Eintragung eintrag = klasse.geteintragung(klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid, common.getlistboxselectedidx(listBox_eintragungen));
            if (eintrag == null) return;
            for (int i = 0; i < klasse.kursheft.items.Count; i++)
            {
                if (klasse.kursheft.items[i].eintragungsid.Equals(eintrag.id))
                {
                    mainform.loadbereich("kursheft", i.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Edits the entry's caption in the input dialog and stores it.
        /// </summary>
        private void button_edit_Click(object sender, EventArgs e)
        {
            string newvalue;
            if (mainform.frminput.inputquery("Eintragungstitel bearbeiten", "Geben Sie den neuen Eintragungstitel ein:", textBox_eintragung_bezeichnung.Text, out newvalue, false, textBox_eintragung_bezeichnung.MaxLength))
            {
                textBox_eintragung_bezeichnung.Text = newvalue;
                saveeintragung("CAPTION");
            }
        }
    }
}

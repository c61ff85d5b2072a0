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

        private void checkBox_fehlquote_Click(object sender, EventArgs e)
        {
            saveeintragung("FQ");
        }
    }
}

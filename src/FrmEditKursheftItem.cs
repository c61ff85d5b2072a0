/*
 * Both public methods serve the class currently selected in the main form, one to create a
 * course-book entry and one to create a unit. Each reuses the same controls: it sets the caption,
 * shows or hides the unit picker, fills in a default title and the first color, and shows the
 * dialog modally. On OK it saves an undo point, adds the item through the class and flags unsaved
 * changes. einheitenids must stay index-parallel to comboBox_einheit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialoge für eine neue Einheit und einen neuen Eintrag des Kurshefts der aktuellen Klasse.
    /// </summary>
    public partial class FrmEditKursheftItem : Form
    {
        /// <summary>
        /// Set by the constructor; every method reads the class list, options and undo handling
        /// through it.
        /// </summary>
        Form1 mainform = null;
        // Die ids der Einheiten in der Reihenfolge von comboBox_einheit (Index 0: keine Einheit).
        List<string> einheitenids = new List<string>();

        public FrmEditKursheftItem(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        private ClassKlasse getklasse()
        {
            // A negative or out-of-range index, such as -1 when no class is open, yields null, so
            // both callers abort before showing the dialog.
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return null;
            }
            return mainform.klassen[mainform.currentklassenidx];
        }

        /// <summary>
        /// Fragt Titel, Farbe und Einheit eines neuen Eintrags ab und legt ihn an. Gibt den Index
        /// des neuen Eintrags in kursheft.items zurück, -1 bei Abbruch oder Fehler.
        /// </summary>
        public int CreateNewEintragung(string currenteinheit)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return -1;
            }
            this.Text = "Neuer Eintrag";
            label_einheit.Visible = true;
            comboBox_einheit.Visible = true;
            textBox_titel.Text = DateTime.Today.ToString(mainform.database.options.defaultdateformat);
            comboBox_farbe.SelectedIndex = 0;

            // The list and the combo are cleared and filled together, so a combo index maps
            // directly to a unit id; slot 0 holds "" for no unit.
            einheitenids.Clear();
            comboBox_einheit.Items.Clear();
            comboBox_einheit.Items.Add("(ohne Einheit)");
            einheitenids.Add("");
            comboBox_einheit.SelectedIndex = 0;
            for (int i = 0; i < klasse.kursheft.items.Count; i++)
            {
                if (klasse.kursheft.items[i].iseinheit)
                {
                    comboBox_einheit.Items.Add(klasse.kursheft.items[i].titel);
                    einheitenids.Add(klasse.kursheft.items[i].id);
                    // Preselects the unit whose id equals currenteinheit; if none matches, the
                    // selection stays at index 0.
                    if (klasse.kursheft.items[i].id.Equals(currenteinheit))
                    {
                        comboBox_einheit.SelectedIndex = comboBox_einheit.Items.Count - 1;
                    }
                }
            }

            // Selecting the default title means the first keystroke replaces it.
            textBox_titel.SelectAll();
            textBox_titel.Select();
            if (ShowDialog() != DialogResult.OK)
            {
                return -1;
            }
            string titel = textBox_titel.Text.Trim();
            // A blank or whitespace-only title falls back to today's date in the configured
            // format.
            if (string.IsNullOrEmpty(titel))
            {
                titel = DateTime.Today.ToString(mainform.database.options.defaultdateformat);
            }
            string einheit = "";
            // Guards the lookup into the parallel list; an invalid index leaves einheit as "".
            if (comboBox_einheit.SelectedIndex > -1 && comboBox_einheit.SelectedIndex < einheitenids.Count)
            {
                einheit = einheitenids[comboBox_einheit.SelectedIndex];
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is taken before the change, even if adding then fails.
            mainform.saveundopoint(mainform.debuginfo);
            // The color is the combo index, 0 to 3 for the four listed colors.
            int newidx = klasse.addkursheftitem(titel, comboBox_farbe.SelectedIndex, "", "", "", "", einheit);
            if (newidx > -1)
            {
                mainform.setunsavedchanges(true);
            }
            return newidx;
        }

        /// <summary>
        /// Fragt Titel und Farbe einer neuen Einheit ab und legt sie an. Gibt die id der neuen
        /// Einheit zurück, "" bei Abbruch oder Fehler.
        /// </summary>
        public string CreateNewEinheit()
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return "";
            }
            this.Text = "Neue Einheit";
            label_einheit.Visible = false;
            comboBox_einheit.Visible = false;
            // Proposes the unit count plus one, e.g. two existing units give "Einheit 3".
            textBox_titel.Text = "Einheit " + (klasse.getkurshefteinheitencount() + 1).ToString();
            comboBox_farbe.SelectedIndex = 0;
            textBox_titel.SelectAll();
            textBox_titel.Select();
            if (ShowDialog() != DialogResult.OK)
            {
                return "";
            }
            string titel = textBox_titel.Text.Trim();
            if (string.IsNullOrEmpty(titel))
            {
                titel = "Einheit " + (klasse.getkurshefteinheitencount() + 1).ToString();
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            int newidx = klasse.addkurshefteinheit(titel, mainform.database.options.defaultdateformat);
            if (newidx < 0)
            {
                return "";
            }
            // addkurshefteinheit takes no color, so it is set on the new item afterwards.
            klasse.kursheft.items[newidx].color = comboBox_farbe.SelectedIndex;
            mainform.setunsavedchanges(true);
            // Unlike CreateNewEintragung, this returns the id, not the index.
            return klasse.kursheft.items[newidx].id;
        }
    }
}

using System;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog, der Leistungsbereiche der aktuellen Klasse als neue Vorlage in der Datenbank
    /// speichert. Die Grenze database.MAX_VORLAGEN prüft der Aufrufer vor dem Öffnen.
    /// </summary>
    public partial class FrmNewLeistungsbereichTemplate : Form
    {
        Form1 mainform = null;

        public FrmNewLeistungsbereichTemplate(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Zeigt die Leistungsbereiche der aktuellen Klasse (alle angehakt, bereichsid ausgewählt)
        /// und einen Namen für die Vorlage. Bei OK werden die angehakten Bereiche (ohne Noten) als
        /// neue Vorlage gespeichert. Gibt true zurück, wenn eine Vorlage angelegt wurde.
        /// </summary>
        public bool showform(string bereichsid)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return false;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            textBox_name.Text = "Vorlage " + (mainform.database.leistungsbereichvorlagen.Count + 1).ToString();
            checkedListBox_bereiche.Items.Clear();
            for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
            {
                checkedListBox_bereiche.Items.Add(klasse.leistungserfassung.leistungsbereiche[i].caption, true);
                if (klasse.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(bereichsid))
                {
                    checkedListBox_bereiche.SelectedIndex = i;
                }
            }
            textBox_name.SelectAll();
            textBox_name.Select();
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            if (checkedListBox_bereiche.CheckedIndices.Count == 0)
            {
                mainform.showinfomsg("Es wurde kein Leistungsbereich ausgewählt. Die Vorlage wurde nicht gespeichert.");
                return false;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassDatabase.LeistungsbereichVorlage vorlage = new ClassDatabase.LeistungsbereichVorlage();
            vorlage.caption = textBox_name.Text.Trim();
            if (string.IsNullOrEmpty(vorlage.caption))
            {
                vorlage.caption = "Vorlage " + (mainform.database.leistungsbereichvorlagen.Count + 1).ToString();
            }
            for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
            {
                if (checkedListBox_bereiche.GetItemChecked(i))
                {
                    vorlage.leistungsbereiche.Add(mainform.database.copyleistungsbereich(klasse.leistungserfassung.leistungsbereiche[i], true));
                }
            }
            mainform.database.leistungsbereichvorlagen.Add(vorlage);
            mainform.setunsavedchanges(true);
            mainform.showinfomsg("Die Vorlage \"" + vorlage.caption + "\" wurde gespeichert.");
            return true;
        }
    }
}

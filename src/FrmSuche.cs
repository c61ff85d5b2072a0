/*
 * Searches classes, students, course diary entries, class notes and the database notepad for a
 * case-insensitive text and lists each hit in the list view. suchen walks mainform's data, turns
 * RTF fields into plain text with getplaintext, tests them with passt and adds rows through
 * addtreffer. Each row's Tag holds a Treffer, so a double-click can reopen the class and area
 * through springezu. The form holds no data of its own and reads mainform's state at the moment of
 * each search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmSuche : Form
    {
        /// <summary>
        /// Gives the search its classes, the current class index and the database, and is what
        /// springezu drives to show a hit.
        /// </summary>
        Form1 mainform = null;
        Common common = new Common();

        /// <summary>
        /// One hit: the class, the area to open and the flags for loadbereich.
        /// </summary>
        private class Treffer
        {
            /// <summary>
            /// Index into mainform.klassen, or -1 for the notepad, which belongs to no class.
            /// </summary>
            public int klassenidx;
            public string bereich;
            public string flags;
        }

        /// <summary>
        /// mainform must be set before suchen or springezu runs, since both use it without a null
        /// check.
        /// </summary>
        public FrmSuche(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// A null or empty field never matches. Any other field matches when the text appears
        /// anywhere in it, ignoring case under the current culture, so "mathe" matches
        /// "Mathematik".
        /// </summary>
        private bool passt(string text, string suchtext)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            return text.IndexOf(suchtext, StringComparison.CurrentCultureIgnoreCase) > -1;
        }

        /// <summary>
        /// Plain text of an RTF text (course diary and notes are stored as RTF).
        /// </summary>
        private string getplaintext(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            // Only text beginning with the RTF header is converted; plain text is searched as it
            // is.
            if (!text.StartsWith("{\\rtf"))
            {
                return text;
            }
            try
            {
                return common.rtftoplaintext(text);
            }
            catch
            {
                // If the conversion throws, the raw text is searched, so a hit may then show RTF
                // markup.
                return text;
            }
        }

        private void addtreffer(ClassKlasse klasse, int klassenidx, string fundort, string text, string bereich, string flags)
        {
            ListViewItem item = new ListViewItem(klasse != null ? klasse.name : "");
            item.SubItems.Add(fundort);
            // Line breaks become spaces so each hit fits on one list row.
            text = text.Replace("\r", " ").Replace("\n", " ");
            // A 200-character text is cut to its first 120 characters plus " ...".
            if (text.Length > 120)
            {
                text = text.Substring(0, 120) + " ...";
            }
            item.SubItems.Add(text);
            Treffer t = new Treffer();
            t.klassenidx = klassenidx;
            t.bereich = bereich;
            t.flags = flags;
            item.Tag = t;
            listView_treffer.Items.Add(item);
        }

        /// <summary>
        /// Searches the classes, their students (name and details), the course diary and the notes
        /// for the text and lists the hits.
        /// </summary>
        public void suchen()
        {
            // Cleared first, so an empty search also leaves the list empty.
            listView_treffer.Items.Clear();
            string suchtext = textbox_suchtext.Text.Trim();
            if (string.IsNullOrEmpty(suchtext))
            {
                label_status.Text = "Geben Sie einen Suchbegriff ein.";
                return;
            }
            listView_treffer.BeginUpdate();
            for (int k = 0; k < mainform.klassen.Count; k++)
            {
                // With the checkbox set, only the current class is searched; the database notepad
                // further down is still searched.
                if (checkBox_aktuelleklasse.Checked && k != mainform.currentklassenidx)
                {
                    continue;
                }
                ClassKlasse klasse = mainform.klassen[k];
                if (passt(klasse.name, suchtext) || passt(klasse.information.fach, suchtext) || passt(klasse.information.raum, suchtext))
                {
                    addtreffer(klasse, k, "Klasse", mainform.getklassenwahlbuttontext(klasse, false), "optionen", k.ToString());
                }
                for (int s = 0; s < klasse.schueler.Count; s++)
                {
                    ClassSchueler schueler = klasse.schueler[s];
                    ClassSchueler.Schuelerinfo info = schueler.schuelerinfo;
                    List<string> felder = new List<string> { schueler.name, info.kurs, info.adresse, info.telefon, info.internet,
                        info.erziehungsberechtigte, info.staatsangehoerigkeit, info.kommentar, schueler.noten.notenfreitext };
                    if (info.info != null)
                    {
                        felder.AddRange(info.info);
                    }
                    // Only the first matching field adds a hit, so each student appears at most
                    // once. Field 0 is the name, which getname already shows, so only other fields
                    // are appended to the text.
                    for (int f = 0; f < felder.Count; f++)
                    {
                        if (passt(felder[f], suchtext))
                        {
                            string text = schueler.getname(false);
                            if (f > 0)
                            {
                                text += ": " + felder[f];
                            }
                            addtreffer(klasse, k, "Schüler", text, "schuelerdetails", s.ToString());
                            break;
                        }
                    }
                }
                for (int i = 0; i < klasse.kursheft.items.Count; i++)
                {
                    ClassKlasse.KursheftItem kitem = klasse.kursheft.items[i];
                    string text = getplaintext(kitem.text);
                    if (passt(kitem.titel, suchtext) || passt(text, suchtext))
                    {
                        addtreffer(klasse, k, "Kursheft", kitem.titel + ": " + text, "kursheft", i.ToString());
                    }
                }
                string notiz = getplaintext(klasse.notes);
                if (passt(notiz, suchtext))
                {
                    // Uses the same comparison as passt, so pos is at least 0. The snippet starts
                    // 30 characters before the match: a match at 50 shows text from 20, a match at
                    // 10 shows text from 0.
                    int pos = notiz.IndexOf(suchtext, StringComparison.CurrentCultureIgnoreCase);
                    addtreffer(klasse, k, "Kursheft (Notizen)", notiz.Substring(Math.Max(0, pos - 30)), "kursheft", "");
                }
            }
            // The notepad belongs to the database, not to a class.
            string notizblock = getplaintext(mainform.database.notes);
            if (passt(notizblock, suchtext))
            {
                int pos = notizblock.IndexOf(suchtext, StringComparison.CurrentCultureIgnoreCase);
                addtreffer(null, -1, "Notizblock", notizblock.Substring(Math.Max(0, pos - 30)), "notizblock", "");
            }
            listView_treffer.EndUpdate();
            if (listView_treffer.Items.Count == 0)
            {
                label_status.Text = "Keine Treffer für \"" + suchtext + "\".";
            }
            else
            {
                label_status.Text = listView_treffer.Items.Count.ToString() + " Treffer. Doppelklicken Sie auf einen Treffer, um ihn anzuzeigen.";
            }
        }

        /// <summary>
        /// Opens the class of the hit and the area the hit was found in.
        /// </summary>
        private void springezu(Treffer t)
        {
            // Returns without doing anything if the class list has shrunk below the stored index
            // since the search.
            if (t == null || t.klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            // A class is loaded only when the hit is in another class. The notepad's -1 skips this
            // step.
            if (t.klassenidx > -1 && t.klassenidx != mainform.currentklassenidx)
            {
                mainform.loadklasse(t.klassenidx, true);
            }
            // Entries and notes of the course diary are on its first tab.
            if (t.bereich.Equals("kursheft")) mainform.frmkursheft.tabControl_kursheft.SelectedIndex = 0;
            mainform.loadbereich(t.bereich, t.flags);
        }

        private void button_suchen_Click(object sender, EventArgs e)
        {
            suchen();
        }

        private void textbox_suchtext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter key from reaching the text box once it has started the search.
                e.SuppressKeyPress = true;
                suchen();
            }
        }

        private void listView_treffer_ItemActivate(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected. A Tag that is not a Treffer
            // becomes null, and springezu ignores null.
            if (listView_treffer.SelectedItems.Count > 0)
            {
                springezu(listView_treffer.SelectedItems[0].Tag as Treffer);
            }
        }
    }
}

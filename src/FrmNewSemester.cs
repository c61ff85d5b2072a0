/*
 * Turns the open grade database into a new-semester database in place: a modal dialog collects
 * options for each class, then the main form's classes are pruned and their grades, entries and
 * extras reset. Each class gets one ImportItem in importitems, in the same order as the combo box,
 * so the combo index selects the item. saveimportitem copies control states into that item and
 * loadimportitem writes them back, with the loading flag keeping the two from feeding each other.
 * neuessemsterdlg checks preconditions, shows the dialog until OK is pressed with at least one
 * class marked, applies every item to mainform.klassen and sets the new name, semester and date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public class FrmNewSemester : Form
    {
        /// <summary>
        /// Owner whose klassen list, database and message helper this dialog reads and changes; set
        /// once by the constructor.
        /// </summary>
        private Form1 mainform;
        /// <summary>
        /// Used here only for isdecimalminvalue, which tests grades for the decimal.MinValue "no
        /// grade" marker.
        /// </summary>
        private Common common = new Common();
        /// <summary>
        /// While true, saveimportitem ignores control events. This keeps loadimportitem's own
        /// writes to the controls from being copied back into an item.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// The options chosen for one class. The constructor defaults mean a class is not carried
        /// over until the user ticks it, and that Vornoten, when enabled, come from the calculated
        /// final grade.
        /// </summary>
        private class ImportItem
        {
            /// <summary>
            /// Position of the class in mainform.klassen when the dialog was opened. Removals while
            /// applying shift this, which is why the apply loop subtracts a running count.
            /// </summary>
            public int klassenidx;
            public bool doimport;
            public bool clearleistungsbereiche;
            public bool eigenelisten;
            public bool sitzplan;
            public bool kursheft;
            public bool benotungstabellen;
            public bool activeschueleronly;
            public bool vornote_set;
            public bool vornote_kalkuliert;
            public bool deleteemptyleistungsbereiche;
            public ImportItem(int klassenidx)
            {
                this.klassenidx = klassenidx;
                this.doimport = false;
                this.clearleistungsbereiche = true;
                this.eigenelisten = true;
                this.sitzplan = true;
                this.kursheft = true;
                this.benotungstabellen = true;
                this.activeschueleronly = false;
                this.vornote_set = false;
                this.vornote_kalkuliert = true;
                this.deleteemptyleistungsbereiche = true;
            }
        }
        /// <summary>
        /// One entry per class, filled in class order, so importitems[k] belongs to
        /// comboBox_klassen item k.
        /// </summary>
        private List<ImportItem> importitems = new List<ImportItem>();
        public FrmNewSemester(Form1 mainform)
            : base()
        {
            InitializeComponent();

            this.mainform = mainform;
        }

        /// <summary>
        /// Returns false when a precondition fails, the dialog is cancelled or closed with anything
        /// but OK. Returns true only after the changes have been applied to mainform.
        /// </summary>
        public bool neuessemsterdlg()
        {
            // Each guard shows a hint and returns before any item or control is touched.
            if (this.mainform.klassen.Count == 0)
            {
                this.mainform.showinfomsg("Diese Funktion steht nicht zur Verfügung, da noch keine Klassen angelegt wurden.", "Hinweis");
                return false;
            }

            if (String.IsNullOrEmpty(this.mainform.database.filename))
            {
                this.mainform.showinfomsg("Diese Funktion steht nicht zur Verfügung, da die Datenbank noch nicht gespeichert wurde.", "Hinweis");
                return false;
            }

            if (this.mainform.unsavedchanges)
            {
                this.mainform.showinfomsg("Bitte speichern Sie zuerst alle Änderungen an der aktuellen Datenbank.", "Hinweis");
                return false;
            }

            // Set before the combo box is filled, because changing SelectedIndex raises
            // SelectedIndexChanged and loadimportitem, and clicks must not be saved while setup
            // runs.
            this.loading = true;

            this.importitems.Clear();

            // Suggests the old name with a suffix, e.g. "Klasse 10" becomes "Klasse 10 (Neues
            // Semester)"; the semester field starts with the old semester text.
            this.textBox_neuebezeichnung.Text = this.mainform.database.bezeichnung + " (Neues Semester)";
            this.textBox_neuessemester.Text = this.mainform.database.semester;

            this.comboBox_klassen.Items.Clear();
            for (int i = 0; i < this.mainform.klassen.Count; i++)
            {
                this.comboBox_klassen.Items.Add(this.mainform.klassen[i].name);
                ImportItem it = new ImportItem(i);
                this.importitems.Add(it);
            }
            // Items.Clear leaves SelectedIndex at -1, so setting 0 selects the first class;
            // loadimportitem(0) then fills the controls from its item.
            this.comboBox_klassen.SelectedIndex = 0;
            loadimportitem(0);

            this.textBox_neuebezeichnung.Focus();
            this.loading = false;
            DialogResult res;
            // The same form is shown again after each rejected OK, which WinForms allows because
            // ShowDialog hides the form rather than disposing it. Abbruch has DialogResult.Abort
            // and is the CancelButton, so it leaves through the return false below with nothing
            // changed.
            while (true)
            {
                res = ShowDialog();

                if (res != DialogResult.OK) {
                    return false;
                }

                // OK counts only if at least one item has doimport; otherwise a hint is shown and
                // the loop reopens the dialog with all choices kept.
                bool checkit = false;
                for (int i = 0; i < this.importitems.Count; i++)
                {
                    if (this.importitems[i].doimport) {
                        checkit = true;
                        break;
                    }
                }

                if (checkit) {
                    break;
                }

                this.mainform.showinfomsg("Es muss mindestens eine Klasse ausgewählt werden.", "Hinweis");
            }


            this.mainform.loadbereich("start",  "");

            string vornoten_bezeichnung = "";
            string vornoten_beschreibung = "";
            string id_vornotenbereich = "";
            string id_vornote = "";
            string manual_note = "";
            int removedclassescount = 0;
            for (int i = 0; i < this.importitems.Count; i++)
            {
                // Corrects the stored index for classes already removed. For example, with three
                // classes where class 0 is not taken over, class 0 is removed and the count
                // becomes 1, so original class 1 is read at 1 − 1 = 0.
                ClassKlasse klasse = this.mainform.klassen[this.importitems[i].klassenidx - removedclassescount];
                if (!importitems[i].doimport) {
                    // Classes not marked for import are dropped from the main form's list
                    // entirely.
                    this.mainform.removeklasse(this.importitems[i].klassenidx - removedclassescount, false);
                    removedclassescount++;
                }
                else
                {
                    if (importitems[i].deleteemptyleistungsbereiche)
                    {
                        bool removed = true;
                        // Scans again from the start after every removal, because removing a
                        // Leistungsbereich shifts the list. Ends after a full pass finds no empty
                        // one.
                        while (removed)
                        {
                            removed = false;
                            for (int b = 0; b < klasse.leistungserfassung.leistungsbereiche.Count; b++)
                            {
                                if (klasse.isleistungsbereichempty(klasse.leistungserfassung.leistungsbereiche[b].bereichsid))
                                {
                                    klasse.removeleistungsbereich(klasse.leistungserfassung.leistungsbereiche[b].bereichsid);
                                    removed = true;
                                    break;
                                }
                            }
                        }
                    }

                    // Vornoten are stored in a new Leistungsbereich holding a single "Vornote"
                    // Eintragung, created before the grades below are reset. The description text
                    // depends on which grade source was chosen.
                    if (importitems[i].vornote_set)
                    {
                        if (importitems[i].vornote_kalkuliert)
                        {
                            vornoten_beschreibung = "Die aus der Datenbank \"" + this.mainform.database.bezeichnung + "\" übernommenen Vornoten. Diese wurden aus der kalkulierten Endnote der jeweiligen Schüler erstellt; dieser Leistungsbereich geht standardmäßig nicht in die Berechnung der Endnote oder Fehlquote ein.";
                        }
                        else
                        {
                            vornoten_beschreibung = "Die aus der Datenbank \"" + this.mainform.database.bezeichnung + "\" übernommenen Vornoten. Diese wurden aus der pädagogischen Endnote der jeweiligen Schüler erstellt (war keine eingetragen, wurde die kalkulierte Endnote benutzt); dieser Leistungsbereich geht standardmäßig nicht in die Berechnung der Endnote oder Fehlquote ein.";
                        }


                        vornoten_bezeichnung = "Vornoten";
                        // The old semester is appended when present, e.g. "Vornoten (WS)"; with no
                        // semester the title is just "Vornoten".
                        if (!String.IsNullOrEmpty(this.mainform.database.semester))
                        {
                            vornoten_bezeichnung += " (" + this.mainform.database.semester + ")";
                        }
                        id_vornotenbereich = klasse.editleistungsbereich(vornoten_bezeichnung, -1, "", 1, vornoten_beschreibung, false, false, false, "", 1);
                        // An empty id means no area was created, and then no Eintragung is added
                        // either.
                        if (!String.IsNullOrEmpty(id_vornotenbereich))
                        {
                            id_vornote = klasse.editeintragung(id_vornotenbereich, "Vornote", 1, "", true, false, -1, null, true, "");
                        }
                    }

                    // Vornoten aufsetzen...
                    for (int c = 0; c < klasse.schueler.Count; c++)
                    {
                        // Writes each student's Vornote only when both ids exist, so a failed
                        // create skips the Vornoten but not the resets that follow.
                        if (importitems[i].vornote_set && !String.IsNullOrEmpty(id_vornotenbereich) && !String.IsNullOrEmpty(id_vornote))
                        {
                            manual_note = "";
                            // With the calculated source only endnote is used. With the
                            // pedagogical source, paedagogischenote is used and endnote is the
                            // fallback. If the chosen grade or grades hold the MinValue marker,
                            // manual_note stays "" and an empty value is written. ToString follows
                            // the current culture.
                            if (importitems[i].vornote_kalkuliert)
                            {
                                if (!common.isdecimalminvalue(klasse.schueler[c].noten.endnote))
                                {
                                    manual_note = klasse.schueler[c].noten.endnote.ToString();
                                }
                            }
                            else
                            {
                                if (!common.isdecimalminvalue(klasse.schueler[c].noten.paedagogischenote))
                                {
                                    manual_note = klasse.schueler[c].noten.paedagogischenote.ToString();
                                }
                                else
                                {
                                    if (!common.isdecimalminvalue(klasse.schueler[c].noten.endnote))
                                    {
                                        manual_note = klasse.schueler[c].noten.endnote.ToString();
                                    }
                                }
                            }

                            klasse.schueler[c].editeintrag(id_vornotenbereich, id_vornote, true, manual_note, "", "", true, null, false, false);
                        }
                        // decimal.MinValue marks "no grade". The grades must be
                        // read into the Vornote above before they are reset here; swapping the two
                        // steps would record empty Vornoten.
                        klasse.schueler[c].noten.endnote = decimal.MinValue;
                        klasse.schueler[c].noten.paedagogischenote = decimal.MinValue;
                        for (int b = 0; b < klasse.schueler[c].noten.leistungsbereichsnoten.Count; b++)
                        {
                            klasse.schueler[c].noten.leistungsbereichsnoten[b].manuellenote = decimal.MinValue;
                        }
                    }
                    bool doadd;
                    // The flag mirrors radioButton_leistungsbereiche ("Nur Leistungsbereiche").
                    // When it is false, areas and their Eintragungen are kept and only every
                    // student's entry in them is removed.
                    if (!importitems[i].clearleistungsbereiche)
                    {
                        // vorhandene Eintragungen entfernen.
                        for (int b = 0; b < klasse.leistungserfassung.leistungsbereiche.Count; b++)
                        {
                            for (int z = 0; z < klasse.leistungserfassung.leistungsbereiche[b].eintragungen.Count; z++)
                            {
                                for (int x = 0; x < klasse.schueler.Count; x++)
                                {
                                    // The new Vornoten area is skipped so the values just written
                                    // survive. Without Vornoten, every area is cleared.
                                    if (importitems[i].vornote_set && !String.IsNullOrEmpty(id_vornotenbereich))
                                    {
                                        if (!id_vornotenbereich.Equals(klasse.leistungserfassung.leistungsbereiche[b].bereichsid))
                                        {
                                            klasse.schueler[x].removeeintrag(klasse.leistungserfassung.leistungsbereiche[b].bereichsid, klasse.leistungserfassung.leistungsbereiche[b].eintragungen[z].id);
                                        }
                                    }
                                    else
                                    {
                                        klasse.schueler[x].removeeintrag(klasse.leistungserfassung.leistungsbereiche[b].bereichsid, klasse.leistungserfassung.leistungsbereiche[b].eintragungen[z].id);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // When only areas are kept, each area except the Vornoten one loses all
                        // its Eintragungen.
                        for (int b = 0; b < klasse.leistungserfassung.leistungsbereiche.Count; b++)
                        {
                            doadd = true;
                            if (importitems[i].vornote_set && !String.IsNullOrEmpty(id_vornotenbereich))
                            {
                                if (id_vornotenbereich.Equals(klasse.leistungserfassung.leistungsbereiche[b].bereichsid))
                                {
                                    doadd = false;
                                }
                            }

                            if (doadd)
                            {
                                // Always removes index 0 until the list is empty, because each
                                // removal shifts the remaining Eintragungen down.
                                while (klasse.leistungserfassung.leistungsbereiche[b].eintragungen.Count > 0)
                                {
                                    klasse.removeeintragung(klasse.leistungserfassung.leistungsbereiche[b].bereichsid, 0, false);
                                }
                            }
                        }
                    }
                    if (!importitems[i].kursheft)
                    {
                        klasse.clearkursheft();
                    }
                    if (!importitems[i].sitzplan)
                    {
                        klasse.clearsitzplan();
                    }
                    // Own lists are always passed to cleareigenelisten, with the checkbox state
                    // decided as the argument.
                    if (!importitems[i].eigenelisten)
                    {
                        klasse.cleareigenelisten(false);
                    }
                    else
                    {
                        klasse.cleareigenelisten(true);
                    }
                    if (importitems[i].activeschueleronly)
                    {
                        // Runs backwards so removing student b does not shift the indices still to
                        // be visited.
                        for (int b = klasse.schueler.Count - 1; b > -1; b--)
                        {
                            if (!klasse.schueler[b].aktiv)
                            {
                                klasse.removeschueler(b);
                            }
                        }
                    }

                    // Recalculates the class after all its grades were reset and entries removed,
                    // using the database's calculation tables.
                    klasse.berechnenoten(this.mainform.database.berechnungstabellen, -1);
                }
            }
            // Emptying the file name makes the guard at the top of this method refuse another run
            // until the database has been saved.
            this.mainform.database.filename = "";
            this.mainform.database.bezeichnung = this.textBox_neuebezeichnung.Text;
            this.mainform.database.semester = this.textBox_neuessemester.Text;
            // Date only, with the time of day cut off.
            this.mainform.database.created = DateTime.Now.Date;
            return true;
        }

        /// <summary>
        /// Copies the current control states into the item at idx, then reloads it so the count
        /// label and enabled controls follow the new choice. Out-of-range indices such as -1 and
        /// calls during loading do nothing.
        /// </summary>
        private void saveimportitem(int idx)
        {
            if (this.loading || idx < 0 || idx >= this.importitems.Count) return;
            // Despite its prefix, this control is a CheckBox and toggles independently of the two
            // radio buttons.
            this.importitems[idx].deleteemptyleistungsbereiche = this.radioButton_leistungsbereiche_removeempty.Checked;
            this.importitems[idx].activeschueleronly = this.checkBox_activesus.Checked;
            this.importitems[idx].benotungstabellen = this.checkBox_benotungstabellen.Checked;
            this.importitems[idx].eigenelisten = this.checkBox_eigenelisten.Checked;
            this.importitems[idx].kursheft = this.checkBox_kursheft.Checked;
            this.importitems[idx].clearleistungsbereiche = this.radioButton_leistungsbereiche.Checked;
            this.importitems[idx].sitzplan = this.checkBox_sitzplan.Checked;
            this.importitems[idx].doimport = this.checkBox_save.Checked;
            this.importitems[idx].vornote_set = this.checkBox_vornote.Checked;
            this.importitems[idx].vornote_kalkuliert = this.radioButton_vornote_kalkuliert.Checked;
            loadimportitem(idx);
        }
        /// <summary>
        /// Writes the item's options into the controls, or clears and disables them when idx is out
        /// of range.
        /// </summary>
        private void loadimportitem(int idx)
        {
            this.loading = true;
            if (idx < 0 || idx >= this.importitems.Count)
            {
                this.checkBox_save.ForeColor = SystemColors.ControlText;
                this.radioButton_eintragungen.Checked = false;
                this.radioButton_leistungsbereiche.Checked = false;
                this.checkBox_kursheft.Checked = false;
                this.checkBox_eigenelisten.Checked = false;
                this.checkBox_benotungstabellen.Checked = false;
                this.checkBox_activesus.Checked = false;
                this.checkBox_save.Enabled = false;
                this.checkBox_sitzplan.Checked = false;
                this.radioButton_leistungsbereiche_removeempty.Enabled = false;
                this.radioButton_leistungsbereiche.Enabled = false;
                this.radioButton_eintragungen.Enabled = false;
                this.flowLayoutPanel_content1.Enabled = false;
                this.flowLayoutPanel_content2.Enabled = false;
                this.flowLayoutPanel_content3.Enabled = false;
                this.checkBox_vornote.Enabled = false;
                this.checkBox_vornote.Checked = false;
                this.radioButton_vornote_kalkuliert.Checked = false;
                this.radioButton_vornote_paedagogisch.Checked = false;

                this.flowLayoutPanel_content1.Enabled = false;
                this.flowLayoutPanel_content2.Enabled = false;

                this.label_klassen.Text = "Zu übernehmende Klassen";
                return;
            }
            else
            {
                this.checkBox_save.Checked = this.importitems[idx].doimport;
                // Checking eintragungen first and then setting leistungsbereiche from the flag
                // leaves exactly one checked. If the flag is true, leistungsbereiche takes the
                // check from its sibling in the same container; if it is false, eintragungen stays
                // checked.
                this.radioButton_eintragungen.Checked = true;
                this.radioButton_leistungsbereiche_removeempty.Checked = importitems[idx].deleteemptyleistungsbereiche;
                this.checkBox_vornote.Checked = this.importitems[idx].vornote_set;
                this.radioButton_vornote_kalkuliert.Checked = this.importitems[idx].vornote_kalkuliert;
                this.radioButton_vornote_paedagogisch.Checked = !this.importitems[idx].vornote_kalkuliert;

                // The fallback hint is shown only for the pedagogical source.
                this.label_info.Visible = (this.radioButton_vornote_paedagogisch.Checked);

                this.checkBox_activesus.Checked = this.importitems[idx].activeschueleronly;
                this.checkBox_benotungstabellen.Checked = this.importitems[idx].benotungstabellen;
                this.checkBox_eigenelisten.Checked = this.importitems[idx].eigenelisten;
                this.checkBox_kursheft.Checked = this.importitems[idx].kursheft;
                this.radioButton_leistungsbereiche.Checked = this.importitems[idx].clearleistungsbereiche;
                this.checkBox_sitzplan.Checked = this.importitems[idx].sitzplan;
                this.checkBox_vornote.Enabled = true;
                this.radioButton_leistungsbereiche.Enabled = true;
                this.radioButton_eintragungen.Enabled = true;
                this.flowLayoutPanel_content1.Enabled = true;
                this.flowLayoutPanel_content2.Enabled = true;
                this.flowLayoutPanel_content3.Enabled = this.checkBox_vornote.Checked;
                // Runs after the lines above and sets the same Enabled properties, so an
                // unimported class leaves all option controls disabled.
                enableimportoptions(this.importitems[idx].doimport);

                // Counts across all classes, not only the selected one. For example, 2 of 3 marked
                // gives "Zu übernehmende Klassen (2 ausgewählt)".
                int cnt = 0;
                for (int i = 0; i < this.importitems.Count; i++)
                {
                    if (this.importitems[i].doimport) cnt++;
                }
                if (cnt == 0) {
                    this.label_klassen.Text = "Zu übernehmende Klassen (keine ausgewählt)";
                } else {
                    this.label_klassen.Text = "Zu übernehmende Klassen (" + cnt.ToString() + " ausgewählt)";
                }
            }
            this.loading = false;
        }

        /// <summary>
        /// Grays out and disables the option sections for a class that will not be taken over.
        /// Otherwise it restores the designer's blue header colors. The import checkbox turns green
        /// or maroon to match.
        /// </summary>
        void enableimportoptions(bool enable)
        {
            if (enable)
            {
                this.label_import1.BackColor = Color.FromArgb(255, 192, 192, 255);
                this.label_import2.BackColor = Color.FromArgb(255, 192, 192, 255);
                this.label_import3.BackColor = Color.FromArgb(255, 192, 192, 255);
                this.label_import1.ForeColor = Color.Blue;
                this.label_import2.ForeColor = Color.Blue;
                this.label_import3.ForeColor = Color.Blue;
                this.checkBox_save.ForeColor = Color.Green;
            }
            else
            {
                this.checkBox_save.ForeColor = Color.Maroon;
                this.label_import1.BackColor = Color.Gainsboro;
                this.label_import2.BackColor = Color.Gainsboro;
                this.label_import3.BackColor = Color.Gainsboro;
                this.label_import1.ForeColor = Color.Gray;
                this.label_import2.ForeColor = Color.Gray;
                this.label_import3.ForeColor = Color.Gray;
            }
            this.radioButton_leistungsbereiche.Enabled = enable;
            this.radioButton_eintragungen.Enabled = enable;
            this.radioButton_leistungsbereiche_removeempty.Enabled = enable;
            this.flowLayoutPanel_content1.Enabled = enable;
            this.flowLayoutPanel_content2.Enabled = enable;
            this.checkBox_vornote.Enabled = enable;
            this.flowLayoutPanel_content3.Enabled = enable;
            this.label_info.Enabled = enable;
        }

        /// <summary>
        /// Shared Click handler for every option control, so each click stores the whole control
        /// state into the currently selected class's item.
        /// </summary>
        private void checkBox_save_Click(object sender, EventArgs e)
        {
            saveimportitem(this.comboBox_klassen.SelectedIndex);
        }

        private void checkBox_save_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switching classes only loads. Options are already saved on each click, so nothing is
        /// pending when the selection changes.
        /// </summary>
        private void comboBox_klassen_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadimportitem(this.comboBox_klassen.SelectedIndex);
        }

        private void radioButton_leistungsbereiche_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_vornote_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void button3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private Panel panel1;
        /// <summary>
        /// OK button; its DialogResult closes the dialog with OK, and its Click handler does
        /// nothing more.
        /// </summary>
        private Button button3;
        /// <summary>
        /// Abbruch button, also the form's CancelButton, so Escape closes with DialogResult.Abort
        /// as well.
        /// </summary>
        private Button button1;
        private Panel panel3;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_neuebezeichnung = new System.Windows.Forms.TextBox();
            this.radioButton_eintragungen = new System.Windows.Forms.RadioButton();
            this.radioButton_leistungsbereiche = new System.Windows.Forms.RadioButton();
            this.checkBox_activesus = new System.Windows.Forms.CheckBox();
            this.checkBox_kursheft = new System.Windows.Forms.CheckBox();
            this.checkBox_sitzplan = new System.Windows.Forms.CheckBox();
            this.checkBox_benotungstabellen = new System.Windows.Forms.CheckBox();
            this.checkBox_eigenelisten = new System.Windows.Forms.CheckBox();
            this.checkBox_save = new System.Windows.Forms.CheckBox();
            this.comboBox_klassen = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_neuessemester = new System.Windows.Forms.TextBox();
            this.label_klassen = new System.Windows.Forms.Label();
            this.label_import1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton_leistungsbereiche_removeempty = new System.Windows.Forms.CheckBox();
            this.label_import2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_content1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_content2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_import3 = new System.Windows.Forms.Label();
            this.checkBox_vornote = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_content3 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton_vornote_kalkuliert = new System.Windows.Forms.RadioButton();
            this.radioButton_vornote_paedagogisch = new System.Windows.Forms.RadioButton();
            this.label_info = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel_content1.SuspendLayout();
            this.flowLayoutPanel_content2.SuspendLayout();
            this.flowLayoutPanel_content3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.flowLayoutPanel9);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 526);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(523, 42);
            this.panel1.TabIndex = 2;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.button1);
            this.flowLayoutPanel9.Controls.Add(this.button3);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 1);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(523, 41);
            this.flowLayoutPanel9.TabIndex = 6;
            this.flowLayoutPanel9.WrapContents = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.AutoSize = true;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.button1.Location = new System.Drawing.Point(385, 4);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(135, 33);
            this.button1.TabIndex = 1;
            this.button1.Text = "Abbruch";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.AutoSize = true;
            this.button3.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button3.Location = new System.Drawing.Point(244, 4);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(135, 33);
            this.button3.TabIndex = 3;
            this.button3.Text = "OK";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkGray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(523, 1);
            this.panel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Bezeichnung der neuen Datenbank:";
            // 
            // textBox_neuebezeichnung
            // 
            this.textBox_neuebezeichnung.Location = new System.Drawing.Point(6, 21);
            this.textBox_neuebezeichnung.MaxLength = 50;
            this.textBox_neuebezeichnung.Name = "textBox_neuebezeichnung";
            this.textBox_neuebezeichnung.Size = new System.Drawing.Size(414, 23);
            this.textBox_neuebezeichnung.TabIndex = 0;
            // 
            // radioButton_eintragungen
            // 
            this.radioButton_eintragungen.AutoSize = true;
            this.radioButton_eintragungen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_eintragungen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_eintragungen.Location = new System.Drawing.Point(6, 264);
            this.radioButton_eintragungen.Name = "radioButton_eintragungen";
            this.radioButton_eintragungen.Size = new System.Drawing.Size(325, 19);
            this.radioButton_eintragungen.TabIndex = 5;
            this.radioButton_eintragungen.TabStop = true;
            this.radioButton_eintragungen.Text = "Leistungserfassung: Leistungsbereiche und Eintragungen";
            this.radioButton_eintragungen.UseVisualStyleBackColor = true;
            this.radioButton_eintragungen.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // radioButton_leistungsbereiche
            // 
            this.radioButton_leistungsbereiche.AutoSize = true;
            this.radioButton_leistungsbereiche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_leistungsbereiche.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_leistungsbereiche.Location = new System.Drawing.Point(6, 239);
            this.radioButton_leistungsbereiche.Name = "radioButton_leistungsbereiche";
            this.radioButton_leistungsbereiche.Size = new System.Drawing.Size(250, 19);
            this.radioButton_leistungsbereiche.TabIndex = 4;
            this.radioButton_leistungsbereiche.TabStop = true;
            this.radioButton_leistungsbereiche.Text = "Leistungserfassung: Nur Leistungsbereiche";
            this.radioButton_leistungsbereiche.UseVisualStyleBackColor = true;
            this.radioButton_leistungsbereiche.CheckedChanged += new System.EventHandler(this.radioButton_leistungsbereiche_CheckedChanged);
            this.radioButton_leistungsbereiche.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // checkBox_activesus
            // 
            this.checkBox_activesus.AutoSize = true;
            this.checkBox_activesus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_activesus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_activesus.Location = new System.Drawing.Point(3, 3);
            this.checkBox_activesus.Name = "checkBox_activesus";
            this.checkBox_activesus.Size = new System.Drawing.Size(122, 19);
            this.checkBox_activesus.TabIndex = 5;
            this.checkBox_activesus.Text = "Nur aktive Schüler";
            this.checkBox_activesus.UseVisualStyleBackColor = true;
            this.checkBox_activesus.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // checkBox_kursheft
            // 
            this.checkBox_kursheft.AutoSize = true;
            this.checkBox_kursheft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_kursheft.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_kursheft.Location = new System.Drawing.Point(111, 3);
            this.checkBox_kursheft.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.checkBox_kursheft.Name = "checkBox_kursheft";
            this.checkBox_kursheft.Size = new System.Drawing.Size(70, 19);
            this.checkBox_kursheft.TabIndex = 0;
            this.checkBox_kursheft.Text = "Kursheft";
            this.checkBox_kursheft.UseVisualStyleBackColor = true;
            this.checkBox_kursheft.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // checkBox_sitzplan
            // 
            this.checkBox_sitzplan.AutoSize = true;
            this.checkBox_sitzplan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_sitzplan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_sitzplan.Location = new System.Drawing.Point(194, 3);
            this.checkBox_sitzplan.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.checkBox_sitzplan.Name = "checkBox_sitzplan";
            this.checkBox_sitzplan.Size = new System.Drawing.Size(67, 19);
            this.checkBox_sitzplan.TabIndex = 1;
            this.checkBox_sitzplan.Text = "Sitzplan";
            this.checkBox_sitzplan.UseVisualStyleBackColor = true;
            this.checkBox_sitzplan.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // checkBox_benotungstabellen
            // 
            this.checkBox_benotungstabellen.AutoSize = true;
            this.checkBox_benotungstabellen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_benotungstabellen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_benotungstabellen.Location = new System.Drawing.Point(138, 3);
            this.checkBox_benotungstabellen.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.checkBox_benotungstabellen.Name = "checkBox_benotungstabellen";
            this.checkBox_benotungstabellen.Size = new System.Drawing.Size(125, 19);
            this.checkBox_benotungstabellen.TabIndex = 4;
            this.checkBox_benotungstabellen.Text = "Benotungstabellen";
            this.checkBox_benotungstabellen.UseVisualStyleBackColor = true;
            this.checkBox_benotungstabellen.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // checkBox_eigenelisten
            // 
            this.checkBox_eigenelisten.AutoSize = true;
            this.checkBox_eigenelisten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_eigenelisten.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_eigenelisten.Location = new System.Drawing.Point(3, 3);
            this.checkBox_eigenelisten.Name = "checkBox_eigenelisten";
            this.checkBox_eigenelisten.Size = new System.Drawing.Size(95, 19);
            this.checkBox_eigenelisten.TabIndex = 2;
            this.checkBox_eigenelisten.Text = "Eigene Listen";
            this.checkBox_eigenelisten.UseVisualStyleBackColor = true;
            this.checkBox_eigenelisten.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // checkBox_save
            // 
            this.checkBox_save.AutoSize = true;
            this.checkBox_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_save.Location = new System.Drawing.Point(6, 176);
            this.checkBox_save.Name = "checkBox_save";
            this.checkBox_save.Size = new System.Drawing.Size(160, 19);
            this.checkBox_save.TabIndex = 3;
            this.checkBox_save.Text = "Diese Klasse übernehmen";
            this.checkBox_save.UseVisualStyleBackColor = true;
            this.checkBox_save.CheckedChanged += new System.EventHandler(this.checkBox_save_CheckedChanged);
            this.checkBox_save.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // comboBox_klassen
            // 
            this.comboBox_klassen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_klassen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_klassen.FormattingEnabled = true;
            this.comboBox_klassen.Location = new System.Drawing.Point(6, 147);
            this.comboBox_klassen.Name = "comboBox_klassen";
            this.comboBox_klassen.Size = new System.Drawing.Size(283, 23);
            this.comboBox_klassen.TabIndex = 2;
            this.comboBox_klassen.SelectedIndexChanged += new System.EventHandler(this.comboBox_klassen_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Klasse:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.textBox_neuebezeichnung);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.textBox_neuessemester);
            this.flowLayoutPanel1.Controls.Add(this.label_klassen);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.comboBox_klassen);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_save);
            this.flowLayoutPanel1.Controls.Add(this.label_import1);
            this.flowLayoutPanel1.Controls.Add(this.radioButton_leistungsbereiche);
            this.flowLayoutPanel1.Controls.Add(this.radioButton_eintragungen);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.radioButton_leistungsbereiche_removeempty);
            this.flowLayoutPanel1.Controls.Add(this.label_import2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel_content1);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel_content2);
            this.flowLayoutPanel1.Controls.Add(this.label_import3);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_vornote);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel_content3);
            this.flowLayoutPanel1.Controls.Add(this.label_info);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(523, 526);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 15);
            this.label3.TabIndex = 21;
            this.label3.Text = "Neue Semesterbezeichnung:";
            // 
            // textBox_neuessemester
            // 
            this.textBox_neuessemester.Location = new System.Drawing.Point(6, 65);
            this.textBox_neuessemester.MaxLength = 20;
            this.textBox_neuessemester.Name = "textBox_neuessemester";
            this.textBox_neuessemester.Size = new System.Drawing.Size(232, 23);
            this.textBox_neuessemester.TabIndex = 1;
            // 
            // label_klassen
            // 
            this.label_klassen.AutoSize = true;
            this.label_klassen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_klassen.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_klassen.ForeColor = System.Drawing.Color.Blue;
            this.label_klassen.Location = new System.Drawing.Point(3, 101);
            this.label_klassen.Margin = new System.Windows.Forms.Padding(0, 10, 3, 5);
            this.label_klassen.MinimumSize = new System.Drawing.Size(500, 0);
            this.label_klassen.Name = "label_klassen";
            this.label_klassen.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.label_klassen.Size = new System.Drawing.Size(500, 23);
            this.label_klassen.TabIndex = 16;
            this.label_klassen.Text = "Zu übernehmende Klassen";
            // 
            // label_import1
            // 
            this.label_import1.AutoSize = true;
            this.label_import1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_import1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_import1.ForeColor = System.Drawing.Color.Blue;
            this.label_import1.Location = new System.Drawing.Point(3, 208);
            this.label_import1.Margin = new System.Windows.Forms.Padding(0, 10, 3, 5);
            this.label_import1.MinimumSize = new System.Drawing.Size(500, 0);
            this.label_import1.Name = "label_import1";
            this.label_import1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.label_import1.Size = new System.Drawing.Size(500, 23);
            this.label_import1.TabIndex = 14;
            this.label_import1.Text = "Zu übernehmende Inhalte: Leistungserfassung";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 286);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel2.TabIndex = 17;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // radioButton_leistungsbereiche_removeempty
            // 
            this.radioButton_leistungsbereiche_removeempty.AutoSize = true;
            this.radioButton_leistungsbereiche_removeempty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_leistungsbereiche_removeempty.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_leistungsbereiche_removeempty.Location = new System.Drawing.Point(6, 289);
            this.radioButton_leistungsbereiche_removeempty.Name = "radioButton_leistungsbereiche_removeempty";
            this.radioButton_leistungsbereiche_removeempty.Size = new System.Drawing.Size(370, 19);
            this.radioButton_leistungsbereiche_removeempty.TabIndex = 23;
            this.radioButton_leistungsbereiche_removeempty.Text = "Leistungsbereiche ohne Schüler-Eintragungen nicht übernehmen";
            this.radioButton_leistungsbereiche_removeempty.UseVisualStyleBackColor = true;
            this.radioButton_leistungsbereiche_removeempty.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // label_import2
            // 
            this.label_import2.AutoSize = true;
            this.label_import2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_import2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_import2.ForeColor = System.Drawing.Color.Blue;
            this.label_import2.Location = new System.Drawing.Point(3, 321);
            this.label_import2.Margin = new System.Windows.Forms.Padding(0, 10, 3, 5);
            this.label_import2.MinimumSize = new System.Drawing.Size(500, 0);
            this.label_import2.Name = "label_import2";
            this.label_import2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.label_import2.Size = new System.Drawing.Size(500, 23);
            this.label_import2.TabIndex = 24;
            this.label_import2.Text = "Zu übernehmende Inhalte: Sonstiges";
            // 
            // flowLayoutPanel_content1
            // 
            this.flowLayoutPanel_content1.AutoSize = true;
            this.flowLayoutPanel_content1.Controls.Add(this.checkBox_eigenelisten);
            this.flowLayoutPanel_content1.Controls.Add(this.checkBox_kursheft);
            this.flowLayoutPanel_content1.Controls.Add(this.checkBox_sitzplan);
            this.flowLayoutPanel_content1.Location = new System.Drawing.Point(3, 349);
            this.flowLayoutPanel_content1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel_content1.Name = "flowLayoutPanel_content1";
            this.flowLayoutPanel_content1.Size = new System.Drawing.Size(264, 25);
            this.flowLayoutPanel_content1.TabIndex = 6;
            this.flowLayoutPanel_content1.WrapContents = false;
            // 
            // flowLayoutPanel_content2
            // 
            this.flowLayoutPanel_content2.AutoSize = true;
            this.flowLayoutPanel_content2.Controls.Add(this.checkBox_activesus);
            this.flowLayoutPanel_content2.Controls.Add(this.checkBox_benotungstabellen);
            this.flowLayoutPanel_content2.Location = new System.Drawing.Point(3, 374);
            this.flowLayoutPanel_content2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel_content2.Name = "flowLayoutPanel_content2";
            this.flowLayoutPanel_content2.Size = new System.Drawing.Size(266, 25);
            this.flowLayoutPanel_content2.TabIndex = 7;
            this.flowLayoutPanel_content2.WrapContents = false;
            // 
            // label_import3
            // 
            this.label_import3.AutoSize = true;
            this.label_import3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_import3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_import3.ForeColor = System.Drawing.Color.Blue;
            this.label_import3.Location = new System.Drawing.Point(3, 409);
            this.label_import3.Margin = new System.Windows.Forms.Padding(0, 10, 3, 5);
            this.label_import3.MinimumSize = new System.Drawing.Size(500, 0);
            this.label_import3.Name = "label_import3";
            this.label_import3.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.label_import3.Size = new System.Drawing.Size(500, 23);
            this.label_import3.TabIndex = 18;
            this.label_import3.Text = "Eintragung von Vornoten ";
            // 
            // checkBox_vornote
            // 
            this.checkBox_vornote.AutoSize = true;
            this.checkBox_vornote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_vornote.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_vornote.Location = new System.Drawing.Point(6, 440);
            this.checkBox_vornote.Name = "checkBox_vornote";
            this.checkBox_vornote.Size = new System.Drawing.Size(337, 19);
            this.checkBox_vornote.TabIndex = 8;
            this.checkBox_vornote.Text = "Vornoten in neuen Leistungsbereich (\"Vornoten\") eintragen";
            this.checkBox_vornote.UseVisualStyleBackColor = true;
            this.checkBox_vornote.CheckedChanged += new System.EventHandler(this.checkBox_vornote_CheckedChanged);
            this.checkBox_vornote.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // flowLayoutPanel_content3
            // 
            this.flowLayoutPanel_content3.AutoSize = true;
            this.flowLayoutPanel_content3.Controls.Add(this.radioButton_vornote_kalkuliert);
            this.flowLayoutPanel_content3.Controls.Add(this.radioButton_vornote_paedagogisch);
            this.flowLayoutPanel_content3.Location = new System.Drawing.Point(3, 462);
            this.flowLayoutPanel_content3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel_content3.Name = "flowLayoutPanel_content3";
            this.flowLayoutPanel_content3.Size = new System.Drawing.Size(334, 25);
            this.flowLayoutPanel_content3.TabIndex = 9;
            this.flowLayoutPanel_content3.WrapContents = false;
            // 
            // radioButton_vornote_kalkuliert
            // 
            this.radioButton_vornote_kalkuliert.AutoSize = true;
            this.radioButton_vornote_kalkuliert.Checked = true;
            this.radioButton_vornote_kalkuliert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_vornote_kalkuliert.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_vornote_kalkuliert.Location = new System.Drawing.Point(3, 3);
            this.radioButton_vornote_kalkuliert.Name = "radioButton_vornote_kalkuliert";
            this.radioButton_vornote_kalkuliert.Size = new System.Drawing.Size(151, 19);
            this.radioButton_vornote_kalkuliert.TabIndex = 8;
            this.radioButton_vornote_kalkuliert.TabStop = true;
            this.radioButton_vornote_kalkuliert.Text = "aus kalkulierter Endnote";
            this.radioButton_vornote_kalkuliert.UseVisualStyleBackColor = true;
            this.radioButton_vornote_kalkuliert.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // radioButton_vornote_paedagogisch
            // 
            this.radioButton_vornote_paedagogisch.AutoSize = true;
            this.radioButton_vornote_paedagogisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_vornote_paedagogisch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_vornote_paedagogisch.Location = new System.Drawing.Point(160, 3);
            this.radioButton_vornote_paedagogisch.Name = "radioButton_vornote_paedagogisch";
            this.radioButton_vornote_paedagogisch.Size = new System.Drawing.Size(171, 19);
            this.radioButton_vornote_paedagogisch.TabIndex = 9;
            this.radioButton_vornote_paedagogisch.Text = "aus pädagogischer Endnote";
            this.radioButton_vornote_paedagogisch.UseVisualStyleBackColor = true;
            this.radioButton_vornote_paedagogisch.Click += new System.EventHandler(this.checkBox_save_Click);
            // 
            // label_info
            // 
            this.label_info.AutoSize = true;
            this.label_info.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_info.Location = new System.Drawing.Point(6, 487);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(458, 13);
            this.label_info.TabIndex = 22;
            this.label_info.Text = "Hinweis: Wurde keine pädagogische Endnote vergeben, wird die kalkulierte Endnote eingetragen.";
            this.label_info.Visible = false;
            // 
            // FrmNewSemester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(523, 568);
            this.ControlBox = false;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewSemester";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistent zur Einrichtung eines neuen Semesters";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel_content1.ResumeLayout(false);
            this.flowLayoutPanel_content1.PerformLayout();
            this.flowLayoutPanel_content2.ResumeLayout(false);
            this.flowLayoutPanel_content2.PerformLayout();
            this.flowLayoutPanel_content3.ResumeLayout(false);
            this.flowLayoutPanel_content3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    
        private Label label1;
        private TextBox textBox_neuebezeichnung;
        private ComboBox comboBox_klassen;
        private Label label2;
        private CheckBox checkBox_eigenelisten;
        private CheckBox checkBox_sitzplan;
        private CheckBox checkBox_kursheft;
        private CheckBox checkBox_benotungstabellen;
        /// <summary>
        /// Marks whether the selected class is carried into the new semester; its state becomes
        /// ImportItem.doimport.
        /// </summary>
        private CheckBox checkBox_save;
        private CheckBox checkBox_activesus;
        private RadioButton radioButton_eintragungen;
        /// <summary>
        /// When checked, only areas are kept and their Eintragungen removed;
        /// radioButton_eintragungen is the other choice.
        /// </summary>
        private RadioButton radioButton_leistungsbereiche;
        private FlowLayoutPanel flowLayoutPanel9;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel_content1;
        private Label label_import1;
        private FlowLayoutPanel flowLayoutPanel_content2;
        private Label label_klassen;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label label_import3;
        private CheckBox checkBox_vornote;
        private FlowLayoutPanel flowLayoutPanel_content3;
        /// <summary>
        /// Checked means Vornoten come from the calculated final grade;
        /// radioButton_vornote_paedagogisch is stored as its negation.
        /// </summary>
        private RadioButton radioButton_vornote_kalkuliert;
        private RadioButton radioButton_vornote_paedagogisch;
        private Label label3;
        private TextBox textBox_neuessemester;
        private Label label_info;
        /// <summary>
        /// A CheckBox despite the radioButton prefix; it maps to deleteemptyleistungsbereiche.
        /// </summary>
        private CheckBox radioButton_leistungsbereiche_removeempty;
        private Label label_import2;
    }
}

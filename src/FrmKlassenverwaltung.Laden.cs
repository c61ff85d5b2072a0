/*
 * Fills the class management form from the main form's class list. loadoptions picks a valid class
 * index, rebuilds one toolbar button per class and, if no class exists, blanks the view; it then
 * hands the chosen index to loadklassenoptions, which copies that class's data into every control.
 * While controls are being filled, the working and loading flags are set, so change handlers
 * triggered by these assignments see them. Both methods log exceptions through mainform.addtolog
 * instead of throwing, and clear the flags afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmKlassenverwaltung : Form
    {
        #region: CLASS MEMBERS :
        /// <summary>
        /// Owner of the class list, the current class index, the choice lists and the log; every
        /// value shown here is read through it.
        /// </summary>
        Form1 mainform;
        Common common = new Common();
        /// <summary>
        /// Stays -1 when there is no class; otherwise it is an index into mainform.klassen, set by
        /// both load methods.
        /// </summary>
        public int currentklassenidx = -1;
        int lastklassenidx = -1;
        // working: die Steuerelemente werden gerade aus dem Code gefüllt, die Handler speichern nichts
        bool working = false;
        // loading: die Klasse wird gerade geladen (auch von Form1 abgefragt)
        public bool loading = false;
        MyDragInfo draginfo;
        List<KlassenVorlage> klassenvorlagen = new List<KlassenVorlage>();
        string tabellenundo = "";
        string sortfilter = "NAME";
        int sortoperator = 1;
        DataGridViewCell lastselecteditem = null;
        int mdrIndex = -1;
        Rectangle mdrRect = Rectangle.Empty;
        FrmInputUnterrichtszeit frminputunterrichtszeit = null;
        #endregion

        /// <summary>
        /// The main form is stored before InitializeComponent, so it is already set while the
        /// controls are created.
        /// </summary>
        public FrmKlassenverwaltung(Form1 _mainform)
        {
            mainform = _mainform;
            InitializeComponent();
        }

        /// <summary>
        /// Baut die Klassenknöpfe neu auf und lädt die Klasse klassenidx. Ein ungültiger Index nimmt
        /// die aktuelle Klasse des Hauptfensters, sonst die erste Klasse; ohne Klassen bleibt die
        /// Ansicht leer. Ohne keepselectedtab wird die Seite "Klassendaten" gezeigt.
        /// </summary>
        public void loadoptions(int klassenidx, bool keepselectedtab = false)
        {
            // Set before any control is touched, because setting Text or Checked below raises the
            // change handlers.
            working = true;
            loading = true;
            try
            {
                // Fallback chain, for example with three classes: index 5 is replaced by
                // mainform.currentklassenidx; if that is also out of range, 0 is used; with no
                // classes the result is -1.
                if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
                {
                    klassenidx = mainform.currentklassenidx;
                }
                if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
                {
                    klassenidx = (mainform.klassen.Count > 0) ? 0 : -1;
                }
                currentklassenidx = klassenidx;

                // Klassenknöpfe: Tag = Klassenindex, Reihenfolge = Klassenreihenfolge
                common.ClearToolstrip(toolStrip_klassen);
                ToolStripButton button;
                for (int i = 0; i < mainform.klassen.Count; i++)
                {
                    button = new ToolStripButton();
                    button.Tag = i;
                    button.AutoSize = true;
                    button.ImageScaling = ToolStripItemImageScaling.None;
                    button.ImageAlign = ContentAlignment.MiddleLeft;
                    button.TextAlign = ContentAlignment.MiddleLeft;
                    button.TextImageRelation = TextImageRelation.ImageBeforeText;
                    // All buttons share one handler and are told apart only by their Tag.
                    button.Click += new EventHandler(this.klassenbuttonclick);
                    toolStrip_klassen.Items.Add(button);
                    // Text and image are applied after the button is in the strip, using the same
                    // index i.
                    setklassenbutton(i, mainform.getklassenwahlbuttontext(mainform.klassen[i], true), mainform.klassen[i].optionen.darstellung.imagename);
                }
                setklassenbuttoncheckstate(currentklassenidx);

                // Without a class the whole options area is disabled.
                tabControl_options.Enabled = (currentklassenidx > -1);
                if (!keepselectedtab)
                {
                    tabControl_options.SelectedTab = tabPage1;
                }
                // loadklassenoptions is skipped when there is no class, so the old class's values
                // are cleared here.
                if (currentklassenidx == -1)
                {
                    textBox_klassenbezeichnung.Text = "";
                    textBox_kommentar.Text = "";
                    dataGridView_interna.Rows.Clear();
                    dataGridView_schueler.RowCount = 0;
                    dataGridView_schueler.Columns.Clear();
                    textBox_mailingliste.Text = "";
                    label_time.Text = "(k.A.)";
                    pictureBox_klassensymbol.Tag = null;
                    pictureBox_klassensymbol.Refresh();
                }
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: LoadOptions ERROR: " + ex.Message, false);
            }
            // Placed outside the try block so the flags are cleared even after a logged exception;
            // loadklassenoptions sets them again itself.
            working = false;
            loading = false;
            if (currentklassenidx > -1)
            {
                loadklassenoptions(currentklassenidx);
            }
        }

        /// <summary>
        /// Füllt die Steuerelemente aus der Klasse klassenidx (Gegenstück zu saveoptions und den
        /// Änderungs-Handlern). Währenddessen sind working und loading gesetzt.
        /// </summary>
        public void loadklassenoptions(int klassenidx)
        {
            // An out-of-range index changes nothing, not even the flags.
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            working = true;
            loading = true;
            try
            {
                // Direct callers switch the current class here as well.
                currentklassenidx = klassenidx;
                ClassKlasse klasse = mainform.klassen[klassenidx];

                // Klassendaten
                textBox_klassenbezeichnung.Text = klasse.name;
                setschulcombobox();
                comboBox_fach.Items.Clear();
                List<string> liste = mainform.getfaecherliste(true, false);
                for (int i = 0; i < liste.Count; i++)
                {
                    comboBox_fach.Items.Add(liste[i]);
                }
                // The Items collection, already holding the main form's subjects, is passed on;
                // Text is set only after the list is complete.
                common.getfaecherliste(comboBox_fach.Items);
                comboBox_fach.Text = klasse.information.fach;
                comboBox_raum.Items.Clear();
                // The same method supplies both lists: the second argument is true for rooms and
                // false for comboBox_lg.
                liste = mainform.getraumoderlehrgangliste(true, true);
                for (int i = 0; i < liste.Count; i++)
                {
                    comboBox_raum.Items.Add(liste[i]);
                }
                comboBox_raum.Text = klasse.information.raum;
                combobox_lg.Items.Clear();
                liste = mainform.getraumoderlehrgangliste(true, false);
                for (int i = 0; i < liste.Count; i++)
                {
                    combobox_lg.Items.Add(liste[i]);
                }
                combobox_lg.Text = klasse.information.lg;
                // Stored with bare "\n"; converted so the text box shows real line breaks.
                textBox_kommentar.Text = klasse.information.kommentar.Replace("\n", Environment.NewLine);
                checkBox_tools_beamer.Checked = klasse.information.tools.beamer;
                checkBox_tools_internet.Checked = klasse.information.tools.internet;
                checkBox_tools_ohp.Checked = klasse.information.tools.ohp;
                checkBox_tools_smartboard.Checked = klasse.information.tools.smartboard;
                checkBox_tools_computer.Checked = klasse.information.tools.computer;
                label_time.Text = klasse.getunterrichtszeitsummary(true);
                // The image name travels in Tag; Refresh repaints the box so the new symbol
                // appears.
                pictureBox_klassensymbol.Tag = klasse.optionen.darstellung.imagename;
                pictureBox_klassensymbol.Refresh();

                // Interna: jede Zeile "spalte0|spalte1|spalte2"
                dataGridView_interna.Rows.Clear();
                string[] items;
                for (int i = 0; i < klasse.information.interna.Count; i++)
                {
                    // Parts are mapped to columns by position: "a|b" in a three-column grid gives
                    // "a", "b", "". Parts beyond the column count are dropped.
                    items = klasse.information.interna[i].Split('|');
                    dataGridView_interna.Rows.Add();
                    for (int j = 0; j < dataGridView_interna.Columns.Count; j++)
                    {
                        dataGridView_interna[j, dataGridView_interna.Rows.Count - 1].Value = (j < items.Length) ? items[j] : "";
                    }
                }

                // Schüler (VirtualMode: die Werte kommen aus CellValueNeeded)
                lastselecteditem = null;
                // Rows are removed before the columns are cleared, and the columns are created
                // before RowCount is set again; a grid without columns cannot take a positive
                // RowCount.
                dataGridView_schueler.RowCount = 0;
                dataGridView_schueler.Columns.Clear();
                createschuelercolumns();
                dataGridView_schueler.RowCount = klasse.schueler.Count;
                dataGridView_schueler.Refresh();

                // Berechnungstabellen
                combobox_tabellen.Items.Clear();
                for (int i = 0; i < mainform.database.berechnungstabellen.Count; i++)
                {
                    // Added in list order, so a combo index equals an index into
                    // berechnungstabellen.
                    combobox_tabellen.Items.Add(mainform.database.berechnungstabellen[i].bezeichnung);
                }
                loadberechnungstabelle(klasse.optionen.notenberechnung.berechnungstabellenidx);

                // Fehlquote
                checkBox_deakschuelerohnehaken.Checked = klasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren;
                // Index 0 means only unexcused absences count; index 1 covers the other case.
                comboBox_fehltermine.SelectedIndex = klasse.optionen.notenberechnung.fehlquotenurunentschuldigt ? 0 : 1;
                // An out-of-range value leaves the previous selection unchanged.
                if (klasse.leistungserfassung.endnote.modusfqspalte > -1 && klasse.leistungserfassung.endnote.modusfqspalte < comboBox_fehlquote.Items.Count)
                {
                    comboBox_fehlquote.SelectedIndex = klasse.leistungserfassung.endnote.modusfqspalte;
                }
                // A value above 0 switches the colouring on; at 0 the text box keeps whatever text
                // it already held.
                checkBox_rotefehlquote.Checked = (klasse.optionen.darstellung.rotefehlquote > 0);
                if (klasse.optionen.darstellung.rotefehlquote > 0)
                {
                    textbox_fehlquotenfarbe.Text = klasse.optionen.darstellung.rotefehlquote.ToString();
                }
                // Tag keeps the text exactly as loaded.
                textbox_fehlquotenfarbe.Tag = textbox_fehlquotenfarbe.Text;
                label_fehlquote.Enabled = checkBox_rotefehlquote.Checked;
                textbox_fehlquotenfarbe.Enabled = checkBox_rotefehlquote.Checked;
                // Disabled after every load, whatever the loaded values are.
                button_setforall_fq.Enabled = false;

                // Mailingliste: Zeilenumbrüche sind als "#13#" gespeichert
                textBox_mailingliste.Text = klasse.information.mailingliste.Replace("#13#", Environment.NewLine);
            }
            catch (Exception ex)
            {
                mainform.addtolog("Klassenverwaltung: LoadKlassenOptions ERROR: " + ex.Message, false);
            }
            // Reached after both success and a logged exception, so change handlers resume either
            // way.
            working = false;
            loading = false;
        }
    }
}

/*
 * Builds a print preview for several program areas and sends the same pages to the printer. The
 * areas are leistungserfassung, uebersicht, eigenelisten, the Schülerverwaltung list,
 * schuelerprotokoll, sitzplan, Klassenfoto, kursheft, Stundenplan and notizblock. showprintpreview
 * checks the printers and the area, then configures the PrintDocument held in printsettings. It
 * calls getprintdata, which attaches the page handler for the area and, for table areas, fills
 * datacolumns with one column per printed field and one value per row. The preview control then
 * runs BeginPrint, one handler call per page and EndPrint. Each handler draws its page into a
 * bitmap, stores it with addprintpage while previewing, and advances the row, column, state and
 * page counters kept in printsettings. doprint reruns the same handlers against the printer once
 * per copy, and a page left out of the page choice is replaced by the next one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmPrintPreview : Form
    {
        /// <summary>
        /// Shared state for the whole run: the PrintDocument, the page choice, the stored preview
        /// bitmaps and the row, column, state and page counters that the page handlers read and
        /// advance between calls.
        /// </summary>
        public ClassMyPrintSettings printsettings;

        /// <summary>
        /// Helper for printer lookups, paper sizes, unit conversion, greyscale conversion and small
        /// drawing routines used by every handler below.
        /// </summary>
        Common common = new Common();
        /// <summary>
        /// Source of the klassen list, the database options and the other forms whose current
        /// selection decides which data is printed.
        /// </summary>
        Form1 mainform;

        /// <summary>
        /// Table data built by getprintdata for the table handlers. Each DataColumn is one printed
        /// column, and its values list is indexed by row, so value i of every column belongs to the
        /// same row.
        /// </summary>
        List<DataColumn> datacolumns = new List<DataColumn>();

        /// <summary>
        /// Created once with the form and reused for every page setup; its tab control is edited in
        /// showprintpreview, and it is disposed together with this form.
        /// </summary>
        FrmPageSetup frmpagesetup;

        /// <summary>
        /// Index into mainform.klassen of the class the preview was opened for; -1 means none, and
        /// allesok then refuses to preview or print.
        /// </summary>
        int selectedklassenidx = -1;

        /// <summary>
        /// Kursheft paging flag that lives across page calls. True means the page before broke off
        /// before a block that did not fit, so the next page draws that block even if it still does
        /// not fit, clipped to the space left.
        /// </summary>
        bool previouspagebottomreached = false;

        /// <summary>
        /// Needs the main form for data and settings; the page-setup form is built here once and
        /// bound to this form's lifetime.
        /// </summary>
        public FrmPrintPreview(Form1 mainform)
        {
            this.InitializeComponent();
            this.mainform = mainform;

            // The Disposed handler disposes the page-setup form too, so it does not outlive the
            // preview form.
            this.frmpagesetup = new FrmPageSetup(mainform);
            this.Disposed += (o, a) => frmpagesetup.Dispose();
            // The stored print settings are the starting values; setprintsettings and
            // showprintpreview overwrite them later.
            this.printsettings = new ClassMyPrintSettings(mainform.database.printformsettings);
        }

        /// <summary>
        /// Copies the stored defaults into printsettings. A printer name that is empty or not
        /// installed here falls back to the system default printer, and orientation is written to
        /// both page-settings objects so they agree.
        /// </summary>
        public void setprintsettings(ClassDatabase.PrintFormSettings defaultsettings)
        {
            this.printsettings.title = defaultsettings.title;
            // A new Font is built from the stored name and size; the font used before is not
            // reused.
            this.printsettings.printfont = new Font(defaultsettings.printfont_name, defaultsettings.printfont_size);
            this.printsettings.printall = defaultsettings.printall;
            // validprinter decides whether the stored printer name can be used at all; the
            // fallback keeps PrinterName from staying empty.
            if (this.common.validprinter(defaultsettings.defaultprintername))
            {
                this.printsettings.printdocument.PrinterSettings.PrinterName = defaultsettings.defaultprintername;
            }
            else
            {
                this.printsettings.printdocument.PrinterSettings.PrinterName = this.common.getdefaultprinter();
            }
            this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Landscape = defaultsettings.landscape;
            this.printsettings.printdocument.DefaultPageSettings.Landscape = defaultsettings.landscape;
            // bereich here is the stored print range text, not the program area; showprintpreview
            // overwrites bereich with the area before printing.
            this.printsettings.bereich = defaultsettings.druckbereich;
            this.printsettings.exemplare = defaultsettings.exemplare;
            this.printsettings.grayscale = defaultsettings.greyscale;

            // These flags decide which extra content the handlers draw: field labels on the photo,
            // hidden entries, markings, status icons, average column and Notenspiegel blocks.
            this.printsettings.printlabels = defaultsettings.inhalte_printlabels;
            this.printsettings.erweiterteoptionen.printhiddenentries = defaultsettings.inhalte_printhiddeneintries;
            this.printsettings.erweiterteoptionen.printmarkierungen = defaultsettings.inhalte_printmarkierungen;
            // A new list replaces the old one, so Notenspiegel choices from an earlier run never
            // survive. Each stored (bereich, eintragung) pair becomes one entry, and entries keep
            // their stored order, which is the order PrintPage_Leistungserfassung draws them in.
            this.printsettings.erweiterteoptionen.notenspiegelinfo = new List<ClassMyPrintSettings.NotenspiegelInfo>();
            if (defaultsettings.PrintNotenspiegel.Count > 0)
            {
                this.printsettings.erweiterteoptionen.notenspiegelinfo.Clear();
                ClassMyPrintSettings.NotenspiegelInfo ndat;
                for (int i = 0; i < defaultsettings.PrintNotenspiegel.Count; i++)
                {
                    ndat = new ClassMyPrintSettings.NotenspiegelInfo(defaultsettings.PrintNotenspiegel[i].bereich, defaultsettings.PrintNotenspiegel[i].eintragung);
                    this.printsettings.erweiterteoptionen.notenspiegelinfo.Add(ndat);
                }
            }

            // The remaining fields are copied one to one; kommentar is the text of the closing
            // comment page and printkommentar switches that page on.
            this.printsettings.erweiterteoptionen.eckigeklammern_ignorieren = defaultsettings.eckigeklammern_entfernen;
            this.printsettings.erweiterteoptionen.printstatusundsymbol = defaultsettings.inhalte_statusundsymbol;
            this.printsettings.erweiterteoptionen.leistungserfassung_durchschnittsnotedrucken = defaultsettings.inhalte_leistungserfassung_durchschnittsnotedrucken;
            this.printsettings.erweiterteoptionen.leistungserfassung_printnotenspiegel = defaultsettings.inhalte_leistungserfassung_printnotenspiegel;
            this.printsettings.erweiterteoptionen.printkommentar = defaultsettings.printkommentar;
            this.printsettings.kommentar = defaultsettings.kommentar;
            this.printsettings.erweiterteoptionen.printonlyselectedschueler = defaultsettings.inhalte_onlyselectedschueler;
        }

        //reads out the datata from the current klasse and stores it in a datatbale the will use for printing later on
        private bool getprintdata(string bereich, string flags)
        {
            // Only the length of flags is logged, not its text; a null or empty flags value is
            // logged as NULL.
            if (string.IsNullOrEmpty(flags))
                this.mainform.addtolog("Printpreview: GetPrintData (\"" + bereich + "\", \"NULL\")...");
            else
                this.mainform.addtolog("Printpreview: GetPrintData (\"" + bereich + "\", \"" + flags.Length + "\")...");

            // Any exception below is logged through addfailtolog and the method still returns
            // true, so the preview goes on with whatever handler and columns were set up before
            // the failure.
            try
            {

                // Columns from the area shown before must not leak into this one, so the list is
                // emptied before any early return.
                this.datacolumns.Clear();

                // An empty area name returns false, and showprintpreview then shows its no-data
                // message.
                if (String.IsNullOrEmpty(bereich))
                    return false;
                // The same index check as allesok is repeated here, because the klassen list can
                // change between calls.
                if (this.selectedklassenidx < 0 || this.selectedklassenidx >= this.mainform.klassen.Count)
                    return false;

                // Data comes from the class the preview was shown for, or, for the Schülerverwaltung
                // list, from the class selected there.
                ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
                if(flags.Equals("schuelerverwaltung"))
                    klasse = this.mainform.klassen[this.mainform.frmklassenverwaltung.currentklassenidx];

                // A class with no schueler gives false for every area, including those that do not
                // print schueler rows, such as notizblock or Stundenplan.
                if (klasse.schueler.Count == 0)
                    return false;

                // Only the Schülerverwaltung branch sets this to true, and every later area branch
                // tests it first, so the pupil list wins over whatever bereich was passed with it.
                bool continueload = false;

                if (!continueload && flags.Equals("schuelerverwaltung"))
                {
                    // The list is printed by the table handler of leistungserfassung, which reads
                    // only datacolumns and the class's schueler names.
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Leistungserfassung);

                    // Each caption entry has the form FIELD|True or FIELD|False. The column order
                    // follows the stored list, and an entry without a '|' throws at parts[1] and
                    // ends in the catch below.
                    for (int i = 0; i < this.mainform.database.options.visibleschuelerverwaltungscaptions.Count; i++)
                    {
                        string[] parts = this.mainform.database.options.visibleschuelerverwaltungscaptions[i].Split(new char[] { '|' });
                        string fieldname = parts[0];
                        bool visible = Convert.ToBoolean(parts[1]);
                        DataColumn pp = null;

                        // Each known field key maps to one printed caption. A hidden field or an
                        // unknown key leaves pp null, so no column is added for it.
                        if (visible && fieldname.Equals("GESCHLECHT"))
                            pp = new DataColumn("Geschlecht");
                        if (visible && fieldname.Equals("ERZIEHUNG"))
                            pp = new DataColumn("Erziehungsberecht.");
                        if (visible && fieldname.Equals("ADRESSE"))
                            pp = new DataColumn("Adresse");
                        if (visible && fieldname.Equals("TELEFON"))
                            pp = new DataColumn("Telefon");
                        if (visible && fieldname.Equals("INTERNET"))
                            pp = new DataColumn("Internet");
                        if (visible && fieldname.Equals("STAAT"))
                            pp = new DataColumn("Staatsang.");
                        if (visible && fieldname.Equals("KURS"))
                            pp = new DataColumn("Kurs");
                        if (visible && fieldname.Equals("BDAY"))
                            pp = new DataColumn("Geburtstag");
                        if (visible && fieldname.Equals("KOMMENTAR"))
                            pp = new DataColumn("Kommentar");
                        if (visible && fieldname.Equals("NOTENFREITEXT"))
                            pp = new DataColumn("Notenfreitext");
                        if (visible && fieldname.Equals("SCHUELERINFO"))
                            pp = new DataColumn("Weitere Details");


                        // One value is added per schueler in class order, which keeps row index
                        // and schueler index equal, as the table handler expects.
                        if (pp != null)
                        {
                            // The text source is chosen again by key inside the loop; a key that
                            // matched none of the captions above never gets this far.
                            for (int ii = 0; ii < klasse.schueler.Count; ii++)
                            {
                                string text = "";
                                if (fieldname.Equals("GESCHLECHT"))
                                    text = klasse.schueler[ii].schuelerinfo.geschlecht;
                                if (fieldname.Equals("ERZIEHUNG"))
                                    text = klasse.schueler[ii].schuelerinfo.erziehungsberechtigte;
                                if (fieldname.Equals("ADRESSE"))
                                    text = klasse.schueler[ii].schuelerinfo.adresse;
                                if (fieldname.Equals("TELEFON"))
                                    text = klasse.schueler[ii].schuelerinfo.telefon;
                                if (fieldname.Equals("INTERNET"))
                                    text = klasse.schueler[ii].schuelerinfo.internet;
                                if (fieldname.Equals("STAAT"))
                                    text = klasse.schueler[ii].schuelerinfo.staatsangehoerigkeit;
                                if (fieldname.Equals("KURS"))
                                    text = klasse.schueler[ii].schuelerinfo.kurs;
                                // DateTime.MinValue stands for an unset birthday and prints as an
                                // empty cell; any other date prints as dd.MM.yyyy, for example
                                // 03.03.2005.
                                if (fieldname.Equals("BDAY"))
                                {
                                    if(!klasse.schueler[ii].schuelerinfo.bday.Equals(DateTime.MinValue))
                                        text = klasse.schueler[ii].schuelerinfo.bday.ToString("dd.MM.yyyy");
                                    else
                                        text = "";

                                }
                                if (fieldname.Equals("KOMMENTAR"))
                                    text = klasse.schueler[ii].schuelerinfo.kommentar;
                                if (fieldname.Equals("NOTENFREITEXT"))
                                    text = klasse.schueler[ii].noten.notenfreitext;
                                // The info field is passed through the class management form,
                                // which turns it into the printed text.
                                if (fieldname.Equals("SCHUELERINFO"))
                                    text = mainform.frmklassenverwaltung.getschuelerinfo(klasse.schueler[ii].schuelerinfo.info);


                                // Plain black on white with empty flags, so the table handler
                                // draws no tick, cross or marking in these cells.
                                DataColumnValue pv = new DataColumnValue(text);
                                pv.cellcolors.backcolor = Color.White;
                                pv.cellcolors.forecolor = Color.Black;
                                pv.flags = "";
                                pp.values.Add(pv);
                            }
                            this.datacolumns.Add(pp);
                        }
                    }

                    // From here on, every other area branch is skipped for this call.
                    continueload = true;
                }

                // The protocol needs no columns; its handler asks the class for one finished
                // bitmap per schueler.
                if (!continueload && bereich.Equals("schuelerprotokoll"))
                {
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Protokoll);
                }

                if (!continueload && bereich.Equals("notizblock"))
                {
                    // An empty notes text returns false, so no blank notizblock page is ever
                    // previewed.
                    if (String.IsNullOrEmpty(this.common.getrtftext(this.mainform.database.notes)))
                        return false;
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_notizblock);
                }

                // The Kursheft list is printed only while the kursheft form shows its first tab;
                // the Stundenplan case is handled further down through flags.
                if (!continueload && bereich.Equals("kursheft") && this.mainform.frmkursheft.tabControl_kursheft.SelectedIndex == 0)
                {
                    if (klasse.kursheft.items.Count == 0)
                        return false;
                    // A new run must start without a forced block left over from the run before.
                    this.previouspagebottomreached = false;
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Kursheft);
                    // kurshefteinheiten is rebuilt from scratch: one group per unit item, plus one
                    // group for entries that belong to no unit.
                    this.printsettings.kurshefteinheiten.Clear();
                    if (klasse.kursheft.items.Count > 0)
                    {

                        // Units are collected from the last item to the first, and each unit's
                        // entries too, so both print in reverse list order. Items [U1, a of U1,
                        // U2, b of U2] give groups U2 with [3] and then U1 with [1].
                        for (int g = klasse.kursheft.items.Count - 1; g > -1; g--)
                        {
                            if (klasse.kursheft.items[g].iseinheit)
                            {
                                ClassMyPrintSettings.KursheftEinheit kurshefteinheit = new ClassMyPrintSettings.KursheftEinheit();
                                kurshefteinheit.listidx = g;
                                kurshefteinheit.eintragungen = new List<int>();

                                for (int i = klasse.kursheft.items.Count - 1; i > -1; i--)
                                {
                                    // An entry belongs to a unit when its einheit string equals
                                    // the unit's id. An entry whose einheit names no existing unit
                                    // is in neither group and is not printed.
                                    if (!klasse.kursheft.items[i].iseinheit && klasse.kursheft.items[i].einheit.Equals(klasse.kursheft.items[g].id))
                                        kurshefteinheit.eintragungen.Add(i);
                                }
                                this.printsettings.kurshefteinheiten.Add(kurshefteinheit);
                            }
                        }

                        // listidx -1 marks the group of entries with an empty einheit;
                        // PrintPage_Kursheft prints it under the heading [unsortierte
                        // Eintragungen].
                        ClassMyPrintSettings.KursheftEinheit kurshefteinheit3 = new ClassMyPrintSettings.KursheftEinheit();
                        kurshefteinheit3.listidx = -1;
                        kurshefteinheit3.eintragungen = new List<int>();
                        for (int j = klasse.kursheft.items.Count - 1; j > -1; j--)
                        {
                            if (String.IsNullOrEmpty(klasse.kursheft.items[j].einheit) && !klasse.kursheft.items[j].iseinheit)
                                kurshefteinheit3.eintragungen.Add(j);
                        }
                        // The unsorted group is added only when it has entries, so no empty
                        // heading appears at the end.
                        if (kurshefteinheit3.eintragungen.Count > 0)
                            this.printsettings.kurshefteinheiten.Add(kurshefteinheit3);
                    }
                }

                // The timetable's print button opens the Kursheft area with the flags "stundenplan".
                if (!continueload && bereich.Equals("kursheft") && flags.Equals("stundenplan"))
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Stundenplan);

                // With the seating plan option off, the sitzplan area prints the class photo
                // instead; without a photo there is nothing to print.
                if (!continueload && bereich.Equals("sitzplan") && !this.mainform.database.options.showsitzplan)
                {
                    if (klasse.sitzplan.klassenfoto == null)
                        return false;

                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Klassenfoto);
                }

                // With the option on, the seating plan items are printed, and a plan without items
                // returns false.
                if (!continueload && bereich.Equals("sitzplan") && this.mainform.database.options.showsitzplan)
                {
                    if (klasse.sitzplan.sitzplanitems.Count == 0)
                        return false;

                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Sitzplan);
                }

                if (!continueload && bereich.Equals("uebersicht"))
                {
                    // Column 0 describes the rows. Every overview item gives one SCHUELER row
                    // followed by one KLASSE row per subitem, and every further column repeats
                    // this layout so the row indexes line up.
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Uebersicht);

                    // With no overview items no columns are built, but the handler stays attached
                    // and the method still returns true.
                    if (this.mainform.frmuebersicht.uebersichtitems.Count > 0)
                    {
                        // The LEFT align and the SCHUELER flag mark the descriptor column; the
                        // rows themselves are told apart by each value's own flags.
                        DataColumn pp2 = new DataColumn("Schüler \\ Klasse");
                        pp2.align = "LEFT";
                        pp2.flags = "SCHUELER";

                        for (int ii = 0; ii < this.mainform.frmuebersicht.uebersichtitems.Count; ii++)
                        {
                            klasse = this.mainform.klassen[this.mainform.frmuebersicht.uebersichtitems[ii].klassenidx];
                            // A SCHUELER row packs klassenidx|schueleridx|imagename|aktiv|colour
                            // into one string, with the colour in ColorTranslator.ToHtml form;
                            // PrintPage_Uebersicht splits it on '|' in the same order.
                            DataColumnValue pv = new DataColumnValue(this.mainform.frmuebersicht.uebersichtitems[ii].klassenidx + "|" + this.mainform.frmuebersicht.uebersichtitems[ii].schueleridx + "|" + this.mainform.frmuebersicht.uebersichtitems[ii].imagename + "|" + this.mainform.frmuebersicht.uebersichtitems[ii].aktiv + "|" + ColorTranslator.ToHtml(this.mainform.frmuebersicht.uebersichtitems[ii].schuelercolor));
                            pv.cellcolors.backcolor = Color.White;
                            pv.cellcolors.forecolor = Color.Black;
                            pv.flags = "SCHUELER";
                            pp2.values.Add(pv);

                            for (int jjj = 0; jjj < this.mainform.frmuebersicht.uebersichtitems[ii].subitems.Count; jjj++)
                            {
                                klasse = this.mainform.klassen[this.mainform.frmuebersicht.uebersichtitems[ii].subitems[jjj].klassenidx];
                                pv = new DataColumnValue(klasse.name + " - " + klasse.information.fach);
                                pv.cellcolors.backcolor = Color.White;
                                pv.flags = "KLASSE";
                                pv.cellcolors.forecolor = Color.Black;
                                pp2.values.Add(pv);
                            }

                        }
                        this.datacolumns.Add(pp2);

                        // Grid columns 0 and 1 are not copied. Each later grid column becomes one
                        // print column with the grid's header text, and its Tag decides which
                        // value is filled in.
                        for (int i = 2; i < this.mainform.frmuebersicht.GridView.Columns.Count; i++)
                        {
                            pp2 = new DataColumn(this.mainform.frmuebersicht.GridView.Columns[i].HeaderText);
                            // A null Tag throws here and ends in the catch; NOTENFREITEXT is the
                            // only tag printed left-aligned.
                            if (this.mainform.frmuebersicht.GridView.Columns[i].Tag.ToString().Equals("NOTENFREITEXT"))
                                pp2.align = "LEFT";
                            else
                                pp2.align = "CENTER";
                            pp2.flags = "MAINCOL";

                            // Each SCHUELER row gets an empty cell, so this column has exactly as
                            // many values as column 0.
                            for (int ii = 0; ii < this.mainform.frmuebersicht.uebersichtitems.Count; ii++)
                            {
                                DataColumnValue pv = new DataColumnValue("");
                                pv.cellcolors.backcolor = Color.White;
                                pv.cellcolors.forecolor = Color.Black;
                                pv.flags = "SCHUELER"; 
                                pp2.values.Add(pv);

                                for (int jj = 0; jj < this.mainform.frmuebersicht.uebersichtitems[ii].subitems.Count; jj++)
                                {
                                    // The subitem's own klassenidx and schueleridx select the
                                    // data, which may come from a different class than the row's
                                    // schueler entry.
                                    int klassenidx = this.mainform.frmuebersicht.uebersichtitems[ii].subitems[jj].klassenidx;
                                    int schueleridx = this.mainform.frmuebersicht.uebersichtitems[ii].subitems[jj].schueleridx;
                                    pv = new DataColumnValue("");
                                    pv.cellcolors.backcolor = Color.White;
                                    pv.cellcolors.forecolor = Color.Black;
                                    // Indexes out of range leave the cell empty and white instead
                                    // of failing.
                                    if (klassenidx > -1 && klassenidx < mainform.klassen.Count)
                                    {
                                        klasse = this.mainform.klassen[klassenidx];
                                        if (schueleridx > -1 && schueleridx < klasse.schueler.Count)
                                        {
                                            // ENDNOTE prints the calculated mark and colours its
                                            // text; PAEDNOTE below colours the background instead.
                                            if(this.mainform.frmuebersicht.GridView.Columns[i].Tag.ToString().Equals("ENDNOTE"))
                                            {
                                                pv.value = klasse.getnotentext(this.mainform.database.berechnungstabellen, klasse.schueler[schueleridx].noten.endnote, false, true, "KALKULIERTE_NOTE");

                                                pv.cellcolors.forecolor = klasse.getnotenfarbe(false, klasse.schueler[schueleridx].noten.endnote, Color.Black, this.mainform.database.berechnungstabellen, "");
                                            }

                                            // The pedagogical mark's colour is used as the cell
                                            // background, with white as the default for no colour.
                                            if (this.mainform.frmuebersicht.GridView.Columns[i].Tag.ToString().Equals("PAEDNOTE"))
                                            {
                                                pv.value = klasse.getnotentext(this.mainform.database.berechnungstabellen, klasse.schueler[schueleridx].noten.paedagogischenote, false, true, "");
                                                pv.cellcolors.backcolor = klasse.getnotenfarbe(true, klasse.schueler[schueleridx].noten.paedagogischenote, Color.White, this.mainform.database.berechnungstabellen, "");
                                            }

                                            if (this.mainform.frmuebersicht.GridView.Columns[i].Tag.ToString().Equals("FQ"))
                                            {
                                                pv.value = klasse.schueler[schueleridx].getfehlquotenstring(klasse.leistungserfassung.endnote.modusfqspalte);
                                            }

                                            if (this.mainform.frmuebersicht.GridView.Columns[i].Tag.ToString().Equals("NOTENFREITEXT"))
                                            {
                                                pv.value = klasse.schueler[schueleridx].noten.notenfreitext;
                                            }
                                        }
                                    }
                                    // Cells take the column flag MAINCOL. This flag never equals
                                    // HAKEN or NOHAKEN, which are the only values the overview
                                    // handler tests cells against.
                                    pv.flags = pp2.flags;
                                    pp2.values.Add(pv);
                                }
                            }
                            this.datacolumns.Add(pp2);
                        }
                    }
                }

                if (!continueload && bereich.Equals("eigenelisten"))
                {
                    // Own lists are printed by the table handler of leistungserfassung, from the
                    // list currently selected in the eigenelisten form.
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Leistungserfassung);


                    // With no current list, no columns are built; the names column is still
                    // printed.
                    if (klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste) != null)
                    {
                        for (int i = 0; i < klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen.Count; i++)
                        {
                            DataColumn elist = new DataColumn(klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].caption);

                            // A separator entry becomes a column of empty cells filled with the
                            // colour that getseparatorcolor derives from the entry's kommentar.
                            if (klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].separator)
                            {
                                Color color = this.common.getseparatorcolor(klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].kommentar);
                                for (int j = 0; j < klasse.schueler.Count; j++)
                                {
                                    DataColumnValue ecv = new DataColumnValue("");
                                    ecv.value = "";
                                    ecv.cellcolors.backcolor = color;
                                    ecv.flags = "";
                                    elist.values.Add(ecv);
                                }
                            }
                            else
                            {
                                for (int j = 0; j < klasse.schueler.Count; j++)
                                {
                                    DataColumnValue ecv;
                                    // A schueler without a value for this entry gets an empty
                                    // white cell, so the column keeps one value per schueler.
                                    if (klasse.schueler[j].geteigenelisteneintragung(klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).id, klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].id, false) != null)
                                    {
                                        ecv = new DataColumnValue(
                                            klasse.schueler[j].geteigenelisteneintragung(klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).id, klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].id, false).wert);
                                        ecv.cellcolors.backcolor = klasse.schueler[j].geteigenelisteneintragung(klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).id, klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].id, false).color;
    
                                        ecv.cellcolors.forecolor = Color.Black;
                                        ecv.flags = "";
                                        // Tick flags are appended with a ';' in front; the table
                                        // handler finds them with IndexOf, so both can stand in
                                        // one flags string.
                                        if (klasse.schueler[j].geteigenelisteneintragung(klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).id, klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].id, false).haken)
                                            ecv.flags += ";DOHAKEN";
                                        if (klasse.schueler[j].geteigenelisteneintragung(klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).id, klasse.geteigeneliste(this.mainform.frmeigenelisten.currentliste).eintragungen[i].id, false).nohaken)
                                            ecv.flags += ";NOHAKEN";
                                    }
                                    else
                                    {
                                        ecv = new DataColumnValue("");
                                    }
                                    elist.values.Add(ecv);
                                }
                            }
                            this.datacolumns.Add(elist);
                        }
                    }
                }

                if (!continueload && bereich.Equals("leistungserfassung"))
                {
                    // Both modes below fill columns for PrintPage_Leistungserfassung: the ENDNOTE
                    // summary and a single leistungsbereich with its entries.
                    this.printsettings.printdocument.PrintPage += new PrintPageEventHandler(this.PrintPage_Leistungserfassung);
                    Color newcolor;

                    DataColumn pp;
                    DataColumnValue pv;
                    decimal value;

                    string searchfirst = "";

                    if (this.mainform.frmleistungserfassung.currentleistungsbereich.Equals("ENDNOTE"))
                    {
                        // getoption is called with true as its third argument, so a column is
                        // printed unless the class's endnote options switch it off.
                        if (this.common.getoption(klasse.leistungserfassung.endnote.options, "COL_ENDNOTE", true))
                        {
                            // The line break in the caption makes isheadercolzweizeilig true,
                            // which doubles the height of every header on the page.
                            pp = new DataColumn("Kalkulierte\nEndnote");
                            for (int i = 0; i < klasse.schueler.Count; i++)
                            {
                                value = klasse.schueler[i].noten.endnote;
                                pv = new DataColumnValue(klasse.getnotentext(this.mainform.database.berechnungstabellen, value, false, true, "KALKULIERTE_NOTE"));

                                // If no pedagogical mark is set (decimal minimum), the calculated
                                // mark's colour fills the cell. Otherwise the cell is WhiteSmoke
                                // and the colour goes to the text.
                                if (this.common.isdecimalminvalue(klasse.schueler[i].noten.paedagogischenote))
                                {
                                    pv.cellcolors.backcolor = klasse.getnotenfarbe(
                                        true, value, Color.White, this.mainform.database.berechnungstabellen);
                                    pv.cellcolors.forecolor = Color.Black;
                                }
                                else
                                {
                                    pv.cellcolors.backcolor = Color.WhiteSmoke;
                                    pv.cellcolors.forecolor = klasse.getnotenfarbe(
                                        false, value, Color.White, this.mainform.database.berechnungstabellen);
                                }
                                pp.values.Add(pv);
                            }
                            this.datacolumns.Add(pp);
                        }

                        if (this.common.getoption(klasse.leistungserfassung.endnote.options, "COL_PAEDNOTE", true))
                        {
                            pp = new DataColumn("Pädagogische\nEndnote");
                            for (int i = 0; i < klasse.schueler.Count; i++)
                            {
                                value = klasse.schueler[i].noten.paedagogischenote;
                                pv = new DataColumnValue(klasse.getnotentext(this.mainform.database.berechnungstabellen, value, false, true, ""));
                                pv.cellcolors.backcolor = klasse.getnotenfarbe(true, value, Color.White, this.mainform.database.berechnungstabellen);
                                pv.cellcolors.forecolor = Color.Black;
                                pp.values.Add(pv);
                            }
                            this.datacolumns.Add(pp);
                        }

                        // The column header comes from getfqcaption, and each cell uses the
                        // class's modusfqspalte setting.
                        if (this.common.getoption(klasse.leistungserfassung.endnote.options, "COL_FQ", true))
                        {
                            pp = new DataColumn(klasse.getfqcaption());
                            for (int i = 0; i < klasse.schueler.Count; i++)
                            {
                                pv = new DataColumnValue(klasse.schueler[i].getfehlquotenstring(klasse.leistungserfassung.endnote.modusfqspalte));
                                pv.cellcolors.backcolor = Color.White;
                                pv.cellcolors.forecolor = Color.Black;
                                pp.values.Add(pv);
                            }
                            this.datacolumns.Add(pp);
                        }

                        for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
                        {
                            // Only areas that count in the mark calculation and are not merged
                            // into another area (verrechnenmit empty) get a column of their own
                            // mark.
                            if (klasse.leistungserfassung.leistungsbereiche[i].innotenberechnung)
                            {
                                if (klasse.leistungserfassung.leistungsbereiche[i].verrechnenmit == "")
                                {
                                    pp = new DataColumn(klasse.leistungserfassung.leistungsbereiche[i].caption);
                                    searchfirst = klasse.leistungserfassung.leistungsbereiche[i].bereichsid;
                                    for (int j = 0; j < klasse.schueler.Count; j++)
                                    {
                                        value = klasse.schueler[j].getleistungsbereichsnote(searchfirst, false, false);
                                        pv = new DataColumnValue(klasse.getnotentext(this.mainform.database.berechnungstabellen, value, false, true));
                                        pv.cellcolors.backcolor = Color.White;
                                        pv.cellcolors.forecolor = klasse.getnotenfarbe(false, value, Color.White, this.mainform.database.berechnungstabellen);
                                        pp.values.Add(pv);
                                    }
                                    this.datacolumns.Add(pp);
                                }
                            }
                        }

                        // The free-text column is left-aligned; the last-column width rule in the
                        // table handler compares the header against Noten-\nfreitext.
                        if (this.common.getoption(klasse.leistungserfassung.endnote.options, "COL_FREITEXT", true))
                        {
                            pp = new DataColumn("Notenfreitext");
                            pp.align = "LEFT";
                            for (int i = 0; i < klasse.schueler.Count; i++)
                            {
                                pv = new DataColumnValue(klasse.schueler[i].noten.notenfreitext);
                                pv.cellcolors.backcolor = Color.White;
                                pv.cellcolors.forecolor = Color.Black;
                                pp.values.Add(pv);
                            }
                            this.datacolumns.Add(pp);
                        }
                    }
                    else
                    {
                        // An unknown current area yields no columns, and the table then shows only
                        // the names.
                        if (klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich) != null)
                        {
                            // The caption * marks the average column; the table handler recognises
                            // that caption and draws it as a fixed column right after the names.
                            if (this.printsettings.erweiterteoptionen.leistungserfassung_durchschnittsnotedrucken)
                            {
                                pp = new DataColumn("*");
                                for (int i = 0; i < klasse.schueler.Count; i++)
                                {

                                    value = klasse.schueler[i].getleistungsbereichsnote(
                                        this.mainform.frmleistungserfassung.currentleistungsbereich, false, false);

                                    pv = new DataColumnValue(klasse.getnotentext(this.mainform.database.berechnungstabellen, value, false, true, "KALKULIERTE_NOTE"));
                                    pv.cellcolors.backcolor = klasse.getnotenfarbe(
                                        true, value, Color.White, this.mainform.database.berechnungstabellen);
                                    pv.cellcolors.forecolor = Color.Black;
                                    pp.values.Add(pv);

                                }
                                this.datacolumns.Add(pp);
                            }

                            if (klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).showverrechnetebereiche)
                            {

                                string gewichtungtext = "";
                                List<string> links = new List<string>();
                                // Areas linked to the current one each get a column when
                                // showverrechnetebereiche is set; names with no area info are
                                // skipped.
                                links = klasse.getleistungsbereichverlinkungen(this.mainform.frmleistungserfassung.currentleistungsbereich, false, false);
                                if (links.Count > 0)
                                {
                                    for (int l = 0; l < links.Count; l++)
                                    {
                                        if (klasse.getleistungsbereichsinfo(links[l]) != null)
                                        {
                                            gewichtungtext = "";
                                            // The caption gets its weight on a second line, for
                                            // example Tests with gewichtung 2 becomes Tests, a
                                            // line break, and [2x].
                                            gewichtungtext = Environment.NewLine + "[" + klasse.getleistungsbereichsinfo(links[l]).gewichtung.ToString() + "x]";
                                            pp = new DataColumn(klasse.getleistungsbereichsinfo(links[l]).caption + gewichtungtext);
                                            for (int j = 0; j < klasse.schueler.Count; j++)
                                            {
                                                //1. prüfen: manuell note?
                                                //2. if(this.hasleistungsbereichverlinkungen(links[l],true)) dann: belegungsfarbe
                                                //3. sonst -> verrechnungsfarbe

                                                if (klasse.schueler[j].hasmanuellenote(links[l]) || klasse.schueler[j].hasindividuellegewichtung(links[l]))
                                                {
                                                    newcolor = Color.LightYellow;
                                                }
                                                else if (klasse.hasleistungsbereichverlinkungen(links[l], true))
                                                {
                                                    newcolor = klasse.getnotenfarbe(true, klasse.schueler[j].getleistungsbereichsnote(links[l], false, false), Color.Gainsboro, this.mainform.database.berechnungstabellen);
                                                }
                                                else
                                                {
                                                    newcolor = klasse.getnotenfarbe(true, klasse.schueler[j].getleistungsbereichsnote(links[l], true, false), Color.Gainsboro, this.mainform.database.berechnungstabellen, "VERRECHNUNGSFARBE");
                                                }
                                                value = klasse.schueler[j].getleistungsbereichsnote(links[l], true, false);
                                                // The text uses the note with the second argument
                                                // true, the same call that the VERRECHNUNGSFARBE
                                                // case uses for its colour.
                                                pv = new DataColumnValue(klasse.getnotentext(this.mainform.database.berechnungstabellen, klasse.schueler[j].getleistungsbereichsnote(links[l], true, false), false, true, "KALKULIERTE_NOTE"));
                                                // ControlPaint.LightLight lightens whichever colour
                                                // was chosen above, so merged-area columns print
                                                // paler than entry columns.
                                                pv.cellcolors.backcolor = ControlPaint.LightLight(newcolor);
                                                pv.cellcolors.forecolor = Color.Black;
                                                pp.values.Add(pv);
                                            }
                                            this.datacolumns.Add(pp);
                                        }
                                    }
                                }
                            }


                            // Entry columns follow the area's eintragungen in order: separators
                            // become colour strips, and visible entries take each schueler's
                            // value.
                            if (klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen.Count > 0)
                            {
                                for (int i = 0; i < klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen.Count; i++)
                                {
                                    pp = new DataColumn(klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].caption);
                                    if (klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].separator)
                                    {
                                        // A separator column is filled with the colour derived
                                        // from its kommentar, with one empty cell per schueler.
                                        newcolor = this.common.getseparatorcolor(klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].kommentar);
                                        for (int j = 0; j < klasse.schueler.Count; j++)
                                        {
                                            pv = new DataColumnValue("");
                                            pv.value = "";
                                            pv.cellcolors.backcolor = newcolor;
                                            pv.flags = "";
                                            pp.values.Add(pv);
                                        }
                                    }
                                    else if (klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].visible)
                                    {
                                        for (int j = 0; j < klasse.schueler.Count; j++)
                                        {
                                            pv = new DataColumnValue("");
                                            // A missing entry leaves an empty white cell; found
                                            // entries take their text from getnotentext with the
                                            // class, area and entry id.
                                            if (klasse.schueler[j].geteintrag(this.mainform.frmleistungserfassung.currentleistungsbereich, klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].id) != null)
                                            {
                                                pv.value = klasse.schueler[j].getnotentext(
                                                    klasse,
                                                    klasse.schueler[j].geteintrag(this.mainform.frmleistungserfassung.currentleistungsbereich, klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].id).wert
                                                    , this.mainform.frmleistungserfassung.currentleistungsbereich
                                                    , klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].id
                                                    , 15);
                                                // Cell colours come from the schueler's
                                                // getcellcolor, with white and black as the
                                                // defaults.
                                                pv.cellcolors = klasse.schueler[j].getcellcolor(klasse, this.mainform.frmleistungserfassung.currentleistungsbereich,
                                                    klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].id, Color.White, Color.Black);

                                                // Marking flags such as MRK_USER are copied only
                                                // when markings are to be printed; the tick flags
                                                // below are appended in either case.
                                                if (printsettings.erweiterteoptionen.printmarkierungen)
                                                    pv.flags = klasse.schueler[j].geteintrag(this.mainform.frmleistungserfassung.currentleistungsbereich, klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].id).flags;

                                                if (klasse.schueler[j].geteintrag(this.mainform.frmleistungserfassung.currentleistungsbereich, klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].id).haken)
                                                    pv.flags += ";DOHAKEN";
                                                if (klasse.schueler[j].geteintrag(this.mainform.frmleistungserfassung.currentleistungsbereich, klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].id).nohaken)
                                                    pv.flags += ";NOHAKEN";
                                            }
                                            pp.values.Add(pv);
                                        }
                                    }

                                    // A hidden entry gets no values in the loop above. Its column
                                    // is kept only with printhiddenentries, and then prints a
                                    // header over empty white cells.
                                    if (klasse.getleistungsbereichsinfo(this.mainform.frmleistungserfassung.currentleistungsbereich).eintragungen[i].visible)
                                    {
                                        this.datacolumns.Add(pp);
                                    }
                                    else
                                    {
                                        if (this.printsettings.erweiterteoptionen.printhiddenentries)
                                        {
                                            this.datacolumns.Add(pp);
                                        }
                                        else
                                        {
                                            pp = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Headers are shortened for the table: a caption longer than 10 characters with a
                // space and no '/' has its first space turned into a line break, and lines are cut
                // at 15 characters.
                int maxlength = 15;
                string tempstring = "";

                for (int i = 0; i < this.datacolumns.Count; i++)
                {
                    // Mündliche Mitarbeit (19 characters) becomes Mündliche, a line break, and
                    // Mitarbeit; it is under 30 characters and stays whole.
                    if (this.datacolumns[i].caption.Length > 10 && this.datacolumns[i].caption.IndexOf(" ") > -1 && this.datacolumns[i].caption.IndexOf("/") == -1)
                    {
                        tempstring = this.datacolumns[i].caption;
                        int idx = tempstring.IndexOf(" ");
                        tempstring = tempstring.Remove(idx, 1);
                        tempstring = tempstring.Insert(idx, "\n");
                        this.datacolumns[i].caption = tempstring;
                    }

                    // A one-line caption over 15 characters is cut to 15 plus an ellipsis:
                    // Klassenarbeit/Test 1 becomes Klassenarbeit/T followed by three dots.
                    if (this.datacolumns[i].caption.Length > maxlength)
                    {
                        if (this.datacolumns[i].caption.IndexOf("\n") == -1)
                        {
                            this.datacolumns[i].caption = this.datacolumns[i].caption.Substring(0, maxlength) + "...";
                        }
                        else
                        {
                            // A two-line caption is cut only past 30 characters, counting the line
                            // break.
                            if (this.datacolumns[i].caption.Length > maxlength * 2)
                            {
                                this.datacolumns[i].caption = this.datacolumns[i].caption.Substring(0, maxlength * 2) + "...";
                            }

                        }
                    }
                }


                // Reached only when nothing above threw; this closes the log line opened at the
                // top.
                this.mainform.addoktolog();
            }
            catch (Exception ex)
            {
                this.mainform.addfailtolog(ex.Message);
            }
            // Every path that reaches here returns true, including the catch, so false means only
            // one of the explicit no-data checks above.
            return true;
        }

        /// <summary>
        /// Attached in showprintpreview; PrintDocument calls it before each page and it changes
        /// only landscape previews under Mono.
        /// </summary>
        private void OnQueryPageSettings(object obj, QueryPageSettingsEventArgs e)
        {
            // Mono's preview makes each page as tall as the paper, also in landscape; it gets the
            // paper turned.
            if (this.printsettings.printtopreview && e.PageSettings.Landscape && Type.GetType("Mono.Runtime") != null)
                e.PageSettings.PaperSize = new PaperSize(e.PageSettings.PaperSize.PaperName, e.PageSettings.PaperSize.Height, e.PageSettings.PaperSize.Width);
        }

        /// <summary>
        /// Replaces the %...% placeholders in a title or comment. For example, %KURS% (%KURSFACH%)
        /// with class name 7a and subject Mathe becomes 7a (Mathe).
        /// </summary>
        private string parsevariables(string text, string flags = "")
        {
            // The text is trimmed first, and an empty or blank result is returned as it is.
            string value = text.Trim();

            if (!String.IsNullOrEmpty(value))
            {
                // %DATUM% is formatted dd.MM.yyyy and %ZEIT% HH:mm, both taken from the clock at
                // the time of the call, so every page gets its own time.
                string dtext = String.Format("{0:dd.MM.yyyy}", DateTime.Now);

                value = value.Replace("%DATUM%", dtext);
                value = value.Replace("%ZEIT%", String.Format("{0:HH:mm}", DateTime.Now));

                // Without a valid class index the class placeholders stay in the text as they are.
                if (this.selectedklassenidx >= 0 && this.selectedklassenidx < this.mainform.klassen.Count)
                {
                    ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
                    // The Schülerverwaltung list uses fixed area names and the class selected in
                    // class management, matching the class getprintdata used.
                    if (flags.Equals("schuelerverwaltung"))
                    {
                        klasse = this.mainform.klassen[this.mainform.frmklassenverwaltung.currentklassenidx];
                        value = value.Replace("%HAUPTBEREICH%", "Klassenverwaltung");
                        value = value.Replace("%UNTERBEREICH%", "Schülerverwaltung");

                    }
                    else
                    {
                        value = value.Replace("%HAUPTBEREICH%", klasse.getnicebereichsname(this.mainform).hauptbereich);
                        value = value.Replace("%UNTERBEREICH%", klasse.getnicebereichsname(this.mainform).unterbereich);
                    }
                    value = value.Replace("%KURS%", klasse.name);
                    value = value.Replace("%KURSFACH%", klasse.information.fach);
                    value = value.Replace("%LG%", klasse.information.lg);
                }
                // These three placeholders come from the database and are replaced whether or not
                // a class is selected.
                value = value.Replace("%SCHULE%", this.mainform.database.schule);
                value = value.Replace("%DATENBANK%", this.mainform.database.bezeichnung);
                value = value.Replace("%SEMESTER%", this.mainform.database.semester);
            }
            return value;
        }

        /// <summary>
        /// Entry point for every preview. It checks printers, paper and area, applies the saved or
        /// current settings to a PrintDocument, builds the data and hands the document to the
        /// preview control. With refresh set, the saved settings are skipped and the current
        /// document's settings are carried over.
        /// </summary>
        public void showprintpreview(string bereich, string flags, ClassDatabase.PrintFormSettings savedprintsettings, int klassenidx, bool refresh = false)
        {
            // The index is stored first, because allesok and getprintdata both read it.
            this.selectedklassenidx = klassenidx;

            // ok collects all the checks below; any false value ends in the placeholder button
            // instead of a preview.
            bool ok = this.allesok();


            // No installed printer or an invalid class: the placeholder button shows the
            // no-printer text.
            if (!ok)
            {
                this.button_noprinter.Text = "  Es wurden keine installierten Drucker gefunden.";
                this.button_noprinter.Image = Notenverwaltung2014.Properties.Resources.printer_noprinter;
                this.listBox_pages.Visible = false;
                this.printpreview.Visible = false;
            }
            else
            {
                this.listBox_pages.Visible = true;
                this.printpreview.Visible = true;

                PaperSize paperSize = new PaperSize();
                paperSize.RawKind = (int)PaperKind.A4;

                // Without an A4 definition the preview is refused here, although the settings code
                // further down has its own fallback size.
                if (this.common.GetPaperSize("A4") == null)
                {
                    this.button_noprinter.Image = Notenverwaltung2014.Properties.Resources.printer_error;
                    this.button_noprinter.Text = "  Funktion nicht verfügbar: Keine Definition für DINA4-Papier gefunden.";
                    this.listBox_pages.Visible = false;
                    this.printpreview.Visible = false;
                    ok = false;
                }

                if (ok)
                {

                    // Only these areas, or the Schülerverwaltung flag, have a page handler; any
                    // other area gets the not-available text.
                    if (flags.Equals("schuelerverwaltung") || bereich.Equals("notizblock") || bereich.Equals("leistungserfassung") || bereich.Equals("schuelerprotokoll") || bereich.Equals("uebersicht") || bereich.Equals("eigenelisten") || bereich.Equals("sitzplan") || bereich.Equals("kursheft"))
                    {
                        ok = true;
                    }
                    else
                    {
                        this.button_noprinter.Image = Notenverwaltung2014.Properties.Resources.printer_noprinter;
                        this.button_noprinter.Text = "  Die Druckvorschau ist in diesem Bereich nicht verfügbar.";
                        this.listBox_pages.Visible = false;
                        this.printpreview.Visible = false;
                        ok = false;
                    }
                }
            }

            // On failure the toolbars are disabled, the placeholder fills the form and the form is
            // shown, and the PrintDocument is left as it is.
            if (!ok)
            {
                this.common.settoolstrip(this.toolStrip_vorschau, false);
                this.common.settoolstrip(this.toolStrip_drucken, false);
                this.listBox_pages.Visible = false;
                this.printpreview.Visible = false;
                this.button_noprinter.Visible = true;
                this.Show();
                return;
            }
            else
            {
                // The placeholder is hidden again, since it may still be visible from an earlier
                // refused preview.
                this.button_noprinter.Visible = false;
                this.common.settoolstrip(this.toolStrip_vorschau, true);
                this.common.settoolstrip(this.toolStrip_drucken, true);
            }


            // Exceptions in this block are only logged; the printer-validity check and Show below
            // still run.
            try
            {
                // The class is resolved as in getprintdata; the Schülerverwaltung list takes the
                // class from class management.
                ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
                if(flags.Equals("schuelerverwaltung"))
                    klasse= this.mainform.klassen[this.mainform.frmklassenverwaltung.currentklassenidx];

                // The thumbnail list is emptied now; EndPrint refills it after the preview control
                // has run the document.
                this.printsettings.currentabsolutepage = 0;
                this.listBox_pages.Items.Clear();

                // A first showing applies the saved settings; a refresh (from page setup or
                // print-all) keeps the current ones.
                if (!refresh)
                {
                    // With no saved settings passed in, nothing is applied and the current
                    // document is kept as it is.
                    if (savedprintsettings != null)
                    {
                        // A new list replaces the old one, so Notenspiegel choices are exactly the
                        // saved ones, in their saved order.
                        this.printsettings.erweiterteoptionen.notenspiegelinfo = new List<ClassMyPrintSettings.NotenspiegelInfo>();
                        if (savedprintsettings.PrintNotenspiegel.Count > 0)
                        {
                            this.printsettings.erweiterteoptionen.notenspiegelinfo.Clear();
                            ClassMyPrintSettings.NotenspiegelInfo ndat;
                            for (int i = 0; i < savedprintsettings.PrintNotenspiegel.Count; i++)
                            {
                                ndat = new ClassMyPrintSettings.NotenspiegelInfo(savedprintsettings.PrintNotenspiegel[i].bereich, savedprintsettings.PrintNotenspiegel[i].eintragung);
                                this.printsettings.erweiterteoptionen.notenspiegelinfo.Add(ndat);
                            }
                        }

                        // When this option is set, the protocol and table handlers print only the
                        // schueler for which doprintschueler is true.
                        this.printsettings.erweiterteoptionen.printonlyselectedschueler = savedprintsettings.inhalte_onlyselectedschueler;

                        this.printsettings.printfont = new Font(savedprintsettings.printfont_name, savedprintsettings.printfont_size);
                        this.printsettings.printall = savedprintsettings.printall;
                        this.printsettings.title = savedprintsettings.title;

                        // The page setup shows the leistungserfassung tab only for that area: the
                        // tab is removed for any other area and added back when missing.
                        if (!bereich.Equals("leistungserfassung"))
                        {
                            //remove the leistungserfassung tab
                            for (int i = 0; i < this.frmpagesetup.tabControl_erweiterteeinstellungen.TabPages.Count; i++)
                            {
                                if (this.frmpagesetup.tabControl_erweiterteeinstellungen.TabPages[i].Tag.ToString().Equals("leistungserfassung"))
                                {
                                    this.frmpagesetup.tabControl_erweiterteeinstellungen.TabPages.Remove(this.frmpagesetup.tabControl_erweiterteeinstellungen.TabPages[i]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The tab is looked up by its Tag; a page whose Tag is null throws
                            // here and is only logged.
                            bool exists = false;
                            for (int i = 0; i < this.frmpagesetup.tabControl_erweiterteeinstellungen.TabPages.Count; i++)
                            {
                                if (this.frmpagesetup.tabControl_erweiterteeinstellungen.TabPages[i].Tag.ToString().Equals(bereich))
                                {
                                    exists = true;
                                    break;
                                }
                            }


                            if (!exists)
                                this.frmpagesetup.tabControl_erweiterteeinstellungen.TabPages.Add(this.frmpagesetup.tabPage_leistungserfassung);


                        }

                        // The saved page range is shown in the page setup's text box, which is
                        // where the page choice is edited.
                        this.frmpagesetup.textBox_printpages.Text = savedprintsettings.druckbereich;

                        // A new PrintDocument starts with the system default printer and no
                        // handlers; the saved printer name replaces that only when it is
                        // installed.
                        this.printsettings.printdocument = new PrintDocument();
                        if (this.common.validprinter(savedprintsettings.defaultprintername))
                        {
                            this.printsettings.printdocument.PrinterSettings.PrinterName = savedprintsettings.defaultprintername;
                        }
                        // printschueler is rebuilt with one entry per schueler (name, id, aktiv),
                        // in class order, for the selection in page setup.
                        this.printsettings.printschueler.Clear();

                        this.printsettings.printschueler.Clear();
                        for (int i = 0; i < klasse.schueler.Count; i++)
                        {
                            ClassMyPrintSettings.SchuelerInfo ndat = new ClassMyPrintSettings.SchuelerInfo(klasse.schueler[i].getname(this.printsettings.erweiterteoptionen.eckigeklammern_ignorieren), klasse.schueler[i].id, klasse.schueler[i].aktiv);
                            this.printsettings.printschueler.Add(ndat);
                        }
                        // The protocol and the Schülerverwaltung list always print landscape,
                        // whatever orientation was saved.
                        if (bereich.Equals("schuelerprotokoll") || flags.Equals("schuelerverwaltung"))
                            this.printsettings.printdocument.DefaultPageSettings.Landscape = true;
                        else
                        {
                            this.printsettings.printdocument.DefaultPageSettings.Landscape = savedprintsettings.landscape;
                            this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Landscape = savedprintsettings.landscape;
                        }
                        // Preview mode: handlers store every page as a bitmap and draw pages left
                        // out of the choice in grey instead of dropping them.
                        this.printsettings.printtopreview = true;
                        PaperSize paperSize = new PaperSize();
                        paperSize.RawKind = (int)PaperKind.A4;


                        // The printer's A4 size is used when found; 827 x 1169 hundredths of an
                        // inch is the fallback, about 21.0 x 29.7 cm.
                        paperSize = this.common.GetPaperSize("A4");
                        if (paperSize == null)
                        {
                            paperSize = new PaperSize();
                            paperSize.Width = 827;
                            paperSize.Height = 1169;
                        }

                        // The same paper size is written to both page-settings objects, so the
                        // document and its printer settings agree.
                        this.printsettings.printdocument.DefaultPageSettings.PaperSize = paperSize;
                        this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.PaperSize = paperSize;
                        // OriginAtMargins moves the drawing origin to the margin corner of each
                        // page.
                        this.printsettings.printdocument.OriginAtMargins = true;

                        // Stored pages from the run before and the page choice are cleared, so
                        // EndPrint builds the thumbnails from this run only.
                        this.printsettings.printpages.Clear();
                        this.printsettings.printpageauswahl = null;

                        // The document name is the title with its placeholders filled in, as shown
                        // in the print queue.
                        this.printsettings.printdocument.DocumentName = parsevariables(this.printsettings.title, flags);
                        // The copies are printed as one job each by doprint, so the document
                        // itself prints one copy.
                        // Colour printing is off for greyscale; the renderers also turn their page
                        // bitmaps grey.
                        this.printsettings.printdocument.DefaultPageSettings.Color = !savedprintsettings.greyscale;
                        // The printer settings get the same colour flag as the page settings, so
                        // both agree.
                        this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Color = this.printsettings.printdocument.DefaultPageSettings.Color;

                        // Margins are in hundredths of an inch, and the constructor order is left,
                        // right, top, bottom.
                        this.printsettings.printdocument.DefaultPageSettings.Margins = new Margins(savedprintsettings.margins.Left, savedprintsettings.margins.Right, savedprintsettings.margins.Top, savedprintsettings.margins.Bottom);
                        this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Margins = new Margins(savedprintsettings.margins.Left, savedprintsettings.margins.Right, savedprintsettings.margins.Top, savedprintsettings.margins.Bottom);
                    }
                }
                else
                {
                    // Refresh keeps name, orientation, colour, margins and printer, but starts a
                    // new PrintDocument without the old handlers, on A4 with the origin at the
                    // margins as above.
                    bool tempbool = this.printsettings.printdocument.DefaultPageSettings.Landscape;

                    this.printsettings.printdocument.DocumentName = parsevariables(this.printsettings.title, flags);

                    string docName = this.printsettings.printdocument.DocumentName;
                    string docPrinter = this.printsettings.printdocument.PrinterSettings.PrinterName;
                    // The four margins are kept in two Points: left holds (Left, Top) and right
                    // holds (Bottom, Right), and the restore below reads them back in that order.
                    Point left = new Point(this.printsettings.printdocument.DefaultPageSettings.Margins.Left, this.printsettings.printdocument.DefaultPageSettings.Margins.Top);
                    Point right = new Point(this.printsettings.printdocument.DefaultPageSettings.Margins.Bottom, this.printsettings.printdocument.DefaultPageSettings.Margins.Right);

                    // The new document carries no handlers; the ones for this run are attached
                    // below and in getprintdata.
                    this.printsettings.printdocument = new PrintDocument();
                    PaperSize paperSize = new PaperSize();
                    paperSize.RawKind = (int)PaperKind.A4;


                    paperSize = this.common.GetPaperSize("A4");
                    if (paperSize == null)
                    {
                        paperSize = new PaperSize();
                        paperSize.Width = 827;
                        paperSize.Height = 1169;
                    }

                    this.printsettings.printdocument.DocumentName = docName;
                    this.printsettings.printdocument.DefaultPageSettings.Landscape = tempbool;
                    this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Landscape = this.printsettings.printdocument.DefaultPageSettings.Landscape;

                    // The colour flag comes from printsettings.grayscale, which page setup or
                    // setprintsettings set, not from the saved settings.
                    this.printsettings.printdocument.DefaultPageSettings.Color = !this.printsettings.grayscale;
                    this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Color = this.printsettings.printdocument.DefaultPageSettings.Color;

                    // The margins are written back field by field to the page settings and as a
                    // new Margins object to the printer settings.
                    this.printsettings.printdocument.DefaultPageSettings.Margins.Left = left.X;
                    this.printsettings.printdocument.DefaultPageSettings.Margins.Top = left.Y;
                    this.printsettings.printdocument.DefaultPageSettings.Margins.Bottom = right.X;
                    this.printsettings.printdocument.DefaultPageSettings.Margins.Right = right.Y;
                    this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Margins = new Margins(left.X, right.Y, left.Y, right.X);

                    // The printer from the document being replaced is kept, even if it was not the
                    // saved one.
                    this.printsettings.printdocument.PrinterSettings.PrinterName = docPrinter;
                    this.printsettings.printdocument.DefaultPageSettings.PaperSize = paperSize;
                    this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.PaperSize = paperSize;
                    this.printsettings.printdocument.OriginAtMargins = true;
                }

                // The thumbnail size follows the orientation, so the page list matches portrait or
                // landscape pages.
                this.printsettings.setminiatursize(this.printsettings.printdocument.DefaultPageSettings.Landscape);

                // The three hooks go on whichever document is current; BeginPrint resets the
                // counters again before every pass.
                this.printsettings.printdocument.QueryPageSettings += new QueryPageSettingsEventHandler(this.OnQueryPageSettings);
                this.printsettings.printdocument.BeginPrint += new PrintEventHandler(this.BeginPrint);
                this.printsettings.printdocument.EndPrint += new PrintEventHandler(this.EndPrint);

                // The counters start at zero here as well; bereich and flags are stored for the
                // handlers, page setup, closeform and print-all.
                this.printsettings.currentschueler = 0;
                this.printsettings.currenteintragung = 0;
                this.printsettings.currentpage = 0;
                this.printsettings.currentabsolutepage = 0;
                this.printsettings.bereich = bereich;
                this.printsettings.flags = flags;

                // Without data, a message appears, the main form returns to its last area and this
                // form is not shown.
                if (!this.getprintdata(bereich, flags))
                {
                    MessageBox.Show(this, "Es gibt keine Daten, die gedruckt werden könnten.", "Drucken nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.mainform.loadbereich("LAST", "");
                    return;
                }

                // Assigning the document lets the preview control run it through BeginPrint, the
                // page handler for each page, and EndPrint; InvalidatePreview drops the pages of the
                // document shown before.
                this.printpreview.Document = this.printsettings.printdocument;
                this.printpreview.InvalidatePreview();
                this.printpreview.StartPage = 1;

            }
            catch (Exception ex)
            {
                // A failure here leaves the form without a fresh preview; the validity check below
                // may still switch to the error text.
                this.mainform.addtolog("ShowprintPreview: ERROR " + ex.Message);
            }

            // An invalid printer setting replaces the preview with the error placeholder, but the
            // form is shown either way.
            if (!this.printsettings.printdocument.PrinterSettings.IsValid)
            {
                this.mainform.addtolog("ShowprintPreview: ERROR INVALID");
                this.button_noprinter.Image = Notenverwaltung2014.Properties.Resources.printer_error;
                this.button_noprinter.Text = "   Bei der Erzeugung der Druckvorschau ist ein Fehler aufgetreten.";
                this.common.settoolstrip(this.toolStrip_vorschau, false);
                this.common.settoolstrip(this.toolStrip_drucken, false);
                this.listBox_pages.Visible = false;
                this.printpreview.Visible = false;
                this.button_noprinter.Visible = true;
            }

            this.Show();
        }

        /// <summary>
        /// Returns the rectangle a handler may draw into. It starts from the printable area,
        /// removes hard margins and page margins, swaps width and height for landscape and insets
        /// 10 pixels on each side.
        /// </summary>
        private Rectangle preparepage(PrintPageEventArgs e)
        {
            // Clearing the page graphics also matters for the real printer, since handlers draw
            // their bitmap on top of it.
            e.Graphics.Clear(Color.White);
            // Mono gives an empty printable area; the paper's bounds (upright, as the printable
            // area is) stand in for it.
            RectangleF printablearea = this.printsettings.printdocument.DefaultPageSettings.PrintableArea;
            if (printablearea.IsEmpty) printablearea = new RectangleF(0, 0, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);
            // With printable area (0, 0, 827, 1169), no hard margins and margins of 100, the
            // result is (100, 100, 727, 1069): x 0+0+100, width 827-0-0-100.
            RectangleF printrectangle = new RectangleF(
                        printablearea.Left + this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.HardMarginX + this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Margins.Left
                        , printablearea.Top + this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.HardMarginY + this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Margins.Top
                       , printablearea.Width - 2 * printablearea.Left - 2 * this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.HardMarginX - this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Margins.Right
                       , (printablearea.Height - printablearea.Top) - 3 * this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.HardMarginY - this.printsettings.printdocument.PrinterSettings.DefaultPageSettings.Margins.Bottom);


            // The margins are turned into pixels with the printer's resolution, which Windows gives
            // the preview's graphics too; under Mono the preview's have 96 dpi, so preview and
            // printer would break pages apart. A driver that names its resolution only by kind
            // (High, Draft, ...) gives no dpi, negative values: the page's graphics then stand.
            PrinterResolution printerresolution = this.printsettings.printdocument.DefaultPageSettings.PrinterResolution;
            Bitmap resolutionbitmap = new Bitmap(1, 1);
            if (printerresolution.X > 0 && printerresolution.Y > 0) resolutionbitmap.SetResolution(printerresolution.X, printerresolution.Y);
            else resolutionbitmap.SetResolution(e.Graphics.DpiX, e.Graphics.DpiY);
            Graphics resolutiongraphics = Graphics.FromImage(resolutionbitmap);
            // The page margins are turned into pixels with CentimeterToPixel at the chosen
            // resolution and applied again inside printrectangle.
            int offsetx = Convert.ToInt32(printrectangle.Left + this.common.CentimeterToPixel(this.printsettings.printdocument.DefaultPageSettings.Margins.Left / 100.0, resolutiongraphics, true));
            int offsety = Convert.ToInt32(printrectangle.Top + this.common.CentimeterToPixel(this.printsettings.printdocument.DefaultPageSettings.Margins.Top / 100.0, resolutiongraphics, false));
            int width = Convert.ToInt32((printrectangle.Width - this.common.CentimeterToPixel(this.printsettings.printdocument.DefaultPageSettings.Margins.Left / 100.0, resolutiongraphics, true)) - this.common.CentimeterToPixel(this.printsettings.printdocument.DefaultPageSettings.Margins.Right / 100.0, resolutiongraphics, true));
            int height = Convert.ToInt32((printrectangle.Height - this.common.CentimeterToPixel(this.printsettings.printdocument.DefaultPageSettings.Margins.Top / 100.0, resolutiongraphics, false)) - this.common.CentimeterToPixel(this.printsettings.printdocument.DefaultPageSettings.Margins.Left / 100.0, resolutiongraphics, false));
            resolutiongraphics.Dispose();
            resolutionbitmap.Dispose();

            // The printable area is upright, so a landscape page needs width and height swapped:
            // 600 x 900 becomes 900 x 600.
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
            {
                int temp = height;
                height = width;
                width = temp;
            }
            // A result of (150, 150, 600, 900) becomes (160, 160, 580, 880) after the 10-pixel
            // inset.
            int printpreviewspace = 10;
            return new Rectangle(offsetx + printpreviewspace, offsety + printpreviewspace, width - 2 * printpreviewspace, height - 2 * printpreviewspace);
        }

        /// <summary>
        /// True only with at least one installed printer and a class index inside klassen; the
        /// preview, page setup and print paths all stop when it is false.
        /// </summary>
        private bool allesok()
        {
            return (PrinterSettings.InstalledPrinters.Count > 0 && this.selectedklassenidx > -1 && this.mainform.klassen.Count > 0 && this.selectedklassenidx < this.mainform.klassen.Count);
        }

        /// <summary>
        /// The end x is printrect.Width, used as a coordinate: the callers pass the table's right
        /// edge in the Width slot.
        /// </summary>
        private decimal drawhline(decimal currenty, Rectangle printrect, Graphics e, Color color)
        {
            e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // Smoothing is off while the line is drawn, so the one-pixel rule stays crisp, and is
            // set back to anti-aliasing afterwards.
            e.DrawLine(new Pen(color), new Point(printrect.Left, Convert.ToInt16(currenty)), new Point(printrect.Width, Convert.ToInt16(currenty))); //ZEILEN-BORDER
            e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The returned y is two pixels lower, so callers can step past the line to the next
            // row.
            currenty = currenty + 2;
            return currenty;
        }

        /// <summary>
        /// The height argument is the end y, not a length; the callers pass top plus height.
        /// </summary>
        private decimal drawvline(int left, int top, int height, Graphics e, Color color)
        {
            e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            e.DrawLine(new Pen(color), new Point(left, top), new Point(left, height)); //ZEILEN-BORDER
            e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The returned x is two pixels further right; the callers shown do not use it.
            left = left + 2;
            return left;
        }

        /// <summary>
        /// Callers ask for column 0 (the names) or column 1 (the * average column). When column 1
        /// does not exist the default index 0 is used, so data columns then start after the names.
        /// </summary>
        private Rectangle getlastcolumnborders(List<Rectangle> columns, int index, int defaultindex)
        {
            // An empty list, with no valid default, gives an empty rectangle at the origin.
            if (columns.Count == 0 || index < 0 || index >= columns.Count)
            {
                if (defaultindex > -1 && defaultindex < columns.Count)
                {
                    return columns[defaultindex];
                }
                return new Rectangle(0, 0, 0, 0);
            }
            return columns[index];
        }

        /// <summary>
        /// Column width for one data column, measured in the given font. The widest of the header
        /// and all values, each padded with '#' on both sides, wins; maxsize reports that the cap
        /// was hit.
        /// </summary>
        private SizeF geteintragungsmaxsize(int datacolidx, Graphics e, Font font, out bool maxsize)
        {
            maxsize = false;
            if (this.datacolumns.Count == 0)
            {
                return e.MeasureString("####", font);
            }

            if (datacolidx < 0 || datacolidx >= this.datacolumns.Count)
            {
                return e.MeasureString("####", font);
            }

            // The '#' on each side adds one character of padding; the returned height is one line
            // of '#'.
            string tempstring = "####";
            tempstring = "#" + this.datacolumns[datacolidx].caption + "#";
            SizeF titlesize = e.MeasureString("#", font);
            titlesize.Width = e.MeasureString(tempstring, font).Width;



            // Every value is measured, so one long value widens the whole column up to the cap
            // below.
            if (this.datacolumns[datacolidx].values.Count > 0)
            {
                for (int i = 0; i < this.datacolumns[datacolidx].values.Count; i++)
                {
                    tempstring = "#" + this.datacolumns[datacolidx].values[i].value + "#";
                    if (e.MeasureString(tempstring, font).Width > titlesize.Width)
                        titlesize.Width = e.MeasureString(tempstring, font).Width;
                }
            }

            // The lower limit is the width of two '#'.
            if (titlesize.Width < e.MeasureString("##", font).Width)
                titlesize.Width = e.MeasureString("##", font).Width;

            // The upper limit is the width of ###Mündliche Leistungen###; wider columns are capped
            // there and report maxsize.
            if (titlesize.Width > e.MeasureString("###Mündliche Leistungen###", font).Width)
            {
                titlesize.Width = e.MeasureString("###Mündliche Leistungen###", font).Width;
                maxsize = true;
            }

            // A #SEP# column is a fixed 5-pixel strip, whatever its content.
            if (this.datacolumns[datacolidx].caption.Equals("#SEP#"))
            {
                titlesize.Width = 5;
            }

            return titlesize;
        }

        /// <summary>
        /// Turns numeric text into a mark text through the class's calculation tables; non-numeric
        /// text comes back unchanged and empty text gives an empty string.
        /// </summary>
        private string getnotentext(ClassKlasse klasse, string value)
        {
            if (String.IsNullOrEmpty(value))
                return "";
            else
            {
                decimal valuedecimal;

                // decimal.TryParse uses the current culture, so the decimal separator must match
                // the system's.
                if (decimal.TryParse(value, out valuedecimal))
                {
                    value = klasse.getnotentext(this.mainform.database.berechnungstabellen, valuedecimal, false, true);
                }
                return value;
            }
        }

        /// <summary>
        /// Safe cell lookup: any index out of range gives an empty string, which is how columns
        /// with fewer values, such as hidden entries, print blank.
        /// </summary>
        private string getdatacolumnvalue(int colidx, int schueleridx, bool caption = false)
        {
            if (this.datacolumns.Count == 0)
                return "";


            if (colidx < 0 || colidx >= this.datacolumns.Count)
                return "";

            // caption true returns the header, whatever the row index.
            if (caption)
                return this.datacolumns[colidx].caption;

            // A row with no value in this column is not an error; it prints as empty.
            if (schueleridx < 0 || schueleridx >= this.datacolumns[colidx].values.Count)
                return "";

            return this.datacolumns[colidx].values[schueleridx].value;
        }

        /// <summary>
        /// Same lookup as getdatacolumnvalue, but returns the cell's flags; in caption mode it too
        /// returns the caption.
        /// </summary>
        private string getdatacolumnflag(int colidx, int schueleridx, bool caption = false)
        {
            if (this.datacolumns.Count == 0)
                return "";


            if (colidx < 0 || colidx >= this.datacolumns.Count)
                return "";

            // The table handler searches flag strings with IndexOf, so this empty-string default
            // leaves no tick or marking.
            if (caption)
                return this.datacolumns[colidx].caption;

            if (schueleridx < 0 || schueleridx >= this.datacolumns[colidx].values.Count)
                return "";

            return this.datacolumns[colidx].values[schueleridx].flags;
        }

        /// <summary>
        /// Returns the stored colours for a cell, or black on white for any index out of range.
        /// </summary>
        private ClassCellColor getdatacolumncolors(int colidx, int schueleridx)
        {
            ClassCellColor cellcolors = new ClassCellColor(Color.White, Color.Black);

            if (this.datacolumns.Count == 0)
                return cellcolors;

            if (colidx < 0 || colidx >= this.datacolumns.Count)
                return cellcolors;

            if (schueleridx < 0 || schueleridx >= this.datacolumns[colidx].values.Count)
            {
                return cellcolors;
            }



            return this.datacolumns[colidx].values[schueleridx].cellcolors;
        }

        /// <summary>
        /// Draws the title centred over the full printrect, at its top, with an ellipsis and a
        /// silver rule under it; an ampersand is printed as it is, not taken as a mnemonic.
        /// Returns the title height plus 0.5 cm, which callers add to currenty.
        /// </summary>
        private decimal printueberschrift(string text, Font font, Rectangle printrect, Graphics mygraph)
        {
            //ÜBERSCHRFITZEILE
            decimal tempheight;

            tempheight = Convert.ToDecimal(System.Windows.Forms.TextRenderer.MeasureText(text, font).Height);

            Rectangle tempcapt = new Rectangle(printrect.Left, printrect.Top, printrect.Width, Convert.ToInt16(Math.Round(tempheight)));

            System.Windows.Forms.TextRenderer.DrawText(mygraph, text, font, //ÜBERSCHRIFT-LEISTUNGSBEREICH
                printrect, Color.Black, Color.White, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix); //Leistungsbereich

            mygraph.DrawLine(new Pen(Brushes.Silver, 2), new Point(tempcapt.Left, tempcapt.Bottom), new Point(tempcapt.Right, tempcapt.Bottom));
            return tempcapt.Height + this.common.CentimeterToPixel(0.5, mygraph, false);
        }

        /// <summary>
        /// The footer reads - Seite n - or, for a column-continuation page, the number followed by
        /// the letter that inttobuchstabe gives for currentsubpage. bottommargin lifts the footer,
        /// which Kursheft uses to stay above its reserve.
        /// </summary>
        private void printseitenzahl(Graphics mygraph, Font font, Rectangle printrect, int bottommargin = 0)
        {
            string pagetext = "";
            // With currentpage 3 and currentsubpage 1 the text is - Seite 3, the letter for 1,
            // then -; with currentsubpage 0 there is no letter.
            if (this.printsettings.currentsubpage > 0)
                pagetext = "- Seite " + this.printsettings.currentpage + this.common.inttobuchstabe(this.printsettings.currentsubpage) + " -";
            else
                pagetext = "- Seite " + this.printsettings.currentpage + " -";

            Size tempsize = System.Windows.Forms.TextRenderer.MeasureText(pagetext, font);
            Rectangle temp = new Rectangle(printrect.Left, printrect.Bottom - tempsize.Height, printrect.Width, tempsize.Height);

            // The silver rule sits 4 pixels above the footer text.
            mygraph.DrawLine(new Pen(Brushes.Silver, 2), new Point(temp.Left, printrect.Bottom - bottommargin - tempsize.Height - 4), new Point(temp.Right, printrect.Bottom - bottommargin - tempsize.Height - 4));
            temp = new Rectangle(printrect.Left, printrect.Bottom - bottommargin - tempsize.Height, printrect.Width, tempsize.Height);

            System.Windows.Forms.TextRenderer.DrawText(mygraph, pagetext, font, temp, Color.DarkBlue, Color.White, TextFormatFlags.HorizontalCenter);

            // With showwerbung on, the app name is printed right-aligned on the footer line.
            if (this.mainform.programoptions.showwerbung)
            {
                pagetext = "// " + this.mainform.appversion.name;

                tempsize = System.Windows.Forms.TextRenderer.MeasureText(pagetext, font);

                temp = new Rectangle(printrect.Right - tempsize.Width, printrect.Bottom - bottommargin - tempsize.Height, tempsize.Width, tempsize.Height);
                System.Windows.Forms.TextRenderer.DrawText(mygraph, pagetext, font, temp, Color.DarkBlue, Color.White, TextFormatFlags.EndEllipsis | TextFormatFlags.Right);
            }
        }

        /// <summary>
        /// Size of the seating plan drawing: the largest right and bottom of all item rectangles,
        /// measured from the origin, plus 10 pixels. Items reaching 300 and 450 right, 200 and 260
        /// down give 460 x 270.
        /// </summary>
        private Size getsitzplansize()
        {

            int width, height;
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
            width = 0;
            height = 0;
            for (int i = 0; i < klasse.sitzplan.sitzplanitems.Count; i++)
            {
                if (klasse.sitzplan.sitzplanitems[i].drawrect.Right > width)
                    width = klasse.sitzplan.sitzplanitems[i].drawrect.Right;

                if (klasse.sitzplan.sitzplanitems[i].drawrect.Bottom > height)
                    height = klasse.sitzplan.sitzplanitems[i].drawrect.Bottom;
            }
            // The extra 10 pixels keep the outermost items from touching the bitmap's edge.
            height = height + 10; //puffer
            width = width + 10;
            return new Size(width, height);
        }

        /// <summary>
        /// Prints the seating plan on one page: title, the plan scaled to fit, footer, then the
        /// comment page on a second call if one is due.
        /// </summary>
        private void PrintPage_Sitzplan(object sender, PrintPageEventArgs e)
        {
            Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
            Font printfontseitenzhal = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size - 2, FontStyle.Italic);
            Font printfont = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size);
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];

            Rectangle printrect = this.preparepage(e);

            decimal currenty;

            Bitmap printbitmap;
            // The page bitmap takes the paper size numbers as pixels, for example 827 x 1169 on
            // the fallback size, and is swapped for landscape.
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
            else
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);

            int sitzplanwidth, sitzplanheight;
            // In landscape 40 pixels are added to both sides of the plan; in portrait only to its
            // width.
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
            {
                sitzplanwidth = this.getsitzplansize().Width + 40;
                sitzplanheight = this.getsitzplansize().Height + 40;
            }
            else
            {
                sitzplanwidth = this.getsitzplansize().Width + 40;
                sitzplanheight = this.getsitzplansize().Height;
            }

            Rectangle bitmaprect = new Rectangle(0, 0, printbitmap.Width, printbitmap.Height);

            Graphics mygraph = Graphics.FromImage(printbitmap);
            mygraph.PageUnit = GraphicsUnit.Pixel;
            mygraph.Clear(Color.White);
            this.setgraphtohighquality(mygraph);

            // On the call after the plan page (state 2), the comment page is drawn instead and
            // ends the document.
            if (this.printsettings.currentprintstate == 2)
            {
                this.printkommentarpage(mygraph, printrect);
                e.HasMorePages = false;
            }


            // The loop runs once; break leaves it after the page is finished.
            while (true)
            {
                if (this.printsettings.currentprintstate == 0)
                {
                    this.printsettings.currentpage++;
                    currenty = (decimal)printrect.Top;

                    //ÜBERSCHRIFT
                    currenty = currenty + this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);

                    // With no items a message is drawn and the handler returns at once, before the
                    // page bitmap is copied to e.Graphics or counted.
                    if (klasse.sitzplan.sitzplanitems.Count == 0)
                    {
                        string text = "Es wurden noch keine Sitzplaneinträge erstellt.";
                        int tempx = (sitzplanwidth / 2);
                        int tempy = (sitzplanheight / 2);
                        SizeF s = mygraph.MeasureString(text, printfont);
                        Point p = new Point(tempx - Convert.ToInt16(s.Width) / 2, tempy - Convert.ToInt16(s.Height) / 2);

                        System.Windows.Forms.TextRenderer.DrawText(mygraph, text, printfont, p, Color.Black, Color.White, TextFormatFlags.Default);

                        e.HasMorePages = false;
                        return;
                    }
                    else
                    {
                        // The plan is drawn at its own coordinates into a bitmap of its own and
                        // then scaled as a whole, so the item positions keep their proportions.
                        Bitmap sitzplanbitmap = new Bitmap(sitzplanwidth, sitzplanheight);
                        Graphics sitzplangraph = Graphics.FromImage(sitzplanbitmap);
                        sitzplangraph.Clear(Color.White);
                        this.setgraphtohighquality(sitzplangraph);

                        // Each item is drawn by the seating plan form, so the printout matches the
                        // screen.
                        for (int i = 0; i < klasse.sitzplan.sitzplanitems.Count; i++)
                        {
                            this.mainform.frmsitzplanfoto.drawitem(i, klasse, sitzplangraph);
                        }

                        // The scale is the smaller of the width and height ratios: a 1000 x 500
                        // plan in 700 x 800 of space gives 0.7 and 1.6, so it is drawn at 700 x
                        // 350.
                        double zoomfactorwidthfit = printrect.Width / (double)(sitzplanwidth);
                        double zoomfactorheightfit = (printrect.Height - Convert.ToInt16(currenty) - this.common.CentimeterToPixel(0.5, mygraph, false)) / (double)(sitzplanheight);
                        double zoomfactorfit = Math.Min(zoomfactorwidthfit, zoomfactorheightfit);
                        int newphotowidth = 0;
                        int newphotoheight = 0;
                        newphotowidth = (int)((sitzplanwidth) * zoomfactorfit);
                        newphotoheight = (int)((sitzplanheight) * zoomfactorfit);

                        // The plan is drawn at the left edge, directly below the title.
                        Rectangle printpicture = new Rectangle(printrect.Left, Convert.ToInt16(currenty), newphotowidth, newphotoheight);
                        mygraph.DrawImage(sitzplanbitmap, printpicture);
                        sitzplanbitmap.Dispose();
                        sitzplangraph.Dispose();
                    }
                }

                //SEITENZAHL

                this.printseitenzahl(mygraph, printfontseitenzhal, printrect, 0);

                // doprintpage tells whether this absolute page is in the page choice.
                bool deactivatepage = false;
                deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
                if (deactivatepage && !this.printsettings.printtopreview)
                {
                    this.printnextpage(sender, e, PrintPage_Sitzplan, mygraph, printbitmap);
                    return;
                }

                // In the preview, a page left out of the choice is kept but turned grey and
                // crossed out by deactivatepage.
                if (deactivatepage)
                {
                    printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
                }

                // Greyscale is applied after the grey-out, on whichever bitmap is current.
                if (this.printsettings.grayscale)
                {
                    printbitmap = this.common.MakeGrayscale3(printbitmap);
                }

                // Preview: every page is stored with its enabled flag, and the loop ends. Print: a
                // page that doprintpage rejects was dropped above, and printnextpage drew the next
                // one in its place.
                if (this.printsettings.printtopreview)
                    this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);
                break;
            }


            // The finished bitmap goes onto the page in one step at the origin, which
            // OriginAtMargins has moved to the margins.
            e.Graphics.DrawImage(printbitmap, 0, 0);
            mygraph.Dispose();
            printbitmap.Dispose();

            this.printsettings.currentabsolutepage++; //wird immer gedruckt

            // currentabsolutepage was already raised, so minus one names the page just drawn.
            if (this.doprintkommentar(e, this.printsettings.currentabsolutepage - 1))
            {
                e.HasMorePages = true;
                this.printsettings.currentprintstate = 2;
            }
        }

        /// <summary>
        /// Prints the Kursheft units: each unit has a grey heading followed by its entries, each
        /// entry a coloured title line and its text. Units continue over pages through
        /// currentschueler (unit index), currenteintragung (entry index) and
        /// previouspagebottomreached.
        /// </summary>
        private void PrintPage_Kursheft(object sender, PrintPageEventArgs e)
        {
            Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
            Font printfontseitenzhal = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size - 2, FontStyle.Italic);
            Font printfont_einheit = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold | FontStyle.Underline);
            Font printfont_titel = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size + 1, FontStyle.Bold);
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];

            // c starts as yellow and keeps the last colour set; an entry whose colour index is not
            // 0 to 3 takes the colour of the entry before it.
            Brush b = Brushes.White;
            Color c = Color.Yellow;
            int idx;

            // Every bottom test below subtracts ueberschrifth from the bottom, reserving the
            // title's height there for the footer.
            Rectangle printrect = this.preparepage(e);

            decimal currenty;
            bool bottomreached = false;
            bool firsteintragung = true;

            Bitmap printbitmap;
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
            else
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);

            Graphics mygraph = Graphics.FromImage(printbitmap);
            mygraph.Clear(Color.White);
            this.setgraphtohighquality(mygraph);

            if (this.printsettings.currentprintstate == 2)
            {
                this.printkommentarpage(mygraph, printrect);
                e.HasMorePages = false;
            }

            // Also used as the footer's lift, so the footer and the content reserve have the same
            // height.
            decimal ueberschrifth = 0;

            while (true)
            {
                if (this.printsettings.currentprintstate == 0)
                {
                    this.printsettings.currentpage++;
                    currenty = (decimal)printrect.Top;

                    //ÜBERSCHRIFT
                    ueberschrifth = this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);
                    currenty = currenty + ueberschrifth;

                    // No units give a page with only title and footer; getprintdata already
                    // refuses an empty Kursheft.
                    if (this.printsettings.kurshefteinheiten.Count > 0)
                    {
                        // Here currentschueler indexes kurshefteinheiten, not a schueler.
                        while (this.printsettings.currentschueler < this.printsettings.kurshefteinheiten.Count && this.printsettings.currentschueler > -1)
                        {
                            string title = "";
                            string einheitenname = "";
                            string text = "";
                            Size s;

                            // currenteintragung 0 means the unit starts on this page, so its
                            // heading is drawn; otherwise the page resumes inside the unit without
                            // one.
                            if (this.printsettings.currenteintragung == 0)
                            {
                                // The unsorted group, listidx -1, has no item of its own and uses
                                // a fixed heading.
                                if (this.printsettings.kurshefteinheiten[this.printsettings.currentschueler].listidx == -1)
                                {
                                    einheitenname = "[unsortierte Eintragungen]";
                                }
                                else
                                {
                                    einheitenname = klasse.kursheft.items[this.printsettings.kurshefteinheiten[this.printsettings.currentschueler].listidx].titel;
                                }
                                if (String.IsNullOrEmpty(einheitenname))
                                    einheitenname = "(ohne Titel)";

                                // The heading is measured as a single line, since it is drawn with
                                // an ellipsis, not wrapped.
                                s = Size.Round(System.Windows.Forms.TextRenderer.MeasureText(einheitenname, printfont_titel, new Size(0, 0), TextFormatFlags.EndEllipsis));

                                // A heading that does not fit moves to the next page once; if the
                                // page before already broke off, it is drawn anyway, which keeps
                                // the page from being empty.
                                if (currenty + s.Height >= (decimal)printrect.Bottom - ueberschrifth && !this.previouspagebottomreached)
                                {
                                    this.previouspagebottomreached = true;
                                    bottomreached = true;
                                    e.HasMorePages = true;
                                    break;
                                }

                                // The heading is a grey band across the full width.
                                Rectangle temprctx2 = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, s.Height);
                                mygraph.FillRectangle(Brushes.Gainsboro, temprctx2);
                                System.Windows.Forms.TextRenderer.DrawText(mygraph, einheitenname, printfont_titel, temprctx2, Color.Black, Color.Gainsboro, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                                currenty = currenty + s.Height + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);
                                // A new unit starts at its first entry.
                                idx = 0;
                            }
                            else
                                idx = this.printsettings.currenteintragung;
                            // Entries are printed from idx on, in the group's stored (reversed)
                            // order.
                            while (idx > -1 && idx < this.printsettings.kurshefteinheiten[this.printsettings.currentschueler].eintragungen.Count)
                            {
                                Size s2;

                                int tempidx = this.printsettings.kurshefteinheiten[this.printsettings.currentschueler].eintragungen[idx];

                                // An entry index that no longer points into the item list is
                                // skipped.
                                if (tempidx > -1 && tempidx < klasse.kursheft.items.Count)
                                {
                                    title = klasse.kursheft.items[tempidx].titel;
                                    Rectangle currentbound;
                                    try
                                    {
                                        // Colour index 0 to 3 picks white, light cyan, light green
                                        // or light pink for the title band.
                                        if (klasse.kursheft.items[tempidx].color == 0)
                                            c = Color.White;
                                        if (klasse.kursheft.items[tempidx].color == 1)
                                            c = Color.LightCyan;
                                        if (klasse.kursheft.items[tempidx].color == 2)
                                            c = Color.LightGreen;
                                        if (klasse.kursheft.items[tempidx].color == 3)
                                            c = Color.LightPink;

                                        // getrtftext turns the stored text into plain text, and
                                        // any failure gives the placeholder text instead of
                                        // stopping the page.
                                        text = this.common.getrtftext(klasse.kursheft.items[tempidx].text);
                                    }
                                    catch
                                    {
                                        // The placeholder is printed in place of the entry's text,
                                        // so the rest of the Kursheft still prints.
                                        text = "(Fehler beim Lesen des Eintragstextes!)";
                                    }

                                    //zu großen Text abschneiden
                                    text = common.shortenstring(text, 5000, true);


                                    // An empty title is printed as (ohne Titel).
                                    if (String.IsNullOrEmpty(title))
                                        title = "(ohne Titel)";
                                    s = Size.Round(System.Windows.Forms.TextRenderer.MeasureText(title, printfont_einheit, new Size(0, 0), TextFormatFlags.EndEllipsis));
                                    // The text height is measured with word wrap at the page
                                    // width, to test whether title and text fit together.
                                    s2 = Size.Round(System.Windows.Forms.TextRenderer.MeasureText(text, this.printsettings.printfont, new Size(printrect.Width, 0), TextFormatFlags.WordBreak));

                                    // The block does not fit: either it is forced onto this page
                                    // clipped, or the page ends here and the block moves on.
                                    if (currenty + s.Height + s2.Height >= (decimal)printrect.Bottom - ueberschrifth)
                                    {
                                        // A forced block: title and clipped text are drawn, the
                                        // resume index moves past it and the flag is cleared, so
                                        // the next page starts with the following entry.
                                        if (this.previouspagebottomreached)
                                        {
                                            currentbound = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, s.Height);
                                            System.Windows.Forms.TextRenderer.DrawText(mygraph, title, printfont_einheit, currentbound, common.InvertColor(c), c, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);

                                            currenty = currenty + s.Height;
                                            this.printsettings.currenteintragung++;


                                            this.previouspagebottomreached = false;


                                            currentbound = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, printrect.Height - Convert.ToInt16(currenty) - Convert.ToInt16(ueberschrifth));
                                            System.Windows.Forms.TextRenderer.DrawText(mygraph, text, this.printsettings.printfont, currentbound, Color.Black, Color.White, TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                                            currenty = currenty + s.Height + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);

                                            bottomreached = true;
                                            break;
                                        }
                                        else
                                        {
                                            // The first attempt to fit a block: the page ends, and
                                            // the next page starts at this entry with the flag
                                            // set.
                                            this.previouspagebottomreached = true;
                                            this.printsettings.currenteintragung = idx;
                                            bottomreached = true;
                                            break;
                                        }
                                    }
                                    // Drawn as a band in the entry's colour, with the text in its
                                    // inverted colour.
                                    currentbound = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, s.Height);
                                    System.Windows.Forms.TextRenderer.DrawText(mygraph, title, printfont_einheit, currentbound, common.InvertColor(c), c, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                                    currenty = currenty + s.Height;

                                    // A 0.5 cm gap separates title and text; if that gap already
                                    // reaches the reserve, the page ends here.
                                    if (!String.IsNullOrEmpty(text))
                                    {
                                        currenty = currenty + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);
                                        // This ends the page without changing currenteintragung.
                                        if (currenty > (decimal)printrect.Bottom - ueberschrifth)
                                        {
                                            bottomreached = true;
                                            break;
                                        }

                                        // The text is measured again, now without a width limit.
                                        s = System.Windows.Forms.TextRenderer.MeasureText(text, this.printsettings.printfont);

                                        // The text alone does not fit.
                                        if (currenty + s.Height >= (decimal)printrect.Bottom - ueberschrifth)
                                        {
                                            // The first block on a page whose text is taller than
                                            // the page space minus 2 cm is clipped to the space
                                            // left instead of moving on.
                                            if (firsteintragung && s.Height > printrect.Height - Convert.ToInt16(currenty) - this.common.CentimeterToPixel(2.0, mygraph, false))
                                            {
                                                //wennn text sehr lang und nicht ganz reinpasst, mach einfach einen vollen schnitt
                                                currentbound = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, (printrect.Height - Convert.ToInt16(currenty) - Convert.ToInt16(ueberschrifth)));
                                            }
                                            else
                                            {
                                                // A forced text: drawn clipped with word wrap, and
                                                // the next page starts after this entry.
                                                if (this.previouspagebottomreached)
                                                {
                                                    this.previouspagebottomreached = false;
                                                    this.printsettings.currenteintragung++;


                                                    currentbound = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, (printrect.Height - Convert.ToInt16(currenty) - Convert.ToInt16(ueberschrifth)));
                                                    System.Windows.Forms.TextRenderer.DrawText(mygraph, text, this.printsettings.printfont, currentbound, Color.Black, Color.White, TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                                                    currenty = currenty + s.Height + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);
                                                    bottomreached = true;
                                                    break;
                                                }
                                                else
                                                {
                                                    // The first attempt: the entry moves to the next
                                                    // page whole, title included, with the flag set.
                                                    this.previouspagebottomreached = true;
                                                    this.printsettings.currenteintragung = idx;
                                                    bottomreached = true;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                            currentbound = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, s.Height);

                                        // The text is drawn without word wrap, with an ellipsis on
                                        // lines that are too long.
                                        System.Windows.Forms.TextRenderer.DrawText(mygraph, text, this.printsettings.printfont, currentbound
                                            , Color.Black, Color.White, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                                        currenty = currenty + s.Height + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);
                                    }
                                    else
                                    {
                                        // An empty text still takes the 0.5 cm gap, and the page
                                        // ends if the gap reaches the reserve.
                                        currenty = currenty + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);
                                        if (currenty > (decimal)printrect.Bottom - ueberschrifth)
                                        {
                                            bottomreached = true;
                                            break;
                                        }
                                    }
                                    firsteintragung = false;
                                    // The forced break is only for the first block of a page.
                                    this.previouspagebottomreached = false;
                                }
                                idx++;
                            }

                            // A full page asks for another page and leaves the unit loop; the
                            // counters already point at the next block.
                            if (bottomreached)
                            {
                                e.HasMorePages = true;
                                break;
                            }
                            else
                            {
                                // A finished unit: the next one starts at its heading.
                                this.printsettings.currenteintragung = 0;
                                this.printsettings.currentschueler++;
                            }
                        }
                        // Past the last unit, or with no bottom reached, the document ends unless
                        // the comment page below asks for one more.
                        if (!bottomreached || this.printsettings.currentschueler >= this.printsettings.kurshefteinheiten.Count)
                            e.HasMorePages = false;
                    }
                }

                // A page that ended without breaking off clears the flag, so nothing is forced on
                // the next run. The footer is then lifted by the title height, the same reserve
                // the bottom tests kept free.
                if (!bottomreached)
                    this.previouspagebottomreached = false;

                //SEITENZAHL
                this.printseitenzahl(mygraph, printfontseitenzhal, printrect, (int)ueberschrifth);

                // A page left out of the choice is dropped when printing; printnextpage disposes
                // this page's bitmap and graphics and draws the next page.
                bool deactivatepage = false;
                deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
                if (deactivatepage && !this.printsettings.printtopreview)
                {
                    this.printnextpage(sender, e, PrintPage_Kursheft, mygraph, printbitmap);
                    return;
                }

                if (deactivatepage)
                {
                    printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
                }

                if (this.printsettings.grayscale)
                {
                    printbitmap = this.common.MakeGrayscale3(printbitmap);
                }


                if (this.printsettings.printtopreview)
                    this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);
                break;
            }

            e.Graphics.DrawImage(printbitmap, new Point(0, 0));
            mygraph.Dispose();
            if (printbitmap != null)
            {
                printbitmap.Dispose();
            }

            // Once the page choice ends, no more pages are asked for, even with units left.
            if (this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage))
                e.HasMorePages = false;
            // The comment page is tested before currentabsolutepage is raised, so it receives the
            // number of the page just drawn.
            if (this.doprintkommentar(e, this.printsettings.currentabsolutepage))
            {
                e.HasMorePages = true;
                this.printsettings.currentprintstate = 2;
            }


            this.printsettings.currentabsolutepage++; //wird immer gedruckt
        }

        /// <summary>
        /// Prints the notes text on a single page below the title; text that does not fit is
        /// clipped at the page bottom. This handler draws no page number and no greyscale.
        /// </summary>
        private void PrintPage_notizblock(object sender, PrintPageEventArgs e)
        {
            Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];

            Rectangle printrect = this.preparepage(e);

            decimal currenty;
            Bitmap printbitmap = null;
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
            else
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);

            Graphics mygraph = Graphics.FromImage(printbitmap);
            mygraph.Clear(Color.White);
            this.setgraphtohighquality(mygraph);

            // On the second call, the comment page replaces the notes.
            if (this.printsettings.currentprintstate == 2)
            {
                this.printkommentarpage(mygraph, printrect);
                e.HasMorePages = false;
            }


            Brush b = Brushes.White;

            while (true)
            {
                if (this.printsettings.currentprintstate == 0)
                {
                    this.printsettings.currentpage++;
                    currenty = (decimal)printrect.Top;

                    //ÜBERSCHRIFT
                    decimal ueberschrifth = this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);
                    currenty = currenty + ueberschrifth;
                    // The notes fill the space from below the title down by printrect.Height minus
                    // the title height, wrapped at the page width.
                    Rectangle rct = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, printrect.Height - Convert.ToInt16(ueberschrifth));
                    System.Windows.Forms.TextRenderer.DrawText(mygraph, this.common.getrtftext(this.mainform.database.notes)
                        , this.printsettings.printfont, rct, Color.Black, Color.White, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                }

                // The page after the notes is either the comment page or none.
                if (this.doprintkommentar(e, this.printsettings.currentabsolutepage))
                {
                    e.HasMorePages = true;
                    this.printsettings.currentprintstate = 2;
                }
                else
                    e.HasMorePages = false;

                // As in the other handlers, a page left out of the choice is replaced by the next
                // one when printing.
                bool deactivatepage = false;
                deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
                if (deactivatepage && !this.printsettings.printtopreview)
                {
                    this.printnextpage(sender, e, PrintPage_notizblock, mygraph, printbitmap);
                    return;
                }
                if (deactivatepage)
                    printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
                if (this.printsettings.printtopreview)
                    this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);
                // The bitmap is drawn to the page and then disposed, with the counter raised in
                // between.
                e.Graphics.DrawImage(printbitmap, 0, 0);

                mygraph.Dispose();
                this.printsettings.currentabsolutepage = this.printsettings.currentabsolutepage + 1;
                if (printbitmap != null)
                {
                    printbitmap.Dispose();
                }

                printfont_ueberschrift.Dispose();

                break;
            }

        }

        /// <summary>
        /// True only after the last content page (HasMorePages false) in state 0, with
        /// printkommentar on, a non-empty comment and, when printing a page choice, a chosen page
        /// after the absolute page just drawn. Callers then switch to state 2 and ask for one more
        /// page.
        /// </summary>
        private bool doprintkommentar(PrintPageEventArgs e, int absolutepage)
        {
            return (!e.HasMorePages && this.printsettings.erweiterteoptionen.printkommentar && !String.IsNullOrEmpty(this.printsettings.kommentar) && this.printsettings.currentprintstate == 0
                && !this.printsettings.printselectionendeerreicht(absolutepage));
        }

        /// <summary>
        /// While printing, a page left out of the choice is not sent: its bitmap is dropped, and
        /// the handler draws the next page on a clean one, the comment page once the content is done.
        /// </summary>
        private void printnextpage(object sender, PrintPageEventArgs e, PrintPageEventHandler handler, Graphics mygraph, Bitmap printbitmap)
        {
            mygraph.Dispose();
            printbitmap.Dispose();
            // The comment page is decided with the skipped page's number, before it is counted.
            if (this.doprintkommentar(e, this.printsettings.currentabsolutepage))
                this.printsettings.currentprintstate = 2;
            this.printsettings.currentabsolutepage++;
            // The handler runs again with the same event arguments; each skipped page in a row
            // adds one nested call.
            handler(sender, e);
        }

        /// <summary>
        /// Images are blended over the page (SourceOver): under Mono, drawing an image with
        /// SourceCopy clears the whole bitmap around it, and with it the title and the items drawn
        /// before.
        /// </summary>
        private void setgraphtohighquality(Graphics mygraph)
        {
            mygraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            mygraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            mygraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            mygraph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            mygraph.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;

            mygraph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        }

        /// <summary>
        /// Prints the current Stundenplan scaled to fit below the title; without a valid current
        /// plan, the page has only its footer.
        /// </summary>
        private void PrintPage_Stundenplan(object sender, PrintPageEventArgs e)
        {
            Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
            Font printfontseitenzhal = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size - 2, FontStyle.Italic);
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];

            Rectangle printrect = this.preparepage(e);

            decimal currenty;
            Bitmap printbitmap = null;
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
            else
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);

            Graphics mygraph = Graphics.FromImage(printbitmap);
            mygraph.PageUnit = GraphicsUnit.Pixel;
            mygraph.Clear(Color.White);
            this.setgraphtohighquality(mygraph);

            // On the second call, the comment page is drawn instead.
            if (this.printsettings.currentprintstate == 2)
            {
                this.printkommentarpage(mygraph, printrect);
                e.HasMorePages = false;
            }

            while (true)
            {
                if (this.printsettings.currentprintstate == 0)
                {
                    currenty = (decimal)printrect.Top;

                    this.printsettings.currentpage++;

                    // currentstundenplan must point into the plan list; -1 means no plan is
                    // chosen.
                    if (this.mainform.database.stundenplaene.currentstundenplan != -1 && this.mainform.database.stundenplaene.currentstundenplan < this.mainform.database.stundenplaene.stundenplan.Count)
                    {
                        //ÜBERSCHRIFT
                        currenty = currenty + this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);

                        // A provisional bitmap the width of the page; its height is taken from
                        // currenty minus 0.5 cm.
                        Rectangle temp = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, Convert.ToInt16(currenty) - this.common.CentimeterToPixel(0.5, mygraph, false));
                        Bitmap stundenplanbitmap = new Bitmap(temp.Width, temp.Height);

                        Graphics stundenplangraph = Graphics.FromImage(stundenplanbitmap);

                        // The first call is used only for the size it returns.
                        Size stundenplangroesse = this.mainform.frmkursheft.paintstundenplan(stundenplangraph, temp, this.printsettings.printfont, false);

                        //bestimme nun die größe des stundenplans

                        if (stundenplangroesse.Width > 0)
                        {
                            // A bitmap of exactly the returned size is painted again, with true as
                            // the last argument, and then scaled onto the page.
                            stundenplangraph.Dispose();
                            stundenplanbitmap = new Bitmap(stundenplangroesse.Width, stundenplangroesse.Height);
                            stundenplangraph = Graphics.FromImage(stundenplanbitmap);
                            // Yellow shows wherever paintstundenplan leaves the bitmap unpainted.
                            stundenplangraph.Clear(Color.Yellow);
                            this.mainform.frmkursheft.paintstundenplan(stundenplangraph, new Rectangle(0, 0, stundenplangroesse.Width, stundenplangroesse.Height), this.printsettings.printfont, true);

                            // The scale is the smaller of the width and height ratios, so the
                            // whole plan fits below the title with a 0.5 cm reserve.
                            double zoomfactorwidthfit = printrect.Width / (double)(stundenplanbitmap.Width);
                            double zoomfactorheightfit = (printrect.Height - Convert.ToInt16(currenty) - this.common.CentimeterToPixel(0.5, mygraph, false)) / (double)(stundenplanbitmap.Height);
                            double zoomfactorfit = Math.Min(zoomfactorwidthfit, zoomfactorheightfit);
                            int newphotowidth = (int)((stundenplanbitmap.Width) * zoomfactorfit);
                            int newphotoheight = (int)((stundenplanbitmap.Height) * zoomfactorfit);

                            Rectangle printpicture = new Rectangle(printrect.Left, Convert.ToInt16(currenty), newphotowidth, newphotoheight);
                            mygraph.DrawImage(stundenplanbitmap, printpicture);
                        }

                        stundenplangraph.Dispose();
                    }
                }

                //SEITENZAHL
                this.printseitenzahl(mygraph, printfontseitenzhal, printrect, 0);

                bool deactivatepage = false;
                deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
                if (deactivatepage && !this.printsettings.printtopreview)
                {
                    this.printnextpage(sender, e, PrintPage_Stundenplan, mygraph, printbitmap);
                    return;
                }

                if (deactivatepage)
                {
                    printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
                }

                if (this.printsettings.grayscale)
                {
                    printbitmap = this.common.MakeGrayscale3(printbitmap);
                }


                if (this.printsettings.printtopreview)
                    this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);
                break;
            }

            e.Graphics.DrawImage(printbitmap, new Point(0, 0));
            mygraph.Dispose();
            this.printsettings.currentabsolutepage++; //wird immer gedruckt

            // The page just drawn is currentabsolutepage minus one, because the counter was
            // already raised.
            if (this.doprintkommentar(e, this.printsettings.currentabsolutepage - 1))
            {
                e.HasMorePages = true;
                this.printsettings.currentprintstate = 2;
            }

            if (printbitmap != null)
            {
                printbitmap.Dispose();
            }

            printfont_ueberschrift.Dispose();
            printfontseitenzhal.Dispose();
        }

        /// <summary>
        /// Prints the schueler protocols, up to two per page. On portrait pages the two are
        /// stacked, each rotated by 90 degrees; on landscape pages they stand side by side.
        /// </summary>
        private void PrintPage_Protokoll(object sender, PrintPageEventArgs e)
        {
            Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
            Font printfontseitenzhal = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size - 2, FontStyle.Italic);
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
            ClassSchueler schueler = null;

            Rectangle currentpagerectangle;
            Rectangle printrect = this.preparepage(e);

            decimal currenty = (decimal)printrect.Top;

            Bitmap printbitmap;
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
            else
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);

            Bitmap schuelerbitmap = null;

            Graphics mygraph = Graphics.FromImage(printbitmap);
            mygraph.PageUnit = GraphicsUnit.Pixel;
            mygraph.Clear(Color.White);
            this.setgraphtohighquality(mygraph);

            // State is set to 0 on every call, so this handler never draws the comment page.
            this.printsettings.currentprintstate = 0;

            //ÜBERSCHRIFT
            currenty = currenty + this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);

            //zwei schüler pro seite
            bool temp = true;
            // schuelercount counts only printed schueler, and the loop stops after two.
            int schuelercount = 0;
            // currentschueler carries over between pages, so each page starts where the last one
            // stopped.
            while (this.printsettings.currentschueler < klasse.schueler.Count && klasse.schueler.Count > 0 && schuelercount <= 1)
            {
                temp = true;
                // With printonlyselectedschueler, unchosen schueler are skipped without taking a
                // slot.
                if (this.printsettings.erweiterteoptionen.printonlyselectedschueler)
                    temp = this.printsettings.doprintschueler(klasse.schueler[this.printsettings.currentschueler].id);
                if (temp)
                {
                    schueler = klasse.schueler[this.printsettings.currentschueler];
                    // The class renders one finished protocol bitmap per schueler; null means
                    // nothing is drawn, but the slot still counts.
                    schuelerbitmap = klasse.getschuelerprotokoll(schueler, this.printsettings.printfont.Size, this.mainform, new Point(10, 10), Color.White, false);
                    if (schuelerbitmap != null)
                    {
                        //rotate
                        if (printrect.Width < printrect.Height)
                        {
                            // Portrait printrect: the wide protocol is turned upright before
                            // scaling.
                            schuelerbitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        }
                        // The fit scale is computed for all cases, but the portrait branch below
                        // replaces it with a fixed half-page size.
                        double zoomfactorwidthfit = printrect.Width / (double)(schuelerbitmap.Width);
                        double zoomfactorheightfit = (printrect.Height - Convert.ToInt16(currenty) - this.common.CentimeterToPixel(0.5, mygraph, false)) / (double)(schuelerbitmap.Height);
                        double zoomfactorfit = Math.Min(zoomfactorwidthfit, zoomfactorheightfit);
                        int newphotowidth = (int)((schuelerbitmap.Width) * zoomfactorfit);
                        int newphotoheight = (int)((schuelerbitmap.Height) * zoomfactorfit);
                        // Portrait: each protocol gets the full width and half the height minus 50
                        // pixels, for example 1000 pixels high gives 475 each.
                        if (printrect.Width < printrect.Height)
                        {
                            newphotoheight = (printrect.Height - 50) / 2;
                            newphotowidth = printrect.Width;
                        }
                        else
                        {
                            if (newphotoheight > printrect.Height - Convert.ToInt16(currenty))
                                newphotoheight = printrect.Height - Convert.ToInt16(currenty);

                            if (newphotowidth > printrect.Width)
                                newphotowidth = printrect.Width;
                        }
                        if (schuelercount == 0)
                        {
                            // The first schueler of a portrait page moves currenty down by its
                            // height, so the second lands below it.
                            if (printrect.Width < printrect.Height)
                            {
                                currentpagerectangle = new Rectangle(printrect.Left, Convert.ToInt16(currenty), newphotowidth, newphotoheight);
                                currenty = currenty + (decimal)newphotoheight;
                            }
                            else
                                currentpagerectangle = new Rectangle(printrect.Left, Convert.ToInt16(currenty), (printrect.Width / 2) - 25, newphotoheight);


                        }
                        else
                        {
                            // Landscape: with printrect width 1000, each half is 475 wide and the
                            // second starts at left plus 525.
                            if (printrect.Width < printrect.Height)
                            {
                                currentpagerectangle = new Rectangle(printrect.Left, Convert.ToInt16(currenty), newphotowidth, newphotoheight);
                            }
                            else
                                currentpagerectangle = new Rectangle(printrect.Left + (printrect.Width / 2) + 25, Convert.ToInt16(currenty), (printrect.Width / 2) - 25, printrect.Height - Convert.ToInt16(currenty));
                        }

                        mygraph.DrawImage(schuelerbitmap, currentpagerectangle);

                        schuelerbitmap.Dispose();
                    }
                    // Only printed schueler count towards the two per page.
                    schuelercount++;
                }
                // currentschueler moves on for skipped schueler too.
                this.printsettings.currentschueler++;
            }

            // Pages continue while schueler remain and the page choice has not ended.
            if (this.printsettings.currentschueler < klasse.schueler.Count && !this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage))
                e.HasMorePages = true;
            else
                e.HasMorePages = false;

            // Here the page number is counted after the content, before the footer that shows it.
            this.printsettings.currentpage++;

            //SEITENZAHL

            this.printseitenzahl(mygraph, printfontseitenzhal, printrect, 0);

            bool deactivatepage = false;
            deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
            if (deactivatepage && !this.printsettings.printtopreview)
            {
                this.printnextpage(sender, e, PrintPage_Protokoll, mygraph, printbitmap);
                return;
            }

            if (deactivatepage)
            {
                printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
            }

            if (this.printsettings.grayscale)
            {
                printbitmap = this.common.MakeGrayscale3(printbitmap);
            }



            if (this.printsettings.printtopreview)
                this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);

            e.Graphics.DrawImage(printbitmap, 0, 0);
            mygraph.Dispose();
            printbitmap.Dispose();

            this.printsettings.currentabsolutepage++; //wird immer gedruckt
        }

        /// <summary>
        /// Prints the class photo scaled to fit below the title and, with printlabels, its name
        /// labels scaled with it; without a photo a framed placeholder text is drawn.
        /// </summary>
        private void PrintPage_Klassenfoto(object sender, PrintPageEventArgs e)
        {
            Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
            Font printfontseitenzhal = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size - 2, FontStyle.Italic);
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];

            Rectangle printrect = this.preparepage(e);

            decimal currenty;
            Bitmap printbitmap;
            if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
            else
                printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);

            Graphics mygraph = Graphics.FromImage(printbitmap);
            mygraph.PageUnit = GraphicsUnit.Pixel;
            mygraph.Clear(Color.White);
            this.setgraphtohighquality(mygraph);

            if (this.printsettings.currentprintstate == 2)
            {
                this.printkommentarpage(mygraph, printrect);
                e.HasMorePages = false;
            }

            while (true)
            {
                if (this.printsettings.currentprintstate == 0)
                {
                    this.printsettings.currentpage++;
                    currenty = (decimal)printrect.Top;

                    //ÜBERSCHRIFT
                    currenty = currenty + this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);

                    // This is the placeholder's rectangle; with a photo it is replaced by the
                    // scaled photo's rectangle.
                    Rectangle temp = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, printrect.Height - Convert.ToInt16(currenty) - this.common.CentimeterToPixel(0.5, mygraph, false));

                    // getprintdata refuses this area without a photo, so the photo case is the
                    // usual one.
                    if (klasse.sitzplan.klassenfoto != null)
                    {
                        // The scale is the smaller of the width and height ratios: a 2000 x 1000
                        // photo in 700 x 800 of space gives 0.35 and is drawn at 700 x 350.
                        double zoomfactorwidthfit = printrect.Width / (double)(klasse.sitzplan.klassenfoto.Width);
                        double zoomfactorheightfit = (printrect.Height - Convert.ToInt16(currenty) - this.common.CentimeterToPixel(0.5, mygraph, false)) / (double)(klasse.sitzplan.klassenfoto.Height);
                        double zoomfactorfit = Math.Min(zoomfactorwidthfit, zoomfactorheightfit);
                        int newphotowidth = (int)((klasse.sitzplan.klassenfoto.Width) * zoomfactorfit);
                        int newphotoheight = (int)((klasse.sitzplan.klassenfoto.Height) * zoomfactorfit);

                        temp = new Rectangle(printrect.Left, Convert.ToInt16(currenty), newphotowidth, newphotoheight);

                        mygraph.DrawImage(klasse.sitzplan.klassenfoto, temp);

                        // Labels are printed only with printlabels set.
                        if (this.printsettings.printlabels)
                        {
                            Rectangle tempf;
                            for (int i = 0; i < klasse.sitzplan.klassenfotolabels.Count; i++)
                            {
                                // Labels keep their place and size on the photo, which is drawn scaled into temp.
                                Font printfontschülerbezeichnungen = new Font("Arial", (float)(klasse.sitzplan.klassenfotolabels[i].fontsize * zoomfactorfit), FontStyle.Regular);
                                Size tempsize = System.Windows.Forms.TextRenderer.MeasureText(klasse.sitzplan.klassenfotolabels[i].caption, printfontschülerbezeichnungen);

                                string schuelername = klasse.sitzplan.klassenfotolabels[i].caption;
                                // Each label's position is multiplied by the scale and added to
                                // the photo's corner, and its box is the text size plus 2 pixels.
                                tempf = new Rectangle(temp.Left + (int)(klasse.sitzplan.klassenfotolabels[i].location.X * zoomfactorfit), temp.Top + (int)(klasse.sitzplan.klassenfotolabels[i].location.Y * zoomfactorfit),
                                    tempsize.Width + 2, tempsize.Height + 2);

                                mygraph.FillRectangle(new SolidBrush(klasse.sitzplan.klassenfotolabels[i].fillcolor), tempf);
                                mygraph.DrawRectangle(new Pen(new SolidBrush(klasse.sitzplan.klassenfotolabels[i].linecolor), 1), tempf);

                                System.Windows.Forms.TextRenderer.DrawText(mygraph, schuelername, printfontschülerbezeichnungen
                                    , new Point(tempf.X + 1, tempf.Y + 1)
                                    , klasse.sitzplan.klassenfotolabels[i].linecolor, Color.White, TextFormatFlags.NoPrefix);
                                printfontschülerbezeichnungen.Dispose();
                            }
                        }
                    }
                    else
                    {
                        // The placeholder is drawn in an 11-point font, regardless of the print
                        // font size.
                        this.common.drawmyrectangle(mygraph, temp, 0, Color.Black, Color.White, new Font(this.printsettings.printfont.Name, 11, FontStyle.Regular), Color.DimGray, "(Es wurde noch kein Klassenfoto festgelegt)");
                    }
                }
                //SEITENZAHL
                this.printseitenzahl(mygraph, printfontseitenzhal, printrect, 0);

                bool deactivatepage = false;
                deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
                if (deactivatepage && !this.printsettings.printtopreview)
                {
                    this.printnextpage(sender, e, PrintPage_Klassenfoto, mygraph, printbitmap);
                    return;
                }

                if (deactivatepage)
                {
                    printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
                }

                if (this.printsettings.grayscale)
                {
                    printbitmap = this.common.MakeGrayscale3(printbitmap);
                }


                if (this.printsettings.printtopreview)
                    this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);
                break;
            }

            e.Graphics.DrawImage(printbitmap, 0, 0);
            mygraph.Dispose();
            this.printsettings.currentabsolutepage++; //wird immer gedruckt

            // The page just drawn is currentabsolutepage minus one, because the counter was
            // already raised.
            if (this.doprintkommentar(e, this.printsettings.currentabsolutepage - 1))
            {
                e.HasMorePages = true;
                this.printsettings.currentprintstate = 2;
            }
        }

        /// <summary>
        /// Draws the comment page: title, a 1.5 cm gap, then the comment text with its placeholders
        /// filled in and word wrap. Its footer letter is cleared and it counts as a page of its
        /// own.
        /// </summary>
        private void printkommentarpage(Graphics mygraph, Rectangle printrect)
        {
            this.printsettings.currentsubpage = 0;
            this.printsettings.currentpage++;
            Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);

            // The title's height plus 0.5 cm comes from printueberschrift, and 1.5 cm more is
            // added on top.
            decimal currenty = printrect.Top + this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph) + (decimal)this.common.CentimeterToPixel(1.5, mygraph, false);
            Rectangle temp = new Rectangle(printrect.Left, Convert.ToInt16(currenty), printrect.Width, printrect.Height - Convert.ToInt16(currenty));
            System.Windows.Forms.TextRenderer.DrawText(mygraph, this.parsevariables(this.printsettings.kommentar), this.printsettings.printfont, temp, Color.Black, Color.White, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }

        /// <summary>
        /// Table handler for leistungserfassung, eigenelisten and the Schülerverwaltung list. State
        /// 0 prints rows and columns in slices, state 1 prints the Notenspiegel blocks, and state 2
        /// prints the comment page; all three share printsettings' counters.
        /// </summary>
        private void PrintPage_Leistungserfassung(object sender, PrintPageEventArgs e)
        {
            try
            {
                // currentpage only advances when a table page starts at column 0. Continuation
                // slices keep the number of the page they continue, and printseitenzahl adds a
                // letter from currentsubpage. Notenspiegel and comment pages count themselves.
                if (this.printsettings.currenteintragung == 0 && this.printsettings.currentprintstate == 0)
                    this.printsettings.currentpage++;
                // preparepage clears e.Graphics before anything is drawn, so a page that fails in
                // the catch is still blank white.
                Rectangle printrect = this.preparepage(e);
                Bitmap printbitmap;
                decimal currenty = (decimal)printrect.Top;
                if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                    printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
                else
                    printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);


                // Everything is drawn into printbitmap; e.Graphics receives it only at the end.
                Graphics mygraph = Graphics.FromImage(printbitmap);
                mygraph.PageUnit = GraphicsUnit.Pixel;
                mygraph.Clear(Color.White);
                Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
                Font printfont_header = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
                Font printfont = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Regular);
                Font printfontseitenzhal = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size - 2, FontStyle.Italic);
                Font printfontschülerbezeichnungen = new Font(this.printsettings.printfont.Name, 11, FontStyle.Regular);

                //notenspiegel folgt auf derselben seite wie die tabelle
                bool notenspiegelaufgleicherseite = false;
                while (true)
                {
                    // The outer loop runs a second time only when the Notenspiegel follows the
                    // table on the same page; the 1.5 cm gap separates them.
                    if (notenspiegelaufgleicherseite)
                        currenty += (decimal)this.common.CentimeterToPixel(1.5, mygraph, false);
                    notenspiegelaufgleicherseite = false;

                    // State 2 is the comment page; it draws the page and ends the document.
                    if (this.printsettings.currentprintstate == 2)
                    {
                        this.printkommentarpage(mygraph, printrect);
                        e.HasMorePages = false;
                    }

                    // State 1 draws Notenspiegel blocks. eigenelisten and the Schülerverwaltung
                    // list have none.
                    if (this.printsettings.currentprintstate == 1 && !this.printsettings.bereich.Equals("eigenelisten") && !this.printsettings.flags.Equals("schuelerverwaltung"))
                    {
                        currenty = currenty + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);
                        // The Notenspiegel part prints without a continuation letter.
                        this.printsettings.currentsubpage = 0;

                        // printueberschrift always draws at printrect's top, so on a shared page
                        // it draws the same title there again and only its height is added to
                        // currenty.
                        currenty = currenty + this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);

                        int xpos = printrect.Left;
                        string bereichsid = "";
                        string notenspiegelid = "";
                        // The page number goes up even when the Notenspiegel shares the table's
                        // page.
                        this.printsettings.currentpage++;

                        // Every block has the size that getnotenspiegelsize reports.
                        Bitmap btnotenspiegel = new Bitmap(this.mainform.getnotenspiegelsize().Width, this.mainform.getnotenspiegelsize().Height);


                        // currentnotenspiegel carries over, so a page that fills up resumes with
                        // the next block on the following page.
                        while (this.printsettings.currentnotenspiegel >= 0 && this.printsettings.currentnotenspiegel < this.printsettings.erweiterteoptionen.notenspiegelinfo.Count && this.printsettings.erweiterteoptionen.notenspiegelinfo.Count > 0)
                        {
                            mygraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                            bereichsid = this.printsettings.erweiterteoptionen.notenspiegelinfo[this.printsettings.currentnotenspiegel].bereich;
                            notenspiegelid = this.printsettings.erweiterteoptionen.notenspiegelinfo[this.printsettings.currentnotenspiegel].eintragung;


                            // Entries with an empty bereich, or for eigenelisten, are skipped but
                            // still counted by the index.
                            if (!String.IsNullOrEmpty(bereichsid) && !bereichsid.Equals("eigenelisten") && !this.printsettings.flags.Equals("schuelerverwaltung"))
                            {
                                btnotenspiegel = new Bitmap(this.mainform.getnotenspiegelsize().Width, this.mainform.getnotenspiegelsize().Height);
                                // If paintnotenspiegel fails, a red error box fills the bitmap so
                                // the grid position is still taken.
                                if (!this.mainform.paintnotenspiegel(btnotenspiegel, bereichsid, notenspiegelid, printfont))
                                {
                                    Graphics mygraph2 = Graphics.FromImage(btnotenspiegel);
                                    this.common.drawmyrectangle(mygraph2, new Rectangle(0, 0, btnotenspiegel.Width, btnotenspiegel.Height), 1, Color.Black, Color.White, this.printsettings.printfont, Color.Red, "Fehler beim Erstellen des Notenspiegels.");
                                    mygraph2.Dispose();
                                }


                                // Blocks are placed in a grid, left to right, then row by row.
                                mygraph.DrawImage(btnotenspiegel, new Point(xpos, Convert.ToInt16(currenty)));


                                // Another block fits if two widths plus the gap end before the
                                // right edge. With left 100, right 1100, width 300 and a 20-pixel
                                // gap, the blocks go at 100, 420 and 740, then a new row starts.
                                if (xpos + this.common.CentimeterToPixel(0.5, mygraph, false) + 2 * this.mainform.getnotenspiegelsize().Width < printrect.Right)
                                    xpos = xpos + this.common.CentimeterToPixel(0.5, mygraph, false) + this.mainform.getnotenspiegelsize().Width;
                                else
                                {
                                    // A new row starts one block height plus 0.5 cm lower, at the
                                    // left edge.
                                    currenty = currenty + btnotenspiegel.Height + (decimal)this.common.CentimeterToPixel(0.5, mygraph, false);
                                    xpos = printrect.Left;
                                    // If the next row would cross the bottom, the page ends; the
                                    // index is raised past the block just drawn.
                                    if (currenty + btnotenspiegel.Height > (decimal)printrect.Bottom)
                                    {
                                        this.printsettings.currentnotenspiegel++;
                                        break;
                                    }

                                }
                            }
                            this.printsettings.currentnotenspiegel++;
                        }

                        // After the last block comes the comment page, if enabled and still within
                        // the page choice; otherwise the document ends.
                        if (this.printsettings.currentnotenspiegel >= this.printsettings.erweiterteoptionen.notenspiegelinfo.Count || this.printsettings.erweiterteoptionen.notenspiegelinfo.Count == 0)
                        {
                            // State 2 makes the next call draw the comment page.
                            if (this.printsettings.erweiterteoptionen.printkommentar && !String.IsNullOrEmpty(this.printsettings.kommentar))
                            {
                                this.printsettings.currentprintstate = 2;
                                e.HasMorePages = !this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage);
                            }
                            else
                                e.HasMorePages = false;
                        }
                        else
                            e.HasMorePages = !this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage);
                    }

                    // The inner loop runs once; break leaves it after the footer and page
                    // handling.
                    while (true)
                    {
                        if (this.printsettings.currentprintstate == 0)
                        {
                            //Normale Printbedingungen
                            mygraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                            // The class index is checked again, since this runs once per page and
                            // the list may change.
                            if (this.selectedklassenidx < 0 || this.selectedklassenidx >= this.mainform.klassen.Count)
                            {
                                e.HasMorePages = false;
                                return;
                            }
                            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
                            // The Schülerverwaltung list reads rows from the class selected in
                            // class management, as getprintdata did.
                            if (this.printsettings.flags.Equals("schuelerverwaltung"))
                                klasse = this.mainform.klassen[this.mainform.frmklassenverwaltung.currentklassenidx];
                            if (klasse.schueler.Count == 0)
                            {
                                e.HasMorePages = false;
                                return;
                            }
                            // If all rows are done the method returns without copying a page.
                            if (this.printsettings.currentschueler >= klasse.schueler.Count)
                                return;

                            // columns[0] becomes the names header and columns[1], when present,
                            // the * column; all later positions are counted from these.
                            List<Rectangle> columns = new List<Rectangle>();
                            decimal lastcolumnmaxdimension = 0;

                            ClassCellColor ccl;

                            Color colorgray = Color.Gray;
                            Color colornamecolor = Color.Black;
                            Color cellback = Color.White;
                            Color ccolor = Color.White;
                            string markierung = "";

                            bool maxsizeerreicht = false;

                            int idx;
                            // The start row and start column are kept, so a page with too many
                            // columns can print the same rows again from the first column left
                            // off.
                            int startschueler = this.printsettings.currentschueler;
                            int starteintragung = this.printsettings.currenteintragung;
                            // A continuation slice (start column above 0) raises the footer
                            // letter; a fresh slice clears it.
                            if (this.printsettings.currenteintragung > 0)
                                this.printsettings.currentsubpage++;
                            else
                                this.printsettings.currentsubpage = 0;

                            int visiblecols = 0;
                            int namewidth;
                            // 42 pixels (16 + 21 + 5) are reserved for the status icon and symbols
                            // when they are printed.
                            if (this.printsettings.erweiterteoptionen.printstatusundsymbol)
                                namewidth = 16 + 21 + 5;
                            else
                                namewidth = 0;
                            int columnfirstdim = 0;
                            string tempstring = "";

                            bool newpagewouldbeneeded = false;
                            decimal tablewidth;
                            Rectangle currentbounds;
                            Rectangle columnbounds;
                            SizeF colmaxsize;

                            bool loadallfollowing = true;

                            currenty = (decimal)printrect.Top;

                            decimal zeilenhoehe;
                            if (this.printsettings.erweiterteoptionen.printstatusundsymbol)
                            {
                                // The first-column width comes from the class, reduced by 20
                                // pixels for the 16-pixel image and never below 0.
                                columnfirstdim = klasse.getfirstcolwidth(16) - 20; //image 16
                                if (columnfirstdim < 0)
                                    columnfirstdim = 0;
                            }

                            //für jeden Schüler die breite berechnen
                            for (int i = 0; i < klasse.schueler.Count; i++)
                            {
                                // The names column is as wide as the longest numbered name, NN.:
                                // name#, in the header font, plus the icon reserve.
                                tempstring = this.common.mitnullenauffuellen((i + 1).ToString()) + ".: " + klasse.schueler[i].getname(this.printsettings.erweiterteoptionen.eckigeklammern_ignorieren) + "#";

                                tablewidth = namewidth + Convert.ToDecimal(mygraph.MeasureString(tempstring, printfont_header).Width);
                                if (tablewidth > lastcolumnmaxdimension)
                                    lastcolumnmaxdimension = Convert.ToInt16(tablewidth);
                            }
                            // The offset for the class's first-column width is added after the
                            // loop.
                            lastcolumnmaxdimension = lastcolumnmaxdimension + columnfirstdim;

                            // Limits: at least 200 pixels, at most half the page width; 192
                            // becomes 200, and 400 on a 700-pixel page becomes 350.
                            if (lastcolumnmaxdimension < 200)
                                lastcolumnmaxdimension = 200;
                            if (lastcolumnmaxdimension > (printrect.Width / 2))
                                lastcolumnmaxdimension = Convert.ToInt16(printrect.Width / 2);


                            // Here flags is passed, so the Schülerverwaltung list gets its own
                            // area names in the title.
                            currenty = currenty + this.printueberschrift(this.parsevariables(this.printsettings.title, this.printsettings.flags), printfont_ueberschrift, printrect, mygraph);

                            //HEADERTITLE
                            decimal columntitleheight;
                            // The header row is one line of the title's height in the header font,
                            // doubled when any column caption has a line break.
                            columntitleheight = Convert.ToDecimal(mygraph.MeasureString(this.printsettings.title, printfont_header).Height);
                            if (this.isheadercolzweizeilig())
                            {
                                columntitleheight = columntitleheight * 2;
                            }


                            // This header rectangle is columns[0]; its right edge is where the
                            // data columns begin.
                            currentbounds = new Rectangle(printrect.Left, Convert.ToInt16(currenty), Convert.ToInt16(lastcolumnmaxdimension), Convert.ToInt16(columntitleheight));
                            System.Windows.Forms.TextRenderer.DrawText(mygraph, "Schüler", printfont_header, currentbounds, Color.Black, Color.White, TextFormatFlags.Default);

                            columns.Add(currentbounds);
                            currenty = currenty + columntitleheight + 1;

                            bool printschuelertitle = true;
                            decimal percentage;

                            // The row height is one line of ### in the print font, the same for
                            // every row.
                            zeilenhoehe = Convert.ToDecimal(mygraph.MeasureString("###", this.printsettings.printfont).Height);
                            //LISTE

                            while (this.printsettings.currentschueler < klasse.schueler.Count)
                            {
                                // Each pass of the loop draws one row; rows continue until the
                                // class ends or the page is full.
                                printschuelertitle = true;

                                // Unchosen schueler draw nothing and take no height, but still
                                // move the row counter.
                                if (this.printsettings.erweiterteoptionen.printonlyselectedschueler)
                                    printschuelertitle = this.printsettings.doprintschueler(klasse.schueler[this.printsettings.currentschueler].id);

                                decimal widthplus = decimal.Zero;

                                int imagesize = 0;
                                if (this.printsettings.erweiterteoptionen.printstatusundsymbol)
                                {
                                    // Icons are scaled to the name's line height minus 4 pixels.
                                    imagesize = Convert.ToInt16(mygraph.MeasureString(klasse.schueler[this.printsettings.currentschueler].name, printfont_header).Height - 4);

                                    // Active schueler get the normal icon and a black name;
                                    // inactive ones get the light icon and a grey name, which
                                    // their cells also use.
                                    if (klasse.schueler[this.printsettings.currentschueler].aktiv)
                                    {
                                        if (printschuelertitle)
                                        {
                                            mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.ok3, printrect.Left, Convert.ToInt16(currenty + 2), 16, imagesize);
                                        }
                                        colornamecolor = Color.Black;
                                    }
                                    else
                                    {
                                        colornamecolor = Color.Gray;
                                        if (printschuelertitle)
                                            mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.ok3_light, printrect.Left, Convert.ToInt16(currenty + 2), 16, imagesize);
                                    }

                                    // widthplus here only places the icons and the comma-separated
                                    // images; it is reset to zero before the data columns are laid
                                    // out.
                                    widthplus = widthplus + Notenverwaltung2014.Properties.Resources.ok3.Width + 5;

                                    if (!String.IsNullOrEmpty(klasse.schueler[this.printsettings.currentschueler].imagename))
                                    {
                                        if (printschuelertitle)
                                        {
                                            // Every named image is drawn 18 pixels wide, 19 pixels
                                            // apart; names with no image are skipped.
                                            string[] imagenames = klasse.schueler[this.printsettings.currentschueler].imagename.Split(new char[] { ',' });
                                            for (int j = 0; j < imagenames.Length; j++)
                                            {
                                                if (this.mainform.getschuelerimage(imagenames[j]) != null)
                                                {
                                                    if (!klasse.schueler[this.printsettings.currentschueler].aktiv)
                                                        mygraph.DrawImage(
                                                            this.common.MakeGrayscale3((Bitmap)this.mainform.getschuelerimage(imagenames[j])), printrect.Left + Convert.ToInt16(widthplus), Convert.ToInt16(currenty + 2), 18, imagesize);
                                                    else
                                                        mygraph.DrawImage(this.mainform.getschuelerimage(imagenames[j]), printrect.Left + Convert.ToInt16(widthplus), Convert.ToInt16(currenty + 2), 18, imagesize);

                                                    if (j < imagenames.Length - 1)
                                                        widthplus = widthplus + 19;
                                                }
                                            }
                                        }
                                    }
                                    // The 20 pixels added here are also not used for the name's
                                    // position.
                                    widthplus = widthplus + 20;
                                }

                                // Names are numbered from 1 by their place in the class;
                                // mitnullenauffuellen formats the number.
                                tempstring = this.common.mitnullenauffuellen((this.printsettings.currentschueler + 1).ToString()) + ".: " +
                                    klasse.schueler[this.printsettings.currentschueler].getname(this.printsettings.erweiterteoptionen.eckigeklammern_ignorieren);
                                // The name cell is shifted right by the first-column offset and is
                                // as wide as the names column.
                                currentbounds = new Rectangle(printrect.Left + Convert.ToInt16(columnfirstdim), Convert.ToInt16(currenty), Convert.ToInt16(lastcolumnmaxdimension), Convert.ToInt16(zeilenhoehe));

                                if (printschuelertitle)
                                {
                                    // A schueler colour other than white fills the name cell.
                                    if (!klasse.schueler[this.printsettings.currentschueler].color.Equals(Color.White))
                                        mygraph.FillRectangle(new SolidBrush(klasse.schueler[this.printsettings.currentschueler].color), currentbounds);
                                    System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont_header, currentbounds,
                                        colornamecolor, Color.White, TextFormatFlags.Default);
                                }

                                // Without columns only the names print.
                                if (this.datacolumns.Count > 0)
                                {
                                    // The * column is drawn only when the slice starts at column 0
                                    // and the option is on, so continuation slices have no average
                                    // column.
                                    if (this.getdatacolumnvalue(this.printsettings.currenteintragung, -1, true).Equals("*") && this.printsettings.erweiterteoptionen.leistungserfassung_durchschnittsnotedrucken)
                                    {
                                        tempstring = this.getdatacolumnvalue(this.printsettings.currenteintragung, -1, true);

                                        colmaxsize = (SizeF)System.Windows.Forms.TextRenderer.MeasureText(tempstring, printfont_header);

                                        //manche wörter muessen umgebrochen werden, sonst passt es nicht!
                                        if (this.isheadercolzweizeilig())
                                        {
                                            colmaxsize = new SizeF(colmaxsize.Width, colmaxsize.Height * 2);
                                        }

                                        // The * header and its borders are drawn on the first row
                                        // only; the column is added as columns[1].
                                        if (loadallfollowing)
                                        {
                                            columnbounds = new Rectangle(this.getlastcolumnborders(columns, 0, 0).Right + 1, this.getlastcolumnborders(columns, 0, 0).Top, Convert.ToInt16(colmaxsize.Width), Convert.ToInt16(colmaxsize.Height));
                                            System.Windows.Forms.TextRenderer.DrawText(mygraph, this.getdatacolumnvalue(this.printsettings.currenteintragung, -1, true), printfont_header, columnbounds, colornamecolor, Color.White, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter);

                                            this.drawvline(columnbounds.Left, columnbounds.Top, columnbounds.Top + columnbounds.Height, mygraph, Color.Black);
                                            this.drawvline(columnbounds.Right + 1, columnbounds.Top, columnbounds.Top + columnbounds.Height, mygraph, Color.Black);

                                            columns.Add(columnbounds);

                                        }

                                        // The cell text is parsed back to a decimal for its
                                        // colour; text that does not parse counts as decimal
                                        // minimum.
                                        if (!decimal.TryParse(this.getdatacolumnvalue(this.printsettings.currenteintragung, this.printsettings.currentschueler, false), out percentage))
                                            percentage = decimal.MinValue;

                                        // Active rows get the mark's colour on a gainsboro
                                        // default; inactive rows are plain gainsboro.
                                        if (printschuelertitle)
                                        {
                                            if (klasse.schueler[this.printsettings.currentschueler].aktiv)
                                            {
                                                cellback = klasse.getnotenfarbe(true, percentage, Color.Gainsboro, this.mainform.database.berechnungstabellen);
                                                mygraph.FillRectangle(new SolidBrush(klasse.getnotenfarbe(true, percentage, Color.Gainsboro, this.mainform.database.berechnungstabellen)), new Rectangle(this.getlastcolumnborders(columns, 0, 0).Right + 2, currentbounds.Top, Convert.ToInt16(colmaxsize.Width - 1), currentbounds.Height - 1));
                                            }
                                            else
                                            {
                                                cellback = Color.Gainsboro;
                                                mygraph.FillRectangle(Brushes.Gainsboro, new Rectangle(this.getlastcolumnborders(columns, 0, 0).Right + 2, currentbounds.Top, Convert.ToInt16(colmaxsize.Width - 1), currentbounds.Height - 1));
                                            }
                                        }

                                        columnbounds = new Rectangle(this.getlastcolumnborders(columns, 0, 0).Right + 1, currentbounds.Top, Convert.ToInt16(colmaxsize.Width - 1), currentbounds.Height);
                                        if (printschuelertitle)
                                        {
                                            // The printed text is made again from the parsed
                                            // value, through getnotentext.
                                            System.Windows.Forms.TextRenderer.DrawText(mygraph, klasse.getnotentext(this.mainform.database.berechnungstabellen, percentage, false, true), printfont, columnbounds, colornamecolor, cellback, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter);
                                        }
                                        this.drawvline(Convert.ToInt16(this.getlastcolumnborders(columns, 0, 0).Right + 1 + colmaxsize.Width + 1), currentbounds.Top - 1, columnbounds.Top + 1 + columnbounds.Height, mygraph, Color.Black);

                                        widthplus = decimal.Zero;
                                        // After the * column, data columns start at index 1 at the
                                        // earliest.
                                        idx = starteintragung;
                                        if (idx < 1 || idx >= this.datacolumns.Count)
                                            idx = 1;
                                    }
                                    else
                                    {
                                        // Without a * column, data columns start at the slice's
                                        // start column.
                                        widthplus = decimal.Zero;
                                        idx = starteintragung;
                                        if (idx < 0 || idx >= this.datacolumns.Count)
                                            idx = 0;
                                    }

                                    // The columns loop stops early when a column would cross the
                                    // right edge.
                                    for (int dcol = idx; dcol < this.datacolumns.Count; dcol++)
                                    {
                                        tempstring = this.getdatacolumnvalue(dcol, -1, true);

                                        colmaxsize = this.geteintragungsmaxsize(dcol, mygraph, printfont_header, out maxsizeerreicht);

                                        // Separator headers are drawn as empty strips.
                                        if (tempstring.Equals("#SEP#"))
                                            tempstring = "";

                                        // currenttag 1 means the slice before ended with an
                                        // overflow. On this slice's first row, its first column is
                                        // narrowed a pixel at a time until it ends 5 pixels before
                                        // the right edge.
                                        if (this.printsettings.currenttag == 1)
                                        {
                                            this.printsettings.currenttag = 0;

                                            //maxsize so lang verkleinern bis drin passt?!
                                            while (printrect.Left + this.getlastcolumnborders(columns, 1, 0).Right + widthplus + Convert.ToDecimal(colmaxsize.Width + 2) >= (printrect.Right - 5))
                                                colmaxsize.Width--;
                                        }
                                        else if (this.getlastcolumnborders(columns, 1, 0).Right + widthplus + Convert.ToDecimal(colmaxsize.Width + 2) >= printrect.Right)
                                        {
                                            // An overflow marks the page for a continuation and
                                            // remembers this column as the start of the next
                                            // slice.
                                            this.printsettings.currenttag = 1;
                                            newpagewouldbeneeded = true;
                                            visiblecols = dcol;
                                            break;
                                        }

                                        //Kopfzeile


                                        if (loadallfollowing)
                                        {
                                            // Headers are drawn on the first row only, doubled in
                                            // height when any caption has two lines.
                                            if (this.isheadercolzweizeilig())
                                            {
                                                colmaxsize = new SizeF(colmaxsize.Width, colmaxsize.Height * 2);
                                            }

                                            // Each column starts 2 pixels after the previous
                                            // column's right edge, as counted in widthplus.
                                            currentbounds = new Rectangle(this.getlastcolumnborders(columns, 1, 0).Right + 2 + Convert.ToInt16(widthplus), this.getlastcolumnborders(columns, 0, 0).Top, Convert.ToInt16(colmaxsize.Width), Convert.ToInt16(colmaxsize.Height));

                                            if (!this.datacolumns[dcol].align.Equals("CENTER"))
                                                System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont_header, currentbounds, Color.Black, Color.White, TextFormatFlags.NoPrefix); //Leistungsbereich
                                            else
                                                System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont_header, currentbounds, Color.Black, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix); //Leistungsbereich

                                            this.drawvline(currentbounds.Right, currentbounds.Top, currentbounds.Top + currentbounds.Height, mygraph, colorgray);

                                            // The width is measured again so cells do not inherit
                                            // the doubled header height.
                                            colmaxsize = this.geteintragungsmaxsize(dcol, mygraph, printfont_header, out maxsizeerreicht);

                                            // The last column, when it is the free-text column and
                                            // was capped, is stretched to 0.5 cm before the right
                                            // edge.
                                            if (dcol == this.datacolumns.Count - 1 & maxsizeerreicht && String.Compare(tempstring, "Noten-\nfreitext", true) == 0)
                                            {
                                                int newwidth = Convert.ToInt16(printrect.Right - (this.getlastcolumnborders(columns, 1, 0).Right + widthplus + 2) - this.common.CentimeterToPixel(0.5, mygraph, true));
                                                colmaxsize = new SizeF(Convert.ToInt16(newwidth), Convert.ToInt16(colmaxsize.Height));
                                            }
                                        }

                                        //Eintragungen mzit hintergrundfarbe
                                        tempstring = this.getdatacolumnvalue(dcol, this.printsettings.currentschueler, false);
                                        // The cell's colours come from the stored value, or black
                                        // on white when the row has none.
                                        ccl = this.getdatacolumncolors(dcol, this.printsettings.currentschueler);

                                        // The cell is 1 pixel narrower and 2 pixels shorter than
                                        // the column, which leaves room for the border lines.
                                        currentbounds = new Rectangle(this.getlastcolumnborders(columns, 1, 0).Right + 2 + Convert.ToInt16(widthplus), Convert.ToInt16(currenty), Convert.ToInt16(colmaxsize.Width - 1), Convert.ToInt16(colmaxsize.Height - 2));

                                        if (printschuelertitle)
                                        {
                                            mygraph.FillRectangle(new SolidBrush(ccl.backcolor), currentbounds);
                                            // Inactive schueler use their grey name colour for the
                                            // text, not the cell's own text colour.
                                            if (klasse.schueler[this.printsettings.currentschueler].aktiv)
                                            {
                                                if (!this.datacolumns[dcol].align.Equals("CENTER"))
                                                    System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont, currentbounds, ccl.forecolor, ccl.backcolor, TextFormatFlags.NoPrefix);
                                                else
                                                    System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont, currentbounds, ccl.forecolor, ccl.backcolor, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix);
                                            }
                                            else
                                            {
                                                if (!this.datacolumns[dcol].align.Equals("CENTER"))
                                                    System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont, currentbounds, colornamecolor, ccl.backcolor, TextFormatFlags.NoPrefix);
                                                else
                                                    System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont, currentbounds, colornamecolor, ccl.backcolor, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix);
                                            }



                                            // DOHAKEN draws a 16-pixel tick centred in the cell
                                            // and NOHAKEN a cross.
                                            if (this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false).IndexOf("DOHAKEN") > -1)
                                            {
                                                mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.ok__2_, new Rectangle(currentbounds.Left + (currentbounds.Width / 2 - 8), currentbounds.Top + (currentbounds.Height / 2 - (currentbounds.Height / 2)), 16, currentbounds.Height));
                                            }

                                            if (this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false).IndexOf("NOHAKEN") > -1)
                                            {
                                                mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.delete_16_h, new Rectangle(currentbounds.Left + (currentbounds.Width / 2 - 8), currentbounds.Top + (currentbounds.Height / 2 - (currentbounds.Height / 2)), 16, currentbounds.Height));
                                            }

                                            // Markings are drawn as 12 x 12 corners:
                                            // MRK_VERSPAETET dim grey at bottom right,
                                            // MRK_HAVERGESSEN red at top left, MRK_USER in the
                                            // user colour at bottom left.
                                            if (!String.IsNullOrEmpty(this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false)))
                                            {
                                                ccolor = Color.White;
                                                markierung = "";

                                                if (this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false).IndexOf("MRK_VERSPAETET") > -1)
                                                {
                                                    markierung = "bottomright";
                                                    ccolor = Color.DimGray;
                                                }

                                                if (!String.IsNullOrEmpty(markierung))
                                                    this.common.drawmarkierung(mygraph, currentbounds, markierung, ccolor, 12, 12);
                                            }

                                            if (!String.IsNullOrEmpty(this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false)))
                                            {
                                                ccolor = Color.White;
                                                markierung = "";

                                                if (this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false).IndexOf("MRK_HAVERGESSEN") > -1)
                                                {
                                                    markierung = "topleft";
                                                    ccolor = Color.Red;
                                                }
                                                if (!String.IsNullOrEmpty(markierung))
                                                    this.common.drawmarkierung(mygraph, currentbounds, markierung, ccolor, 12, 12);
                                            }

                                            if (!String.IsNullOrEmpty(this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false)))
                                            {
                                                ccolor = Color.White;
                                                markierung = "";


                                                if (this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false).IndexOf("MRK_USER") > -1)
                                                {
                                                    markierung = "bottomleft";
                                                    ccolor = this.mainform.database.colors.usermarkierung;
                                                }
                                                if (!String.IsNullOrEmpty(markierung))
                                                    this.common.drawmarkierung(mygraph, currentbounds, markierung, ccolor, 12, 12);
                                            }

                                            // A grey right border finishes each cell.
                                            this.drawvline(currentbounds.Right + 1, currentbounds.Top - 2, currentbounds.Top + currentbounds.Height + 2, mygraph, colorgray);
                                        }

                                        // widthplus adds the column's width plus 2, so the next
                                        // column starts after this one.
                                        widthplus = widthplus + Convert.ToDecimal(colmaxsize.Width + 2);
                                    }
                                }

                                // Only printed rows move currenty, so skipped schueler leave no
                                // gap.
                                if (printschuelertitle)
                                    currenty = currenty + zeilenhoehe + 1;

                                // A black rule under the header, drawn with the first row.
                                if (loadallfollowing)
                                {
                                    this.drawhline(this.getlastcolumnborders(columns, 0, 0).Bottom, new Rectangle(printrect.Left, printrect.Top, Convert.ToInt16(this.getlastcolumnborders(columns, 1, 0).Right + widthplus - 1), printrect.Height), mygraph, Color.Black);
                                }

                                // A grey rule under the row; drawhline moves currenty 2 pixels
                                // further.
                                if (printschuelertitle)
                                    currenty = this.drawhline(currenty, new Rectangle(printrect.Left, printrect.Top, Convert.ToInt16(this.getlastcolumnborders(columns, 1, 0).Right + widthplus - 1), printrect.Height), mygraph, colorgray);

                                // The row counter moves on for printed and skipped schueler alike.
                                this.printsettings.currentschueler++;


                                // A page is full when the next row would reach printrect.Height
                                // minus 50: with Height 1000 it stops at 950.
                                if (currenty + zeilenhoehe + 1 >= printrect.Height - 50)
                                {
                                    if (this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage))
                                    {
                                        e.HasMorePages = false;
                                        break;
                                    }
                                    else
                                    {
                                        e.HasMorePages = true;
                                        break;
                                    }
                                }
                                // From the second row on, no headers are drawn.
                                loadallfollowing = false;
                            }

                            // The names column's right border runs from the header down to the
                            // last row.
                            this.drawvline(this.getlastcolumnborders(columns, 0, 0).Right + 1, this.getlastcolumnborders(columns, 0, 0).Top, Convert.ToInt16(currenty - 1), mygraph, Color.Black);

                            // All rows are done and no column overflowed, so the next state
                            // follows: Notenspiegel, comment page or end.
                            if (this.printsettings.currentschueler >= klasse.schueler.Count && !newpagewouldbeneeded)
                            {

                                // maxprintstate is 2 from BeginPrint, so this branch only ends the
                                // document from the comment state.
                                if (this.printsettings.currentprintstate >= this.printsettings.maxprintstate)
                                    e.HasMorePages = false;
                                else
                                {
                                    // The Notenspiegel follows on the same page if one block plus
                                    // 2 cm still fits; otherwise it starts a new page.
                                    if (this.printsettings.erweiterteoptionen.leistungserfassung_printnotenspiegel)
                                    {
                                        //check, ob die seite noch platz für den notenspiegel hat - sonst foogende seitebdrucken
                                        if (currenty + this.mainform.getnotenspiegelsize().Height + (decimal)this.common.CentimeterToPixel(2.0, mygraph, false) < printrect.Bottom)
                                        {
                                            // State 1 on the same page: the outer loop runs again
                                            // on this bitmap.
                                            this.printsettings.currentprintstate = 1;
                                            notenspiegelaufgleicherseite = true;
                                            break;
                                        }
                                        else
                                        {
                                            // State 1 on a new page, unless the page choice has
                                            // ended.
                                            e.HasMorePages = !this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage);
                                            this.printsettings.currentprintstate = 1;
                                        }
                                    }
                                    else if (this.printsettings.erweiterteoptionen.printkommentar && !String.IsNullOrEmpty(this.printsettings.kommentar))
                                    {
                                        // This page keeps its letter in the footer drawn below;
                                        // the comment page clears it.
                                        this.printsettings.currentprintstate = 2;
                                        e.HasMorePages = !this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage);
                                    }
                                    else
                                    {
                                        // No Notenspiegel and no comment: the document ends.
                                        e.HasMorePages = false;
                                    }
                                }
                            }
                            else //wenn schülerzählrt noch nicht am ende den aktuellen schüler zurücksetzen - damit neue seite
                            {
                                // Rows remain or columns overflowed, so another page is needed
                                // unless the page choice has ended.
                                if (this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage))
                                {
                                    e.HasMorePages = false;
                                }
                                else
                                    e.HasMorePages = true;

                                // Column overflow takes precedence over row progress: the rows of
                                // this page are printed again from startschueler, starting with
                                // column visiblecols.
                                if (newpagewouldbeneeded)
                                {
                                    // With 30 rows, 25 rows per page and column 8 not fitting:
                                    // page 1 shows rows 0-24 with columns 0-7, page 1 with a
                                    // letter shows rows 0-24 with columns 8-11, then page 2 starts
                                    // at row 25.
                                    this.printsettings.currenteintragung = visiblecols;
                                    this.printsettings.currentschueler = startschueler;
                                }
                                else
                                    this.printsettings.currenteintragung = 0;


                            }

                        }

                        //SEITENZAHL
                        this.printseitenzahl(mygraph, printfontseitenzhal, printrect, 0);

                        // When printing, a page left out of the choice is dropped and
                        // printnextpage draws the next one in its place.
                        bool deactivatepage = false;
                        deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
                        if (deactivatepage && !this.printsettings.printtopreview)
                        {
                            this.printnextpage(sender, e, PrintPage_Leistungserfassung, mygraph, printbitmap);
                            return;
                        }

                        // In the preview, a page left out of the choice is greyed and crossed out
                        // but kept.
                        if (deactivatepage)
                        {
                            printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
                        }

                        if (this.printsettings.grayscale)
                        {
                            printbitmap = this.common.MakeGrayscale3(printbitmap);
                        }

                        // In the preview, every page is stored with its flag for the thumbnails.
                        if (this.printsettings.printtopreview)
                            this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);
                        break;
                    }

                    // continue reruns the outer loop for the Notenspiegel on the same bitmap.
                    if (notenspiegelaufgleicherseite)
                        continue;
                    break;
                }
                // Copying the bitmap in one step keeps preview and printer pages identical.
                e.Graphics.DrawImage(printbitmap, 0, 0);
                mygraph.Dispose();

                this.printsettings.currentabsolutepage += 1; //wird immer gedruckt
            }
            catch
            {
                // Any exception blanks the page and ends the document.
                e.Graphics.Clear(Color.White);
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Table handler for the uebersicht area. Rows come from datacolumns[0], where SCHUELER
        /// rows show a numbered name with icons and KLASSE rows show an indented class caption;
        /// columns are sliced over pages as in PrintPage_Leistungserfassung.
        /// </summary>
        private void PrintPage_Uebersicht(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The page number goes up only when a slice starts at column 0; continuation
                // slices carry a letter.
                if (this.printsettings.currenteintragung == 0)
                    this.printsettings.currentpage++;
                Rectangle printrect = this.preparepage(e);

                Bitmap printbitmap;
                decimal currenty = (decimal)printrect.Top;
                if (this.printsettings.printdocument.DefaultPageSettings.Landscape)
                    printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width);
                else
                    printbitmap = new Bitmap(this.printsettings.printdocument.DefaultPageSettings.PaperSize.Width, this.printsettings.printdocument.DefaultPageSettings.PaperSize.Height);

                Graphics mygraph = Graphics.FromImage(printbitmap);
                mygraph.PageUnit = GraphicsUnit.Pixel;
                mygraph.Clear(Color.White);
                Font printfont_ueberschrift = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);
                Font printfont_header = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Bold);

                Font printfontschueler = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Regular);
                Font printfont = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size, FontStyle.Regular);
                Font printfontseitenzhal = new Font(this.printsettings.printfont.Name, this.printsettings.printfont.Size - 2, FontStyle.Italic);
                Font printfontschülerbezeichnungen = new Font(this.printsettings.printfont.Name, 11, FontStyle.Regular);

                while (true)
                {
                    if (this.printsettings.currentprintstate == 0)
                    {
                        //Normale Printbedingungen
                        mygraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        if (this.selectedklassenidx < 0 || this.selectedklassenidx >= this.mainform.klassen.Count)
                        {
                            e.HasMorePages = false;
                            return;
                        }
                        ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
                        // Rows come from column 0, but an empty class still ends the document
                        // here.
                        if (klasse.schueler.Count == 0)
                        {
                            e.HasMorePages = false;
                            return;
                        }

                        ClassSchueler schueler = null;

                        List<Rectangle> columns = new List<Rectangle>();
                        decimal lastcolumnmaxdimension = 0;

                        Color colornamecolor = Color.Black;
                        Color cellback = Color.White;

                        int idx;
                        // The start row and start column are kept for a column overflow, as in the
                        // table above.
                        int startschueler = this.printsettings.currentschueler;
                        int starteintragung = this.printsettings.currenteintragung;
                        // Column 0 holds the row descriptors, so data columns start at index 1 at
                        // the earliest.
                        if (starteintragung < 1)
                            starteintragung = 1;
                        if (this.printsettings.currenteintragung > 0)
                            this.printsettings.currentsubpage++;
                        else
                            this.printsettings.currentsubpage = 0;

                        int visiblecols = 0;
                        int namewidth;
                        if (this.printsettings.erweiterteoptionen.printstatusundsymbol)
                            namewidth = 16 + 21 + 5;
                        else
                            namewidth = 0;
                        int columnfirstdim = 0;
                        string tempstring = "";


                        bool newpagewouldbeneeded = false;
                        decimal tablewidth;
                        Rectangle currentbounds;
                        SizeF colmaxsize;

                        bool loadallfollowing = true;

                        currenty = (decimal)printrect.Top;

                        decimal zeilenhoehe;
                        bool maxsizeerreicht = false;

                        if (this.printsettings.erweiterteoptionen.printstatusundsymbol)
                        {
                            // The first-column width comes from the overview form, reduced by 20
                            // pixels and never below 0.
                            columnfirstdim = this.mainform.frmuebersicht.firstcolwidth - 20; //image 16
                            if (columnfirstdim < 0)
                                columnfirstdim = 0;
                        }

                        //für jeden Schüler die breite berechnen
                        for (int i = 0; i < klasse.schueler.Count; i++)
                        {
                            // The names column is measured against the selected class's schueler,
                            // not against the overview rows.
                            tempstring = this.common.mitnullenauffuellen((i + 1).ToString()) + ".: " + klasse.schueler[i].getname(this.printsettings.erweiterteoptionen.eckigeklammern_ignorieren) + "#";

                            tablewidth = namewidth + Convert.ToDecimal(mygraph.MeasureString(tempstring, printfont_header).Width);
                            if (tablewidth > lastcolumnmaxdimension)
                                lastcolumnmaxdimension = Convert.ToInt16(tablewidth);
                        }
                        lastcolumnmaxdimension = lastcolumnmaxdimension + columnfirstdim;

                        if (lastcolumnmaxdimension < 200)
                            lastcolumnmaxdimension = 200;
                        if (lastcolumnmaxdimension > (printrect.Width / 2))
                            lastcolumnmaxdimension = Convert.ToInt16(printrect.Width / 2);


                        currenty = currenty + this.printueberschrift(this.parsevariables(this.printsettings.title), printfont_ueberschrift, printrect, mygraph);

                        //HEADERTITLE
                        decimal columntitleheight;
                        columntitleheight = Convert.ToDecimal(mygraph.MeasureString(this.printsettings.title, printfont_header).Height);

                        //column title
                        if (this.isheadercolzweizeilig())
                        {
                            columntitleheight = columntitleheight * 2;
                        }


                        currentbounds = new Rectangle(printrect.Left, Convert.ToInt16(currenty), Convert.ToInt16(lastcolumnmaxdimension), Convert.ToInt16(columntitleheight));
                        System.Windows.Forms.TextRenderer.DrawText(mygraph, "Schüler \\ Klasse", printfont_header, currentbounds, Color.Black, Color.White, TextFormatFlags.Default);

                        columns.Add(currentbounds);
                        currenty = currenty + columntitleheight + 1;

                        bool printschuelertitle = false;
                        Color imgbackcolor = Color.White;


                        // The row height is one line of ### in the print font.
                        zeilenhoehe = Convert.ToDecimal(mygraph.MeasureString("###", this.printsettings.printfont).Height);
                        //LISTE

                        while (this.printsettings.currentschueler < this.datacolumns[0].values.Count)
                        {
                            // Each pass of the loop draws one overview row, either a schueler row
                            // or a class row.
                            decimal widthplus = decimal.Zero;

                            int imgheight = 0;
                            // SCHUELER rows carry packed data; any other row is a class caption
                            // line.
                            if (this.datacolumns[0].values[this.printsettings.currentschueler].flags.Equals("SCHUELER"))
                            {
                                // The packed string is split in the order getprintdata built it:
                                // klassenidx, schueleridx, images, aktiv, colour.
                                string[] parts = this.datacolumns[0].values[this.printsettings.currentschueler].value.Split(new char[] { '|' });
                                int klassenidx = -1;
                                int schueleridx = -1;
                                imgbackcolor = Color.White;
                                string schuelerimages = "";


                                // If the indexes do not parse, they stay -1, the klassen lookup
                                // below throws, and the catch blanks the page.
                                int.TryParse(parts[0], out klassenidx);
                                int.TryParse(parts[1], out schueleridx);
                                schuelerimages = parts[2];
                                // aktiv decides the icon and the name colour: blue for active,
                                // grey for inactive.
                                bool.TryParse(parts[3], out printschuelertitle);
                                imgbackcolor = ColorTranslator.FromHtml(parts[4]);

                                // klasse and schueler are taken from the packed indexes, so the
                                // overview can mix classes.
                                klasse = this.mainform.klassen[klassenidx];
                                schueler = this.mainform.klassen[klassenidx].schueler[schueleridx];

                                if (this.printsettings.erweiterteoptionen.printstatusundsymbol)
                                {
                                    imgheight = Convert.ToInt16(mygraph.MeasureString(schueler.name, printfont_header).Height - 4);

                                    // The icon is drawn in every SCHUELER row; only its kind
                                    // depends on aktiv.
                                    if (printschuelertitle)
                                    {
                                        mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.ok3, printrect.Left, Convert.ToInt16(currenty + 2), 16, imgheight);
                                        colornamecolor = Color.Blue;
                                    }
                                    else
                                    {
                                        colornamecolor = Color.Gray;
                                        mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.ok3_light, printrect.Left, Convert.ToInt16(currenty + 2), 16, imgheight);
                                    }

                                    // Images are drawn 18 pixels wide, 17 pixels apart.
                                    widthplus = widthplus + Notenverwaltung2014.Properties.Resources.ok3.Width + 5;

                                    //mögliche bilder am schüler malen
                                    if (!String.IsNullOrEmpty(schuelerimages))
                                    {
                                        string[] imagenames = schuelerimages.Split(new char[] { ',' });
                                        for (int j = 0; j < imagenames.Length; j++)
                                        {
                                            if (this.mainform.getschuelerimage(imagenames[j]) != null)
                                            {
                                                if (!printschuelertitle)
                                                    mygraph.DrawImage(
                                                        this.common.MakeGrayscale3((Bitmap)this.mainform.getschuelerimage(imagenames[j])), printrect.Left + Convert.ToInt16(widthplus), Convert.ToInt16(currenty + 2), 18, imgheight);
                                                else
                                                    mygraph.DrawImage(this.mainform.getschuelerimage(imagenames[j]), printrect.Left + Convert.ToInt16(widthplus), Convert.ToInt16(currenty + 2), 18, imgheight);

                                                if (j < imagenames.Length - 1)
                                                    widthplus = widthplus + 17;
                                            }
                                        }
                                    }
                                    widthplus = widthplus + 20;
                                }

                                // The number is currenttag plus 1, a running count of SCHUELER
                                // rows that BeginPrint resets to 0.
                                tempstring = this.common.mitnullenauffuellen((this.printsettings.currenttag + 1).ToString()) + ".: " +
                                    schueler.getname(this.printsettings.erweiterteoptionen.eckigeklammern_ignorieren);

                                currentbounds = new Rectangle(printrect.Left + Convert.ToInt16(columnfirstdim), Convert.ToInt16(currenty),
                                    Convert.ToInt16(lastcolumnmaxdimension), Convert.ToInt16(zeilenhoehe));


                                // A stored colour other than white fills the name cell.
                                if (!imgbackcolor.Equals(Color.White))
                                    mygraph.FillRectangle(new SolidBrush(imgbackcolor), currentbounds);
                                System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont_header, currentbounds,
                                    colornamecolor, imgbackcolor, TextFormatFlags.Default);

                                // The count goes up once per SCHUELER row drawn.
                                this.printsettings.currenttag++;
                            }
                            else //sonst werden randinformationen gemalt
                            {
                                // Class rows are indented with seven spaces and 20 pixels and
                                // printed in the regular font.
                                tempstring = "       " + this.datacolumns[0].values[this.printsettings.currentschueler].value;
                                widthplus = widthplus + 20;

                                imgheight = Convert.ToInt16(mygraph.MeasureString(tempstring, printfont_header).Height - 4);
                                colornamecolor = Color.Black;

                                currentbounds = new Rectangle(printrect.Left + Convert.ToInt16(widthplus), Convert.ToInt16(currenty),
                                    Convert.ToInt16(lastcolumnmaxdimension), Convert.ToInt16(zeilenhoehe));
                                System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfontschueler, currentbounds,
                                    colornamecolor, Color.White, TextFormatFlags.Default);

                            }

                            // With only the descriptor column, just the names print.
                            if (this.datacolumns.Count > 1)
                            {
                                widthplus = decimal.Zero;
                                // The slice starts at its start column, but never before 1.
                                idx = starteintragung;
                                if (idx < 1 || idx >= this.datacolumns.Count)
                                    idx = 1;

                                for (int dcol = idx; dcol < this.datacolumns.Count; dcol++)
                                {
                                    tempstring = this.getdatacolumnvalue(dcol, -1, true);

                                    // Each column's width is measured from its header and all its
                                    // values.
                                    colmaxsize = this.geteintragungsmaxsize(dcol, mygraph, printfont_header, out maxsizeerreicht);

                                    // The last column is sized to end 0.5 cm before the right
                                    // edge, so the overflow test below always passes for it.
                                    if (dcol == this.datacolumns.Count - 1)
                                    {
                                        int newwidth = Convert.ToInt16(printrect.Right - (this.getlastcolumnborders(columns, 1, 0).Right + widthplus + 2) - this.common.CentimeterToPixel(0.5, mygraph, true));
                                        colmaxsize = new SizeF(Convert.ToInt16(newwidth), Convert.ToInt16(colmaxsize.Height));
                                    }

                                    //Kopfzeile
                                    if (this.getlastcolumnborders(columns, 1, 0).Right + widthplus + Convert.ToDecimal(colmaxsize.Width + 2) >= printrect.Right)
                                    {
                                        // An overflow remembers this column as the next slice's
                                        // start.
                                        newpagewouldbeneeded = true;
                                        visiblecols = dcol;
                                        break;
                                    }

                                    if (loadallfollowing)
                                    {
                                        // Headers are drawn on the first row only, doubled when
                                        // any caption has two lines.
                                        if (this.isheadercolzweizeilig())
                                        {
                                            colmaxsize = new SizeF(colmaxsize.Width, colmaxsize.Height * 2);
                                        }

                                        currentbounds = new Rectangle(this.getlastcolumnborders(columns, 1, 0).Right + 2 + Convert.ToInt16(widthplus), this.getlastcolumnborders(columns, 0, 0).Top, Convert.ToInt16(colmaxsize.Width), Convert.ToInt16(colmaxsize.Height));

                                        if (!this.datacolumns[dcol].align.Equals("CENTER"))
                                            System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont_header, currentbounds, Color.Black, Color.White, TextFormatFlags.Default); //Leistungsbereich
                                        else
                                            System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont_header, currentbounds, Color.Black, Color.White, TextFormatFlags.HorizontalCenter); //Leistungsbereich

                                        this.drawvline(currentbounds.Right, currentbounds.Top, currentbounds.Top + currentbounds.Height, mygraph, Color.Gray);

                                        // The width is measured again without the doubled height,
                                        // and the last column is stretched again.
                                        colmaxsize = this.geteintragungsmaxsize(dcol, mygraph, printfont_header, out maxsizeerreicht);

                                        if (dcol == this.datacolumns.Count - 1)
                                        {
                                            int newwidth = Convert.ToInt16(printrect.Right - (this.getlastcolumnborders(columns, 1, 0).Right + widthplus + 2) - this.common.CentimeterToPixel(0.5, mygraph, true));
                                            colmaxsize = new SizeF(Convert.ToInt16(newwidth), Convert.ToInt16(colmaxsize.Height));
                                        }
                                    }

                                    //Eintragungen mzit hintergrundfarbe
                                    tempstring = this.getdatacolumnvalue(dcol, this.printsettings.currentschueler, false);
                                    // The cell's colours come from the stored value, or black on
                                    // white.
                                    ClassCellColor ccl = this.getdatacolumncolors(dcol, this.printsettings.currentschueler);

                                    currentbounds = new Rectangle(this.getlastcolumnborders(columns, 1, 0).Right + 2 + Convert.ToInt16(widthplus), Convert.ToInt16(currenty), Convert.ToInt16(colmaxsize.Width - 1), Convert.ToInt16(colmaxsize.Height - 2));

                                    mygraph.FillRectangle(new SolidBrush(ccl.backcolor), currentbounds);
                                    if (!this.datacolumns[dcol].align.Equals("CENTER"))
                                        System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont, currentbounds, ccl.forecolor, ccl.backcolor, TextFormatFlags.Default);
                                    else
                                        System.Windows.Forms.TextRenderer.DrawText(mygraph, tempstring, printfont, currentbounds, ccl.forecolor, ccl.backcolor, TextFormatFlags.HorizontalCenter);

                                    // These tests compare the whole flag string with HAKEN or
                                    // NOHAKEN.
                                    if (this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false).Equals("HAKEN"))
                                    {
                                        mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.ok__2_,
                                            new Rectangle(currentbounds.Left + (currentbounds.Width / 2 - 8), currentbounds.Top + (currentbounds.Height / 2 - (currentbounds.Height / 2)), 16, currentbounds.Height));
                                    }
                                    if (this.getdatacolumnflag(dcol, this.printsettings.currentschueler, false).Equals("NOHAKEN"))
                                    {
                                        mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.delete_16_h, new Rectangle(currentbounds.Left + (currentbounds.Width / 2 - 8), currentbounds.Top + (currentbounds.Height / 2 - (currentbounds.Height / 2)), 16, currentbounds.Height));
                                    }

                                    this.drawvline(currentbounds.Right + 1, currentbounds.Top - 2, currentbounds.Top + currentbounds.Height + 2, mygraph, Color.Gray);
                                    widthplus = widthplus + Convert.ToDecimal(colmaxsize.Width + 2);
                                }
                            }

                            // Every overview row takes its height, since there is no selection
                            // check here.
                            currenty = currenty + zeilenhoehe + 1;

                            if (loadallfollowing)
                            {
                                this.drawhline(this.getlastcolumnborders(columns, 0, 0).Bottom, new Rectangle(printrect.Left, printrect.Top, Convert.ToInt16(this.getlastcolumnborders(columns, 1, 0).Right + widthplus - 1), printrect.Height), mygraph, Color.Black);
                            }
                            currenty = this.drawhline(currenty, new Rectangle(printrect.Left, printrect.Top, Convert.ToInt16(this.getlastcolumnborders(columns, 1, 0).Right + widthplus - 1), printrect.Height), mygraph, Color.Gray);

                            this.printsettings.currentschueler++;


                            // A page is full when the next row would reach printrect.Height minus
                            // 50.
                            if (currenty + zeilenhoehe + 1 >= printrect.Height - 50)
                            {
                                if (this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage))
                                {
                                    e.HasMorePages = false;
                                    break;
                                }
                                else
                                {
                                    e.HasMorePages = true;
                                    break;
                                }
                            }
                            // From the second row on, no headers are drawn.
                            loadallfollowing = false;
                        }

                        this.drawvline(this.getlastcolumnborders(columns, 0, 0).Right + 1, this.getlastcolumnborders(columns, 0, 0).Top, Convert.ToInt16(currenty - 1), mygraph, Color.Black);

                        // When all rows are done the document ends on either path; the overview
                        // has no Notenspiegel or comment page.
                        if (this.printsettings.currentschueler >= this.datacolumns[0].values.Count && !newpagewouldbeneeded)
                        {

                            if (this.printsettings.currentprintstate >= this.printsettings.maxprintstate)
                                e.HasMorePages = false;
                            else
                                e.HasMorePages = false;

                        }
                        else //wenn schülerzählrt noch nicht am ende den aktuellen schüler zurücksetzen - damit neue seite
                        {
                            // Another page is needed unless the page choice has ended.
                            if (this.printsettings.printselectionendeerreicht(this.printsettings.currentabsolutepage))
                            {
                                e.HasMorePages = false;
                            }
                            else
                                e.HasMorePages = true;

                            // An overflow prints the same rows again from the first column left
                            // off; otherwise the next rows start at column 0.
                            if (newpagewouldbeneeded)
                            {
                                this.printsettings.currenteintragung = visiblecols;
                                this.printsettings.currentschueler = startschueler;
                            }
                            else
                                this.printsettings.currenteintragung = 0;


                        }

                    }

                    //SEITENZAHL
                    this.printseitenzahl(mygraph, printfontseitenzhal, printrect, 0);

                    bool deactivatepage = false;
                    deactivatepage = !this.printsettings.doprintpage(this.printsettings.currentabsolutepage);
                    if (deactivatepage && !this.printsettings.printtopreview)
                    {
                        this.printnextpage(sender, e, PrintPage_Uebersicht, mygraph, printbitmap);
                        return;
                    }

                    if (deactivatepage)
                    {
                        printbitmap = this.deactivatepage(printbitmap, mygraph, printrect);
                    }

                    if (this.printsettings.grayscale)
                    {
                        printbitmap = this.common.MakeGrayscale3(printbitmap);
                    }

                    if (this.printsettings.printtopreview)
                        this.printsettings.addprintpage(printbitmap, !deactivatepage, this.printsettings.currentabsolutepage);
                    break;
                }
                e.Graphics.DrawImage(printbitmap, 0, 0);
                mygraph.Dispose();
                printbitmap.Dispose();

                this.printsettings.currentabsolutepage += 1; //wird immer gedruckt
            }
            catch
            {
                // Any exception blanks the page and ends the document.
                e.Graphics.Clear(Color.White);
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Marks a page left out of the choice in the preview: a grey copy with a diagonal cross
        /// and a framed notice in the middle. The caller continues with the returned bitmap.
        /// </summary>
        private Bitmap deactivatepage(Bitmap bitmap, Graphics mygraph, Rectangle printrect)
        {
            // The grey copy replaces the bitmap passed in; the caller's graphics still draws on
            // the old one.
            bitmap = this.common.MakeGrayscale3(bitmap);
            // A new graphics object is made for the grey copy, so the cross and notice land on it.
            mygraph = Graphics.FromImage(bitmap);
            string text = "(Diese Seite wird nicht gedruckt)";

            // The box is the notice's size padded with six '#' on each side, and twice its height.
            int width = Convert.ToInt16(mygraph.MeasureString("######" + text + "######", new Font("Arial", 10)).Width);
            int height = Convert.ToInt16(mygraph.MeasureString("######" + text + "######", new Font("Arial", 10)).Height * 2);

            Pen mypen = new Pen(Brushes.Gray, 2);
            // Two grey diagonals cross printrect from corner to corner.
            mygraph.DrawLine(mypen, new Point(printrect.Left, printrect.Top), new Point(printrect.Right, printrect.Bottom));
            mygraph.DrawLine(mypen, new Point(printrect.Right, printrect.Top), new Point(printrect.Left, printrect.Bottom));

            // The box is centred in printrect.
            Rectangle temp = new Rectangle(printrect.Left + printrect.Width / 2 - width / 2, printrect.Top + printrect.Height / 2 - height / 2, width, height);
            mygraph.FillRectangle(Brushes.Gray, temp);
            mygraph.DrawRectangle(Pens.Black, temp);
            // The text rectangle grows by 2 pixels on each side before the yellow text is centred
            // in it.
            temp.Inflate(new Size(2, 2));
            System.Windows.Forms.TextRenderer.DrawText(mygraph, text, new Font("Arial", 10), temp, Color.Yellow, Color.Transparent, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            mypen.Dispose();
            return bitmap;
        }

        /// <summary>
        /// True when any column caption has a line break; every header on the page then gets double
        /// height.
        /// </summary>
        private bool isheadercolzweizeilig()
        {
            if (this.datacolumns.Count == 0)
                return false;

            for (int i = 0; i < this.datacolumns.Count; i++)
            {
                if (this.datacolumns[i].caption.IndexOf("\n") > -1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// One list item per stored page. The item text is not drawn, since the items are
        /// owner-drawn with #n labels, and the first item is selected.
        /// </summary>
        private void preparelistbox()
        {
            this.listBox_pages.Items.Clear();
            for (int i = 0; i < this.printsettings.printpages.Count; i++)
            {
                this.listBox_pages.Items.Add("Seite " + i);
            }
            this.listBox_pages.Refresh();
            this.listBox_pages.Invalidate();
            if (this.listBox_pages.Items.Count > 0)
            {
                // Selecting the first item also sets the preview's StartPage through
                // SelectedIndexChanged.
                this.listBox_pages.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens page setup. On confirm, its settings are saved to the database and the preview is
        /// rebuilt with refresh set, which keeps the document settings page setup changed.
        /// </summary>
        private void but_del_Click(object sender, EventArgs e)
        {
            if (!this.allesok())
            {
                return;
            }

            // showpagesetupdialog works on printsettings itself and returns true when confirmed.
            if (this.frmpagesetup.showpagesetupdialog(this.printsettings))
            {
                // The database copy is replaced, so a later first showing also uses these
                // settings.
                this.mainform.database.printformsettings = this.frmpagesetup.getprintformsettings();
                this.showprintpreview(this.printsettings.bereich, this.printsettings.flags, this.mainform.database.printformsettings, this.selectedklassenidx, true);
            }
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the preview layout from the menu item's Tag, 0 to 6: 1 to 4 pages in one row, then
        /// 2x2, 3x2 or 4x2. Tag 5, for example, gives 3 columns and 2 rows.
        /// </summary>
        private void seiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tags are numeric strings set in the designer, so the conversion succeeds for
            // every item.
            int pagetype = Convert.ToInt16(((ToolStripMenuItem)sender).Tag);

            // The choice is stored for the check marks in but_pageview_DropDownOpening.
            this.printsettings.currentpageviewsetting = pagetype;

            // Any other value leaves the layout as it is.
            switch (pagetype)
            {
                case 0:
                    {
                        this.printpreview.Columns = 1;
                        this.printpreview.Rows = 1;
                        break;
                    }
                case 1:
                    {
                        this.printpreview.Columns = 2;
                        this.printpreview.Rows = 1;
                        break;
                    }
                case 2:
                    {
                        this.printpreview.Columns = 3;
                        this.printpreview.Rows = 1;
                        break;
                    }
                case 3:
                    {
                        this.printpreview.Columns = 4;
                        this.printpreview.Rows = 1;
                        break;
                    }
                case 4:
                    {
                        this.printpreview.Columns = 2;
                        this.printpreview.Rows = 2;
                        break;
                    }
                case 5:
                    {
                        this.printpreview.Columns = 3;
                        this.printpreview.Rows = 2;
                        break;
                    }
                case 6:
                    {
                        this.printpreview.Columns = 4;
                        this.printpreview.Rows = 2;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }


        /// <summary>
        /// Draws one thumbnail: a grey shadow 2 pixels down and right, a white bordered page, the
        /// stored page bitmap scaled into it and a #n label below.
        /// </summary>
        private void listBox_pages_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // The draw mode is set again on every call; it already is owner-drawn from the
            // designer.
            this.listBox_pages.DrawMode = DrawMode.OwnerDrawFixed;
            e.DrawBackground();

            // The shadow is offset by 2 pixels to the right and down from the white page.
            e.Graphics.FillRectangle(Brushes.Gray, new Rectangle(e.Bounds.Left + (e.Bounds.Width / 2 - this.printsettings.MiniaturItemSize.Width / 2) + 2, e.Bounds.Top + 4, this.printsettings.MiniaturItemSize.Width, this.printsettings.MiniaturItemSize.Height));
            e.Graphics.FillRectangle(Brushes.White, new Rectangle(e.Bounds.Left + e.Bounds.Width / 2 - this.printsettings.MiniaturItemSize.Width / 2, e.Bounds.Top + 2, this.printsettings.MiniaturItemSize.Width, this.printsettings.MiniaturItemSize.Height));
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(e.Bounds.Left + e.Bounds.Width / 2 - this.printsettings.MiniaturItemSize.Width / 2, e.Bounds.Top + 2, this.printsettings.MiniaturItemSize.Width, this.printsettings.MiniaturItemSize.Height));

            // The bitmap is drawn only for a valid index; an empty list still gets the frame.
            if (e.Index > -1 && e.Index < this.printsettings.printpages.Count)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // The page is drawn 1 pixel inside the frame on each side.
                e.Graphics.DrawImage(this.printsettings.printpages[e.Index].pagebitmap, new Rectangle(e.Bounds.Left + (e.Bounds.Width / 2 - this.printsettings.MiniaturItemSize.Width / 2) + 1, e.Bounds.Top + 3, this.printsettings.MiniaturItemSize.Width - 2, this.printsettings.MiniaturItemSize.Height - 2));
            }

            // The label sits under the thumbnail in the space left by the item height of 100.
            Rectangle tempfont = new Rectangle(e.Bounds.Left, e.Bounds.Top + this.printsettings.MiniaturItemSize.Height + 4, e.Bounds.Width - 2, this.listBox_pages.ItemHeight - this.printsettings.MiniaturItemSize.Height - 2);
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "#" + (e.Index + 1).ToString(), new Font(this.listBox_pages.Font.Name, 8, FontStyle.Regular), tempfont, Color.Black, Color.Transparent, TextFormatFlags.HorizontalCenter);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// The preview control shows pages from the selected thumbnail's index onward.
        /// </summary>
        private void listBox_pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.printpreview.StartPage = this.listBox_pages.SelectedIndex;

        }

        private void FrmPrintPreview_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stored bitmaps are released when the form closes, and the next preview starts empty.
        /// </summary>
        private void FrmPrintPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.listBox_pages.Items.Clear();
            this.printsettings.printpages.Clear();
        }

        /// <summary>
        /// Checks the menu item whose Tag equals the current page view, and unchecks the others.
        /// </summary>
        private void but_pageview_DropDownOpening(object sender, EventArgs e)
        {
            for (int i = 0; i < this.but_pageview.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)this.but_pageview.DropDownItems[i]).Checked = Convert.ToInt16(this.but_pageview.DropDownItems[i].Tag) == this.printsettings.currentpageviewsetting;
            }
        }

        /// <summary>
        /// Closing only hides the form; closeform returns the main form to its area.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            this.closeform();
        }


        /// <summary>
        /// The form is hidden, not closed, so it can be reused. The Schülerverwaltung list returns
        /// to the options area, and any other area to the last one.
        /// </summary>
        public void closeform()
        {
            // Reads flags from the last preview; before any preview it is whatever printsettings
            // holds.
            if (this.printsettings.flags.Equals("schuelerverwaltung"))
                this.mainform.loadbereich("optionen", "schuelerverwaltung");
            else
                this.mainform.loadbereich("LAST", "");
            this.Hide();
        }

        /// <summary>
        /// The print button runs doprint.
        /// </summary>
        private void toolStripButton28_Click(object sender, EventArgs e)
        {
            doprint();
        }

        /// <summary>
        /// Prints to the printer, once per copy, each time running the same handlers in print mode.
        /// </summary>
        private void doprint()
        {
            //druck auf tatsächlichen drucker!
            if (!this.allesok())
            {
                return;
            }

            // At least one stored preview page must be in the choice; otherwise a message appears
            // and nothing is printed.
            bool oneprintpage = false;
            for (int i = 0; i < this.printsettings.printpages.Count; i++)
            {
                if (this.printsettings.printpages[i].printpage)
                {
                    oneprintpage = true;
                    break;
                }
            }

            if (!oneprintpage)
            {
                MessageBox.Show(this, "Es wurden keine Seiten zum Drucken ausgewählt.", "Drucken nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The class is read from selectedklassenidx, which allesok has checked.
            ClassKlasse klasse = this.mainform.klassen[this.selectedklassenidx];
            string orgname = this.printsettings.printdocument.DocumentName;
            // During printing the job is named after the class and its main area; the preview name
            // is restored at the end.
            this.printsettings.printdocument.DocumentName = klasse.name + " - " + klasse.getnicebereichsname(this.mainform).hauptbereich;

            // Mono's preview control leaves its preview controller on the document.
            this.printsettings.printdocument.PrintController = new StandardPrintController();
            // exemplare 2 runs Print twice, each pass starting fresh in BeginPrint; exemplare 0
            // prints nothing.
            this.printsettings.currentcopy = 1;
            while (this.printsettings.currentcopy <= this.printsettings.exemplare)
            {
                // PrintRange Selection is set on every pass; the page choice itself is applied by
                // doprintpage in the handlers.
                this.printsettings.printdocument.PrinterSettings.PrintRange = PrintRange.Selection;
                // Print mode: handlers drop pages outside the choice and store no bitmaps.
                this.printsettings.printtopreview = false;
                this.printsettings.printdocument.Print();

                this.printsettings.currentcopy++;
            }
            // Preview mode is set again afterwards, so the next preview run stores pages.
            this.printsettings.printdocument.DocumentName = orgname;
            this.printsettings.printtopreview = true;
        }

        /// <summary>
        /// Runs at the start of every pass, the preview's and each real print's, so each pass
        /// starts at row 0, column 0, state 0, with no page letter left from an earlier pass.
        /// maxprintstate 2 makes the comment page the last state. The print button stays disabled
        /// until EndPrint.
        /// </summary>
        private void BeginPrint(object sender, PrintEventArgs e)
        {
            this.button_print.Enabled = false;
            this.printsettings.currentschueler = 0;
            this.printsettings.currenteintragung = 0;
            this.printsettings.currentpage = 0;
            this.printsettings.currentsubpage = 0;
            this.printsettings.currenttag = 0;
            this.printsettings.currentabsolutepage = 0;
            this.printsettings.currentprintstate = 0;
            this.printsettings.maxprintstate = 2;
            this.printsettings.currentnotenspiegel = 0;
        }

        /// <summary>
        /// Re-enables printing. After a preview pass, it trims stored pages to the pages this pass
        /// drew and rebuilds the thumbnail list.
        /// </summary>
        private void EndPrint(object sender, PrintEventArgs e)
        {
            this.button_print.Enabled = true;

            // Only preview passes touch the stored pages and the list; a print pass leaves them as
            // they are.
            if (this.printsettings.printtopreview)
            {
                //remove the rest
                if (this.printsettings.currentabsolutepage < this.printsettings.printpages.Count)
                {
                    // Entries at index currentabsolutepage and above are removed, from the end
                    // backwards.
                    for (int i = this.printsettings.printpages.Count - 1; i >= this.printsettings.currentabsolutepage; i--)
                    {
                        this.printsettings.printpages.RemoveAt(i);
                    }
                }
                //prepare list box
                this.preparelistbox();
            }
        }

        /// <summary>
        /// Sets the zoom from the Tag: 0 for automatic, otherwise a percentage, so 150 becomes a
        /// zoom of 1.5.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            int type = Convert.ToInt16(((ToolStripMenuItem)sender).Tag);

            // AutoZoom is switched off for any fixed percentage before the zoom is set.
            this.printpreview.AutoZoom = (type == 0);
            if (type != 0)
                this.printpreview.Zoom = type / 100.0;

        }

        /// <summary>
        /// Clicking the split button's main part always returns to automatic zoom.
        /// </summary>
        private void but_leistungsbereiche_ButtonClick(object sender, EventArgs e)
        {
            this.printpreview.AutoZoom = true;
        }

        /// <summary>
        /// All toolbar buttons share this hover handler and the leave handler below.
        /// </summary>
        private void button_close_MouseEnter(object sender, EventArgs e)
        {
            this.common.ToolStripMouseEnter(sender, e);
        }

        private void button_close_MouseLeave(object sender, EventArgs e)
        {
            this.common.ToolStripMouseLeave(sender, e);
        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The helper arranges the toolbar groups again whenever the top panel changes size.
        /// </summary>
        private void flowLayoutPanel3_SizeChanged(object sender, EventArgs e)
        {
            this.common.setflowpanelcontrols((FlowLayoutPanel)sender);
        }

        /// <summary>
        /// Prints the current area for every class in turn, then rebuilds the preview for the class
        /// it started with.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int klassenidx = this.selectedklassenidx;
            for (int i = 0; i < this.mainform.klassen.Count; i++)
            {
                // Each class's data and page handler are built anew, as after the page setup.
                this.showprintpreview(this.printsettings.bereich, this.printsettings.flags, this.mainform.database.printformsettings, i, true);
                this.doprint();
            }
            // The last call shows the original class again with the same area and settings.
            this.showprintpreview(this.printsettings.bereich, this.printsettings.flags, this.mainform.database.printformsettings, klassenidx, true);
        }

        /// <summary>
        /// One cell of the print table: its text, its colours and its flags. Flags hold tick and
        /// marking names or the overview row kinds SCHUELER, KLASSE and MAINCOL.
        /// </summary>
        private class DataColumnValue
        {
            /// <summary>
            /// Plain cell text, or for overview SCHUELER rows the packed
            /// klassenidx|schueleridx|images|aktiv|colour string.
            /// </summary>
            public string value;
            /// <summary>
            /// Back and text colours; a new cell starts black on white.
            /// </summary>
            public ClassCellColor cellcolors;
            /// <summary>
            /// Searched with IndexOf by the table handler, and compared whole by the overview
            /// handler.
            /// </summary>
            public string flags;

            public DataColumnValue(string newvalue)
            {
                this.value = newvalue;
                this.cellcolors = new ClassCellColor(Color.White, Color.Black);
                this.flags = "";
            }
        }

        /// <summary>
        /// One printed column: its header, its alignment, its flags and one value per row.
        /// </summary>
        private class DataColumn
        {
            /// <summary>
            /// The header is shortened and given line breaks by getprintdata after all columns are
            /// built.
            /// </summary>
            public string caption;
            /// <summary>
            /// CENTER centres text; any other value, such as LEFT, draws it left-aligned.
            /// </summary>
            public string align;
            /// <summary>
            /// Set to SCHUELER for the overview's descriptor column and MAINCOL for its data
            /// columns.
            /// </summary>
            public string flags;
            /// <summary>
            /// Indexed by row; columns with fewer values print blank for the missing rows.
            /// </summary>
            public List<DataColumnValue> values;

            /// <summary>
            /// The default caption is empty; alignment defaults to CENTER and flags to empty.
            /// </summary>
            public DataColumn(string newcaption = "")
            {
                this.caption = newcaption;
                this.values = new List<DataColumnValue>();
                this.align = "CENTER";
                this.flags = "";
            }
        }
    }
}

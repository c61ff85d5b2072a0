using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Notenverwaltung2014
{
    /// <summary>
    /// State of the print preview (FrmPrintPreview): the PrintDocument, the options of the current
    /// print job, the cursors that carry the position from one PrintPage call to the next, and the
    /// pages captured during the preview pass.
    /// </summary>
    public class ClassMyPrintSettings
    {
        /// <summary>
        /// One Notenspiegel to print below the grade table: area id and entry id.
        /// </summary>
        public class NotenspiegelInfo
        {
            public string bereich;
            public string eintragung;

            public NotenspiegelInfo(string _bereich, string _eintragung)
            {
                bereich = _bereich;
                eintragung = _eintragung;
            }
        }

        /// <summary>
        /// One Kursheft unit to print: listidx is the unit's index in kursheft.items (-1 for the
        /// entries without a unit), eintragungen the indices of its entries.
        /// </summary>
        public class KursheftEinheit
        {
            public int listidx = -1;
            public List<int> eintragungen = new List<int>();
        }

        /// <summary>
        /// One student of the class being printed; selected says whether the student is printed
        /// when only selected students are to be printed.
        /// </summary>
        public class SchuelerInfo
        {
            public string name;
            public string id;
            public bool aktiv;
            public bool selected = true;

            public SchuelerInfo(string _name, string _id, bool _aktiv)
            {
                name = _name;
                id = _id;
                aktiv = _aktiv;
            }
        }

        /// <summary>
        /// A page captured in the preview pass: its picture and whether it is printed.
        /// </summary>
        public class PrintPage
        {
            public Bitmap pagebitmap;
            public bool printpage;
        }

        /// <summary>
        /// Options for the contents of the printout.
        /// </summary>
        public class ErweiterteOptionen
        {
            public bool printhiddenentries = false;
            public bool printmarkierungen = true;
            public bool eckigeklammern_ignorieren = false;
            public bool printstatusundsymbol = true;
            public bool leistungserfassung_durchschnittsnotedrucken = true;
            public bool leistungserfassung_printnotenspiegel = false;
            public bool printkommentar = false;
            public bool printonlyselectedschueler = false;
            public List<NotenspiegelInfo> notenspiegelinfo = new List<NotenspiegelInfo>();
        }

        public PrintDocument printdocument = new PrintDocument();
        public string title = "";
        public Font printfont = new Font("Arial", 10);
        public bool printall = true;
        public string bereich = "";
        public string flags = "";
        public int exemplare = 1;
        public bool grayscale = false;
        public bool printlabels = true;
        public string kommentar = "";
        public ErweiterteOptionen erweiterteoptionen = new ErweiterteOptionen();

        // true: the pages are drawn for the preview and captured; false: printing to the printer.
        public bool printtopreview = true;
        public List<PrintPage> printpages = new List<PrintPage>();
        // The pages chosen in the page setup (from 0), null for all: a page the preview adds later follows it.
        public List<int> printpageauswahl = null;
        public List<SchuelerInfo> printschueler = new List<SchuelerInfo>();
        public List<KursheftEinheit> kurshefteinheiten = new List<KursheftEinheit>();

        // Cursors of the running print pass
        public int currentschueler = 0;
        public int currenteintragung = 0;
        public int currentpage = 0;
        public int currentsubpage = 0;
        public int currentabsolutepage = 0;
        public int currentprintstate = 0;      // 0 Tabelle, 1 Notenspiegel, 2 Kommentarseite
        public int maxprintstate = 2;
        public int currentnotenspiegel = 0;
        public int currenttag = 0;
        public int currentcopy = 1;

        // Page view of the preview (menu tag 0 to 6) and the size of the page thumbnails
        public int currentpageviewsetting = 0;
        public Size MiniaturItemSize = new Size(56, 80);

        /// <summary>
        /// Takes the options of the printout from the database's stored print settings.
        /// </summary>
        public ClassMyPrintSettings(ClassDatabase.PrintFormSettings defaultsettings)
        {
            title = defaultsettings.title;
            printfont = new Font(defaultsettings.printfont_name, defaultsettings.printfont_size);
            printall = defaultsettings.printall;
            exemplare = defaultsettings.exemplare;
            grayscale = defaultsettings.greyscale;
            printlabels = defaultsettings.inhalte_printlabels;
            kommentar = defaultsettings.kommentar;
            erweiterteoptionen.printhiddenentries = defaultsettings.inhalte_printhiddeneintries;
            erweiterteoptionen.printmarkierungen = defaultsettings.inhalte_printmarkierungen;
            erweiterteoptionen.eckigeklammern_ignorieren = defaultsettings.eckigeklammern_entfernen;
            erweiterteoptionen.printstatusundsymbol = defaultsettings.inhalte_statusundsymbol;
            erweiterteoptionen.leistungserfassung_durchschnittsnotedrucken = defaultsettings.inhalte_leistungserfassung_durchschnittsnotedrucken;
            erweiterteoptionen.leistungserfassung_printnotenspiegel = defaultsettings.inhalte_leistungserfassung_printnotenspiegel;
            erweiterteoptionen.printkommentar = defaultsettings.printkommentar;
            erweiterteoptionen.printonlyselectedschueler = defaultsettings.inhalte_onlyselectedschueler;
            for (int i = 0; i < defaultsettings.PrintNotenspiegel.Count; i++)
            {
                erweiterteoptionen.notenspiegelinfo.Add(new NotenspiegelInfo(defaultsettings.PrintNotenspiegel[i].bereich, defaultsettings.PrintNotenspiegel[i].eintragung));
            }
        }

        /// <summary>
        /// Thumbnail size in the page list in A4 proportions, 80 px high, so that it fits the list
        /// items (ItemHeight 100, width 141) with the page number below it.
        /// </summary>
        public void setminiatursize(bool landscape)
        {
            if (landscape)
                MiniaturItemSize = new Size(113, 80);
            else
                MiniaturItemSize = new Size(56, 80);
        }

        /// <summary>
        /// Stores a copy of the page picture, shrunk to the thumbnail size, under the absolute page
        /// number (the caller disposes its bitmap). A page already stored is replaced.
        /// </summary>
        public void addprintpage(Bitmap pagebitmap, bool printpage, int absolutepage)
        {
            Bitmap thumbnail = new Bitmap(pagebitmap, MiniaturItemSize);
            if (absolutepage > -1 && absolutepage < printpages.Count)
            {
                if (printpages[absolutepage].pagebitmap != null)
                    printpages[absolutepage].pagebitmap.Dispose();
                printpages[absolutepage].pagebitmap = thumbnail;
                printpages[absolutepage].printpage = printpage;
            }
            else
            {
                PrintPage page = new PrintPage();
                page.pagebitmap = thumbnail;
                page.printpage = printpage;
                printpages.Add(page);
            }
        }

        /// <summary>
        /// Whether the absolute page is printed. A page not captured yet follows the page setup's
        /// choice in the preview pass and is printed when printing.
        /// </summary>
        public bool doprintpage(int absolutepage)
        {
            if (absolutepage < 0 || absolutepage >= printpages.Count)
                return !printtopreview || printpageauswahl == null || printpageauswahl.Contains(absolutepage);
            return printpages[absolutepage].printpage;
        }

        /// <summary>
        /// True while printing to the printer when no page after the absolute page is to be
        /// printed, so the print job can end there. Always false in the preview pass.
        /// </summary>
        public bool printselectionendeerreicht(int absolutepage)
        {
            if (printtopreview)
                return false;
            if (absolutepage + 1 >= printpages.Count)
                return false;
            for (int i = absolutepage + 1; i < printpages.Count; i++)
            {
                if (printpages[i].printpage)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Whether the student with this id is printed when only selected students are printed.
        /// A student not in the list is printed.
        /// </summary>
        public bool doprintschueler(string schuelerid)
        {
            for (int i = 0; i < printschueler.Count; i++)
            {
                if (printschueler[i].id.Equals(schuelerid))
                    return printschueler[i].selected;
            }
            return true;
        }
    }
}

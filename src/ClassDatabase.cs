using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// The database model: everything of a grade book that is not a class (settings, grading
    /// tables, templates, timetables, reminders, notes). savedatabase writes it to database.xml and
    /// loaddatabase reads it back. A new instance holds the defaults of a new, empty database.
    /// </summary>
    public class ClassDatabase
    {
        Common common = new Common();

        #region datentypen

        public class DatabaseOptions
        {
            public string defaultdateformat = "dd.MM.yy";
            // Icon name of new students ("" = no icon).
            public string defaultschuelericon = "";
            // -1 fits the keys to the panel width, 0 to 3 are fixed sizes.
            public int keyboardkeysize = -1;
            public int notepanelsize = 150;
            public string usermarkierung = "Eigene Markierung";
            public string lastbereich = "start";
            public bool showbaloontips = true;
            public bool showleistungsbereichschema = true;
            // Entries "TAG|True" or "TAG|False": optional columns of the student management.
            public List<string> visibleschuelerverwaltungscaptions = new List<string>();
            public int tablefontsize = 9;
            // Times as hhmm, e.g. 800 = 08:00.
            public int default_stundenplan_starttime = 800;
            public int default_stundenplan_endtime = 1600;
            public int default_stundenplan_maxtage = 5;
            public bool showsitzplan = true;
            public bool schueleru18markieren = true;
            // Entries "TAG|caption" and "TAG|width".
            public List<string> myschuelerinfocaptions = new List<string>();
            public List<string> myschuelerinfocaptions_width = new List<string>();

            public DatabaseOptions()
            {
                string[] tags = { "GESCHLECHT", "ERZIEHUNG", "ADRESSE", "TELEFON", "INTERNET", "STAAT", "KURS", "BDAY", "KOMMENTAR", "NOTENFREITEXT", "SCHUELERINFO" };
                for (int i = 0; i < tags.Length; i++)
                {
                    visibleschuelerverwaltungscaptions.Add(tags[i] + "|" + true.ToString());
                }
            }
        }

        public class KeyboardOptions
        {
            public bool showspecialkeys = true;
            public bool showuserkeys = true;
            public List<string> userkeys = new List<string>();
        }

        public class Uebersicht
        {
            // klassenids of the classes shown in the overview.
            public List<string> gewaehlteklassen = new List<string>();
        }

        public class NotesOptions
        {
            public string fontname = "Arial";
            public int fontsize = 12;
        }

        public class BackupOptions
        {
            // Backups run only on the computer with this name ("" = any computer).
            public string computerfilter = "";
            public bool dailybackup = false;
            public bool showerrormsg = true;
            public bool dobackup = true;
            public string savepath = "";
            // 0 = no weekly backup.
            public int weeklybackup = 0;
            public DateTime lastbackup = DateTime.MinValue;
            public string backupfile_daily = "";
            public string backupfile_weekly = "";
        }

        public class BackupStatus
        {
            // Set by dobackup: 0 = nothing done, positive = ok/skipped, negative = error.
            public int status_dailybackup = 0;
            public int status_weeklybackup = 0;
        }

        public class DatabaseColors
        {
            public Color focusededit = Color.LightYellow;
            public Color selection = Color.LightSteelBlue;
            public Color usermarkierung = Color.DarkOrange;
            public Color window = Color.White;
        }

        public class PrintFormSettings
        {
            public string defaultprintername = "";
            public string druckbereich = "";
            public int exemplare = 1;
            public bool greyscale = false;
            public bool eckigeklammern_entfernen = true;
            public bool inhalte_leistungserfassung_durchschnittsnotedrucken = false;
            public bool inhalte_leistungserfassung_printnotenspiegel = false;
            public bool inhalte_onlyselectedschueler = false;
            public bool inhalte_printhiddeneintries = false;
            public bool inhalte_printlabels = true;
            public bool inhalte_printmarkierungen = true;
            public bool inhalte_statusundsymbol = true;
            public string kommentar = "";
            public bool landscape = false;
            // Left = X, Top = Y, Right = X + Width, Bottom = Y + Height, in hundredths of an inch.
            public Rectangle margins = new Rectangle(50, 50, 0, 0);
            public bool printall = true;
            public string printfont_name = "Arial";
            public float printfont_size = 10f;
            public bool printkommentar = false;
            public string title = "%HAUPTBEREICH%: %KURS% (%UNTERBEREICH%, %DATUM% | %SEMESTER%)";
            public List<ClassMyPrintSettings.NotenspiegelInfo> PrintNotenspiegel = new List<ClassMyPrintSettings.NotenspiegelInfo>();
        }

        /// <summary>
        /// One row of a grading table. Points descend and decimal grades ascend from row to row.
        /// </summary>
        public class Berechnungstabelleneintrag
        {
            public decimal punktzahl;
            public decimal dezimalnote;
            public string textnote;
            public string htmlbackcolor;
            public string htmlforecolor;

            public Berechnungstabelleneintrag(decimal _punktzahl, decimal _dezimalnote, string _textnote, string _htmlbackcolor, string _htmlforecolor)
            {
                punktzahl = _punktzahl;
                dezimalnote = _dezimalnote;
                textnote = _textnote;
                htmlbackcolor = _htmlbackcolor;
                htmlforecolor = _htmlforecolor;
            }
        }

        /// <summary>
        /// berechnungsmodus 0: grades are points, 1: grades are decimal grades.
        /// anzeigemodus 0: show the points, 1: show the grade itself, 2: show the textnote.
        /// </summary>
        public class Berechnungstabelle
        {
            public string bezeichnung = "";
            public string kommentar = "";
            public string notensuffix = "";
            public string notenpraefix = "";
            public int anzeigemodus = 0;
            public int berechnungsmodus = 0;
            public int nachkommastellen = 0;
            public bool abrunden = false;
            public bool also_show_decimalnote = false;
            public List<Berechnungstabelleneintrag> eintraege = new List<Berechnungstabelleneintrag>();
        }

        public class LeistungsbereichVorlage
        {
            public string caption = "";
            public List<ClassKlasse.Leistungsbereich> leistungsbereiche = new List<ClassKlasse.Leistungsbereich>();
        }

        public class StundenplanItem
        {
            public string caption = "";
            public Color color = Color.White;
            // 0 = Monday.
            public int day = 0;
            // Times as hhmm.
            public int starttime = 1000;
            public int endtime = 1200;
            public int imageindex = -1;
            public string kommentar = "";
            public string raum = "";
            public bool selected = false;
            // Set when the timetable is drawn.
            public Point drawpoint = new Point(0, 0);
            public Size drawsize = new Size(0, 0);
        }

        public class Stundenplan
        {
            public string caption = "";
            public int starttime = 800;
            public int endtime = 1600;
            public bool showcomments = true;
            public List<StundenplanItem> items = new List<StundenplanItem>();
        }

        public class Stundenplaene
        {
            // -1 = no current timetable.
            public int currentstundenplan = -1;
            public List<Stundenplan> stundenplan = new List<Stundenplan>();
        }

        public class ReminderListe
        {
            public bool allactive = true;
            public List<ClassReminder> reminders = new List<ClassReminder>();
        }

        public class Multipanel
        {
            public Control control = null;
            public string title = "";
            public int idx = 0;
            public bool visible = true;
            public string flags = "";
            public object option1 = null;
            public object option2 = null;
            public object option3 = null;
            public object option4 = null;
        }

        public class Multifunktionspaneleinstellungen
        {
            // Order of the panels by their idx.
            public List<int> multipanelorder = new List<int>();
            public List<Multipanel> multipanels = new List<Multipanel>();
        }

        public class UserText
        {
            public string lastinputtext = "";
            public List<string> textbausteine = new List<string>();
        }

        public class Registrierung
        {
            public string name = "";
            public string code = "";
            public string freitext = "";
            public string lizenztyp = "";
            public int aktivierungen = 0;
            public bool isregistered = false;
        }

        #endregion

        #region felder

        public DatabaseOptions options = new DatabaseOptions();
        public KeyboardOptions keyboard = new KeyboardOptions();
        public Uebersicht uebersicht = new Uebersicht();
        public NotesOptions notesoptions = new NotesOptions();
        public BackupOptions backupoptions = new BackupOptions();
        public BackupStatus backupstatus = new BackupStatus();
        public DatabaseColors colors = new DatabaseColors();
        public PrintFormSettings printformsettings = new PrintFormSettings();
        public List<Berechnungstabelle> berechnungstabellen = new List<Berechnungstabelle>();
        public List<LeistungsbereichVorlage> leistungsbereichvorlagen = new List<LeistungsbereichVorlage>();
        public Stundenplaene stundenplaene = new Stundenplaene();
        public ReminderListe reminder = new ReminderListe();
        public Multifunktionspaneleinstellungen multifunktionspaneleinstellungen = new Multifunktionspaneleinstellungen();
        public UserText usertext = new UserText();
        public Registrierung registrierung = new Registrierung();

        public string notes = "";
        // Options string of common.setoption: one-time hints already shown.
        public string uniquemessages = "";
        public string filename = "";
        // Stored encrypted.
        public string password = "";
        // klassenid of the class shown last.
        public string lastklasse = "";
        public string autor = "";
        public string bezeichnung = "";
        public string semester = "";
        public string kommentar = "";
        public string schule = "";
        public DateTime created = DateTime.Today;
        public DateTime changed = DateTime.MinValue;
        public string lastpicturepath = "";
        // Info lines "name=value" every new student starts with.
        public List<string> defaultschuelerinfo = new List<string>();

        public int MAX_VORLAGEN = 10;
        public int maxklassencount = 100;
        public int maxschuelercount_shareware = 10;

        #endregion

        public ClassDatabase(Form1 mainform)
        {
            createdefaultberechnungstabellen(true);

            // The info panels of the main window, idx 0 to 3 in this order. Panel 0 (grade
            // distribution) keeps its data source (option1), compact view (option2) and final
            // grade mode (option3); panel 3 (chart) its bar colour (option1) and area (option2).
            addmultipanel(mainform == null ? null : mainform.multipanel_notenspiegel, "Notenspiegel", 0, 0, false, 0);
            addmultipanel(mainform == null ? null : mainform.multipanel_userpic, "Schülerfoto", 1, null, null, null);
            addmultipanel(mainform == null ? null : mainform.multipanel_markierungen, "Markierungen", 2, null, null, null);
            addmultipanel(mainform == null ? null : mainform.multipanel_chart, "Diagramm", 3, null, null, null);
        }

        private void addmultipanel(Control control, string title, int idx, object option1, object option2, object option3)
        {
            Multipanel panel = new Multipanel();
            panel.control = control;
            panel.title = title;
            panel.idx = idx;
            panel.option1 = option1;
            panel.option2 = option2;
            panel.option3 = option3;
            multifunktionspaneleinstellungen.multipanels.Add(panel);
            multifunktionspaneleinstellungen.multipanelorder.Add(idx);
        }

        #region berechnungstabellen

        /// <summary>
        /// Creates the two default tables: 0 = points 15 to 0 (Oberstufe), 1 = grades 1 to 6.
        /// With clear, all existing tables are removed first.
        /// </summary>
        public void createdefaultberechnungstabellen(bool clear)
        {
            if (clear) berechnungstabellen.Clear();

            string weiss = "#FFFFFF";
            string schwarz = "#000000";
            string rot = "#C00000";

            // Points: row i covers the points above the next row up to its own, the decimal grade
            // is (17 - points) / 3 rounded to one decimal, 0 points = 6.
            int idx = addberechnungstabelle("Punkte (15 - 0)", "Punktesystem der Oberstufe: 15 bis 0 Punkte, Zwischennoten 1+ bis 6.", "", "", 0, 0, 0, false, new List<string>(), null);
            string[] textnoten = { "1+", "1", "1-", "2+", "2", "2-", "3+", "3", "3-", "4+", "4", "4-", "5+", "5", "5-", "6" };
            decimal[] dezimalnoten = { 0.7m, 1m, 1.3m, 1.7m, 2m, 2.3m, 2.7m, 3m, 3.3m, 3.7m, 4m, 4.3m, 4.7m, 5m, 5.3m, 6m };
            for (int i = 0; i < textnoten.Length; i++)
            {
                decimal punkte = 15 - i;
                berechnungstabellen[idx].eintraege.Add(new Berechnungstabelleneintrag(punkte, dezimalnoten[i], textnoten[i], weiss, punkte < 5 ? rot : schwarz));
            }

            // Grades 1 to 6: row i covers the decimal grades from its own up to below the next
            // row's. The points are those of the upper end of the grade's points range.
            idx = addberechnungstabelle("Noten (1 - 6)", "Notensystem 1 (sehr gut) bis 6 (ungenügend), Berechnung mit Dezimalnoten.", "", "", 1, 1, 2, false, new List<string>(), null);
            for (int i = 0; i < 6; i++)
            {
                berechnungstabellen[idx].eintraege.Add(new Berechnungstabelleneintrag(15 - i * 3, i + 1, (i + 1).ToString(), weiss, i >= 4 ? rot : schwarz));
            }
        }

        /// <summary>
        /// Appends a new table to ziel (null: this database's tables). eintraege holds rows in the
        /// form savedatabase writes them ("punktzahl|dezimalnote|textnote|backcolor|forecolor").
        /// Returns the index of the new table, or -1 on failure.
        /// </summary>
        public int addberechnungstabelle(string bezeichnung, string kommentar, string notensuffix, string notenpraefix, int anzeigemodus, int berechnungsmodus, int nachkommastellen, bool abrunden, List<string> eintraege, List<Berechnungstabelle> ziel)
        {
            if (ziel == null) ziel = berechnungstabellen;
            try
            {
                Berechnungstabelle tabelle = new Berechnungstabelle();
                tabelle.bezeichnung = bezeichnung;
                tabelle.kommentar = kommentar;
                tabelle.notensuffix = notensuffix;
                tabelle.notenpraefix = notenpraefix;
                tabelle.anzeigemodus = anzeigemodus;
                tabelle.berechnungsmodus = berechnungsmodus;
                tabelle.nachkommastellen = nachkommastellen;
                tabelle.abrunden = abrunden;
                if (eintraege != null)
                {
                    for (int i = 0; i < eintraege.Count; i++)
                    {
                        tabelle.eintraege.Add(stringtoeintrag(eintraege[i]));
                    }
                }
                ziel.Add(tabelle);
                return ziel.Count - 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns a deep copy of table idx of quelle (null: this database's tables), or null when
        /// idx is out of range.
        /// </summary>
        public Berechnungstabelle cloneberechnungstabelle(int idx, List<Berechnungstabelle> quelle)
        {
            if (quelle == null) quelle = berechnungstabellen;
            if (idx < 0 || idx >= quelle.Count) return null;

            Berechnungstabelle tabelle = new Berechnungstabelle();
            tabelle.bezeichnung = quelle[idx].bezeichnung;
            tabelle.kommentar = quelle[idx].kommentar;
            tabelle.notensuffix = quelle[idx].notensuffix;
            tabelle.notenpraefix = quelle[idx].notenpraefix;
            tabelle.anzeigemodus = quelle[idx].anzeigemodus;
            tabelle.berechnungsmodus = quelle[idx].berechnungsmodus;
            tabelle.nachkommastellen = quelle[idx].nachkommastellen;
            tabelle.abrunden = quelle[idx].abrunden;
            tabelle.also_show_decimalnote = quelle[idx].also_show_decimalnote;
            for (int i = 0; i < quelle[idx].eintraege.Count; i++)
            {
                tabelle.eintraege.Add(new Berechnungstabelleneintrag(quelle[idx].eintraege[i].punktzahl, quelle[idx].eintraege[i].dezimalnote,
                    quelle[idx].eintraege[i].textnote, quelle[idx].eintraege[i].htmlbackcolor, quelle[idx].eintraege[i].htmlforecolor));
            }
            return tabelle;
        }

        /// <summary>
        /// The highest points value of table idx (the top of the chart's points scale), or
        /// defaultvalue when the table does not exist or is empty.
        /// </summary>
        public decimal getberechnungstabellenmaximum(int idx, decimal defaultvalue)
        {
            if (idx < 0 || idx >= berechnungstabellen.Count) return defaultvalue;
            if (berechnungstabellen[idx].eintraege.Count == 0) return defaultvalue;
            decimal maximum = berechnungstabellen[idx].eintraege[0].punktzahl;
            for (int i = 1; i < berechnungstabellen[idx].eintraege.Count; i++)
            {
                if (berechnungstabellen[idx].eintraege[i].punktzahl > maximum) maximum = berechnungstabellen[idx].eintraege[i].punktzahl;
            }
            return maximum;
        }

        /// <summary>
        /// Counts the rows of table idx whose background colour is backcolor.
        /// </summary>
        public int getberechnungstabellecolorcount(int idx, Color backcolor)
        {
            if (idx < 0 || idx >= berechnungstabellen.Count) return 0;
            int anzahl = 0;
            for (int i = 0; i < berechnungstabellen[idx].eintraege.Count; i++)
            {
                try
                {
                    if (ColorTranslator.FromHtml(berechnungstabellen[idx].eintraege[i].htmlbackcolor).ToArgb() == backcolor.ToArgb()) anzahl++;
                }
                catch
                {
                }
            }
            return anzahl;
        }

        /// <summary>
        /// Parses a row as savedatabase writes it: "punktzahl|dezimalnote|textnote|backcolor|forecolor".
        /// Missing or unparsable numbers become 0, missing texts "".
        /// </summary>
        public Berechnungstabelleneintrag stringtoeintrag(string s)
        {
            if (s == null) s = "";
            string[] teile = s.Split('|');
            decimal punktzahl = 0;
            decimal dezimalnote = 0;
            if (teile.Length > 0 && !decimal.TryParse(teile[0], out punktzahl)) punktzahl = 0;
            if (teile.Length > 1 && !decimal.TryParse(teile[1], out dezimalnote)) dezimalnote = 0;
            string textnote = teile.Length > 2 ? teile[2] : "";
            string backcolor = teile.Length > 3 ? teile[3] : "";
            string forecolor = teile.Length > 4 ? teile[4] : "";
            return new Berechnungstabelleneintrag(punktzahl, dezimalnote, textnote, backcolor, forecolor);
        }

        #endregion

        #region vorlagen

        /// <summary>
        /// Returns a copy of an area and its entries. With ohnenoten, the averages are reset to "no
        /// grade" (decimal.MinValue), as for an area that is put into a class.
        /// </summary>
        public ClassKlasse.Leistungsbereich copyleistungsbereich(ClassKlasse.Leistungsbereich quelle, bool ohnenoten)
        {
            ClassKlasse.Leistungsbereich lb = new ClassKlasse.Leistungsbereich();
            lb.bereichsid = quelle.bereichsid;
            lb.caption = quelle.caption;
            lb.durchschnittsnote = ohnenoten ? decimal.MinValue : quelle.durchschnittsnote;
            lb.gewichtung = quelle.gewichtung;
            lb.gewichtungzuverrechnetenbereichen = quelle.gewichtungzuverrechnetenbereichen;
            lb.headersize = quelle.headersize;
            lb.imageidx = quelle.imageidx;
            lb.infehlquotenberechnung = quelle.infehlquotenberechnung;
            lb.innotenberechnung = quelle.innotenberechnung;
            lb.immerinendnotezeigen = quelle.immerinendnotezeigen;
            lb.endnoteimmeraufrunden = quelle.endnoteimmeraufrunden;
            lb.kommentar = quelle.kommentar;
            lb.kommentarpanelvisible = quelle.kommentarpanelvisible;
            lb.showverrechnetebereiche = quelle.showverrechnetebereiche;
            lb.verrechnenmit = quelle.verrechnenmit;
            lb.eintragungen = new List<ClassKlasse.Eintragung>();
            ClassKlasse.Eintragung e;
            for (int i = 0; i < quelle.eintragungen.Count; i++)
            {
                e = new ClassKlasse.Eintragung(false);
                e.id = quelle.eintragungen[i].id;
                e.caption = quelle.eintragungen[i].caption;
                e.durchschnittsnote = ohnenoten ? decimal.MinValue : quelle.eintragungen[i].durchschnittsnote;
                e.gewichtung = quelle.eintragungen[i].gewichtung;
                e.infehlquotenberechnung = quelle.eintragungen[i].infehlquotenberechnung;
                e.innotenberechnung = quelle.eintragungen[i].innotenberechnung;
                e.kommentar = quelle.eintragungen[i].kommentar;
                e.width = quelle.eintragungen[i].width;
                e.separator = quelle.eintragungen[i].separator;
                e.visible = quelle.eintragungen[i].visible;
                lb.eintragungen.Add(e);
            }
            return lb;
        }

        /// <summary>
        /// Returns a deep copy of a template.
        /// </summary>
        public LeistungsbereichVorlage copyvorlage(LeistungsbereichVorlage quelle)
        {
            LeistungsbereichVorlage vorlage = new LeistungsbereichVorlage();
            vorlage.caption = quelle.caption;
            for (int i = 0; i < quelle.leistungsbereiche.Count; i++)
            {
                vorlage.leistungsbereiche.Add(copyleistungsbereich(quelle.leistungsbereiche[i], false));
            }
            return vorlage;
        }

        /// <summary>
        /// Returns a deep copy of this database's template idx.
        /// </summary>
        public LeistungsbereichVorlage copyvorlage(int idx)
        {
            return copyvorlage(leistungsbereichvorlagen[idx]);
        }

        #endregion

        #region stundenplan

        /// <summary>
        /// Returns timetable idx, or null when idx is out of range.
        /// </summary>
        public Stundenplan getstundenplan(int idx)
        {
            if (idx < 0 || idx >= stundenplaene.stundenplan.Count) return null;
            return stundenplaene.stundenplan[idx];
        }

        /// <summary>
        /// Adds an entry to timetable stundenplanidx. Times are hhmm, day 0 = Monday. Returns the
        /// index of the new entry, or -1 when the timetable does not exist.
        /// </summary>
        public int addstundenplanitem(int stundenplanidx, string caption, int day, int starttime, int endtime, Color color, bool selected, int imageindex, string kommentar, string raum)
        {
            if (getstundenplan(stundenplanidx) == null) return -1;
            StundenplanItem item = new StundenplanItem();
            stundenplaene.stundenplan[stundenplanidx].items.Add(item);
            int itemidx = stundenplaene.stundenplan[stundenplanidx].items.Count - 1;
            editstundenplanitem(stundenplanidx, itemidx, caption, day, starttime, endtime, color, selected, imageindex, kommentar, raum);
            return itemidx;
        }

        /// <summary>
        /// Overwrites entry itemidx of timetable stundenplanidx. Returns false when it does not exist.
        /// </summary>
        public bool editstundenplanitem(int stundenplanidx, int itemidx, string caption, int day, int starttime, int endtime, Color color, bool selected, int imageindex, string kommentar, string raum)
        {
            if (getstundenplan(stundenplanidx) == null) return false;
            if (itemidx < 0 || itemidx >= stundenplaene.stundenplan[stundenplanidx].items.Count) return false;
            StundenplanItem item = stundenplaene.stundenplan[stundenplanidx].items[itemidx];
            item.caption = caption;
            item.day = day;
            item.starttime = starttime;
            item.endtime = endtime;
            item.color = color;
            item.selected = selected;
            item.imageindex = imageindex;
            item.kommentar = kommentar;
            item.raum = raum;
            return true;
        }

        #endregion

        #region uebersicht

        /// <summary>
        /// Adds a class to the overview. With toggle, a class that is already chosen is removed
        /// instead.
        /// </summary>
        public void adduebersichtsklasse(string klassenid, bool toggle)
        {
            if (string.IsNullOrEmpty(klassenid)) return;
            int idx = uebersicht.gewaehlteklassen.IndexOf(klassenid);
            if (idx > -1)
            {
                if (toggle) uebersicht.gewaehlteklassen.RemoveAt(idx);
                return;
            }
            uebersicht.gewaehlteklassen.Add(klassenid);
        }

        /// <summary>
        /// Removes a class from the overview.
        /// </summary>
        public void deleteuebersichtklasse(string klassenid)
        {
            uebersicht.gewaehlteklassen.RemoveAll(id => id.Equals(klassenid));
        }

        /// <summary>
        /// Removes overview entries whose class no longer exists.
        /// </summary>
        public void checkuebersichtklassen(List<ClassKlasse> klassen)
        {
            for (int i = uebersicht.gewaehlteklassen.Count - 1; i >= 0; i--)
            {
                bool found = false;
                for (int k = 0; k < klassen.Count; k++)
                {
                    if (klassen[k].klassenid.Equals(uebersicht.gewaehlteklassen[i]))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found) uebersicht.gewaehlteklassen.RemoveAt(i);
            }
        }

        #endregion

        #region sonstiges

        /// <summary>
        /// The info lines a new student starts with. Without mitwerten only the names are kept
        /// ("name=").
        /// </summary>
        public List<string> getdefaultschuelerinfo(bool mitwerten)
        {
            List<string> result = new List<string>();
            for (int i = 0; i < defaultschuelerinfo.Count; i++)
            {
                if (mitwerten) result.Add(defaultschuelerinfo[i]);
                else result.Add(defaultschuelerinfo[i].Split('=')[0] + "=");
            }
            return result;
        }

        /// <summary>
        /// Adds the welcome reminder that explains reminders.
        /// </summary>
        public void createintroreminder()
        {
            ClassReminder intro = new ClassReminder(reminder.reminders);
            intro.title = "Willkommen";
            intro.text = "Mit Erinnerungen können Sie sich beim Laden der Datenbank, einer Klasse oder ab einem bestimmten Datum an Termine und Aufgaben erinnern lassen.#13#Diese Erinnerung können Sie im Bereich \"Erinnerungen\" bearbeiten oder löschen.";
            intro.messagetype = "icon";
            intro.messageicon = "reminder_info";
            intro.specialflag = "INTRO";
            intro.showoptions.ondatabaseloading = true;
            intro.datecreated = DateTime.Now;
            reminder.reminders.Add(intro);
        }

        /// <summary>
        /// Shows the one-time hint for an area (e.g. "allgemein.uebersicht") unless it was shown
        /// before in this database, and marks it as shown.
        /// </summary>
        public void showuniquemessage(Form1 mainform, string id)
        {
            if (common.getoption(uniquemessages, id, false)) return;
            string text = "";
            if (id.Equals("allgemein.einstellungen"))
                text = "Hier legen Sie die Einstellungen der Datenbank fest, z.B. Datensicherung, Benotungstabellen und Darstellung.";
            if (id.Equals("allgemein.eigenelisten"))
                text = "In eigenen Listen können Sie beliebige weitere Informationen zu Ihren Schülern erfassen, z.B. Hausaufgaben oder Materialien.";
            if (id.Equals("allgemein.uebersicht"))
                text = "Die Übersicht zeigt die Noten mehrerer Klassen nebeneinander. Wählen Sie dazu die gewünschten Klassen aus.";
            if (id.Equals("allgemein.leistungserfassung"))
                text = "In der Leistungserfassung tragen Sie die Noten Ihrer Schüler ein. Die Endnoten werden anhand der gewählten Benotungstabelle berechnet.";
            uniquemessages = common.setoption(uniquemessages, id, true);
            if (string.IsNullOrEmpty(text)) return;
            mainform.showinfomsg(text);
        }

        /// <summary>
        /// Licence check. This build holds no key, so the database is never registered.
        /// </summary>
        public bool checkregistrierung()
        {
            registrierung.isregistered = false;
            return false;
        }

        #endregion
    }
}

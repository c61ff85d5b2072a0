/*
 * Rebuilds the form's in-memory gradebook from one saved XML document. It reads the global
 * database settings, performance-area templates, grading tables, timetables and reminders, and
 * then every class with its areas, own lists, course book, seating plan and students. Each value
 * comes from readxmlvalue, given a slash path and a key. Each repeated group comes from
 * getelementcount plus numbered child names such as VORLAGE0, LB0 or E0, so a count of n reads
 * indexes 0 to n-1. Global settings are read first because later class and timetable reads fall
 * back on them, and the uniquemessages marker is settled only after the class list is complete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;
using System.DirectoryServices;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {

        #region generalfunctions

        /// <summary>
        /// Rebuilds the whole in-memory database and the class list from one XML file. Returns
        /// false, with nothing changed, when the file is missing or XDocument.Load throws. Once
        /// parsing has succeeded, the open database is closed, and the global settings are filled in before the classes are read,
        /// and the per-class and per-student fields are then assigned in place. An exception
        /// partway through leaves a partly loaded state, because no step here catches it. The flags
        /// parameter is never read in this body.
        /// </summary>
        private bool loaddatabase(string temppath, string filename,string flags="")
        {

            // A missing file returns false before anything is touched, so the caller keeps
            // whatever database is currently open.
            if (!File.Exists(filename))
                return false;

            // These counters and scratch values are shared by every section below, and each
            // section assigns them before use. Nested loops use different letters (q, k, w, t) and
            // keep their counts in i, j and l, so an inner loop does not disturb the index or
            // bound of the group that contains it.
            int i = 0;
            int j = 0;
            int k = 0;
            int l = 0;
            string tempstr = "";
            int tempint = 0;
            List<string> tempstrlist = new List<string>();
            float tempfloat = 0;

            XDocument tool = null;
            // A document that fails to parse returns false here, also before the open database is
            // closed.
            try { tool = XDocument.Load(filename); }
            catch { return false; }
            tool = XDocument.Load(filename);
            // The open database is closed only once the new file has been read.
            closedatenbank(false, false);
          

            //lade datenbank
            i = 0;
            j = 0;
            k = 0;
            tempstr = "";
            tempint = 0;
            tempstrlist = new List<string>();
            //infos
            gui_locked = Convert.ToBoolean(readxmlvalue(tool, "DATABASE", "gui_locked", false.ToString()));
            database.keyboard.showspecialkeys = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/KEYBOARD", "showspecialkeys", true.ToString()));
            database.keyboard.userkeys = common.stringtostringlist(readxmlvalue(tool, "DATABASE/KEYBOARD", "userkeys", ""),  "|",true);
            database.keyboard.showuserkeys = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/KEYBOARD", "showuserkeys", true.ToString()));

            database.lastklasse = readxmlvalue(tool, "DATABASE", "lastklasse", "");
            database.autor = readxmlvalue(tool, "DATABASE/INFO", "autor", "");
            database.bezeichnung = readxmlvalue(tool, "DATABASE/INFO", "bezeichnung", "");
            database.kommentar = readxmlvalue(tool, "DATABASE/INFO", "kommentar", "");
            database.password = readxmlvalue(tool, "DATABASE/INFO", "password", "");
            database.schule = readxmlvalue(tool, "DATABASE/INFO", "schule", "");
            database.semester = readxmlvalue(tool, "DATABASE/INFO", "semester", "");
            // The database notes come from one of two places. When DATABASE/NOTES has no children,
            // the text is loaded from notes.rtf in the RTF\NOTES folder under temppath. Otherwise
            // each child lineN is passed through common.bytestostring with the '|' separator, and
            // the lines are joined with Environment.NewLine. Example: three children give line0,
            // line1 and line2 joined into a three-line string.
            j = getelementcount(tool, "DATABASE/NOTES");
            if (j == 0)
            {
                database.notes = common.load_from_rtf(temppath + "\\RTF\\NOTES\\notes.rtf");
            }
            else
            {
                tempstrlist = new List<string>();
                for (k = 0; k < j; k++)
                {
                    tempstrlist.Add(common.bytestostring(readxmlvalue(tool, "DATABASE/NOTES", "line" + k.ToString(), ""), "|"));
                }
                if (tempstrlist.Count > 0)
                    database.notes = common.stringlisttostring(tempstrlist, Environment.NewLine);
                else
                    database.notes = "";
            }
            // Both dates are parsed by Convert.ToDateTime with the current culture. The fallback
            // is DateTime.MinValue formatted with that same culture, so a missing key reads back
            // as DateTime.MinValue.
            database.created = Convert.ToDateTime(readxmlvalue(tool, "DATABASE/INFO", "created", DateTime.MinValue.ToString()));
            database.changed = Convert.ToDateTime(readxmlvalue(tool, "DATABASE/INFO", "changed", DateTime.MinValue.ToString()));
            // The selected classes for the overview are a '|'-separated list; a missing key gives
            // the list that common.stringtostringlist makes from an empty string.
            database.uebersicht.gewaehlteklassen = common.stringtostringlist(readxmlvalue(tool, "DATABASE/UEBERSICHT", "uebersicht.gewaehlteklassen", ""), "|", false);

            // Where the fallback is the current in-memory value, as for fontname, a missing key
            // keeps the value the database object already holds after closing instead of a fixed
            // literal. The same pattern recurs throughout the options, backup options and colors.
            database.notesoptions.fontname = readxmlvalue(tool, "DATABASE/NOTESOPTIONS", "fontname", database.notesoptions.fontname);
            // fontsize falls back to "12" and is converted to Int16, so a non-numeric stored value
            // throws instead of falling back.
            database.notesoptions.fontsize = Convert.ToInt16(readxmlvalue(tool, "DATABASE/NOTESOPTIONS", "fontsize", "12"));

            database.options.defaultdateformat = readxmlvalue(tool, "DATABASE/OPTIONS", "defaultdateformat", database.options.defaultdateformat);

            //defaultschuelericon
            tempstr = readxmlvalue(tool, "DATABASE/OPTIONS", "defaultschuelericon", database.options.defaultschuelericon, "");
            // The default student icon may be stored as a numeric index or as a name. A number
            // below zero gives an empty name. A number from zero upward is shifted by one and
            // turned into "schuelericon" plus the new value, except for five values that map to
            // special symbols. Examples: "0" becomes schuelericon1, "3" becomes 4 and so
            // spezialsymbol8, and "35" becomes 36 and so spezialsymbol3. Text that does not parse
            // as an integer is kept unchanged as the icon name.
            if (int.TryParse(tempstr, out i))
            {
                if (i < 0)
                    tempstr = "";
                else
                {
                    // The increment happens before the special cases are tested, so the
                    // comparisons below are made against the shifted value. A stored 28 becomes 29
                    // and gives spezialsymbol6, and a stored 30 becomes 31 and gives
                    // spezialsymbol1.
                    i++;
                    tempstr = "schuelericon" + i.ToString();
                    if (i == 36)
                        tempstr = "spezialsymbol3";
                    if (i == 29)
                        tempstr = "spezialsymbol6";
                    if (i == 30)
                        tempstr = "spezialsymbol7";
                    if (i == 31)
                        tempstr = "spezialsymbol1";
                    if (i == 4)
                        tempstr = "spezialsymbol8";
                }
            }
            database.options.defaultschuelericon = tempstr;

            // The key size falls back to its current value and the note panel size to "150". Both
            // go through Convert.ToInt16, so stored values outside the Int16 range throw.
            database.options.keyboardkeysize = Convert.ToInt16(readxmlvalue(tool, "DATABASE/OPTIONS", "keyboardkeysize", database.options.keyboardkeysize.ToString(), -1));
            database.options.notepanelsize = Convert.ToInt16(readxmlvalue(tool, "DATABASE/OPTIONS", "notepanelsize", "150", 0));
            database.options.usermarkierung = readxmlvalue(tool, "DATABASE/OPTIONS", "usermarkierung", database.options.usermarkierung);
            // These display flags all fall back to true, so a file without the keys switches them
            // on.
            database.options.showsitzplan = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/OPTIONS", "showsitzplan", true.ToString(), true));
            database.options.lastbereich = readxmlvalue(tool, "DATABASE/OPTIONS", "lastbereich", database.options.lastbereich);
            database.options.showbaloontips = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/OPTIONS", "showbaloontips", true.ToString(), true));
            database.options.showleistungsbereichschema = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/OPTIONS", "showleistungsbereichschema", true.ToString(), true));
            database.options.schueleru18markieren = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/OPTIONS", "schueleru18markieren", true.ToString(), true));
            // The table font size falls back to 9 and is stored as Int16.
            database.options.tablefontsize = Convert.ToInt16(readxmlvalue(tool, "DATABASE/OPTIONS", "tablefontsize", 9.ToString()));

            // A missing uniquemessages key yields the literal "NULL". It stays in place as a
            // marker until the classes are loaded, and the final block of this method replaces it.
            database.uniquemessages = readxmlvalue(tool, "DATABASE/UNIQUEMESSAGES", "uniquemessages", "NULL", "");

            // The caption list is cleared and then rebuilt from line0, line1 and so on, so a file
            // without MYSCHUELERINFO leaves it empty rather than keeping earlier captions. Missing
            // line values become "".
            database.options.myschuelerinfocaptions.Clear();
            i = getelementcount(tool, "DATABASE/OPTIONS/MYSCHUELERINFO");
            if (i > 0)
            {
                for (int q = 0; q < i; q++)
                {
                    database.options.myschuelerinfocaptions.Add(readxmlvalue(tool, "DATABASE/OPTIONS/MYSCHUELERINFO", "line" + q.ToString(), "", ""));
                }
            }

            // The widths are read the same way from their own element, so their count follows that
            // element alone and is not matched against the number of captions.
            database.options.myschuelerinfocaptions_width.Clear();
            i = getelementcount(tool, "DATABASE/OPTIONS/MYSCHUELERINFO_WIDTH");
            if (i > 0)
            {
                for (int q = 0; q < i; q++)
                {
                    database.options.myschuelerinfocaptions_width.Add(readxmlvalue(tool, "DATABASE/OPTIONS/MYSCHUELERINFO_WIDTH", "line" + q.ToString(), "", ""));
                }
            }
            // The visible captions are separated by commas, unlike most lists here, which use '|'.
            // An empty or missing value keeps the current list instead of clearing it.
            tempstr = readxmlvalue(tool, "DATABASE/OPTIONS", "visibleschuelerverwaltungscaptions", "");
            if (!string.IsNullOrEmpty(tempstr))
            {
                database.options.visibleschuelerverwaltungscaptions = common.stringtostringlist(tempstr, ",", false);
            }

            // The three timetable defaults are read here, before the timetables, because each
            // timetable's start and end time falls back on these values when its own attribute is
            // missing.
            database.options.default_stundenplan_endtime = Convert.ToInt32(readxmlvalue(tool, "DATABASE/OPTIONS", "default_stundenplan_endtime", database.options.default_stundenplan_endtime.ToString(), 1));
            database.options.default_stundenplan_maxtage = Convert.ToInt32(readxmlvalue(tool, "DATABASE/OPTIONS", "default_stundenplan_maxtage", database.options.default_stundenplan_maxtage.ToString(), 1));
            database.options.default_stundenplan_starttime = Convert.ToInt32(readxmlvalue(tool, "DATABASE/OPTIONS", "default_stundenplan_starttime", database.options.default_stundenplan_starttime.ToString(), 1));

            // Backup options fall back on their current values, so only keys present in the file
            // change them. lastbackup alone falls back on a fixed value, DateTime.MinValue, so a
            // missing key always resets it.
            database.backupoptions.computerfilter = readxmlvalue(tool, "DATABASE/BACKUPOPTIONS", "computerfilter", database.backupoptions.computerfilter);
            database.backupoptions.dailybackup = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/BACKUPOPTIONS", "dailybackup", database.backupoptions.dailybackup.ToString(), true));
            database.backupoptions.showerrormsg = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/BACKUPOPTIONS", "showerrormsg", database.backupoptions.showerrormsg.ToString(), false));
            database.backupoptions.dobackup = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/BACKUPOPTIONS", "dobackup", database.backupoptions.dobackup.ToString(), true));
            database.backupoptions.savepath = readxmlvalue(tool, "DATABASE/BACKUPOPTIONS", "savepath", database.backupoptions.savepath);
            database.backupoptions.weeklybackup = Convert.ToInt32(readxmlvalue(tool, "DATABASE/BACKUPOPTIONS", "weeklybackup", database.backupoptions.weeklybackup.ToString(), 1));
            database.backupoptions.lastbackup = Convert.ToDateTime(readxmlvalue(tool, "DATABASE/BACKUPOPTIONS", "lastbackup", DateTime.MinValue.ToString()));



            // Print settings mostly use fixed literal fallbacks rather than the current values, so
            // a file without PRINTSETTINGS resets them: one copy, portrait, colour, print all,
            // labels and markings on, comments off.
            database.printformsettings.defaultprintername = readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "defaultprintername", "");
            database.printformsettings.druckbereich = readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "druckbereich", "");
            database.printformsettings.exemplare = Convert.ToInt16(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "exemplare", "1"));
            database.printformsettings.greyscale = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "greyscale", false.ToString()));
            database.printformsettings.eckigeklammern_entfernen = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "eckigeklammern_entfernen", true.ToString()));
            database.printformsettings.inhalte_leistungserfassung_durchschnittsnotedrucken = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "inhalte_leistungserfassung_durchschnittsnotedrucken", false.ToString()));
            database.printformsettings.inhalte_leistungserfassung_printnotenspiegel = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "inhalte_leistungserfassung_printnotenspiegel", false.ToString()));
            database.printformsettings.inhalte_onlyselectedschueler = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "inhalte_onlyselectedschueler", false.ToString()));
            database.printformsettings.inhalte_printhiddeneintries = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "inhalte_printhiddeneintries", false.ToString()));
            database.printformsettings.inhalte_printlabels = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "inhalte_printlabels", true.ToString()));
            database.printformsettings.inhalte_printmarkierungen = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "inhalte_printmarkierungen", true.ToString()));
            database.printformsettings.inhalte_statusundsymbol = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "inhalte_statusundsymbol", true.ToString()));
            // The print comment always goes through common.bytestostring with '|'. It does not get
            // the check for a '|' in the stored text that the other comments in this method get.
            database.printformsettings.kommentar = common.bytestostring(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "kommentar", ""), "|");
            database.printformsettings.landscape = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "landscape", false.ToString()));
            // The margin fallback is made by common.recttostring from an all-zero rectangle with
            // the same '|' separator that common.stringtorect parses, so the default and a stored
            // value share one format.
            database.printformsettings.margins = common.stringtorect(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "margins", common.recttostring(new Rectangle(0, 0, 0, 0), "|")), "|");
            database.printformsettings.printall = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "printall", true.ToString()));
            database.printformsettings.printfont_name = readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "printfont_name", "");
            // float.TryParse sets its out value to 0 when parsing fails, so the 10 assigned here
            // survives only if the stored or fallback text parses. An unparseable printfont_size
            // gives 0, not 10. Parsing uses the current culture, matching the culture that
            // tempfloat.ToString used for the fallback.
            tempfloat = 10f;
            float.TryParse(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "printfont_size", tempfloat.ToString()), out tempfloat);
            database.printformsettings.printfont_size = tempfloat;
            database.printformsettings.printkommentar = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "printkommentar", false.ToString()));
            // The fallback title keeps its %...% tokens as literal text; nothing here replaces
            // them.
            database.printformsettings.title = readxmlvalue(tool, "DATABASE/PRINTSETTINGS", "title", "%HAUPTBEREICH%: %KURS% (%UNTERBEREICH%, %DATUM% | %SEMESTER%)");

            // The grade-distribution entries are read from notenspiegel0, notenspiegel1 and so on.
            // Each value must split on '|' into exactly two parts to be added. "A|B" gives one
            // entry, while "A|B|C", "A" or an empty value is skipped, so the list can end up
            // shorter than the child count.
            database.printformsettings.PrintNotenspiegel.Clear();
            i = getelementcount(tool, "DATABASE/PRINTSETTINGS/PRINTNOTENSPIEGEL");
            for (j = 0; j < i; j++)
            {
                tempstr = readxmlvalue(tool, "DATABASE/PRINTSETTINGS/PRINTNOTENSPIEGEL", "notenspiegel" + j.ToString(), "");
                if (!string.IsNullOrEmpty(tempstr))
                {
                    string[] tempstrarray = tempstr.Split(new char[] { '|' });
                    if (tempstrarray.Length == 2)
                    {
                        database.printformsettings.PrintNotenspiegel.Add(new ClassMyPrintSettings.NotenspiegelInfo(tempstrarray[0], tempstrarray[1]));
                    }
                }
            }

            // Templates are cleared whatever the file holds, so a file without
            // LEISTUNGSBEREICHVORLAGEN ends with no templates. Each VORLAGEq element holds
            // LEISTUNGSBEREICHE/LBk areas, and each area holds EINTRAGUNGEN/Ew entries, read by
            // three nested loops over q, k and w.
            database.leistungsbereichvorlagen.Clear();
            ClassDatabase.LeistungsbereichVorlage tempvorlage = null;
            ClassKlasse.Leistungsbereich templeistungsbereich = null;

            i = getelementcount(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN");
            for (int q = 0; q < i; q++)
            {
                tempvorlage = new ClassDatabase.LeistungsbereichVorlage();
               
                // A template's caption falls back to "" when absent, while its areas and entries
                // below fall back to "?".
                tempvorlage.caption = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString(), "caption", "", "");

                j = getelementcount(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE");
                for (k = 0; k < j; k++)
                {
                    // A new area object and a new entry list are made for every area, so areas
                    // never share state through the reused templeistungsbereich variable. The same
                    // variable is reused later for the class areas.
                    templeistungsbereich = new ClassKlasse.Leistungsbereich();
                    templeistungsbereich.eintragungen = new List<ClassKlasse.Eintragung>();

                    templeistungsbereich.bereichsid = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "bereichsid", "");
                    templeistungsbereich.caption = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "caption", "?");
                    // The fallback average is decimal.MinValue, which works as a "no value" marker.
                    // The same constant is used for every decimal grade field below.
                    templeistungsbereich.durchschnittsnote = Convert.ToDecimal(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "durchschnittsnote", decimal.MinValue.ToString(), 1m));
                    // An area's weight falls back to 0, whereas an entry's weight below falls back
                    // to 1. A template area without a stored weight therefore has weight zero.
                    templeistungsbereich.gewichtung = Convert.ToDecimal(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "gewichtung", "0", 1m));
                    templeistungsbereich.gewichtungzuverrechnetenbereichen = Convert.ToDecimal(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "gewichtungzuverrechnetenbereichen", "0", 1m));
                    // headersize is parsed by common.stringtosize from a two-part '|' string in
                    // the same shape as its fallback "0|0".
                    templeistungsbereich.headersize = common.stringtosize(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "headersize", "0|0"), "|");
                    // imageidx falls back to -1 when the key is missing.
                    templeistungsbereich.imageidx = Convert.ToInt32(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "imageidx", "-1", 0));
                    templeistungsbereich.infehlquotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "infehlquotenberechnung", true.ToString(), true));
                    templeistungsbereich.showverrechnetebereiche = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "showverrechnetebereiche", true.ToString(), true));
                    templeistungsbereich.immerinendnotezeigen = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "immerinendnotezeigen", false.ToString(), false));
                    templeistungsbereich.innotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "innotenberechnung", true.ToString(), true));
                    templeistungsbereich.endnoteimmeraufrunden = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "endnoteimmeraufrunden", false.ToString(), true));

                    templeistungsbereich.kommentar = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "kommentar", "");
                    templeistungsbereich.kommentarpanelvisible = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "kommentarpanelvisible", true.ToString(), true));
                   
                    // verrechnenmit falls back to "?" when absent; the text is stored as read and
                    // not matched against other area ids here.
                    templeistungsbereich.verrechnenmit = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString(), "verrechnenmit", "?");

                    //lese eigentragungen
                    templeistungsbereich.eintragungen.Clear();
                    // The entries of this area are counted under its own EINTRAGUNGEN element.
                    // With zero children the list stays empty after the Clear above.
                    l = getelementcount(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN");
                    if (l > 0)
                    {
                        ClassKlasse.Eintragung tempeintragung;
                        for (int w = 0; w < l; w++)
                        {
                            tempeintragung = new ClassKlasse.Eintragung(false);
                            // Template entries take their comment exactly as stored, without the
                            // '|' check that class entries get later, and a missing template
                            // comment becomes "?" instead of "".
                            tempeintragung.caption = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "caption", "?");
                            tempeintragung.durchschnittsnote = Convert.ToDecimal(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "durchschnittsnote", decimal.MinValue.ToString(), 1m));
                            tempeintragung.gewichtung = Convert.ToDecimal(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "gewichtung", 1.ToString(), 1m));
                            tempeintragung.id = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "id", "");
                            tempeintragung.infehlquotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "infehlquotenberechnung", true.ToString(), true));
                            tempeintragung.separator = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "separator", false.ToString(), false));
                            // visible falls back to true, so an entry without the key is shown.
                            tempeintragung.visible = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "visible", true.ToString(), false));
                            tempeintragung.innotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "innotenberechnung", true.ToString(), true));

                            tempeintragung.kommentar = readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "kommentar", "?");
                            
                            // Column width falls back to 40 when missing.
                            tempeintragung.width = Convert.ToInt32(readxmlvalue(tool, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + q.ToString() + "/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "width", "40", 1));

                            templeistungsbereich.eintragungen.Add(tempeintragung);
                        }
                    }
                    // Each area is added to its template only after all its entries are read, and
                    // each template is added to the database only after all its areas.
                    tempvorlage.leistungsbereiche.Add(templeistungsbereich);
                }
                database.leistungsbereichvorlagen.Add(tempvorlage);
            }

            // Grading tables are replaced only when the file contains some. Otherwise they are
            // rebuilt through database.createdefaultberechnungstabellen. Either way this happens
            // before the classes are read, so the table-index check done for each class sees the
            // final table count.
            i = getelementcount(tool, "DATABASE/BERECHNUNGSTABELLEN");
            if (i > 0)
            {
                database.berechnungstabellen.Clear();
                ClassDatabase.Berechnungstabelle tempberechnungstabelle;
                ClassDatabase.Berechnungstabelleneintrag tempeintrag;
                for (int q = 0; q < i; q++)
                {
                    tempberechnungstabelle = new ClassDatabase.Berechnungstabelle();
                    tempberechnungstabelle.eintraege = new List<ClassDatabase.Berechnungstabelleneintrag>();

                    tempberechnungstabelle.bezeichnung = readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "bezeichnung", "?");
                    // Comment rule: a stored comment that contains '|' goes through
                    // common.bytestostring with that separator, any other non-empty text is
                    // trimmed, and an empty or missing value becomes "". Most comments read below
                    // in this method follow the same three-way rule.
                    tempstr = readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "kommentar", "");
                    if (!string.IsNullOrEmpty(tempstr))
                    {
                        if (tempstr.IndexOf('|') > -1)
                            tempberechnungstabelle.kommentar = common.bytestostring(tempstr, "|");
                        else
                            tempberechnungstabelle.kommentar = tempstr.Trim();
                    }
                    else
                        tempberechnungstabelle.kommentar = "";

                    // Suffix and prefix fall back to "?", so a table without them carries a
                    // literal question mark.
                    tempberechnungstabelle.notensuffix = readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "notensuffix", "?");
                    tempberechnungstabelle.notenpraefix = readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "notenpraefix", "?");
                    // The display mode, calculation mode and number of decimals all fall back to
                    // 0.
                    tempberechnungstabelle.anzeigemodus = Convert.ToInt32(readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "anzeigemodus", "0", 1));
                    tempberechnungstabelle.berechnungsmodus = Convert.ToInt32(readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "berechnungsmodus", "0", 1));
                    tempberechnungstabelle.nachkommastellen = Convert.ToInt32(readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "nachkommastellen", "0", 1));
                    tempberechnungstabelle.abrunden = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "abrunden", true.ToString(), true));
                    tempberechnungstabelle.also_show_decimalnote = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString(), "also_show_decimalnote", false.ToString(), false));

                    tempberechnungstabelle.eintraege.Clear();
                    // Each child En of ELEMENTE becomes an entry through database.stringtoeintrag.
                    // A missing child yields the fallback "||||", so every index from 0 to j-1
                    // adds exactly one entry.
                    j = getelementcount(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString() + "/ELEMENTE");
                    if (j > 0)
                    {
                        for (int w = 0; w < j; w++)
                        {
                            tempstr = readxmlvalue(tool, "DATABASE/BERECHNUNGSTABELLEN/TABELLE" + q.ToString() + "/ELEMENTE", "E" + w.ToString(), "||||");
                            tempeintrag = database.stringtoeintrag(tempstr);
                            tempberechnungstabelle.eintraege.Add(tempeintrag);
                        }
                    }
                    database.berechnungstabellen.Add(tempberechnungstabelle);
                }
            }
            else
                database.createdefaultberechnungstabellen(true);

            // The last input text keeps its current value when absent.
            database.usertext.lastinputtext = readxmlvalue(tool, "DATABASE/USERTEXTE", "lastinputtext", database.usertext.lastinputtext);
            // Text blocks are replaced only when BAUSTEINE has children; otherwise the current
            // list stays as it is. A missing bausteinN value becomes "?".
            i = getelementcount(tool, "DATABASE/USERTEXTE/BAUSTEINE");
            if (i > 0)
            {
                database.usertext.textbausteine.Clear();
                for (int w = 0; w < i; w++)
                {
                    database.usertext.textbausteine.Add(readxmlvalue(tool, "DATABASE/USERTEXTE/BAUSTEINE", "baustein" + w.ToString(), "?"));
                }
            }

            // Colors round-trip through HTML notation. The current color is written with
            // ColorTranslator.ToHtml as the fallback and read back with FromHtml, so a missing key
            // keeps the current color.
            database.colors.focusededit = ColorTranslator.FromHtml(readxmlvalue(tool, "DATABASE/COLORS", "focusededit", ColorTranslator.ToHtml(database.colors.focusededit)));
            database.colors.selection = ColorTranslator.FromHtml(readxmlvalue(tool, "DATABASE/COLORS", "selection", ColorTranslator.ToHtml(database.colors.selection)));
            database.colors.usermarkierung = ColorTranslator.FromHtml(readxmlvalue(tool, "DATABASE/COLORS", "usermarkierung", ColorTranslator.ToHtml(database.colors.usermarkierung)));
            database.colors.window = ColorTranslator.FromHtml(readxmlvalue(tool, "DATABASE/COLORS", "window", ColorTranslator.ToHtml(database.colors.window)));

            // The panel order falls back to "0|1|2|3|4" and is parsed by common.stringtointlist
            // into an integer list.
            database.multifunktionspaneleinstellungen.multipanelorder = common.stringtointlist(readxmlvalue(tool, "DATABASE/MULTIPANEL", "order", "0|1|2|3|4"), "|");
            // Visibility is applied only to panels already present in multipanels. Children beyond
            // that count are skipped, and panels without a stored flag keep their current
            // visibility. Example: with four panels and six idx children, idx4 and idx5 have no
            // effect.
            i = getelementcount(tool, "DATABASE/MULTIPANEL/PANELS");
            if (i > 0)
            {
                for (int t = 0; t < i; t++)
                {
                    if (t < database.multifunktionspaneleinstellungen.multipanels.Count)
                        database.multifunktionspaneleinstellungen.multipanels[t].visible = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/MULTIPANEL/PANELS", "idx" + t.ToString(), true.ToString(), true));
                }
            }
            i = getelementcount(tool, "DATABASE/MULTIPANEL/PANEL_OPTIONS");
            if (i > 0)
            {
                for (int t = 0; t < i; t++)
                {
                    if (t < database.multifunktionspaneleinstellungen.multipanels.Count)
                    {
                        // Each panel has up to four options, option1 to option4. A missing option
                        // reads as "NULL" and, like an empty value, leaves that option untouched.
                        // Any other text is converted by common.stringtoobject and stored in the
                        // matching field.
                        for (int r = 1; r <= 4; r++)
                        {
                            tempstr = readxmlvalue(tool, "DATABASE/MULTIPANEL/PANEL_OPTIONS/PANEL" + t.ToString(), "option" + r.ToString(), "NULL", "");
                            if (!tempstr.Equals("NULL") && !string.IsNullOrEmpty(tempstr))
                            {
                                if (r == 1)
                                    database.multifunktionspaneleinstellungen.multipanels[t].option1 = common.stringtoobject(tempstr);
                                if (r == 2)
                                    database.multifunktionspaneleinstellungen.multipanels[t].option2 = common.stringtoobject(tempstr);
                                if (r == 3)
                                    database.multifunktionspaneleinstellungen.multipanels[t].option3 = common.stringtoobject(tempstr);
                                if (r == 4)
                                    database.multifunktionspaneleinstellungen.multipanels[t].option4 = common.stringtoobject(tempstr);
                            }
                        }
                    }
                }
            }

            //reminder
            i = getelementcount(tool, "DATABASE/REMINDER/REMINDERS");
            // The reminder count was taken just above, before this Clear. The list is always
            // emptied, and allactive is set whichever branch follows.
            database.reminder.reminders.Clear();
            database.reminder.allactive = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/REMINDER", "allactive", true.ToString(), true));
            // showintromsg chooses between two exclusive paths. When it is true, which is also the
            // result for a file without the key, only database.createintroreminder runs and no
            // stored reminder is read. When it is false, the REMINDERq children are loaded.
            if (Convert.ToBoolean(readxmlvalue(tool, "DATABASE/REMINDER", "showintromsg", true.ToString(), true)))
            {
                database.createintroreminder();
            }
            else
            {
                if (i > 0)
                {
                    ClassReminder tempreminder = null;
                    for (int q = 0; q < i; q++)
                    {
                        // Each reminder is built with a null constructor argument and then filled
                        // field by field from REMINDERq.
                        tempreminder = new ClassReminder(null);
                        // The fallback id comes from common.getnewid. C# evaluates that argument
                        // before the call for every reminder, even when an id is stored.
                        tempreminder.id = readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "id", common.getnewid());
                        tempreminder.active = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "active", true.ToString()));
                        tempreminder.playsound = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "playsound", false.ToString()));
                        tempreminder.messageicon = readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "messageicon", "reminder_info");
                        tempreminder.messagetype = readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "messagetype", "icon");
                        tempreminder.showoptions.ondatabaseloading = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "showoptions.ondatabaseloading", true.ToString()));
                        // Date fields fall back to DateTime.MinValue and are parsed with the
                        // current culture, like the database dates.
                        tempreminder.showoptions.ondatetime = Convert.ToDateTime(readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "showoptions.ondatetime", DateTime.MinValue.ToString()));
                        tempreminder.showoptions.onklassenloading = readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "showoptions.onklassenloading", "");
                        tempreminder.hidetoday = Convert.ToDateTime(readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "hidetoday", DateTime.MinValue.ToString()));
                        tempreminder.text = readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "text", "");
                        tempreminder.title = readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "title", "");
                        tempreminder.specialflag = readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "specialflag", "");
                        // The window color falls back to white through the same ToHtml and
                        // FromHtml round trip as the database colors.
                        tempreminder.windowcolor = ColorTranslator.FromHtml(readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "windowcolor", ColorTranslator.ToHtml(Color.White)));
                        tempreminder.datecreated = Convert.ToDateTime(readxmlvalue(tool, "DATABASE/REMINDER/REMINDERS/REMINDER" + q.ToString(), "datecreated", DateTime.MinValue.ToString()));

                        database.reminder.reminders.Add(tempreminder);
                    }
                }
            }


            // The count is reduced by one for the currentstundenplan value, which is read from the
            // same element. Example: a count of 3 gives i = 2 and reads PLAN0 and PLAN1, and a
            // count of 1 gives i = 0 and no plans.
            i = getelementcount(tool, "DATABASE/STUNDENPLAN") - 1;
            // Plans are cleared whatever the file holds, so a file without STUNDENPLAN ends with
            // no plans.
            database.stundenplaene.stundenplan.Clear();
            // The current plan index falls back to -1 and is stored as Int16 without being
            // compared to the number of plans read.
            database.stundenplaene.currentstundenplan = Convert.ToInt16(readxmlvalue(tool, "DATABASE/STUNDENPLAN", "currentstundenplan", (-1).ToString(), 1));
            if (i > 0)
            {
                ClassDatabase.Stundenplan tempstundenplan;
                ClassDatabase.StundenplanItem tempitem;
                for (int q = 0; q < i; q++)
                {
                    tempstundenplan = new ClassDatabase.Stundenplan();

                    tempstundenplan.caption = readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString(), "caption", "?");
                    // Start and end times fall back on the default timetable times read from
                    // OPTIONS earlier, which is why those options must be read first.
                    tempstundenplan.starttime = Convert.ToInt32(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString(), "starttime", database.options.default_stundenplan_starttime.ToString()));
                    tempstundenplan.endtime = Convert.ToInt32(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString(), "endtime", database.options.default_stundenplan_endtime.ToString()));
                    tempstundenplan.showcomments = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString(), "showcomments", true.ToString(), true));

                    j = getelementcount(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS");
                    if (j > 0)
                    {
                        for (k = 0; k < j; k++)
                        {
                            tempitem = new ClassDatabase.StundenplanItem();

                            tempitem.caption = readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "caption", "?");
                            tempitem.color = ColorTranslator.FromHtml(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "color", ColorTranslator.ToHtml(Color.White)));
                            // Item fallbacks: day 0, start 1000, end 1200 and image index -1.
                            tempitem.day = Convert.ToInt32(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "day", "0", 1));
                            tempitem.endtime = Convert.ToInt32(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "endtime", "1200", 1));
                            tempitem.starttime = Convert.ToInt32(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "starttime", "1000", 1));
                            tempitem.imageindex = Convert.ToInt32(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "imageindex", "-1", 1));
                            tempstr = readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "kommentar", "");
                            if (!string.IsNullOrEmpty(tempstr))
                            {
                                if (tempstr.IndexOf('|') > -1)
                                    tempitem.kommentar = common.bytestostring(tempstr, "|");
                                else
                                    tempitem.kommentar = tempstr.Trim();
                            }
                            else
                                tempitem.kommentar = "";
                            // The room falls back to "?", and selected falls back to false.
                            tempitem.raum = readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "raum", "?");
                            tempitem.selected = Convert.ToBoolean(readxmlvalue(tool, "DATABASE/STUNDENPLAN/PLAN" + q.ToString() + "/ITEMS/ITEM" + k.ToString(), "selected", false.ToString(), true));

                            tempstundenplan.items.Add(tempitem);
                        }
                    }

                    database.stundenplaene.stundenplan.Add(tempstundenplan);
                }
            }


            //lese klassenliste
            i = getelementcount(tool, "KLASSEN");
            j = 0;
            // The class list is cleared before reading, so a file without KLASSEN leaves the form
            // with no classes.
            klassen.Clear();
            if (i > 0)
            {
                ClassKlasse tempklasse;
                for (int q = 0; q < i; q++)
                {
                    // Each class starts from createdefaultdata. Many reads below fall back on
                    // these defaults, such as the missing-quota threshold, the header sizes, the
                    // class info strings and the tool flags, so defaults fill any key the file
                    // lacks.
                    tempklasse = new ClassKlasse("", "klassensymbol1");
                    tempklasse.createdefaultdata(this,false);

                    // name and klassenid are read first because the course-book RTF paths and the
                    // photo paths below are built from klassenid.
                    tempklasse.name = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString(), "name", "");
                    tempklasse.klassenid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString(), "klassenid", "");

                    //OPTIONEN
                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "darstellung.imageindex", "", "");
                    // A numeric darstellung.imageindex takes priority over darstellung.imagename.
                    // An index n gives klassensymbol(n+1): 0 gives klassensymbol1 and 4 gives
                    // klassensymbol5. A non-empty index that does not parse gives an empty name.
                    // Only an empty or missing index lets imagename decide.
                    if (!string.IsNullOrEmpty(tempstr))
                    {
                        if (int.TryParse(tempstr, out tempint))
                        {
                            tempklasse.optionen.darstellung.imagename = "klassensymbol" + (tempint + 1).ToString();
                        }
                        else
                            tempklasse.optionen.darstellung.imagename = "";
                    }
                    else
                        tempklasse.optionen.darstellung.imagename = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "darstellung.imagename", "", "");

                    tempklasse.optionen.darstellung.rotefehlquote = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "darstellung.rotefehlquote", tempklasse.optionen.darstellung.rotefehlquote.ToString(),1));
                    tempklasse.optionen.darstellung.initialheadersize_height = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "darstellung.initialheadersize_height", tempklasse.optionen.darstellung.initialheadersize_height.ToString(),1));
                    tempklasse.optionen.darstellung.initialheadersize_width = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "darstellung.initialheadersize_width", tempklasse.optionen.darstellung.initialheadersize_width.ToString(),1));
                    tempklasse.userdata.currenteigeneliste = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/USERDATA", "currenteigeneliste", "", "");
                    // The current performance area falls back to "ENDNOTE".
                    tempklasse.userdata.currentleistungsbereich = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/USERDATA", "currentleistungsbereich", "ENDNOTE", "ENDNOTE");

                    //NOTES
                    // One child of NOTES is linecount; the others are the lines.
                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/NOTES") - 1;
                    // tempstrlist is a buffer shared with the database notes and the course-book
                    // texts, so it is cleared before each class. Strings already built from it are
                    // separate values and are not affected.
                    tempstrlist.Clear();
                    // Example: a NOTES element with four children gives j = 3 and reads line0 to
                    // line2. With one child or none, the class notes become "".
                    if (j > 0)
                    {
                        for (k = 0; k < j; k++)
                        {
                            tempstrlist.Add(common.bytestostring(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/NOTES", "line" + k.ToString(), ""), "|"));
                        }
                        if(tempstrlist.Count>0)
                            tempklasse.notes = common.stringlisttostring(tempstrlist, Environment.NewLine);
                        else
                            tempklasse.notes = "";
                    }
                    else
                        tempklasse.notes = "";


                    // The table index is kept only if it points into berechnungstabellen. A
                    // negative or too-large value becomes 0 when at least one table exists and -1
                    // otherwise. Example: stored 5 with three tables gives 0, stored 2 with three
                    // tables stays 2, and with no tables any out-of-range value becomes -1.
                    tempklasse.optionen.notenberechnung.berechnungstabellenidx = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "notenberechnung.berechnungstabellenidx", tempklasse.optionen.notenberechnung.berechnungstabellenidx.ToString(), 1));
                    if (tempklasse.optionen.notenberechnung.berechnungstabellenidx >= database.berechnungstabellen.Count || tempklasse.optionen.notenberechnung.berechnungstabellenidx < 0)
                    {
                        tempklasse.optionen.notenberechnung.berechnungstabellenidx = -1;
                        if (database.berechnungstabellen.Count > 0)
                            tempklasse.optionen.notenberechnung.berechnungstabellenidx = 0;
                    }
                    // Both calculation flags fall back on the class defaults set by
                    // createdefaultdata.
                    tempklasse.optionen.notenberechnung.fehlquotenurunentschuldigt = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "notenberechnung.fehlquotenurunentschuldigt", tempklasse.optionen.notenberechnung.fehlquotenurunentschuldigt.ToString(),false));
                    tempklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/OPTIONS", "notenberechnung.inaktiveschuelerdeaktivieren", tempklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren.ToString(), false));

                    tempklasse.information.fach = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "fach", tempklasse.information.fach.ToString());
                    tempklasse.information.schule = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "schule", tempklasse.information.schule.ToString());
                    tempklasse.information.mailingliste = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "mailingliste", tempklasse.information.mailingliste.ToString());

                    // The class comment falls back on its current value and then follows the '|'
                    // comment rule, so even a default comment is trimmed or decoded.
                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "kommentar", tempklasse.information.kommentar.ToString());
                    if (!string.IsNullOrEmpty(tempstr))
                    {
                        if (tempstr.IndexOf('|') > -1)
                            tempklasse.information.kommentar = common.bytestostring(tempstr, "|");
                        else
                            tempklasse.information.kommentar = tempstr.Trim();
                    }
                    else
                        tempklasse.information.kommentar = "";

                    tempklasse.information.raum = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "raum", tempklasse.information.raum.ToString());
                    tempklasse.information.lg = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "lg", tempklasse.information.lg.ToString());

                    // The classroom tool flags fall back on the class defaults.
                    tempklasse.information.tools.beamer = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "tools.beamer", tempklasse.information.tools.beamer.ToString(),true));
                    tempklasse.information.tools.internet = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "tools.internet", tempklasse.information.tools.internet.ToString(), true));
                    tempklasse.information.tools.ohp = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "tools.ohp", tempklasse.information.tools.ohp.ToString(), true));
                    tempklasse.information.tools.smartboard = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "tools.smartboard", tempklasse.information.tools.smartboard.ToString(), true));
                    tempklasse.information.tools.computer = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "tools.computer", tempklasse.information.tools.computer.ToString(), true));

                    tempklasse.information.interna = common.stringtostringlist(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO", "interna", common.stringlisttostring(tempklasse.information.interna, "|", false)), "#", false);

                    // Teaching times replace the defaults only when ZEITEN has children; otherwise
                    // createdefaultdata's times stay. Times are kept as strings with "00:00"
                    // fallbacks, and day falls back to 0.
                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO/ZEITEN");
                    if (j > 0)
                    {
                        tempklasse.information.unterrichtszeit.Clear();
                        ClassKlasse.Unterrichtszeit tempzeit;
                        for (k = 0; k < j; k++)
                        {
                            tempzeit = new ClassKlasse.Unterrichtszeit();
                            tempzeit.aktiv = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO/ZEITEN/Z" + k.ToString(), "aktiv", false.ToString(), true));
                            tempzeit.day = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO/ZEITEN/Z" + k.ToString(), "day", "0", 1));
                            tempzeit.endtime = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO/ZEITEN/Z" + k.ToString(), "endtime", "00:00");
                            tempzeit.starttime = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/INFO/ZEITEN/Z" + k.ToString(), "starttime", "00:00");

                            tempklasse.information.unterrichtszeit.Add(tempzeit);
                        }
                    }

                    tempklasse.leistungserfassung.showeintragungskommentar = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG", "showeintragungskommentar", true.ToString(), true));
                    // The absence-column mode falls back to 0 and is stored as Int16.
                    tempklasse.leistungserfassung.endnote.modusfqspalte = Convert.ToInt16(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/ENDNOTEN", "modusfqspalte", "0", 0));
                    // The final-grade header size round-trips through common.sizetostring and
                    // common.stringtosize with '|', so a missing key keeps the default size.
                    tempklasse.leistungserfassung.endnote.headersize = common.stringtosize(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/ENDNOTEN", "headersize", common.sizetostring(tempklasse.leistungserfassung.endnote.headersize, "|")), "|");

                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/ENDNOTEN", "kommentar", "");
                    if (!string.IsNullOrEmpty(tempstr))
                    {
                        if (tempstr.IndexOf('|') > -1)
                            tempklasse.leistungserfassung.endnote.kommentar = common.bytestostring(tempstr, "|");
                        else
                            tempklasse.leistungserfassung.endnote.kommentar = tempstr.Trim();
                    }
                    else
                        tempklasse.leistungserfassung.endnote.kommentar = "";

                    // options is kept as the raw stored string, "" when absent.
                    tempklasse.leistungserfassung.endnote.options = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/ENDNOTEN", "options", "");
                    tempklasse.leistungserfassung.endnote.kommentarpanelvisible = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/ENDNOTEN", "kommentarpanelvisible", true.ToString(), true));

                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE");
                    // Unlike the class's other lists, the areas are cleared whatever the count, so
                    // a class without LEISTUNGSBEREICHE ends with no areas, whatever
                    // createdefaultdata put there.
                    tempklasse.leistungserfassung.leistungsbereiche.Clear();
                    if (j > 0)
                    {
                        for (k = 0; k < j; k++)
                        {
                            // Class areas use the same keys and fallbacks as template areas. Their
                            // comments, however, follow the '|' comment rule instead of being
                            // stored as read.
                            templeistungsbereich = new ClassKlasse.Leistungsbereich();
                            templeistungsbereich.eintragungen = new List<ClassKlasse.Eintragung>();

                            templeistungsbereich.bereichsid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "bereichsid", "");
                            templeistungsbereich.caption = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "caption", "?");
                            templeistungsbereich.durchschnittsnote = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "durchschnittsnote", decimal.MinValue.ToString(), 1m));
                            templeistungsbereich.gewichtung = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "gewichtung", "0", 1m));
                            templeistungsbereich.gewichtungzuverrechnetenbereichen = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "gewichtungzuverrechnetenbereichen", "0", 1m));
                            templeistungsbereich.headersize = common.stringtosize(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "headersize", "0|0"), "|");
                            templeistungsbereich.imageidx = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "imageidx", "-1", 0));

                            templeistungsbereich.infehlquotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "infehlquotenberechnung", true.ToString(), true));
                            templeistungsbereich.showverrechnetebereiche = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "showverrechnetebereiche", true.ToString(), true));
                            templeistungsbereich.immerinendnotezeigen = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "immerinendnotezeigen", false.ToString(), false));
                            templeistungsbereich.innotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "innotenberechnung", true.ToString(), true));
                            templeistungsbereich.endnoteimmeraufrunden = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "endnoteimmeraufrunden", false.ToString(), true));

                            tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "kommentar", "");
                            if (!string.IsNullOrEmpty(tempstr))
                            {
                                if (tempstr.IndexOf('|') > -1)
                                    templeistungsbereich.kommentar = common.bytestostring(tempstr, "|");
                                else
                                    templeistungsbereich.kommentar = tempstr.Trim();
                            }
                            else
                                templeistungsbereich.kommentar = "";

                            templeistungsbereich.kommentarpanelvisible = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "kommentarpanelvisible", true.ToString(), true));                            
                            templeistungsbereich.verrechnenmit = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString(), "verrechnenmit", "?");

                            //lese eigentragungen
                            templeistungsbereich.eintragungen.Clear();
                            // The entries of each class area are read from LBk/EINTRAGUNGEN/Ew in
                            // the same way as template entries.
                            l = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN");
                            if (l > 0)
                            {
                                ClassKlasse.Eintragung tempeintragung;
                                for (int w = 0; w < l; w++)
                                {
                                    tempeintragung = new ClassKlasse.Eintragung(false);
                                    tempeintragung.caption = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "caption", "?");
                                    tempeintragung.durchschnittsnote = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "durchschnittsnote", decimal.MinValue.ToString(), 1m));
                                    tempeintragung.gewichtung = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "gewichtung", 1.ToString(), 1m));
                                    tempeintragung.id = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "id", "");
                                    tempeintragung.infehlquotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "infehlquotenberechnung", true.ToString(), true));
                                    tempeintragung.separator = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "separator", false.ToString(), false));
                                    tempeintragung.visible = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "visible", true.ToString(), false));
                                    tempeintragung.innotenberechnung = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "innotenberechnung", true.ToString(), true));
                                    // Class entry comments fall back to "" and follow the '|'
                                    // comment rule, unlike template entries, whose comments fall
                                    // back to "?".
                                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "kommentar", "");
                                    if (!string.IsNullOrEmpty(tempstr))
                                    {
                                        if (tempstr.IndexOf('|') > -1)
                                            tempeintragung.kommentar = common.bytestostring(tempstr, "|");
                                        else
                                            tempeintragung.kommentar = tempstr.Trim();
                                    }
                                    else
                                        tempeintragung.kommentar = "";
                                    tempeintragung.width = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/LEISTUNGSERFASSUNG/LEISTUNGSBEREICHE/LB" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "width", "40", 1));

                                    templeistungsbereich.eintragungen.Add(tempeintragung);
                                }
                            }

                            tempklasse.leistungserfassung.leistungsbereiche.Add(templeistungsbereich);
                        }
                    }

                    //lese eigelisten
                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN");
                    // Own lists replace the defaults only when EIGENELISTEN has children. Each
                    // LISTEw holds its entries under EINTRAGUNGEN/Et.
                    if (j > 0)
                    {
                        tempklasse.eigenelisten.Clear();
                        ClassKlasse.EigeneListe tempeigeneliste;
                        ClassKlasse.EigeneListeEintragung tempeigenelisteneintragung;
                        for (int w = 0; w < j; w++)
                        {
                            tempeigeneliste = new ClassKlasse.EigeneListe();
                            tempeigeneliste.eintragungen = new List<ClassKlasse.EigeneListeEintragung>();

                            tempeigeneliste.bezeichnung = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString(), "bezeichnung", "?");
                            // Height falls back to 20, id to "?" and image index to -1.
                            tempeigeneliste.height = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString(), "height", "20", 1));
                            tempeigeneliste.id = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString(), "id", "?");
                            tempeigeneliste.imageindex = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString(), "imageindex", "-1", 1));
                            //kommentar
                            tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString(), "kommentar", "");
                            if (!string.IsNullOrEmpty(tempstr))
                            {
                                if (tempstr.IndexOf('|') > -1)
                                    tempeigeneliste.kommentar = common.bytestostring(tempstr, "|");
                                else
                                    tempeigeneliste.kommentar = tempstr.Trim();
                            }
                            else
                                tempeigeneliste.kommentar = "";
                            tempeigeneliste.kommentarpanelvisible = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString(), "kommentarpanelvisible", true.ToString(), true));
                            
                            //eigenelisteeintragungen
                            tempeigeneliste.eintragungen.Clear();
                            l = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString() + "/EINTRAGUNGEN");
                            if (l > 0)
                            {
                                for (int t = 0; t < l; t++)
                                {
                                    tempeigenelisteneintragung = new ClassKlasse.EigeneListeEintragung();

                                    tempeigenelisteneintragung.caption = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString() + "/EINTRAGUNGEN/E" + t.ToString(), "caption", "?");
                                    tempeigenelisteneintragung.separator = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString() + "/EINTRAGUNGEN/E" + t.ToString(), "separator", false.ToString()));
                                    tempeigenelisteneintragung.id = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString() + "/EINTRAGUNGEN/E" + t.ToString(), "id", "?");
                                    // The entry comment falls back to "?", which contains no '|'
                                    // and is only trimmed, so a missing comment ends up as "?"
                                    // rather than "".
                                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString() + "/EINTRAGUNGEN/E" + t.ToString(), "kommentar", "?");
                                    if (!string.IsNullOrEmpty(tempstr))
                                    {
                                        if (tempstr.IndexOf('|') > -1)
                                            tempeigenelisteneintragung.kommentar = common.bytestostring(tempstr, "|");
                                        else
                                            tempeigenelisteneintragung.kommentar = tempstr.Trim();
                                    }
                                    else
                                        tempeigenelisteneintragung.kommentar = "";
                                    // Entry width falls back to 40, as for performance-area
                                    // entries.
                                    tempeigenelisteneintragung.width = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/EIGENELISTEN/LISTE" + w.ToString() + "/EINTRAGUNGEN/E" + t.ToString(), "width", "40", 1));

                                    tempeigeneliste.eintragungen.Add(tempeigenelisteneintragung);
                                }
                            }

                            // The list is added only after all of its entries are read.
                            tempklasse.eigenelisten.Add(tempeigeneliste);
                        }
                    }

                    //lese kursheft
                    tempklasse.kursheft.lastfindtext = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT", "lastfindtext", "");
                    // selectedidx is converted with Convert.ToInt32 and falls back to -1. It is
                    // stored as read, without being checked against the number of items.
                    tempklasse.kursheft.selectedidx = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT", "selectedidx", "-1"));
                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS");
                    // Course-book items replace the defaults only when ITEMS has children;
                    // otherwise the existing items stay.
                    if (j > 0)
                    {
                        tempklasse.kursheft.items.Clear();
                        ClassKlasse.KursheftItem tempkursheftitem;

                        for (k = 0; k < j; k++)
                        {
                            tempkursheftitem = new ClassKlasse.KursheftItem("");

                            tempkursheftitem.bereichsid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "bereichsid", "");
                            // color is stored as an integer here, not as an HTML color string, and
                            // falls back to 0.
                            tempkursheftitem.color = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "color", "0", 1));
                            tempkursheftitem.einheit = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "einheit", "");
                            tempkursheftitem.eintragungsid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "eintragungsid", "");
                            tempkursheftitem.id = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "id", "");
                            tempkursheftitem.iseinheit = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "iseinheit", false.ToString(), true));
                            tempkursheftitem.tag = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "tag", "0", 1));

                            //lese text
                            l = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString() + "/TEXTLINES");
                            // With no TEXTLINES the text is loaded from
                            // RTF\KURSHEFTE\<klassenid>\<item id>.rtf under temppath, so both ids
                            // must be read first. Otherwise the lines are decoded and joined with
                            // Environment.NewLine, as for the notes.
                            if (l == 0)
                                tempkursheftitem.text = common.load_from_rtf(temppath + "\\RTF\\KURSHEFTE\\" + tempklasse.klassenid + "\\" + tempkursheftitem.id + ".rtf");
                            else
                            {
                                tempstrlist.Clear();
                                for (int w = 0; w < l; w++)
                                {
                                    tempstrlist.Add(common.bytestostring(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString() + "/TEXTLINES", "line" + w.ToString(), ""), "|"));
                                }
                                tempkursheftitem.text = common.stringlisttostring(tempstrlist, Environment.NewLine);
                            }

                            tempkursheftitem.titel = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/KURSHEFT/ITEMS/I" + k.ToString(), "titel", "");

                            tempklasse.kursheft.items.Add(tempkursheftitem);
                        }
                    }

                    //lese sitzplan
                    tempklasse.sitzplan.drawmode = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN", "drawmode", "0", 1));
                    tempklasse.sitzplan.currentfotozoom = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN", "currentfotozoom", "100", 1));
                    tempklasse.sitzplan.firstload = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN", "firstload", true.ToString(), true));
                    tempklasse.sitzplan.largesymbols = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN", "largesymbols", false.ToString(), false));
                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN", "klassenfoto", "");
                    // "SET" means the class photo is kept as Klassenfoto.jpg in the MISC folder
                    // under temppath and klassenid. Any other non-empty text is read again and
                    // handed to common.ImageFromBase64String. An empty value leaves the photo as
                    // createdefaultdata set it.
                    if (!string.IsNullOrEmpty(tempstr))
                    {
                        if (tempstr.Equals("SET"))
                        {
                            tempstr = Path.Combine(temppath, tempklasse.klassenid, "MISC", "Klassenfoto.jpg");
                            if (File.Exists(tempstr))
                            {
                                // The file-based Bitmap is copied and then disposed. GDI+ keeps a
                                // source file locked while a Bitmap loaded from it is alive, so
                                // the copy lets the file be released. If the file is missing, the
                                // photo keeps its earlier value.
                                using (Bitmap tempimage = new Bitmap(tempstr))
                                {
                                    tempklasse.sitzplan.klassenfoto = new Bitmap(tempimage);
                                }
                            }
                        }
                        else
                            tempklasse.sitzplan.klassenfoto = common.ImageFromBase64String(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN", "klassenfoto", ""));
                    }

                    // Seats replace the defaults only when SITZPLANITEMS has children. Each seat
                    // holds a rectangle in '|' form, fill and line colors, and a student index.
                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/SITZPLANITEMS");
                    if (j > 0)
                    {
                        tempklasse.sitzplan.sitzplanitems.Clear();
                        ClassKlasse.SitzPlanItem tempsitzplanitem;
                        for (k = 0; k < j; k++)
                        {
                            tempsitzplanitem = new ClassKlasse.SitzPlanItem();

                            tempsitzplanitem.caption = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/SITZPLANITEMS/I" + k.ToString(), "caption", "?");
                            tempsitzplanitem.drawrect = common.stringtorect(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/SITZPLANITEMS/I" + k.ToString(), "drawrect", common.recttostring(new Rectangle(0, 0, 0, 0), "|")), "|");
                            tempsitzplanitem.fillcolor = ColorTranslator.FromHtml(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/SITZPLANITEMS/I" + k.ToString(), "fillcolor", ColorTranslator.ToHtml(Color.White)));
                            tempsitzplanitem.linecolor = ColorTranslator.FromHtml(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/SITZPLANITEMS/I" + k.ToString(), "linecolor", ColorTranslator.ToHtml(Color.Black)));
                            // schueleridx falls back to -1 and is stored as read.
                            tempsitzplanitem.schueleridx = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/SITZPLANITEMS/I" + k.ToString(), "schueleridx", "-1", 1));
                            tempsitzplanitem.selected = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/SITZPLANITEMS/I" + k.ToString(), "selected", false.ToString(), true));

                            tempklasse.sitzplan.sitzplanitems.Add(tempsitzplanitem);
                        }
                    }

                    // Photo labels replace the existing ones only when FOTOLABELS has children.
                    // Fill and line fall back to "#000", which FromHtml reads as black. The
                    // location falls back to "-1|-1", parsed by common.pointfromtring.
                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/FOTOLABELS");
                    if (j > 0)
                    {
                        tempklasse.sitzplan.klassenfotolabels.Clear();
                        ClassKlasse.FotoLabel templabel;
                        for (k = 0; k < j; k++)
                        {
                            templabel = new ClassKlasse.FotoLabel();

                            templabel.caption = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/FOTOLABELS/I" + k.ToString(), "caption", "");
                            templabel.fillcolor = ColorTranslator.FromHtml(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/FOTOLABELS/I" + k.ToString(), "fillcolor", "#000"));
                            templabel.linecolor = ColorTranslator.FromHtml(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/FOTOLABELS/I" + k.ToString(), "linecolor", "#000"));
                            // fontsize falls back to 12 and is stored as Int16.
                            templabel.fontsize = Convert.ToInt16(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/FOTOLABELS/I" + k.ToString(), "fontsize", "12"));
                            templabel.location = common.pointfromtring(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SITZPLAN/FOTOLABELS/I" + k.ToString(), "location", "-1|-1"), "|");

                            tempklasse.sitzplan.klassenfotolabels.Add(templabel);
                        }
                    }

                    //Schüler
                    j = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER");
                    // Students replace the class's defaults only when SCHUELER has children;
                    // otherwise the student list stays as createdefaultdata made it.
                    if (j > 0)
                    {
                        tempklasse.schueler.Clear();
                        ClassSchueler tempschueler = null;
                        for (k = 0; k < j; k++)
                        {
                            // Each student is built with a placeholder name that the stored name
                            // then overwrites. The grade list is cleared so that only grades from
                            // the file remain in it.
                            tempschueler = new ClassSchueler(database, "Name, Vorname", "", true);
                            tempschueler.noten.leistungsbereichsnoten.Clear();

                            tempschueler.aktiv = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString(), "aktiv", true.ToString(), true));
                            tempschueler.color = ColorTranslator.FromHtml(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString(), "color", ColorTranslator.ToHtml(Color.White)));
                            tempschueler.id = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString(), "id", "");
                            tempschueler.name = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString(), "name", "");
                            // The student icon uses the same shifted-index mapping as the default
                            // icon: stored 0 gives schuelericon1, 3 gives spezialsymbol8, and 35
                            // gives spezialsymbol3. A stored index of -1, also the fallback, lets
                            // the imagename key decide. The value passes through Convert.ToInt16,
                            // so numbers outside the Int16 range throw.
                            tempint = Convert.ToInt16(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString(), "imageindex", "-1", 1));
                            if (tempint > -1)
                            {
                                tempint++;
                                tempstr = "schuelericon" + tempint.ToString();
                                if (tempint == 36)
                                    tempstr = "spezialsymbol3";
                                if (tempint == 29)
                                    tempstr = "spezialsymbol6";
                                if (tempint == 30)
                                    tempstr = "spezialsymbol7";
                                if (tempint == 31)
                                    tempstr = "spezialsymbol1";
                                if (tempint == 4)
                                    tempstr = "spezialsymbol8";

                                tempschueler.imagename = tempstr;
                            }
                            else
                                tempschueler.imagename = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString(), "imagename", "", "");

                            tempschueler.noten.endnote = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN", "endnote", decimal.MinValue.ToString(), 1m));
                            // The absence quota uses the decimal marker fallback; the two absence
                            // totals below fall back to 0.
                            tempschueler.noten.fehlquote = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN", "fehlquote", decimal.MinValue.ToString(), 1m));
                            tempschueler.noten.notenfreitext = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN", "notenfreitext", "");
                            tempschueler.noten.paedagogischenote = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN", "paedagogischenote", decimal.MinValue.ToString(), 1m));
                            tempschueler.noten.summe_fehltermine = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN", "summe_fehltermine", "0", 1));
                            tempschueler.noten.summe_fehltermine_entschuldigt = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN", "summe_fehltermine_entschuldigt", "0", 1));

                            // Per-area grades come from NOTEw children. Each keeps both bereichsid
                            // and leistungsbereichsidx as stored; neither is checked against the
                            // class's areas here.
                            l = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN");
                            if (l > 0)
                            {
                                ClassSchueler.Leistungsbereichsnote tempnote;
                                for (int w = 0; w < l; w++)
                                {
                                    tempnote = new ClassSchueler.Leistungsbereichsnote();

                                    tempnote.berechnetenote = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "berechnetenote", decimal.MinValue.ToString(), 1m));
                                    tempnote.berechnetenotemitverlinkungen = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "berechnetenotemitverlinkungen", decimal.MinValue.ToString(), 1m));
                                    tempnote.bereichsid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "bereichsid", "");
                                    tempnote.fehltermine = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "fehltermine", "0", 1));
                                    tempnote.fehltermine_entschuldigt = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "fehltermine_entschuldigt", "0", 1));
                                    tempnote.leistungsbereichsidx = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "leistungsbereichsidx", "-1", 1));

                                    tempnote.manuellenote = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "manuellenote", decimal.MinValue.ToString(), 1m));
                                    tempnote.overwritegewichtung = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "overwritegewichtung", decimal.MinValue.ToString(), 1m));
                                    tempnote.overwritegewichtung_verrechnetebereiche = Convert.ToDecimal(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "overwritegewichtung_verrechnetebereiche", decimal.MinValue.ToString(), 1m));
                                    // The count of active entries falls back to 0.
                                    tempnote.summeaktiveeintragungen = Convert.ToInt32(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/NOTEN/LEISTUNGSBEREICHSNOTEN/NOTE" + w.ToString(), "summeaktiveeintragungen", "0", 1));

                                    tempschueler.noten.leistungsbereichsnoten.Add(tempnote);
                                }
                            }

                            // The birthday falls back to DateTime.MinValue and is parsed with the
                            // current culture.
                            tempschueler.schuelerinfo.bday = Convert.ToDateTime(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "bday", DateTime.MinValue.ToString()));

                            tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "image", "");
                            // "SET" means the photo is stored as <student id>.jpg in the SCHUELER
                            // folder under temppath and klassenid. A missing or unreadable file
                            // gives null, since load errors here are caught, unlike for the class
                            // photo. Other non-empty text is read again as base64.
                            if (!string.IsNullOrEmpty(tempstr))
                            {
                                if (tempstr.Equals("SET"))
                                {
                                    tempstr = Path.Combine(temppath, tempklasse.klassenid, "SCHUELER", tempschueler.id + ".jpg");
                                    if (File.Exists(tempstr))
                                    {
                                        try
                                        {
                                            using (Bitmap tempimage = new Bitmap(tempstr))
                                            {
                                                tempschueler.schuelerinfo.image = new Bitmap(tempimage);
                                            }
                                        }
                                        catch
                                        {
                                            tempschueler.schuelerinfo.image = null;
                                        }
                                    }
                                    else
                                        tempschueler.schuelerinfo.image = null;
                                }
                                else
                                    tempschueler.schuelerinfo.image = common.ImageFromBase64String(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "image", ""));
                            }

                            // The free info fields are a '|'-separated list.
                            tempschueler.schuelerinfo.info = common.stringtostringlist(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "info", ""), "|", false);

                            tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "kommentar", "");
                            if (!string.IsNullOrEmpty(tempstr))
                            {
                                if (tempstr.IndexOf('|') > -1)
                                    tempschueler.schuelerinfo.kommentar = common.bytestostring(tempstr, "|");
                                else
                                    tempschueler.schuelerinfo.kommentar = tempstr.Trim();
                            }
                            else
                                tempschueler.schuelerinfo.kommentar = "";

                            tempschueler.schuelerinfo.kurs = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "kurs", "");
                            tempschueler.schuelerinfo.geschlecht = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "geschlecht", "");
                            tempschueler.schuelerinfo.erziehungsberechtigte = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "erziehungsberechtigte", "");
                            tempschueler.schuelerinfo.adresse = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "adresse", "");
                            tempschueler.schuelerinfo.telefon = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "telefon", "");
                            tempschueler.schuelerinfo.internet = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "internet", "");
                            tempschueler.schuelerinfo.staatsangehoerigkeit = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/INFO", "staatsangehoerigkeit", "");

                            // A student's entries replace the defaults only when EINTRAGUNGEN has
                            // children.
                            l = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN");
                            if (l > 0)
                            {
                                tempschueler.eintragungen.Clear();
                                ClassSchueler.Eintragung tempeintragung;
                                for (int w = 0; w < l; w++)
                                {
                                    tempeintragung = new ClassSchueler.Eintragung();

                                    tempeintragung.bereichsid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "bereichsid", "");
                                    // The color falls back to "", and ColorTranslator.FromHtml
                                    // returns Color.Empty for an empty string, so entries without
                                    // a stored color get Color.Empty rather than white.
                                    tempeintragung.color = ColorTranslator.FromHtml(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "color", ""));
                                    tempeintragung.eintragungsid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "eintragungsid", "");
                                    tempeintragung.enabled = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "enabled", true.ToString(), true));
                                    tempeintragung.flags = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "flags", "");
                                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "kommentar", "");
                                    if (!string.IsNullOrEmpty(tempstr))
                                    {
                                        if (tempstr.IndexOf('|') > -1)
                                            tempeintragung.kommentar = common.bytestostring(tempstr, "|");
                                        else
                                            tempeintragung.kommentar = tempstr.Trim();
                                    }
                                    else
                                        tempeintragung.kommentar = "";

                                    // The entered value stays a string; nothing here parses it as
                                    // a number.
                                    tempeintragung.wert = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "wert", "");
                                    tempeintragung.haken = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "haken", false.ToString(), true));
                                    tempeintragung.nohaken = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGEN/E" + w.ToString(), "nohaken", false.ToString(), true));

                                    tempschueler.eintragungen.Add(tempeintragung);
                                }
                            }

                            //eigenelisteleintragungen
                            l = getelementcount(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE");
                            // Own-list entries replace the defaults only when
                            // EINTRAGUNGENEIGENELISTE has children. Their color falls back to
                            // white, unlike performance entries, whose color falls back to
                            // Color.Empty.
                            if (l > 0)
                            {
                                tempschueler.eigenelisteeintragungen.Clear();
                                ClassSchueler.EigeneListeEintragung tempeintragung;
                                for (int w = 0; w < l; w++)
                                {
                                    tempeintragung = new ClassSchueler.EigeneListeEintragung();

                                    tempeintragung.listenid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE/E" + w.ToString(), "listenid", "");
                                    tempeintragung.color = ColorTranslator.FromHtml(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE/E" + w.ToString(), "color", ColorTranslator.ToHtml(Color.White)));
                                    tempeintragung.eintragungsid = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE/E" + w.ToString(), "eintragungsid", "");

                                    tempstr = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE/E" + w.ToString(), "kommentar", "");
                                    if (!string.IsNullOrEmpty(tempstr))
                                    {
                                        if (tempstr.IndexOf('|') > -1)
                                            tempeintragung.kommentar = common.bytestostring(tempstr, "|");
                                        else
                                            tempeintragung.kommentar = tempstr.Trim();
                                    }
                                    else
                                        tempeintragung.kommentar = "";

                                    tempeintragung.wert = readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE/E" + w.ToString(), "wert", "");
                                    tempeintragung.haken = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE/E" + w.ToString(), "haken", false.ToString()));
                                    tempeintragung.nohaken = Convert.ToBoolean(readxmlvalue(tool, "KLASSEN/KLASSE" + q.ToString() + "/SCHUELER/SCHUELER" + k.ToString() + "/EINTRAGUNGENEIGENELISTE/E" + w.ToString(), "nohaken", false.ToString()));

                                    tempschueler.eigenelisteeintragungen.Add(tempeintragung);
                                }
                            }

                            // A student is added only after all its grades, info and entries are
                            // read.
                            tempklasse.schueler.Add(tempschueler);
                        }
                    }

                    // A class is added only after all of its sections are read. An exception
                    // inside one class therefore leaves that class out of the list, while the
                    // classes read before it stay in.
                    klassen.Add(tempklasse);
                }
            }

            // assignuniqueklassenids runs only once the whole class list is in place.
            assignuniqueklassenids();

            // This resolves the "NULL" marker set when uniquemessages was missing. The value
            // starts as "", and when at least one class was loaded, the general allgemein options
            // are set to true through common.setoption. With no classes it stays "". A stored
            // value, even an empty one, is left as read.
            if (database.uniquemessages.Equals("NULL"))
            {
                database.uniquemessages = "";
                if (klassen.Count > 0)
                {
                    database.uniquemessages = common.setoption(database.uniquemessages, "allgemein.einstellungen", true);
                    database.uniquemessages = common.setoption(database.uniquemessages, "allgemein.uebersicht", true);
                    database.uniquemessages = common.setoption(database.uniquemessages, "allgemein.eigenelisten", true);
                    database.uniquemessages = common.setoption(database.uniquemessages, "allgemein.leistungserfassung", true);
                    database.uniquemessages = common.setoption(database.uniquemessages, "allgemein.kursheft", true);
                    database.uniquemessages = common.setoption(database.uniquemessages, "allgemein.sitzplan", true);
                    database.uniquemessages = common.setoption(database.uniquemessages, "allgemein.einstellungen", true);
                }
            }

            // true means the whole file was read without an exception.
            return true;
        }


        #endregion
    }

}

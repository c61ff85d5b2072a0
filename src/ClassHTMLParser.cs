/*
 * Builds HTML pages from the grade book held by the main form, then lets the user save and open
 * them. Each public tohtml_ method collects a list of HtmlColumn objects. Every column holds
 * exactly one text and one colour pair per student of the chosen class, and the name column from
 * getnamecolumn always comes first. gettable walks those columns row by row into one table.
 * savehtml wraps the table, or the notepad paragraph, in a full page, asks for a target file,
 * writes it as UTF-8 and opens it. Nothing is written when the class index is out of range, the
 * area or list is unknown, or the dialog is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Writes what an area shows (grade table, own list, student list, notes) as an HTML file that
    /// the user chooses, and hands the file to the system to open it.
    /// </summary>
    public class ClassHTMLParser
    {
        /// <summary>
        /// One column of an exported table: caption, alignment and one cell per student.
        /// </summary>
        private class HtmlColumn
        {
            /// <summary>
            /// Header text of the column; gettable encodes it and turns its line breaks into
            /// &lt;br&gt;.
            /// </summary>
            public string caption;
            /// <summary>
            /// False centres the cells; the name column, the free-text column and the
            /// student-detail columns set it to true.
            /// </summary>
            public bool alignleft = false;
            /// <summary>
            /// values and colors only grow together through add, so index r in both lists belongs
            /// to the same row; gettable reads index r from both for every row up to rowcount.
            /// </summary>
            public List<string> values = new List<string>();
            public List<ClassCellColor> colors = new List<ClassCellColor>();

            public HtmlColumn(string _caption)
            {
                caption = _caption;
            }

            /// <summary>
            /// The export methods fill a column only through this call, once per student in class
            /// order, which keeps every row aligned with the name column.
            /// </summary>
            public void add(string value, Color backcolor, Color forecolor)
            {
                values.Add(value);
                colors.Add(new ClassCellColor(backcolor, forecolor));
            }
        }

        /// <summary>
        /// Source of all exported data: class list, current class index, database, open forms, and
        /// the owner window for the save dialog.
        /// </summary>
        private Form1 mainform;
        /// <summary>
        /// Own helper instance, used here for option lookups, separator colours, RTF conversion and
        /// opening the saved file.
        /// </summary>
        private Common common = new Common();

        public ClassHTMLParser(Form1 _mainform)
        {
            mainform = _mainform;
        }

        /// <summary>
        /// Grade table of the current class for the area bereichsid, or the final grades for
        /// "ENDNOTE", with the columns the grade entry shows.
        /// </summary>
        public void tohtml_leistungen(string bereichsid)
        {
            // The class index comes from the main form; an index outside the class list ends the
            // export before any dialog is shown.
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // The calculation tables are handed to every getnotentext and getnotenfarbe call
            // below, so grade text and colour follow the tables of the database.
            List<ClassDatabase.Berechnungstabelle> tabellen = mainform.database.berechnungstabellen;
            List<HtmlColumn> columns = new List<HtmlColumn>();
            HtmlColumn col;
            decimal value;
            string title;

            // The name column is always first, so each row starts with the student it describes.
            columns.Add(getnamecolumn(klasse, "Schüler"));

            // ENDNOTE is not an area id. It selects the final-grade layout: up to four switchable
            // columns, then one column per area that counts toward the final grade.
            if (bereichsid.Equals("ENDNOTE"))
            {
                title = "Endnoten";
                // Each final-grade column is switched by its own key in endnote.options; all four
                // lookups pass true as the last argument.
                if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_ENDNOTE", true))
                {
                    col = new HtmlColumn("Kalkulierte Endnote");
                    for (int i = 0; i < klasse.schueler.Count; i++)
                    {
                        value = klasse.schueler[i].noten.endnote;
                        // With no paedagogischenote set (the decimal min value), the calculated
                        // grade gets the grade colour as background. Otherwise it gets a
                        // WhiteSmoke background with the grade colour only as text colour.
                        if (common.isdecimalminvalue(klasse.schueler[i].noten.paedagogischenote))
                            col.add(klasse.getnotentext(tabellen, value, false, true, "KALKULIERTE_NOTE"), klasse.getnotenfarbe(true, value, Color.White, tabellen), Color.Black);
                        else
                            col.add(klasse.getnotentext(tabellen, value, false, true, "KALKULIERTE_NOTE"), Color.WhiteSmoke, klasse.getnotenfarbe(false, value, Color.Black, tabellen));
                    }
                    columns.Add(col);
                }

                if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_PAEDNOTE", true))
                {
                    col = new HtmlColumn("Pädagog. Endnote");
                    for (int i = 0; i < klasse.schueler.Count; i++)
                    {
                        value = klasse.schueler[i].noten.paedagogischenote;
                        col.add(klasse.getnotentext(tabellen, value, false, true, ""), klasse.getnotenfarbe(true, value, Color.White, tabellen), Color.Black);
                    }
                    columns.Add(col);
                }

                if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_FQ", true))
                {
                    // The caption comes from the class, and each cell from getfehlquotenstring
                    // with the class's modusfqspalte mode.
                    col = new HtmlColumn(klasse.getfqcaption());
                    for (int i = 0; i < klasse.schueler.Count; i++)
                    {
                        col.add(klasse.schueler[i].getfehlquotenstring(klasse.leistungserfassung.endnote.modusfqspalte), Color.White, Color.Black);
                    }
                    columns.Add(col);
                }

                for (int k = 0; k < klasse.leistungserfassung.leistungsbereiche.Count; k++)
                {
                    ClassKlasse.Leistungsbereich lb = klasse.leistungserfassung.leistungsbereiche[k];
                    // Precedence groups this as (innotenberechnung && verrechnenmit empty) ||
                    // immerinendnotezeigen. Example: innotenberechnung true, verrechnenmit "LB2"
                    // and immerinendnotezeigen false give no column; setting immerinendnotezeigen
                    // adds it regardless.
                    if (lb.innotenberechnung && String.IsNullOrEmpty(lb.verrechnenmit) || lb.immerinendnotezeigen)
                    {
                        // The weight is appended to the caption, e.g. caption "Tests" with
                        // gewichtung 2 gives "Tests [2x]", in gewichtung's ToString form.
                        col = new HtmlColumn(lb.caption + " [" + lb.gewichtung.ToString() + "x]");
                        for (int i = 0; i < klasse.schueler.Count; i++)
                        {
                            value = klasse.schueler[i].getleistungsbereichsnote(lb.bereichsid, false, false);
                            col.add(klasse.getnotentext(tabellen, value, false, true), Color.White, klasse.getnotenfarbe(false, value, Color.Black, tabellen));
                        }
                        columns.Add(col);
                    }
                }

                if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_FREITEXT", true))
                {
                    col = new HtmlColumn("Notentextfreitext");
                    // The free text is left-aligned, unlike the centred grade columns.
                    col.alignleft = true;
                    for (int i = 0; i < klasse.schueler.Count; i++)
                    {
                        col.add(klasse.schueler[i].noten.notenfreitext, Color.White, Color.Black);
                    }
                    columns.Add(col);
                }
            }
            else
            {
                // Any other id names one area of the class; an unknown id ends the export without
                // a dialog.
                ClassKlasse.Leistungsbereich bereich = klasse.getleistungsbereichsinfo(bereichsid);
                if (bereich == null) return;
                title = bereich.caption;

                // Durchschnitt
                col = new HtmlColumn("*");
                // One cell per student with getleistungsbereichsnote(bereichsid, false, false),
                // coloured like the calculated final grade: grade colour as background.
                for (int i = 0; i < klasse.schueler.Count; i++)
                {
                    value = klasse.schueler[i].getleistungsbereichsnote(bereichsid, false, false);
                    col.add(klasse.getnotentext(tabellen, value, false, true, "KALKULIERTE_NOTE"), klasse.getnotenfarbe(true, value, Color.White, tabellen), Color.Black);
                }
                columns.Add(col);

                // verrechnete Bereiche
                if (bereich.showverrechnetebereiche)
                {
                    // Linked areas are listed only when the area has showverrechnetebereiche set;
                    // a link id with no matching area is skipped.
                    List<string> links = klasse.getleistungsbereichverlinkungen(bereichsid, false, false);
                    for (int l = 0; l < links.Count; l++)
                    {
                        ClassKlasse.Leistungsbereich lb = klasse.getleistungsbereichsinfo(links[l]);
                        if (lb == null) continue;
                        // An inactive link still gets a column; only the caption differs. Example:
                        // gewichtung 0 gives "Tests [inaktiv]" even when innotenberechnung is
                        // true.
                        if (!lb.innotenberechnung || lb.gewichtung <= 0)
                            col = new HtmlColumn(lb.caption + " [inaktiv]");
                        else
                            col = new HtmlColumn(lb.caption + " [" + lb.gewichtung.ToString() + "x]");
                        for (int i = 0; i < klasse.schueler.Count; i++)
                        {
                            // Here the second argument is true, unlike the area's own column
                            // above. These cells stay white with black text.
                            value = klasse.schueler[i].getleistungsbereichsnote(links[l], true, false);
                            col.add(klasse.getnotentext(tabellen, value, false, true, "KALKULIERTE_NOTE"), Color.White, Color.Black);
                        }
                        columns.Add(col);
                    }
                }

                // Eintragungen
                for (int k = 0; k < bereich.eintragungen.Count; k++)
                {
                    ClassKlasse.Eintragung eintragung = bereich.eintragungen[k];
                    // Hidden entries get no column at all, so the export shows the same entries as
                    // the grade view.
                    if (!eintragung.visible) continue;
                    col = new HtmlColumn(eintragung.caption);
                    for (int i = 0; i < klasse.schueler.Count; i++)
                    {
                        // A separator column gets an empty cell in every row, coloured by
                        // getseparatorcolor from the entry's kommentar.
                        if (eintragung.separator)
                        {
                            col.add("", common.getseparatorcolor(eintragung.kommentar), Color.Black);
                        }
                        else if (klasse.schueler[i].geteintrag(bereichsid, eintragung.id) != null)
                        {
                            // A cell has content only when the student has a stored entry for this
                            // area and id. Its colours come from getcellcolor, and its text from
                            // the student's getnotentext applied to the stored wert.
                            ClassCellColor cellcolor = klasse.schueler[i].getcellcolor(klasse, bereichsid, eintragung.id, Color.White, Color.Black);
                            col.add(klasse.schueler[i].getnotentext(klasse, klasse.schueler[i].geteintrag(bereichsid, eintragung.id).wert, bereichsid, eintragung.id), cellcolor.backcolor, cellcolor.forecolor);
                        }
                        else
                        {
                            // A student without an entry still gets an empty white cell, so the
                            // column keeps one value per student.
                            col.add("", Color.White, Color.Black);
                        }
                    }
                    columns.Add(col);
                }
            }

            // The title joins class name and heading, e.g. "7a - Endnoten"; savehtml also derives
            // the proposed file name from it.
            savehtml(klasse.name + " - " + title, gettable(columns, klasse.schueler.Count));
        }

        /// <summary>
        /// The own list currently open in FrmEigeneListen, for the current class.
        /// </summary>
        public void tohtml_eigenelisten()
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // The list is looked up by the id held in the open own-list window; a null result ends
            // the export without a dialog.
            ClassKlasse.EigeneListe liste = klasse.geteigeneliste(mainform.frmeigenelisten.currentliste);
            if (liste == null) return;

            List<HtmlColumn> columns = new List<HtmlColumn>();
            columns.Add(getnamecolumn(klasse, "Schüler"));

            for (int k = 0; k < liste.eintragungen.Count; k++)
            {
                HtmlColumn col = new HtmlColumn(liste.eintragungen[k].caption);
                for (int i = 0; i < klasse.schueler.Count; i++)
                {
                    // The lookup returns null when the student has no value for this list and
                    // column.
                    ClassSchueler.EigeneListeEintragung eintrag = klasse.schueler[i].geteigenelisteneintragung(liste.id, liste.eintragungen[k].id, false);
                    // Separator columns are coloured from their kommentar. Otherwise the text is
                    // wert plus " ✓" for haken and " ✗" for nohaken, trimmed: wert "3" with haken
                    // gives "3 ✓", empty wert with nohaken gives "✗". The entry's own colour is
                    // the background.
                    if (liste.eintragungen[k].separator)
                        col.add("", common.getseparatorcolor(liste.eintragungen[k].kommentar), Color.Black);
                    else if (eintrag != null)
                        col.add((eintrag.wert + (eintrag.haken ? " ✓" : "") + (eintrag.nohaken ? " ✗" : "")).Trim(), eintrag.color, Color.Black);
                    else
                        col.add("", Color.White, Color.Black);
                }
                columns.Add(col);
            }

            // The list's bezeichnung becomes part of the title and of the proposed file name.
            savehtml(klasse.name + " - " + liste.bezeichnung, gettable(columns, klasse.schueler.Count));
        }

        /// <summary>
        /// Student list of the class klassenidx with the columns visible in the student
        /// administration.
        /// </summary>
        public void tohtml_schuelerverwaltung(int klassenidx)
        {
            // This export takes the class index as a parameter instead of the current class, with
            // the same range check.
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[klassenidx];

            List<HtmlColumn> columns = new List<HtmlColumn>();
            // The name caption is resolved by getmyschuelerinfocaption for NAME, with
            // "Schülername" as its fallback text.
            columns.Add(getnamecolumn(klasse, mainform.getmyschuelerinfocaption("NAME", "Schülername", false)));

            for (int c = 0; c < mainform.database.options.visibleschuelerverwaltungscaptions.Count; c++)
            {
                // Each stored entry has the form tag|flag; Convert.ToBoolean on the flag decides
                // whether the column is shown. Example: "TELEFON|True" adds a phone column,
                // "TELEFON|False" skips it.
                string[] parts = mainform.database.options.visibleschuelerverwaltungscaptions[c].Split('|');
                if (!Convert.ToBoolean(parts[1])) continue;
                string tag = parts[0];
                HtmlColumn col = null;
                // Each known tag picks its caption through getmyschuelerinfocaption with the given
                // fallback text; any tag not listed here leaves col null.
                if (tag.Equals("GESCHLECHT")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Geschl.", false));
                if (tag.Equals("ERZIEHUNG")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Erz.berechtigte", false));
                if (tag.Equals("ADRESSE")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Adresse", false));
                if (tag.Equals("TELEFON")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Telefon", false));
                if (tag.Equals("INTERNET")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Internet", false));
                if (tag.Equals("STAAT")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Staatsang.", false));
                if (tag.Equals("KURS")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Kurs", false));
                if (tag.Equals("BDAY")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Geburtstag", false));
                if (tag.Equals("KOMMENTAR")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Kommentar", false));
                if (tag.Equals("NOTENFREITEXT")) col = new HtmlColumn(mainform.getmyschuelerinfocaption(tag, "Notenfreitext", false));
                if (tag.Equals("SCHUELERINFO")) col = new HtmlColumn("Weitere Details");
                // Entries with an unknown tag produce no column.
                if (col == null) continue;
                col.alignleft = true;

                for (int i = 0; i < klasse.schueler.Count; i++)
                {
                    ClassSchueler schueler = klasse.schueler[i];
                    string text = "";
                    if (tag.Equals("GESCHLECHT")) text = schueler.schuelerinfo.geschlecht;
                    if (tag.Equals("ERZIEHUNG")) text = schueler.schuelerinfo.erziehungsberechtigte;
                    if (tag.Equals("ADRESSE")) text = schueler.schuelerinfo.adresse;
                    if (tag.Equals("TELEFON")) text = schueler.schuelerinfo.telefon;
                    if (tag.Equals("INTERNET")) text = schueler.schuelerinfo.internet;
                    if (tag.Equals("STAAT")) text = schueler.schuelerinfo.staatsangehoerigkeit;
                    if (tag.Equals("KURS")) text = schueler.schuelerinfo.kurs;
                    // A birthday equal to DateTime.MinValue counts as unset and stays empty; any
                    // other is written as day.month.year, e.g. 05.03.2010.
                    if (tag.Equals("BDAY") && !schueler.schuelerinfo.bday.Equals(DateTime.MinValue)) text = schueler.schuelerinfo.bday.ToString("dd.MM.yyyy");
                    if (tag.Equals("KOMMENTAR")) text = schueler.schuelerinfo.kommentar;
                    if (tag.Equals("NOTENFREITEXT")) text = schueler.noten.notenfreitext;
                    // The class-administration form turns the student's info list into the text of
                    // this column.
                    if (tag.Equals("SCHUELERINFO")) text = mainform.frmklassenverwaltung.getschuelerinfo(schueler.schuelerinfo.info);
                    col.add(text, Color.White, Color.Black);
                }
                columns.Add(col);
            }

            savehtml(klasse.name + " - Schülerliste", gettable(columns, klasse.schueler.Count));
        }

        /// <summary>
        /// The text of the notepad.
        /// </summary>
        public void tohtml_notizblock()
        {
            // The notes are held as RTF; only the plain text from rtftoplaintext is exported.
            string text = common.rtftoplaintext(mainform.database.notes);
            // Encoding comes before adding <br>, so a < or & in the notes stays text while the
            // inserted tags stay markup. \r\n is folded to \n first, so "a\r\nb" becomes "a<br>",
            // a newline and "b", with no stray \r left.
            string html = "<p>" + WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br>" + Environment.NewLine) + "</p>";
            savehtml("Notizblock", html);
        }

        /// <summary>
        /// First column: the student names, in each student's colour.
        /// </summary>
        private HtmlColumn getnamecolumn(ClassKlasse klasse, string caption)
        {
            // The caption is a parameter so each export can name this column; the background is
            // the student's own colour.
            HtmlColumn col = new HtmlColumn(caption);
            col.alignleft = true;
            for (int i = 0; i < klasse.schueler.Count; i++)
            {
                col.add(klasse.schueler[i].name, klasse.schueler[i].color, Color.Black);
            }
            return col;
        }

        /// <summary>
        /// HTML table with one header row and rowcount rows.
        /// </summary>
        private string gettable(List<HtmlColumn> columns, int rowcount)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<table>");
            sb.Append("<tr>");
            for (int c = 0; c < columns.Count; c++)
            {
                // A null caption becomes empty; \r is dropped and \n becomes <br>, so "Test\r\n1"
                // shows as two header lines.
                sb.Append("<th>" + WebUtility.HtmlEncode(columns[c].caption ?? "").Replace("\r", "").Replace("\n", "<br>") + "</th>");
            }
            sb.AppendLine("</tr>");

            // rowcount is the student count, and every column got exactly one add per student, so
            // index r is valid in each column.
            for (int r = 0; r < rowcount; r++)
            {
                sb.Append("<tr>");
                for (int c = 0; c < columns.Count; c++)
                {
                    Color back = columns[c].colors[r].backcolor;
                    Color fore = columns[c].colors[r].forecolor;
                    // An empty Color falls back to a white background or black text.
                    // ColorTranslator.ToHtml writes known colours by name, e.g. White, and others
                    // as #RRGGBB.
                    sb.Append("<td style=\"text-align:" + (columns[c].alignleft ? "left" : "center")
                        + ";background-color:" + ColorTranslator.ToHtml(back.IsEmpty ? Color.White : back)
                        + ";color:" + ColorTranslator.ToHtml(fore.IsEmpty ? Color.Black : fore) + "\">"
                        + WebUtility.HtmlEncode(columns[c].values[r] ?? "").Replace("\r", "").Replace("\n", "<br>") + "</td>");
                }
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table>");
            return sb.ToString();
        }

        /// <summary>
        /// Asks for the file name, writes the page with title as heading and body below it, and
        /// opens the file with the program the system has for it.
        /// </summary>
        public void savehtml(string title, string body)
        {
            // The dialog is created for each call and disposed on both the cancel path and the OK
            // path.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Als HTML-Datei speichern";
            dlg.Filter = "HTML-Dateien (*.html)|*.html|Alle Dateien (*.*)|*.*";
            dlg.DefaultExt = "html";
            dlg.AddExtension = true;
            dlg.OverwritePrompt = true;
            // Every character not allowed in file names is replaced by '_'. Example: title "7a:
            // Tests" proposes "7a_ Tests.html".
            string filename = title;
            foreach (char ch in Path.GetInvalidFileNameChars())
                filename = filename.Replace(ch, '_');
            dlg.FileName = filename + ".html";
            // The dialog starts in the user's documents folder.
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Cancelling or closing the dialog writes nothing.
            if (dlg.ShowDialog(mainform) != DialogResult.OK)
            {
                dlg.Dispose();
                return;
            }
            // The chosen name is read before Dispose; the dialog is not touched afterwards.
            filename = dlg.FileName;
            dlg.Dispose();

            // The whole page is built in memory and then written in one call.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            // The declared charset matches the UTF-8 encoding used by WriteAllText below.
            sb.AppendLine("<meta charset=\"utf-8\">");
            sb.AppendLine("<title>" + WebUtility.HtmlEncode(title) + "</title>");
            sb.AppendLine("<style>");
            sb.AppendLine("body { font-family: Arial, sans-serif; font-size: 10pt; }");
            sb.AppendLine("table { border-collapse: collapse; }");
            sb.AppendLine("th, td { border: 1px solid #A0A0A0; padding: 2px 6px; vertical-align: top; }");
            sb.AppendLine("th { background-color: #E0E0E0; }");
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            // The title is encoded again for the heading. body is inserted unchanged, since
            // gettable and the notepad export already encoded its text.
            sb.AppendLine("<h1>" + WebUtility.HtmlEncode(title) + "</h1>");
            sb.AppendLine(body);
            // The footer names the program and the export time as day.month.year hour:minute.
            sb.AppendLine("<p><small>" + WebUtility.HtmlEncode(mainform.appversion.name + " - " + DateTime.Now.ToString("dd.MM.yyyy HH:mm")) + "</small></p>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");

            try
            {
                // UTF8Encoding(false) writes no byte order mark. An existing file is replaced; the
                // dialog already asked before overwriting.
                File.WriteAllText(filename, sb.ToString(), new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                // A write error is shown to the user and ends the method, so the file is not
                // opened.
                mainform.showerrormsg("Die Datei konnte nicht gespeichert werden:" + Environment.NewLine + ex.Message, "Fehler");
                return;
            }

            try
            {
                // Opening is a separate step: the file is already saved, so a failure here only
                // goes to the log.
                common.shellopen(filename);
            }
            catch (Exception ex)
            {
                mainform.addtolog("HTML-Export: Datei konnte nicht geöffnet werden: " + ex.Message);
            }
        }
    }
}

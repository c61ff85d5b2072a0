/*
 * Part of the main form that turns the whole in-memory grade book into one XML file and writes
 * rich-text bodies and photos as separate files under a temp folder. savedatabase first writes the
 * database-wide sections (settings, templates, calculation tables, reminders, print settings,
 * timetables) inside DATABASE, then every class inside KLASSEN, with its students last. Elements
 * follow a fixed order and carry index-numbered names such as KLASSE0 or LB3, and several lists
 * and texts are packed into strings through helpers in common. Reading has to mirror this layout,
 * and the bool result tells the caller whether the file was written completely.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Drawing2D;
using System.IO;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Mail;
using Notenverwaltung2014.Properties;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {

        #region savedatabase

        /// <summary>
        /// Writes the whole grade book to savefilename as XML and puts the rich-text notes, course
        /// diary texts and photos as files under tempfolder. Returns false when the target folder
        /// does not exist or when any step inside the try throws; in that case the error message
        /// goes to the log and nothing is rethrown.
        /// </summary>
        private bool savedatabase(string tempfolder, string savefilename)
        {
            // Only the folder of the target file is checked here. Nothing has been created yet, so
            // a missing folder leaves both the disk and the temp folder untouched.
            if (!Directory.Exists(Path.GetDirectoryName(savefilename))) return false;
            // These three folders are created before the try block. An error here, such as an
            // invalid tempfolder path, is not caught and goes up to the caller instead of
            // producing false.
            Directory.CreateDirectory(tempfolder + @"\RTF");
            // NOTES receives notes.rtf, and KURSHEFTE gets one subfolder per class that has diary
            // items; both lie under the RTF folder made just before.
            Directory.CreateDirectory(tempfolder + @"\RTF\NOTES");
            Directory.CreateDirectory(tempfolder + @"\RTF\KURSHEFTE");
            

            // Base for both RTF targets below, joined with backslashes like the folders above.
            string folder = tempfolder + @"\RTF";
            // Holds the path of the photo being written; it is reassigned before each Save.
            string imagefilename = "";
            // Every exception inside this block becomes a log entry and a false return. If a write
            // fails, the writer is still closed, but the XML file may be left incomplete.
            XmlWriter write = null;
            try
            {
                List<String> messages = new List<string>();


                // XmlWriter.Create without settings uses UTF-8 and no indentation. An existing
                // file at savefilename is overwritten.
                write = XmlWriter.Create(savefilename);

                // Schreibt den Anfang des Dokuments
                write.WriteStartDocument();

                // The reader goes by element names and nesting, so any renamed or reordered
                // element must be matched there. The element names are part of the file format.
                write.WriteComment("Notenverwaltung 2014 - Datenbank.");
                // NOTENVERWALTUNG is the single root, with DATABASE first and KLASSEN second as
                // its children.
                write.WriteStartElement("NOTENVERWALTUNG");

                write.WriteStartElement("DATABASE");
                // WriteElementString escapes XML special characters, so plain string fields such
                // as lastklasse need no extra encoding.
                write.WriteElementString("lastklasse", database.lastklasse);
                // Booleans are written with bool.ToString, which gives "True" or "False". The
                // reader has to parse this form, not the lowercase XML form.
                write.WriteElementString("gui_locked", gui_locked.ToString());
                
                write.WriteStartElement("KEYBOARD");
                write.WriteElementString("showspecialkeys", database.keyboard.showspecialkeys.ToString());
                // The last argument to stringlisttostring is true here but false for most other
                // lists. The behaviour it switches lives in common.
                write.WriteElementString("userkeys", common.stringlisttostring(database.keyboard.userkeys, "|", true));
                write.WriteElementString("showuserkeys", database.keyboard.showuserkeys.ToString());
                write.WriteEndElement();

                write.WriteStartElement("UEBERSICHT");
                // The selected overview classes are joined with "|"; an entry that itself contains
                // "|" would be split on reading.
                write.WriteElementString("uebersicht.gewaehlteklassen", common.stringlisttostring(database.uebersicht.gewaehlteklassen, "|", false));
                write.WriteEndElement();

                write.WriteStartElement("INFO");
                write.WriteElementString("autor", database.autor);
                write.WriteElementString("bezeichnung", database.bezeichnung);
                // Database INFO holds descriptive text, the password field, the two dates and the
                // program version; only the dates and the version go through ToString.
                write.WriteElementString("semester", database.semester);
                write.WriteElementString("kommentar", database.kommentar);
                write.WriteElementString("schule", database.schule);
                write.WriteElementString("password", database.password);
                // DateTime.ToString without a format uses the current culture. A file saved under
                // one regional setting may therefore not parse under another.
                write.WriteElementString("created", database.created.ToString());
                // The changed date is set in memory before writing, so it stays updated even when
                // the save fails later. DateTime.Today has a zero time part.
                database.changed = DateTime.Today;
                write.WriteElementString("changed", database.changed.ToString());
                // The running application version is stored, not the version of the file that was
                // loaded. After a save, the file always carries the current version.
                write.WriteElementString("appversion", appversion.version.ToString());
                
                write.WriteEndElement(); // INFO

                // save_to_rtf returns a file name that is tested with File.Exists before use. A
                // name with no file behind it means nothing gets copied.
                String tfilename = common.save_to_rtf(database.notes, "");
                if (File.Exists(tfilename))
                {
                    // File.Copy without overwrite throws if notes.rtf already exists in the temp
                    // folder. That aborts the whole save and returns false, so the temp folder is
                    // expected to start empty.
                    File.Copy(tfilename, folder + @"\NOTES\notes.rtf");
                    // The temporary file from save_to_rtf is removed only after a successful copy.
                    // If the copy fails, it stays behind.
                    File.Delete(tfilename);
                }

                // Only font name and size are in the XML; the notes text itself was written to
                // RTF\NOTES\notes.rtf just above.
                write.WriteStartElement("NOTESOPTIONS");
                write.WriteElementString("fontname", database.notesoptions.fontname);
                write.WriteElementString("fontsize", database.notesoptions.fontsize.ToString());
                write.WriteEndElement();

                write.WriteStartElement("OPTIONS");
                // These are database-wide options; each class has its own OPTIONS element further
                // down.
                write.WriteElementString("defaultdateformat", database.options.defaultdateformat);
                write.WriteElementString("defaultschuelericon", database.options.defaultschuelericon.ToString());
                write.WriteElementString("keyboardkeysize", database.options.keyboardkeysize.ToString());
                write.WriteElementString("notepanelsize", database.options.notepanelsize.ToString());
                write.WriteElementString("usermarkierung", database.options.usermarkierung);
                write.WriteElementString("lastbereich", database.options.lastbereich);
                write.WriteElementString("showbaloontips", database.options.showbaloontips.ToString());
                write.WriteElementString("showleistungsbereichschema", database.options.showleistungsbereichschema.ToString());
                // This list uses "," as separator, while the other lists use "|". The reader must
                // split it on the same character.
                write.WriteElementString("visibleschuelerverwaltungscaptions", common.stringlisttostring(database.options.visibleschuelerverwaltungscaptions, ",", false));
                write.WriteElementString("tablefontsize", database.options.tablefontsize.ToString());
                write.WriteElementString("default_stundenplan_endtime", database.options.default_stundenplan_endtime.ToString());
                write.WriteElementString("default_stundenplan_maxtage", database.options.default_stundenplan_maxtage.ToString());
                write.WriteElementString("default_stundenplan_starttime", database.options.default_stundenplan_starttime.ToString());
                write.WriteElementString("showsitzplan", database.options.showsitzplan.ToString());
                write.WriteElementString("schueleru18markieren", database.options.schueleru18markieren.ToString());
                write.WriteEndElement();

                write.WriteStartElement("MYSCHUELERINFO");
                // The child elements are named line0, line1 and so on, by index. The reader has to
                // rebuild the list in that order. The WIDTH block below follows the same scheme,
                // with no check that both lists have the same length.
                for (int i = 0; i < database.options.myschuelerinfocaptions.Count; i++)
                {
                    write.WriteElementString("line" + i.ToString(), database.options.myschuelerinfocaptions[i]);
                }
                write.WriteEndElement();

                write.WriteStartElement("MYSCHUELERINFO_WIDTH");
                for (int i = 0; i < database.options.myschuelerinfocaptions_width.Count; i++)
                {
                    write.WriteElementString("line" + i.ToString(), database.options.myschuelerinfocaptions_width[i]);
                }
                write.WriteEndElement();

                // uniquemessages is one string inside its own wrapper element.
                write.WriteStartElement("UNIQUEMESSAGES");
                write.WriteElementString("uniquemessages", database.uniquemessages);
                write.WriteEndElement();

                write.WriteStartElement("LEISTUNGSBEREICHVORLAGEN");
                // A template stores the same fields as the class Leistungsbereiche further down.
                // The one difference: here "kommentar" is written as plain text, while in the
                // class section it goes through stringtobytes. The two sections must not be read
                // with the same decoding.
                for (int vorlagenidx = 0; vorlagenidx < database.leistungsbereichvorlagen.Count; vorlagenidx++)
                {
                    // Templates are written in list order as VORLAGE0, VORLAGE1 and so on, each
                    // with its caption and areas.
                    write.WriteStartElement("VORLAGE" + vorlagenidx.ToString());
                    write.WriteElementString("caption", database.leistungsbereichvorlagen[vorlagenidx].caption);
                    write.WriteStartElement("LEISTUNGSBEREICHE");
                    for (int idx = 0; idx < database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche.Count; idx++)
                    {
                        // LB and E numbering restarts under every parent, so LB0 appears in every
                        // template and again in every class.
                        write.WriteStartElement("LB" + idx.ToString());
                        write.WriteElementString("bereichsid", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].bereichsid.ToString());
                        write.WriteElementString("caption", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].caption.ToString());
                        write.WriteElementString("durchschnittsnote", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].durchschnittsnote.ToString());
                        // gewichtung is the weight the HTML export shows as "[2x]"; its text form
                        // follows its ToString.
                        write.WriteElementString("gewichtung", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].gewichtung.ToString());
                        write.WriteElementString("gewichtungzuverrechnetenbereichen", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].gewichtungzuverrechnetenbereichen.ToString());
                        // headersize is turned into text by sizetostring with "|" between its
                        // parts.
                        write.WriteElementString("headersize", common.sizetostring(database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].headersize, "|"));
                        write.WriteElementString("imageidx", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].imageidx.ToString());
                        write.WriteElementString("infehlquotenberechnung", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].infehlquotenberechnung.ToString());
                        write.WriteElementString("showverrechnetebereiche", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].showverrechnetebereiche.ToString());
                        write.WriteElementString("innotenberechnung", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].innotenberechnung.ToString());
                        write.WriteElementString("immerinendnotezeigen", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].immerinendnotezeigen.ToString());
                        write.WriteElementString("endnoteimmeraufrunden", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].endnoteimmeraufrunden.ToString());
                        write.WriteElementString("kommentar", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].kommentar.ToString());
                        write.WriteElementString("kommentarpanelvisible", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].kommentarpanelvisible.ToString());
                        write.WriteElementString("verrechnenmit", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].verrechnenmit.ToString());
                        write.WriteStartElement("EINTRAGUNGEN");
                        for (int idx2 = 0; idx2 < database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen.Count; idx2++)
                        {
                            write.WriteStartElement("E" + idx2.ToString());
                            write.WriteElementString("caption", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].caption.ToString());
                            write.WriteElementString("durchschnittsnote", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].durchschnittsnote.ToString());
                            write.WriteElementString("gewichtung", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].gewichtung.ToString());
                            write.WriteElementString("id", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].id.ToString());
                            write.WriteElementString("infehlquotenberechnung", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].infehlquotenberechnung.ToString());
                            write.WriteElementString("separator", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].separator.ToString());
                            // Template entries keep visible and separator, the same flags the HTML
                            // export checks on class entries.
                            write.WriteElementString("visible", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].visible.ToString());
                            write.WriteElementString("innotenberechnung", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].innotenberechnung.ToString());
                            write.WriteElementString("kommentar", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].kommentar.ToString());
                            write.WriteElementString("width", database.leistungsbereichvorlagen[vorlagenidx].leistungsbereiche[idx].eintragungen[idx2].width.ToString());
                            write.WriteEndElement(); // E
                        }
                        write.WriteEndElement(); // EINTRAGUNGEN
                        write.WriteEndElement(); // LB
                    }
                    write.WriteEndElement(); // LEISTUNGSBEREICHE
                    write.WriteEndElement(); // VORLAGE
                }
                
                write.WriteEndElement(); // LEISTUNGSBEREICHVORLAGEN

                // Backup settings are written field by field with ToString.
                write.WriteStartElement("BACKUPOPTIONS");
                write.WriteElementString("computerfilter", database.backupoptions.computerfilter.ToString());
                write.WriteElementString("dailybackup", database.backupoptions.dailybackup.ToString());
                write.WriteElementString("showerrormsg", database.backupoptions.showerrormsg.ToString());
                write.WriteElementString("dobackup", database.backupoptions.dobackup.ToString());
                write.WriteElementString("savepath", database.backupoptions.savepath.ToString());
                write.WriteElementString("weeklybackup", database.backupoptions.weeklybackup.ToString());
                write.WriteElementString("lastbackup", database.backupoptions.lastbackup.ToString());
                write.WriteEndElement(); // BACKUPOPTIONS



                // Calculation tables are written in list order as TABELLE0, TABELLE1, and so on.
                write.WriteStartElement("BERECHNUNGSTABELLEN");
                for (int tabidx = 0; tabidx < database.berechnungstabellen.Count; tabidx++)
                {
                    write.WriteStartElement("TABELLE" + tabidx.ToString());
                    write.WriteElementString("bezeichnung", database.berechnungstabellen[tabidx].bezeichnung);
                    // stringtobytes encodes the comment text with "|" as separator. This lets
                    // multi-line or special text survive inside one element, and the reader must
                    // decode it the same way.
                    write.WriteElementString("kommentar", common.stringtobytes(database.berechnungstabellen[tabidx].kommentar.ToString(),"|"));
                    // Suffix and prefix are plain strings, escaped only by the writer.
                    write.WriteElementString("notensuffix", database.berechnungstabellen[tabidx].notensuffix);
                    write.WriteElementString("notenpraefix", database.berechnungstabellen[tabidx].notenpraefix);
                    write.WriteElementString("anzeigemodus", database.berechnungstabellen[tabidx].anzeigemodus.ToString());
                    write.WriteElementString("berechnungsmodus", database.berechnungstabellen[tabidx].berechnungsmodus.ToString());
                    write.WriteElementString("nachkommastellen", database.berechnungstabellen[tabidx].nachkommastellen.ToString());
                    write.WriteElementString("abrunden", database.berechnungstabellen[tabidx].abrunden.ToString());
                    write.WriteElementString("also_show_decimalnote", database.berechnungstabellen[tabidx].also_show_decimalnote.ToString());
                    write.WriteStartElement("ELEMENTE");
                    for (int eleidx = 0; eleidx < database.berechnungstabellen[tabidx].eintraege.Count; eleidx++)
                    {
                        // Each table entry is packed into one string joined by "|" in a fixed
                        // order: punktzahl, dezimalnote, textnote, back colour, fore colour. For
                        // example, a row could look like "15|1,0|sehr gut|#FFFFFF|#000000". A "|"
                        // inside textnote would shift the fields on reading. The decimal separator
                        // depends on the current culture.
                        write.WriteElementString("E" + eleidx.ToString(),
                            database.berechnungstabellen[tabidx].eintraege[eleidx].punktzahl.ToString() + "|" +
                            database.berechnungstabellen[tabidx].eintraege[eleidx].dezimalnote.ToString() + "|" +
                            database.berechnungstabellen[tabidx].eintraege[eleidx].textnote.ToString() + "|" +
                            database.berechnungstabellen[tabidx].eintraege[eleidx].htmlbackcolor + "|" +
                            database.berechnungstabellen[tabidx].eintraege[eleidx].htmlforecolor
                            );
                    }
                    write.WriteEndElement(); //ELEMENTE
                    write.WriteEndElement(); //TABELLE
                }
                write.WriteEndElement(); // BERECHNUNGSTABELLEN

                // USERTEXTE holds the last typed text and the text blocks, numbered baustein0,
                // baustein1, and so on.
                write.WriteStartElement("USERTEXTE");
                write.WriteElementString("lastinputtext", database.usertext.lastinputtext);
                write.WriteStartElement("BAUSTEINE");
                for (int i = 0; i < database.usertext.textbausteine.Count;i++ )
                {
                    write.WriteElementString("baustein" + i.ToString(), database.usertext.textbausteine[i]);
                }
                write.WriteEndElement(); //BAUSTEINE
                write.WriteEndElement(); // USERTEXTE

                // ColorTranslator.ToHtml writes known colours by name, such as White, and others
                // as #RRGGBB; the alpha channel is not kept. Every colour in this method goes
                // through it.
                write.WriteStartElement("COLORS");
                write.WriteElementString("focusededit", ColorTranslator.ToHtml(database.colors.focusededit));
                write.WriteElementString("selection", ColorTranslator.ToHtml(database.colors.selection));
                write.WriteElementString("usermarkierung", ColorTranslator.ToHtml(database.colors.usermarkierung));
                write.WriteElementString("window", ColorTranslator.ToHtml(database.colors.window));
                write.WriteEndElement();

                write.WriteStartElement("MULTIPANEL");
                // The panel order and the list of panels are stored separately. PANELS holds only
                // each panel's visible flag, keyed by index. PANEL_OPTIONS holds the four options
                // under the same index.
                write.WriteElementString("order", common.intlisttostring(database.multifunktionspaneleinstellungen.multipanelorder, "|"));
                write.WriteStartElement("PANELS");
                for (int idx = 0; idx < database.multifunktionspaneleinstellungen.multipanels.Count;idx++ )
                {
                    write.WriteElementString("idx" + idx.ToString(), database.multifunktionspaneleinstellungen.multipanels[idx].visible.ToString());
                }
                write.WriteEndElement();
                //panel options
                write.WriteStartElement("PANEL_OPTIONS");
                for (int idx = 0; idx < database.multifunktionspaneleinstellungen.multipanels.Count; idx++)
                {
                    write.WriteStartElement("PANEL" + idx.ToString());
                    // objecttostring turns an option object of any type into text. How the type is
                    // recovered on loading depends on common.
                    write.WriteElementString("option1", common.objecttostring(database.multifunktionspaneleinstellungen.multipanels[idx].option1));
                    write.WriteElementString("option2", common.objecttostring(database.multifunktionspaneleinstellungen.multipanels[idx].option2));
                    write.WriteElementString("option3", common.objecttostring(database.multifunktionspaneleinstellungen.multipanels[idx].option3));
                    write.WriteElementString("option4", common.objecttostring(database.multifunktionspaneleinstellungen.multipanels[idx].option4));
                    write.WriteEndElement();
                }
                write.WriteEndElement(); //-options
                write.WriteEndElement();

                write.WriteStartElement("REMINDER");
                // allactive is one switch for all reminders; each reminder below also has its own
                // active flag.
                write.WriteElementString("allactive",database.reminder.allactive.ToString());
                // This is always written as False, whatever the value in memory. The intro message
                // is therefore not requested again after any save.
                write.WriteElementString("showintromsg", false.ToString());
                write.WriteStartElement("REMINDERS");
                for (int idx = 0; idx < database.reminder.reminders.Count; idx++)
                {
                    // Each reminder is a REMINDERn element; text and title are written as plain
                    // strings, unlike the encoded kommentar fields elsewhere.
                    write.WriteStartElement("REMINDER" + idx.ToString());
                    write.WriteElementString("playsound", database.reminder.reminders[idx].playsound.ToString());
                    write.WriteElementString("active", database.reminder.reminders[idx].active.ToString());
                    write.WriteElementString("messageicon", database.reminder.reminders[idx].messageicon.ToString());
                    write.WriteElementString("messagetype", database.reminder.reminders[idx].messagetype.ToString());
                    write.WriteElementString("text", database.reminder.reminders[idx].text.ToString());
                    write.WriteElementString("title", database.reminder.reminders[idx].title.ToString());
                    // specialflag is passed without ToString. A null in any of the fields that
                    // call ToString throws, and the catch turns that into false.
                    write.WriteElementString("specialflag", database.reminder.reminders[idx].specialflag);
                    write.WriteElementString("windowcolor", ColorTranslator.ToHtml(database.reminder.reminders[idx].windowcolor));
                    write.WriteElementString("showoptions.ondatabaseloading", database.reminder.reminders[idx].showoptions.ondatabaseloading.ToString());
                    write.WriteElementString("showoptions.ondatetime", database.reminder.reminders[idx].showoptions.ondatetime.ToString());
                    write.WriteElementString("showoptions.onklassenloading", database.reminder.reminders[idx].showoptions.onklassenloading.ToString());
                    write.WriteElementString("hidetoday", database.reminder.reminders[idx].hidetoday.ToString());
                    write.WriteElementString("datecreated", database.reminder.reminders[idx].datecreated.ToString());
                    write.WriteElementString("id", database.reminder.reminders[idx].id.ToString());
                    write.WriteEndElement();
                }
                write.WriteEndElement();//REMINDERS
                write.WriteEndElement();//REMINDER

                //PRINTSETTINGS
                write.WriteStartElement("PRINTSETTINGS");
                // Print settings are written field by field; only kommentar and margins go through
                // a helper.
                write.WriteElementString("defaultprintername", database.printformsettings.defaultprintername);
                write.WriteElementString("druckbereich", database.printformsettings.druckbereich);
                write.WriteElementString("exemplare", database.printformsettings.exemplare.ToString());
                write.WriteElementString("greyscale", database.printformsettings.greyscale.ToString());
                write.WriteElementString("eckigeklammern_entfernen", database.printformsettings.eckigeklammern_entfernen.ToString());
                write.WriteElementString("inhalte_leistungserfassung_durchschnittsnotedrucken", database.printformsettings.inhalte_leistungserfassung_durchschnittsnotedrucken.ToString());
                write.WriteElementString("inhalte_leistungserfassung_printnotenspiegel", database.printformsettings.inhalte_leistungserfassung_printnotenspiegel.ToString());
                write.WriteElementString("inhalte_onlyselectedschueler", database.printformsettings.inhalte_onlyselectedschueler.ToString());
                write.WriteElementString("inhalte_printhiddeneintries", database.printformsettings.inhalte_printhiddeneintries.ToString());
                write.WriteElementString("inhalte_printlabels", database.printformsettings.inhalte_printlabels.ToString());
                write.WriteElementString("inhalte_printmarkierungen", database.printformsettings.inhalte_printmarkierungen.ToString());
                write.WriteElementString("inhalte_statusundsymbol", database.printformsettings.inhalte_statusundsymbol.ToString());
                write.WriteElementString("kommentar", common.stringtobytes(database.printformsettings.kommentar, "|"));
                write.WriteElementString("landscape", database.printformsettings.landscape.ToString());
                // The margins are stored as a rectangle string through recttostring, with "|" as
                // separator.
                write.WriteElementString("margins", common.recttostring(database.printformsettings.margins, "|"));
                write.WriteElementString("printall", database.printformsettings.printall.ToString());
                write.WriteElementString("printfont_name", database.printformsettings.printfont_name.ToString());
                write.WriteElementString("printfont_size", database.printformsettings.printfont_size.ToString());
                write.WriteElementString("printkommentar", database.printformsettings.printkommentar.ToString());
                write.WriteElementString("title", database.printformsettings.title.ToString());
                // PRINTNOTENSPIEGEL lists bereich/eintragung pairs, numbered notenspiegel0,
                // notenspiegel1, and so on.
                write.WriteStartElement("PRINTNOTENSPIEGEL");
                for (int i = 0; i < database.printformsettings.PrintNotenspiegel.Count; i++ )
                {
                    // Each entry is stored as "bereich|eintragung". A "|" inside either value
                    // would break the split on reading.
                    write.WriteElementString("notenspiegel" + i.ToString(), database.printformsettings.PrintNotenspiegel[i].bereich + "|" + database.printformsettings.PrintNotenspiegel[i].eintragung);
                }
                write.WriteEndElement(); // PRINTNOTENSPIEGEL
                write.WriteEndElement();

                //STUNDENPLÄNE
                write.WriteStartElement("STUNDENPLAN");
                // currentstundenplan is written as the first child, directly inside STUNDENPLAN,
                // alongside the PLANn elements.
                write.WriteElementString("currentstundenplan", database.stundenplaene.currentstundenplan.ToString());
                // Plans are written in list order as PLAN0, PLAN1, and so on, after
                // currentstundenplan.
                for (int planidx = 0; planidx < database.stundenplaene.stundenplan.Count; planidx++)
                {
                    write.WriteStartElement("PLAN" + planidx.ToString());
                    write.WriteElementString("caption", database.stundenplaene.stundenplan[planidx].caption.ToString());
                    write.WriteElementString("starttime", database.stundenplaene.stundenplan[planidx].starttime.ToString());
                    write.WriteElementString("endtime", database.stundenplaene.stundenplan[planidx].endtime.ToString());
                    write.WriteElementString("showcomments", database.stundenplaene.stundenplan[planidx].showcomments.ToString());
                    // ITEMS holds the entries of one plan, numbered ITEM0, ITEM1, and so on.
                    write.WriteStartElement("ITEMS");
                    for (int itemidx = 0; itemidx < database.stundenplaene.stundenplan[planidx].items.Count; itemidx++)
                    {
                        write.WriteStartElement("ITEM" + itemidx.ToString());
                        write.WriteElementString("caption", database.stundenplaene.stundenplan[planidx].items[itemidx].caption.ToString());
                        // Item colours use ToHtml like COLORS; kommentar is the only item field
                        // encoded with stringtobytes.
                        write.WriteElementString("color", ColorTranslator.ToHtml(database.stundenplaene.stundenplan[planidx].items[itemidx].color));
                        write.WriteElementString("day", database.stundenplaene.stundenplan[planidx].items[itemidx].day.ToString());
                        write.WriteElementString("endtime", database.stundenplaene.stundenplan[planidx].items[itemidx].endtime.ToString());
                        write.WriteElementString("starttime", database.stundenplaene.stundenplan[planidx].items[itemidx].starttime.ToString());
                        write.WriteElementString("imageindex", database.stundenplaene.stundenplan[planidx].items[itemidx].imageindex.ToString());
                        write.WriteElementString("kommentar", common.stringtobytes(database.stundenplaene.stundenplan[planidx].items[itemidx].kommentar.ToString(),"|"));
                        write.WriteElementString("raum", database.stundenplaene.stundenplan[planidx].items[itemidx].raum.ToString());
                        write.WriteElementString("selected", database.stundenplaene.stundenplan[planidx].items[itemidx].selected.ToString());
                        write.WriteEndElement();
                    }
                    write.WriteEndElement(); //ITEMS
                    write.WriteEndElement();//PLAN
                }
                write.WriteEndElement(); //STUNDENPLÄNE
                // This closes DATABASE, so KLASSEN follows as its sibling inside NOTENVERWALTUNG;
                // the reader depends on this exact nesting.
                write.WriteEndElement();

                // Each class is written as KLASSEn by list position, and its files go into a
                // subfolder of tempfolder named after klassenid.
                write.WriteStartElement("KLASSEN");
                // These two variables are declared outside the loop but get a new value for each
                // class before use. This way the photos of class i always land in its own folder.
                String SchuelerFotoFolder = "";
                String MISCFolder = "";
                for (int i = 0; i < klassen.Count; i++)
                {
                    // The class id is used as a folder name without any check. An id with
                    // characters that are not allowed in a path makes CreateDirectory throw, and
                    // the whole save returns false.
                    string myclassfolder = Path.Combine(tempfolder, klassen[i].klassenid);
                    // SCHUELER takes student photos and MISC the class photo; both are created
                    // even when the class has no photos.
                    Directory.CreateDirectory(myclassfolder);
                    SchuelerFotoFolder = Path.Combine(myclassfolder, "SCHUELER");
                    Directory.CreateDirectory(SchuelerFotoFolder);
                    MISCFolder = Path.Combine(myclassfolder, "MISC");
                    Directory.CreateDirectory(MISCFolder);

                    // Order inside a class: name and id, USERDATA, NOTES, OPTIONS, INFO,
                    // LEISTUNGSERFASSUNG, EIGENELISTEN, KURSHEFT, SITZPLAN, SCHUELER.
                    write.WriteStartElement("KLASSE" + i.ToString());
                    write.WriteElementString("name", klassen[i].name);
                    write.WriteElementString("klassenid", klassen[i].klassenid);
                    write.WriteStartElement("USERDATA");
                    write.WriteElementString("currenteigeneliste", klassen[i].userdata.currenteigeneliste);
                    write.WriteElementString("currentleistungsbereich", klassen[i].userdata.currentleistungsbereich);
                    write.WriteEndElement();
                    //notes saven
                    write.WriteStartElement("NOTES");
                    // Empty notes are stored as linecount 0 with no line elements. This keeps the
                    // reader from splitting an empty string.
                    if (String.IsNullOrEmpty(klassen[i].notes))
                    {
                        write.WriteElementString("linecount", "0");
                    }
                    else
                    {
                        // The notes are split on Environment.NewLine, which is "\r\n" on Windows.
                        // Each line is then encoded on its own, and linecount tells the reader how
                        // many lineN elements follow.
                        List<String> notes = common.stringtostringlist(klassen[i].notes, System.Environment.NewLine, false);
                        // Notes of two lines give linecount 2, then line0 and line1, each encoded
                        // by stringtobytes.
                        write.WriteElementString("linecount", notes.Count.ToString());
                        for (int j = 0; j < notes.Count; j++)
                        {
                            write.WriteElementString("line" + j.ToString(), common.stringtobytes(notes[j],"|"));
                        }
                    }
                    write.WriteEndElement();

                    write.WriteStartElement("OPTIONS");
                    // Class options use dotted element names that follow the field path, e.g.
                    // darstellung.imagename.
                    write.WriteElementString("darstellung.imagename", klassen[i].optionen.darstellung.imagename);
                    write.WriteElementString("darstellung.rotefehlquote", klassen[i].optionen.darstellung.rotefehlquote.ToString());
                    write.WriteElementString("darstellung.initialheadersize_height", klassen[i].optionen.darstellung.initialheadersize_height.ToString());
                    write.WriteElementString("darstellung.initialheadersize_width", klassen[i].optionen.darstellung.initialheadersize_width.ToString());
                    write.WriteElementString("notenberechnung.berechnungstabellenidx", klassen[i].optionen.notenberechnung.berechnungstabellenidx.ToString());
                    write.WriteElementString("notenberechnung.fehlquotenurunentschuldigt", klassen[i].optionen.notenberechnung.fehlquotenurunentschuldigt.ToString());
                    write.WriteElementString("notenberechnung.inaktiveschuelerdeaktivieren", klassen[i].optionen.notenberechnung.inaktiveschuelerdeaktivieren.ToString());
                    write.WriteEndElement();

                    // Class INFO is separate from the database INFO; kommentar is encoded here,
                    // the other strings are plain.
                    write.WriteStartElement("INFO");
                    write.WriteElementString("fach", klassen[i].information.fach.ToString());
                    write.WriteElementString("mailingliste", klassen[i].information.mailingliste.ToString());
                    write.WriteElementString("schule", klassen[i].information.schule.ToString());
                    write.WriteElementString("kommentar", common.stringtobytes(klassen[i].information.kommentar.ToString(),"|"));
                    write.WriteElementString("lg", klassen[i].information.lg.ToString());
                    write.WriteElementString("raum", klassen[i].information.raum.ToString());
                    // The interna list uses "#" as separator instead of "|".
                    write.WriteElementString("interna", common.stringlisttostring(klassen[i].information.interna, "#", false));
                    write.WriteElementString("tools.beamer", klassen[i].information.tools.beamer.ToString());
                    write.WriteElementString("tools.internet", klassen[i].information.tools.internet.ToString());
                    write.WriteElementString("tools.ohp", klassen[i].information.tools.ohp.ToString());
                    write.WriteElementString("tools.smartboard", klassen[i].information.tools.smartboard.ToString());
                    write.WriteElementString("tools.computer", klassen[i].information.tools.computer.ToString());
                    // ZEITEN holds the lesson times as Z0, Z1, and so on, each with aktiv, day and
                    // the two times.
                    write.WriteStartElement("ZEITEN");
                    for (int idx = 0; idx < klassen[i].information.unterrichtszeit.Count; idx++)
                    {
                        write.WriteStartElement("Z" + idx.ToString());
                        write.WriteElementString("aktiv", klassen[i].information.unterrichtszeit[idx].aktiv.ToString());
                        write.WriteElementString("day", klassen[i].information.unterrichtszeit[idx].day.ToString());
                        write.WriteElementString("endtime", klassen[i].information.unterrichtszeit[idx].endtime.ToString());
                        write.WriteElementString("starttime", klassen[i].information.unterrichtszeit[idx].starttime.ToString());
                        write.WriteEndElement();
                    }
                    write.WriteEndElement();
                    // Closes the class INFO; ZEITEN was closed on the line before.
                    write.WriteEndElement();

                    write.WriteStartElement("LEISTUNGSERFASSUNG");
                    write.WriteElementString("showeintragungskommentar", klassen[i].leistungserfassung.showeintragungskommentar.ToString());
                    // ENDNOTEN keeps the final-grade view settings; options is the same value the
                    // HTML export reads with getoption.
                    write.WriteStartElement("ENDNOTEN");
                    write.WriteElementString("headersize", common.sizetostring(klassen[i].leistungserfassung.endnote.headersize, "|"));
                    write.WriteElementString("kommentar", common.stringtobytes(klassen[i].leistungserfassung.endnote.kommentar.ToString(), "|"));
                    write.WriteElementString("kommentarpanelvisible", klassen[i].leistungserfassung.endnote.kommentarpanelvisible.ToString());
                    // modusfqspalte and the other ENDNOTEN values are stored per class, in
                    // addition to the per-area settings that follow.
                    write.WriteElementString("options", klassen[i].leistungserfassung.endnote.options.ToString());
                    write.WriteElementString("modusfqspalte", klassen[i].leistungserfassung.endnote.modusfqspalte.ToString());
                    write.WriteEndElement();

                    write.WriteStartElement("LEISTUNGSBEREICHE");
                    for (int idx = 0; idx < klassen[i].leistungserfassung.leistungsbereiche.Count; idx++)
                    {
                        // bereichsid is the key that the students' NOTE and E elements below
                        // repeat to refer to this area.
                        write.WriteStartElement("LB" + idx.ToString());
                        write.WriteElementString("bereichsid", klassen[i].leistungserfassung.leistungsbereiche[idx].bereichsid.ToString());
                        write.WriteElementString("caption", klassen[i].leistungserfassung.leistungsbereiche[idx].caption.ToString());
                        write.WriteElementString("durchschnittsnote", klassen[i].leistungserfassung.leistungsbereiche[idx].durchschnittsnote.ToString());
                        write.WriteElementString("gewichtung", klassen[i].leistungserfassung.leistungsbereiche[idx].gewichtung.ToString());
                        write.WriteElementString("gewichtungzuverrechnetenbereichen", klassen[i].leistungserfassung.leistungsbereiche[idx].gewichtungzuverrechnetenbereichen.ToString());
                        write.WriteElementString("headersize", common.sizetostring(klassen[i].leistungserfassung.leistungsbereiche[idx].headersize, "|"));
                        write.WriteElementString("imageidx", klassen[i].leistungserfassung.leistungsbereiche[idx].imageidx.ToString());
                        write.WriteElementString("infehlquotenberechnung", klassen[i].leistungserfassung.leistungsbereiche[idx].infehlquotenberechnung.ToString());
                        write.WriteElementString("showverrechnetebereiche", klassen[i].leistungserfassung.leistungsbereiche[idx].showverrechnetebereiche.ToString());
                        write.WriteElementString("innotenberechnung", klassen[i].leistungserfassung.leistungsbereiche[idx].innotenberechnung.ToString());
                        write.WriteElementString("immerinendnotezeigen", klassen[i].leistungserfassung.leistungsbereiche[idx].immerinendnotezeigen.ToString());
                        write.WriteElementString("endnoteimmeraufrunden", klassen[i].leistungserfassung.leistungsbereiche[idx].endnoteimmeraufrunden.ToString());
                        write.WriteElementString("kommentar", common.stringtobytes(klassen[i].leistungserfassung.leistungsbereiche[idx].kommentar.ToString(), "|"));
                        write.WriteElementString("kommentarpanelvisible", klassen[i].leistungserfassung.leistungsbereiche[idx].kommentarpanelvisible.ToString());
                        write.WriteElementString("verrechnenmit", klassen[i].leistungserfassung.leistungsbereiche[idx].verrechnenmit.ToString());
                        write.WriteStartElement("EINTRAGUNGEN");
                        for (int idx2 = 0; idx2 < klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen.Count; idx2++)
                        {
                            write.WriteStartElement("E" + idx2.ToString());
                            write.WriteElementString("caption", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].caption.ToString());
                            write.WriteElementString("durchschnittsnote", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].durchschnittsnote.ToString());
                            write.WriteElementString("gewichtung", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].gewichtung.ToString());
                            // id identifies the entry inside its area; student entries refer to it
                            // through eintragungsid.
                            write.WriteElementString("id", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].id.ToString());
                            write.WriteElementString("infehlquotenberechnung", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].infehlquotenberechnung.ToString());
                            write.WriteElementString("separator", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].separator.ToString());
                            write.WriteElementString("visible", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].visible.ToString());
                            write.WriteElementString("innotenberechnung", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].innotenberechnung.ToString());
                            write.WriteElementString("kommentar", common.stringtobytes(klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].kommentar.ToString(), "|"));
                            write.WriteElementString("width", klassen[i].leistungserfassung.leistungsbereiche[idx].eintragungen[idx2].width.ToString());
                            write.WriteEndElement(); //Eidx
                        }
                        write.WriteEndElement(); //Eintragungen
                        write.WriteEndElement(); //LBidx
                    }
                    // Closes LEISTUNGSBEREICHE of the class.
                    write.WriteEndElement();
                    write.WriteEndElement();//Leistungserfassung


                    write.WriteStartElement("EIGENELISTEN");
                    for (int idx = 0; idx < klassen[i].eigenelisten.Count; idx++)
                    {
                        // Own lists are numbered LISTE0, LISTE1, and so on; id is the value that
                        // student own-list entries store as listenid.
                        write.WriteStartElement("LISTE" + idx.ToString());
                        write.WriteElementString("bezeichnung", klassen[i].eigenelisten[idx].bezeichnung.ToString());
                        write.WriteElementString("height", klassen[i].eigenelisten[idx].height.ToString());
                        write.WriteElementString("id", klassen[i].eigenelisten[idx].id.ToString());
                        write.WriteElementString("imageindex", klassen[i].eigenelisten[idx].imageindex.ToString());
                        write.WriteElementString("kommentar", common.stringtobytes(klassen[i].eigenelisten[idx].kommentar.ToString(), "|"));
                        write.WriteElementString("kommentarpanelvisible", klassen[i].eigenelisten[idx].kommentarpanelvisible.ToString());
                        write.WriteStartElement("EINTRAGUNGEN");
                        for (int eleidx = 0; eleidx < klassen[i].eigenelisten[idx].eintragungen.Count; eleidx++)
                        {
                            write.WriteStartElement("E" + eleidx.ToString());
                            write.WriteElementString("caption", klassen[i].eigenelisten[idx].eintragungen[eleidx].caption.ToString());
                            write.WriteElementString("separator", klassen[i].eigenelisten[idx].eintragungen[eleidx].separator.ToString());
                            write.WriteElementString("id", klassen[i].eigenelisten[idx].eintragungen[eleidx].id.ToString());
                            write.WriteElementString("kommentar", common.stringtobytes(klassen[i].eigenelisten[idx].eintragungen[eleidx].kommentar.ToString(), "|"));
                            write.WriteElementString("width", klassen[i].eigenelisten[idx].eintragungen[eleidx].width.ToString());
                            write.WriteEndElement(); //E
                        }
                        write.WriteEndElement(); //EINTRAGUNGEN
                        write.WriteEndElement(); // LISTE
                    }
                    write.WriteEndElement();//EIGENELISTEN


                    // KURSHEFT writes ITEMS first, then lastfindtext and selectedidx.
                    write.WriteStartElement("KURSHEFT");
                    write.WriteStartElement("ITEMS");
                    for (int idx = 0; idx < klassen[i].kursheft.items.Count; idx++)
                    {
                        // The diary folder is created inside the loop, so a class with no diary
                        // items gets no folder. CreateDirectory does nothing if the folder already
                        // exists. The id is upper-cased here, while the class folder above uses it
                        // unchanged.
                        Directory.CreateDirectory(folder + @"\KURSHEFTE\" + klassen[i].klassenid.ToUpper());
                        write.WriteStartElement("I" + idx.ToString());
                        write.WriteElementString("bereichsid", klassen[i].kursheft.items[idx].bereichsid.ToString());
                        write.WriteElementString("color", klassen[i].kursheft.items[idx].color.ToString());
                        write.WriteElementString("einheit", klassen[i].kursheft.items[idx].einheit.ToString());
                        write.WriteElementString("eintragungsid", klassen[i].kursheft.items[idx].eintragungsid.ToString());
                        write.WriteElementString("id", klassen[i].kursheft.items[idx].id.ToString());
                        write.WriteElementString("iseinheit", klassen[i].kursheft.items[idx].iseinheit.ToString());
                        write.WriteElementString("tag", klassen[i].kursheft.items[idx].tag.ToString());
                        // The diary text is not stored in the XML. It goes to KURSHEFTE\<ID>\<item
                        // id>.rtf instead, so item ids must be unique within a class; a duplicate
                        // id makes File.Copy throw.
                        tfilename = common.save_to_rtf(klassen[i].kursheft.items[idx].text, "");
                        if (File.Exists(tfilename))
                        {
                            File.Copy(tfilename, folder + @"\KURSHEFTE\" + klassen[i].klassenid.ToUpper() + @"\" + klassen[i].kursheft.items[idx].id + ".rtf");
                            File.Delete(tfilename);
                        }
                        // "#NEW#" takes the place of the text. It tells the reader to fetch the
                        // text from the RTF file named after the item id.
                        write.WriteElementString("text", "#NEW#");
                        write.WriteElementString("titel", klassen[i].kursheft.items[idx].titel.ToString());
                        write.WriteEndElement(); //I
                    }
                    write.WriteEndElement(); //ITEMS
                    write.WriteElementString("lastfindtext", klassen[i].kursheft.lastfindtext.ToString());
                    write.WriteElementString("selectedidx", klassen[i].kursheft.selectedidx.ToString());
                    write.WriteEndElement();//KURSHEFT


                    write.WriteStartElement("SITZPLAN");
                    // SITZPLAN stores the view settings first, then the class photo marker, the
                    // seats and the photo labels.
                    write.WriteElementString("drawmode", klassen[i].sitzplan.drawmode.ToString());
                    write.WriteElementString("currentfotozoom", klassen[i].sitzplan.currentfotozoom.ToString());
                    write.WriteElementString("largesymbols", klassen[i].sitzplan.largesymbols.ToString());
                    write.WriteElementString("firstload", klassen[i].sitzplan.firstload.ToString());
                    // "SET" means the photo is stored as MISC\Klassenfoto.jpg, and an empty value
                    // means there is no photo. Image.Save without a format argument does not pick
                    // the encoder from the .jpg file name.
                    if (klassen[i].sitzplan.klassenfoto != null)
                    {
                        // The class photo always goes to the fixed name Klassenfoto.jpg in the
                        // class's MISC folder.
                        write.WriteElementString("klassenfoto", "SET");
                        imagefilename = Path.Combine(MISCFolder, "Klassenfoto.jpg");
                        klassen[i].sitzplan.klassenfoto.Save(imagefilename);
                    }
                    else
                    {
                        write.WriteElementString("klassenfoto", "");
                    }
                    write.WriteStartElement("SITZPLANITEMS");
                    for (int idx = 0; idx < klassen[i].sitzplan.sitzplanitems.Count; idx++)
                    {
                        write.WriteStartElement("I" + idx.ToString());
                        write.WriteElementString("caption", klassen[i].sitzplan.sitzplanitems[idx].caption.ToString());
                        // drawrect uses recttostring with "|", the same helper as the print
                        // margins.
                        write.WriteElementString("drawrect", common.recttostring(klassen[i].sitzplan.sitzplanitems[idx].drawrect, "|"));
                        write.WriteElementString("fillcolor", ColorTranslator.ToHtml(klassen[i].sitzplan.sitzplanitems[idx].fillcolor));
                        write.WriteElementString("linecolor", ColorTranslator.ToHtml(klassen[i].sitzplan.sitzplanitems[idx].linecolor));
                        // schueleridx links a seat to a student by position. It stays valid only
                        // if the student order below is written, and later read, the same way.
                        write.WriteElementString("schueleridx", klassen[i].sitzplan.sitzplanitems[idx].schueleridx.ToString());
                        write.WriteElementString("selected", klassen[i].sitzplan.sitzplanitems[idx].selected.ToString());
                        write.WriteEndElement();
                    }
                    write.WriteEndElement();//SITZPLANITEMS
                    // FOTOLABELS holds klassenfotolabels with colours, font size and a location
                    // from pointtostring.
                    write.WriteStartElement("FOTOLABELS");
                    for (int idx = 0; idx < klassen[i].sitzplan.klassenfotolabels.Count; idx++)
                    {
                        write.WriteStartElement("I" + idx.ToString());
                        write.WriteElementString("caption", klassen[i].sitzplan.klassenfotolabels[idx].caption.ToString());
                        write.WriteElementString("fillcolor", ColorTranslator.ToHtml(klassen[i].sitzplan.klassenfotolabels[idx].fillcolor));
                        write.WriteElementString("linecolor", ColorTranslator.ToHtml(klassen[i].sitzplan.klassenfotolabels[idx].linecolor));
                        write.WriteElementString("fontsize", klassen[i].sitzplan.klassenfotolabels[idx].fontsize.ToString());
                        write.WriteElementString("location", common.pointtostring(klassen[i].sitzplan.klassenfotolabels[idx].location, "|"));
                        write.WriteEndElement();
                    }
                    write.WriteEndElement(); //FOTOLABELS
                    write.WriteEndElement(); //SITZPLAN




                    // Students are written in list order as SCHUELER0, SCHUELER1, and so on. The
                    // wrapper has the same name without a number, so only the suffix and the depth
                    // tell them apart.
                    write.WriteStartElement("SCHUELER");
                    for (int j = 0; j < klassen[i].schueler.Count; j++)
                    {
                        write.WriteStartElement("SCHUELER" + j.ToString());
                        write.WriteElementString("aktiv", klassen[i].schueler[j].aktiv.ToString());
                        write.WriteElementString("color", ColorTranslator.ToHtml(klassen[i].schueler[j].color));
                        // The student id also names the photo file written below.
                        write.WriteElementString("id", klassen[i].schueler[j].id.ToString());
                        write.WriteElementString("imagename", klassen[i].schueler[j].imagename);
                        write.WriteElementString("name", klassen[i].schueler[j].name.ToString());

                        //Noten
                        write.WriteStartElement("NOTEN");
                        // One NOTEn per area grade of the student, tied to the class area by
                        // bereichsid.
                        write.WriteStartElement("LEISTUNGSBEREICHSNOTEN");
                        for (int idx = 0; idx < klassen[i].schueler[j].noten.leistungsbereichsnoten.Count; idx++)
                        {
                            write.WriteStartElement("NOTE" + idx.ToString());
                            write.WriteElementString("berechnetenote", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].berechnetenote.ToString());
                            write.WriteElementString("berechnetenotemitverlinkungen", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].berechnetenotemitverlinkungen.ToString());
                            write.WriteElementString("bereichsid", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].bereichsid.ToString());
                            write.WriteElementString("fehltermine", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].fehltermine.ToString());
                            write.WriteElementString("fehltermine_entschuldigt", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].fehltermine_entschuldigt.ToString());
                            write.WriteElementString("leistungsbereichsidx", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].leistungsbereichsidx.ToString());
                            write.WriteElementString("manuellenote", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].manuellenote.ToString());
                            write.WriteElementString("overwritegewichtung", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].overwritegewichtung.ToString());
                            write.WriteElementString("overwritegewichtung_verrechnetebereiche", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].overwritegewichtung_verrechnetebereiche.ToString());
                            write.WriteElementString("summeaktiveeintragungen", klassen[i].schueler[j].noten.leistungsbereichsnoten[idx].summeaktiveeintragungen.ToString());
                            write.WriteEndElement();
                        }
                        write.WriteEndElement();
                        // endnote and paedagogischenote are decimals, read as such by the HTML
                        // export; ToString follows the current culture, so 2.5 is written as "2,5"
                        // under de-DE and "2.5" under en-US. An unset paedagogischenote, the
                        // decimal min value, is written as -79228162514264337593543950335.
                        write.WriteElementString("endnote", klassen[i].schueler[j].noten.endnote.ToString());
                        write.WriteElementString("fehlquote", klassen[i].schueler[j].noten.fehlquote.ToString());
                        write.WriteElementString("notenfreitext", klassen[i].schueler[j].noten.notenfreitext.ToString());
                        write.WriteElementString("paedagogischenote", klassen[i].schueler[j].noten.paedagogischenote.ToString());
                        write.WriteElementString("summe_fehltermine", klassen[i].schueler[j].noten.summe_fehltermine.ToString());
                        write.WriteElementString("summe_fehltermine_entschuldigt", klassen[i].schueler[j].noten.summe_fehltermine_entschuldigt.ToString());
                        write.WriteEndElement(); // NOTEN

                        write.WriteStartElement("INFO");
                        // bday goes through ToString; DateTime.MinValue, which the HTML export
                        // treats as no birthday, is written like any other date.
                        write.WriteElementString("bday", klassen[i].schueler[j].schuelerinfo.bday.ToString());
                        // Student photos use the same SET or empty marker as the class photo, with
                        // the file in the class's SCHUELER folder.
                        if (klassen[i].schueler[j].schuelerinfo.image == null)
                        {
                            write.WriteElementString("image", "");
                        }
                        else
                        {
                            write.WriteElementString("image", "SET");
                            // The photo file is named after the student id. Two students with the
                            // same id in one class would overwrite each other's photo.
                            imagefilename = Path.Combine(SchuelerFotoFolder, klassen[i].schueler[j].id + ".jpg");
                            // An old file is deleted first so that Save does not run into an
                            // existing file. If the delete fails, the error is ignored, and the
                            // Save that follows may throw; that aborts the whole save.
                            if (File.Exists(imagefilename))
                            {
                                try
                                {
                                    File.Delete(imagefilename);
                                }
                                catch
                                {
                                }
                            }
                            // The image is saved in its original RawFormat, so the bytes may not
                            // really be JPEG even though the file name ends in .jpg.
                            klassen[i].schueler[j].schuelerinfo.image.Save(imagefilename, klassen[i].schueler[j].schuelerinfo.image.RawFormat);
                        }
                        // The free info list is joined with "|". Its entries correspond by
                        // position to the myschuelerinfocaptions written earlier.
                        write.WriteElementString("info", common.stringlisttostring(klassen[i].schueler[j].schuelerinfo.info, "|", false));
                        // The student kommentar is encoded; the contact fields after it are plain
                        // strings.
                        write.WriteElementString("kommentar", common.stringtobytes(klassen[i].schueler[j].schuelerinfo.kommentar.ToString(), "|"));
                        write.WriteElementString("kurs", klassen[i].schueler[j].schuelerinfo.kurs.ToString());
                        write.WriteElementString("geschlecht", klassen[i].schueler[j].schuelerinfo.geschlecht.ToString());
                        write.WriteElementString("erziehungsberechtigte", klassen[i].schueler[j].schuelerinfo.erziehungsberechtigte.ToString());
                        write.WriteElementString("adresse", klassen[i].schueler[j].schuelerinfo.adresse.ToString());
                        write.WriteElementString("telefon", klassen[i].schueler[j].schuelerinfo.telefon.ToString());
                        write.WriteElementString("internet", klassen[i].schueler[j].schuelerinfo.internet.ToString());
                        write.WriteElementString("staatsangehoerigkeit", klassen[i].schueler[j].schuelerinfo.staatsangehoerigkeit.ToString());
                        write.WriteEndElement();//INFO

                        // EINTRAGUNGEN holds this student's values keyed by bereichsid and
                        // eintragungsid; the HTML export finds them through geteintrag.
                        write.WriteStartElement("EINTRAGUNGEN");
                        for (int idx = 0; idx < klassen[i].schueler[j].eintragungen.Count; idx++)
                        {
                            write.WriteStartElement("E" + idx.ToString());
                            write.WriteElementString("bereichsid", klassen[i].schueler[j].eintragungen[idx].bereichsid.ToString());
                            write.WriteElementString("color", ColorTranslator.ToHtml(klassen[i].schueler[j].eintragungen[idx].color));
                            write.WriteElementString("eintragungsid", klassen[i].schueler[j].eintragungen[idx].eintragungsid.ToString());
                            write.WriteElementString("enabled", klassen[i].schueler[j].eintragungen[idx].enabled.ToString());
                            write.WriteElementString("flags", klassen[i].schueler[j].eintragungen[idx].flags.ToString());
                            write.WriteElementString("kommentar", common.stringtobytes(klassen[i].schueler[j].eintragungen[idx].kommentar.ToString(), "|"));
                            write.WriteElementString("wert", klassen[i].schueler[j].eintragungen[idx].wert.ToString());
                            write.WriteElementString("haken", klassen[i].schueler[j].eintragungen[idx].haken.ToString());
                            write.WriteElementString("nohaken", klassen[i].schueler[j].eintragungen[idx].nohaken.ToString());
                            write.WriteEndElement(); //E
                        }
                        write.WriteEndElement(); //EINTRAGUNGEN

                        // EINTRAGUNGENEIGENELISTE holds the own-list values, keyed by the listenid
                        // of a LISTEn and the id of its E entries.
                        write.WriteStartElement("EINTRAGUNGENEIGENELISTE");
                        for (int idx = 0; idx < klassen[i].schueler[j].eigenelisteeintragungen.Count; idx++)
                        {
                            write.WriteStartElement("E" + idx.ToString());
                            write.WriteElementString("listenid", klassen[i].schueler[j].eigenelisteeintragungen[idx].listenid.ToString());
                            write.WriteElementString("color", ColorTranslator.ToHtml(klassen[i].schueler[j].eigenelisteeintragungen[idx].color));
                            write.WriteElementString("eintragungsid", klassen[i].schueler[j].eigenelisteeintragungen[idx].eintragungsid.ToString());
                            write.WriteElementString("kommentar", common.stringtobytes(klassen[i].schueler[j].eigenelisteeintragungen[idx].kommentar.ToString(), "|"));
                            write.WriteElementString("wert", klassen[i].schueler[j].eigenelisteeintragungen[idx].wert.ToString());
                            // haken and nohaken are the flags the HTML own-list export shows as ✓
                            // and ✗.
                            write.WriteElementString("haken", klassen[i].schueler[j].eigenelisteeintragungen[idx].haken.ToString());
                            write.WriteElementString("nohaken", klassen[i].schueler[j].eigenelisteeintragungen[idx].nohaken.ToString());
                            write.WriteEndElement(); //E
                        }
                        write.WriteEndElement(); //EINTRAGUNGENEIGENELISTE


                        write.WriteEndElement(); //SCHUELER
                    }
                    // Closes the SCHUELER wrapper of the class.
                    write.WriteEndElement(); //Schüler

                    write.WriteEndElement(); //KLASSE
                }


                write.WriteEndElement(); //AlleKlassen
                write.WriteEndElement(); //Notenverwaltung
                // Schließt den Stream
                write.Close();

            }
            catch (Exception e)
            {
                // Only the message text is logged, with false as the second argument to addtolog.
                addtolog("SaveDatabase ERROR " + e.Message, false);
                // The return inside catch still runs finally, so the writer is closed on this path
                // too.
                return false;
            }
            finally
            {
                // write is still null when XmlWriter.Create itself failed. After a normal run,
                // Close runs a second time here, and any error from it is ignored.
                if (write != null)
                {
                    try { write.Close(); } catch { }
                }
            }
            // Reached only when the whole try block ran without an exception.
            return true;
        }

        #endregion
    }
}

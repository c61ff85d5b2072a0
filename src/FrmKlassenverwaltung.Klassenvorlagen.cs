/*
 * Handlers for the class management form that import student records from the clipboard, create
 * classes from templates stored in a text file under the user's Documents folder, and apply
 * absence-quota settings to every class. For templates, opening the add-class drop-down reads the
 * file, writing a help file first if it is missing. It parses each bracketed section into a
 * KlassenVorlage through repeated readvorlagenfile lookups and lists one menu item per valid
 * template. A click creates a class and copies the template into it. The shared klassenvorlagen
 * list is refilled on every opening, and the menu items' Tag values index into it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Notenverwaltung2014
{
    public partial class FrmKlassenverwaltung : Form
    {
        /// <summary>
        /// Pastes student data from the clipboard dialog into the current class. Each record either
        /// updates a matched existing student or creates a new one, and then copies every non-empty
        /// mapped column onto that student.
        /// </summary>
        private void toolStripButton2_Click_2(object sender, EventArgs e)
        {
            ClassKlasse klasse = mainform.klassen[currentklassenidx];
            // Stops before the undo point, loading screen or any change when the dialog does not
            // report usable records.
            if (!mainform.frmpasteclipbrd.getschuelerdatensaetzefromclipbrd(klasse.name)) { return; }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // Takes the undo snapshot before anything is cleared or added, so the whole import can
            // be reverted as one step.
            mainform.saveundopoint(mainform.debuginfo);
            int schueleridx = -1;
            string eintrag = "";
            DateTime tempdate;
            bool imported = false;

            // Datensätze anlegen:
            mainform.frmloading.showloading("Schüler werden angelegt, bitte warten ...", null, null, true);
            // Placeholder students are removed before matching, so they can never be picked as a
            // match and never hold imported data.
            klasse.cleardummyschueler();

            // Runs over record indices 0 through schuelerdatensaetzecount inclusive, passing each
            // index i to getclipbrdeintragung to read that record's columns.
            for (int i = 0; i <= mainform.frmpasteclipbrd.schuelerdatensaetzecount; i++)
            {
                eintrag = "";
                schueleridx = -1;
                
                // Existierenden Schüler finden:
                if (mainform.frmpasteclipbrd.checkBox_schuelerdaten_overwrite.Checked && klasse.schueler.Count > 0)
                {
                    // Builds the name from the two selected name columns with ", " as the
                    // separator list. This value is used only to look up an existing student here,
                    // and it is read again further down for writing.
                    eintrag = getclipbrdeintragung(i,
                        new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_name1, mainform.frmpasteclipbrd.comboBox_schuelerdaten_name2 },
                        mainform.frmpasteclipbrd.textbox_schuelerdaten_name,
                        new List<string> { ", " });

                    // Nummern entfernen?
                    if (mainform.frmpasteclipbrd.checkBox_schuelerdaten_removenumbers.Checked) { eintrag = common.removenumbers(eintrag); }

                    if (!string.IsNullOrEmpty(eintrag))
                    {
                        int searchcount = -1;
                        // Commas are dropped so that "Müller, Anna" becomes "Müller Anna" and
                        // splits into the two words "Müller" and "Anna".
                        eintrag = eintrag.Replace(",", string.Empty);
                        if (eintrag.IndexOf(" ") > -1)
                        {
                            string[] parts = eintrag.Split(new char[] { ' ' });
                            if (parts.Length > 1)
                            {
                                // The first student whose name contains every word, ignoring case,
                                // is taken. "Müller Anna" matches "Müller, Anna" and also "Anna
                                // Müller-Schmidt", and the list order decides between several such
                                // students.
                                for (int j = 0; j < klasse.schueler.Count; j++)
                                {
                                    searchcount = 0;
                                    for (int k = 0; k < parts.Length; k++)
                                    {
                                        if (klasse.schueler[j].name.IndexOf(parts[k], 0, klasse.schueler[j].name.Length, StringComparison.CurrentCultureIgnoreCase) > -1) { searchcount++; }
                                    }
                                    // A student counts as found only when all words matched, so a
                                    // name that contains just one of the words is not selected.
                                    if (searchcount == parts.Length) { schueleridx = j; break; }
                                }
                            }
                        }
                        else
                        {
                            // A single-word entry needs an exact match, ignoring case, with the
                            // whole stored name rather than a substring match.
                            for (int j = 0; j < klasse.schueler.Count; j++)
                            {
                                if (string.Compare(klasse.schueler[j].name, eintrag, true) == 0) { schueleridx = j; break; }
                            }
                        }
                    }
                    if (schueleridx == -1)
                    {
                        bool addnew = true;
                        // New students are suppressed only when the option box is both enabled and
                        // checked. A checked but disabled box still allows new students to be
                        // added.
                        if (mainform.frmpasteclipbrd.checkBox_schuelerdaten_nonewschueler.Enabled && mainform.frmpasteclipbrd.checkBox_schuelerdaten_nonewschueler.Checked) { addnew = false; }
                        // addnewschueler is called with a placeholder name. The real name
                        // overwrites it further down if the name columns are not empty.
                        if (addnew && klasse.addnewschueler(mainform, "Name, Vorname", ""))
                        {
                            // The last index of the list is taken as the position of the student
                            // that was just added.
                            schueleridx = klasse.schueler.Count - 1;
                        }
                    }
                }
                else //Neuen Schüler anlegen:
                {
                    // Without overwrite mode, or when the class has no students yet, every record
                    // creates a new student.
                    if (klasse.addnewschueler(mainform, "Name, Vorname", "")) { schueleridx = klasse.schueler.Count - 1; }
                }
                if (schueleridx > -1)
                {
                    // Marks that at least one record reached a student, which later triggers the
                    // reload and suppresses the failure message.
                    imported = true;

                    //Einträge auslesen:
                    if (schueleridx > -1 && schueleridx < klasse.schueler.Count)
                    {
                        //Name:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_name1, mainform.frmpasteclipbrd.comboBox_schuelerdaten_name2 },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_name,
                            new List<string> { ", " });

                        // Nummern entfernen?
                        if (mainform.frmpasteclipbrd.checkBox_schuelerdaten_removenumbers.Checked) { eintrag = common.removenumbers(eintrag); }

                        // Every field follows the same rule: an empty column keeps the student's
                        // existing value and never blanks it.
                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].name = eintrag; }

                        //Geburtstag:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_bday },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_bday,
                            new List<string>());

                        // The text is parsed with DateTime.TryParse under the current culture. A
                        // value that cannot be parsed leaves both the birthday and the symbol
                        // unchanged.
                        if (!string.IsNullOrEmpty(eintrag) && DateTime.TryParse(eintrag, out tempdate))
                        {
                            klasse.schueler[schueleridx].schuelerinfo.bday = tempdate;
                            //Volljährig?
                            if (mainform.frmpasteclipbrd.checkBox_schuelerdaten_underage.Checked)
                            {
                                // Only calendar years are compared. Someone born on 31 December of
                                // the year eighteen years back counts as adult from 1 January,
                                // while a difference of 17 years sets the special symbol.
                                if (DateTime.Today.Year - tempdate.Year < 18) { klasse.schueler[schueleridx].imagename = "spezialsymbol3"; }
                            }
                        }
                        
                        //Geschlecht:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_geschlecht },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_geschlecht,
                            new List<string>());

                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.geschlecht = eintrag; }

                        //Erziehungsberechtigte:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_erziehung1, mainform.frmpasteclipbrd.comboBox_schuelerdaten_erziehung2 },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_erzberechtigte,
                            new List<string> { "; " });

                        // Two guardian columns are combined using "; " as the separator list.
                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.erziehungsberechtigte = eintrag; }

                        //Adresse:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_adresse1, mainform.frmpasteclipbrd.comboBox_schuelerdaten_adresse2, mainform.frmpasteclipbrd.comboBox_schuelerdaten_adresse3 },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_adresse,
                            new List<string> { ", ", " ", " " });

                        // Three address columns are given three separators, ", " then " " then "
                        // ".
                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.adresse = eintrag; }

                        //Telefon:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_telefon1, mainform.frmpasteclipbrd.comboBox_schuelerdaten_telefon2 },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_telefon,
                            new List<string> { "; " });

                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.telefon = eintrag; }

                        //Internet:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_internet },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_internet,
                            new List<string>());

                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.internet = eintrag; }

                        //Staat:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_staat },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_staat,
                            new List<string>());

                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.staatsangehoerigkeit = eintrag; }

                        //Kurs:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_kurs },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_kurs,
                            new List<string>());

                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.kurs = eintrag; }

                        //Kommentar:
                        eintrag = getclipbrdeintragung(i,
                            new List<ComboBox> { mainform.frmpasteclipbrd.comboBox_schuelerdaten_kommentar },
                            mainform.frmpasteclipbrd.textbox_schuelerdaten_kommentar,
                            new List<string>());

                        if (!string.IsNullOrEmpty(eintrag)) { klasse.schueler[schueleridx].schuelerinfo.kommentar = eintrag; }
                    }
                }
            }
            // Reloads the displayed options only when something was written, so a failed import
            // leaves the form as it was.
            if (imported) { loadklassenoptions(currentklassenidx); }
            mainform.frmloading.hideloading(true);
            // The loading screen is hidden first so the message box is not covered by it.
            if (!imported) { MessageBox.Show(this, "Es konnten keine Schülerdatensätze eingefügt werden.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Saves the current class's options before the new class is created, so unsaved edits on
        /// the form are kept.
        /// </summary>
        private void but_addklasse_ButtonClick(object sender, EventArgs e)
        {
            saveoptions(currentklassenidx, false);
            createnewklasse();
            timer_scroll.Enabled = true;
        }

        /// <summary>
        /// Writes a help file explaining the template format and returns false on any exception.
        /// Every line it writes starts with "//", so the parser treats the whole file as comments,
        /// and a freshly created file yields no templates until the user removes the slashes from a
        /// section.
        /// </summary>
        private bool createvorlagenfile(string filename)
        {
            List<string> lines = new List<string>();
            lines.Add("// ************************************************************************************************");
            lines.Add("// Notenverwaltung - Klassenvorlagen (Stand dieser Hilfe: Notenverwaltung Cygnus - v. 2.06)");
            lines.Add("// (c) Musterfirma (www.musterfirma.example)");
            lines.Add("// ************************************************************************************************");
            lines.Add("// Fragen: support@musterfirma.example");
            lines.Add("//");
            lines.Add("// -------------------------------------");
            lines.Add("// INHALT");
            lines.Add("//");
            lines.Add("// 1. Allgemeine Informationen über diese Datei");
            lines.Add("// 2. Erläuterte Beispielvorlage");
            lines.Add("// 3. Beispielvorlage");
            lines.Add("// -------------------------------------");
            lines.Add("//");
            lines.Add("// -------------------------------------");
            lines.Add("// |  1. ALLGEMEINE INFORMATIONEN      |");
            lines.Add("// -------------------------------------");
            lines.Add("//");
            lines.Add("// In dieser Datei können Sie eigene Klassenvorlagen anlegen, sie muss");
            lines.Add("// im Verzeichnis [aktueller Benutzer]\\Eigene Dokumente\\Notenverwaltung\\Klassenvorlagen.txt");
            lines.Add("// gespeichert werden.");
            lines.Add("//");
            lines.Add("// Allgemein:");
            lines.Add("// Geben Sie in eckigen Klammern die allgemeine Bezeichnung der Vorlage ein, z.B. \"Oberstufenklasse\".");
            lines.Add("// Zwei Schrägstriche zu Beginn einer Zeile bewirken, dass diese Zeile ignoriert wird, also als Kommentar-");
            lines.Add("// zeile dienen kann.");
            lines.Add("// - Leere Zeilen werden ebenfalls ignoriert.");
            lines.Add("// - Groß- und Kleinschreibung wird nicht beachtet.");
            lines.Add("// - Klassenvorlagen ohne Leistungsbereiche werden nicht akzeptiert.");
            lines.Add("//");
            lines.Add("// -------------------------------------");
            lines.Add("// |  2. ERLÄUTERTE BEISPIELVORLAGE:   |");
            lines.Add("// -------------------------------------");
            lines.Add("//");
            lines.Add("// ** Wichtig: Der Name darf maximal 25 Zeichen lang sein.");
            lines.Add("// [Oberstufenklasse]");
            lines.Add("// Beschreibung=Eine Oberstufenklasse mit zwei Klausuren.");
            lines.Add("// Symbol=RANDOM");
            lines.Add("//");
            lines.Add("// ** Der Index der Benotungstabelle hängt von den Tabellen ab, die Sie in der jeweiligen Datenbank");
            lines.Add("// ** angelegt haben, dabei hat die erste Tabelle den Index 0, die zweite 1 usw.");
            lines.Add("// Benotungstabelle=0");
            lines.Add("//");
            lines.Add("// ** Geben Sie hier an, wie viele Leistungsbereiche angelegt werden sollen. Werden keine");
            lines.Add("// ** angegeben, werden keine erzeugt.");
            lines.Add("//");
            lines.Add("// Leistungsbereiche=2");
            lines.Add("//");
            lines.Add("// ** Im Folgenden müssen die Leistungsbereiche definiert werden. Achten Sie auf die folgende");
            lines.Add("// ** Struktur: \"Leistungsbereich[Nummer]_[Wertname]=[Wert]\"");
            lines.Add("//");
            lines.Add("// Leistungsbereich1_Bezeichnung=Mündliche Leistungen");
            lines.Add("// Leistungsbereich1_Beschreibung=Mündliche Leistungen der jeweiligen Stunde.");
            lines.Add("//");
            lines.Add("// Leistungsbereich1_Gewichtung=2");
            lines.Add("//");
            lines.Add("// ** Gibt an, ob ein Symbol verwendet werden soll. Die Symbole haben eine Nummer von 0 bis 39.");
            lines.Add("// ** Wenn Sie kein Symbol verwenden wollen, lassen Sie den Wert einfach leer.");
            lines.Add("//");
            lines.Add("// Leistungsbereich1_Symbol=");
            lines.Add("//");
            lines.Add("// ** Im Folgenden können Sie Eintragungen definieren, die automatisch in der neuen Klasse angelegt");
            lines.Add("// ** werden sollen. Achten Sie darauf, dass diese Eintragungen korrekt durchnummeriert sind.");
            lines.Add("// ** Der folgende Wert gibt an, wie viele Eintragungen vorhanden sind:");
            lines.Add("// Leistungsbereich1_Eintragungen=1");
            lines.Add("//");
            lines.Add("// Leistungsbereich1_Eintragung1_Bezeichnung=Erster Vokabeltest");
            lines.Add("// Leistungsbereich1_Eintragung1_Gewichtung=1");
            lines.Add("//");
            lines.Add("//");
            lines.Add("// Leistungsbereich2_Bezeichnung=Klausuren");
            lines.Add("// Leistungsbereich2_Beschreibung=Schriftliche Leistungen der Klasse.");
            lines.Add("// Leistungsbereich2_Gewichtung=1");
            lines.Add("// Leistungsbereich2_Symbol=");
            lines.Add("// Leistungsbereich2_Eintragungen=2");
            lines.Add("//");
            lines.Add("// ** Die Bezeichnung kann frei gewählt werden, möglich sind auch Variablen:");
            lines.Add("// ** %DATUM%: Fügt das aktuelle Datum ein, so wie in den Datenbankeinstellungen konfiguriert");
            lines.Add("//");
            lines.Add("// Leistungsbereich2_Eintragung1_Bezeichnung=Klausur 1");
            lines.Add("// Leistungsbereich2_Eintragung1_Gewichtung=1");
            lines.Add("//");
            lines.Add("// ** Bei den folgenden Werten handelt es sich um WAHR- oder FALSCH-Eingaben (Bool).");
            lines.Add("// ** Dabei steht die 1 für WAHR (aktiviert) und die 0 für FALSCH (deaktiviert).");
            lines.Add("// Leistungsbereich2_Eintragung1_InFehlquotenBerechnung=0");
            lines.Add("// Leistungsbereich2_Eintragung1_InNotenBerechnung=1");
            lines.Add("//");
            lines.Add("// Leistungsbereich2_Eintragung2_Bezeichnung=%DATUM%");
            lines.Add("// Leistungsbereich2_Eintragung2_Gewichtung=1");
            lines.Add("// Leistungsbereich2_Eintragung2_InFehlquotenBerechnung=0");
            lines.Add("// Leistungsbereich2_Eintragung2_InNotenBerechnung=1");
            lines.Add("//");
            lines.Add("// -------------------------------------");
            lines.Add("// |      3. BEISPIELVORLAGE:          |");
            lines.Add("// -------------------------------------");
            lines.Add("//");

            // BEISPIEL START
            lines.Add("// [Oberstufe - 2 Klausuren]");
            lines.Add("// Beschreibung=Oberstufe, 2 Klausuren");
            lines.Add("// Leistungsbereiche=2");
            lines.Add("// Symbol=RANDOM");
            lines.Add("// Benotungstabelle=0");
            lines.Add("//");
            lines.Add("// Leistungsbereich1_Bezeichnung=Mündliche Leistungen");
            lines.Add("// Leistungsbereich1_Beschreibung=Mündliche Leistungen der jeweiligen Stunden");
            lines.Add("// Leistungsbereich1_Gewichtung=1");
            lines.Add("// Leistungsbereich1_Symbol=");
            lines.Add("// Leistungsbereich1_InNotenBerechnung=1");
            lines.Add("// Leistungsbereich1_InFehlquotenBerechnung=1");
            lines.Add("// Leistungsbereich1_ImmerInEndnotenansichtZeigen=1");
            lines.Add("// Leistungsbereich1_EndnoteRunden=0");
            lines.Add("// Leistungsbereich1_Eintragungen=0");
            lines.Add("//");
            lines.Add("// Leistungsbereich: Klausuren");
            lines.Add("// Leistungsbereich2_Bezeichnung=Klausuren");
            lines.Add("// Leistungsbereich2_Beschreibung=");
            lines.Add("// Leistungsbereich2_Gewichtung=1");
            lines.Add("// Leistungsbereich2_Symbol=");
            lines.Add("// Leistungsbereich2_InNotenBerechnung=1");
            lines.Add("// Leistungsbereich2_InFehlquotenBerechnung=0");
            lines.Add("// Leistungsbereich2_ImmerInEndnotenansichtZeigen=1");
            lines.Add("// Leistungsbereich2_EndnoteRunden=0");
            lines.Add("// Leistungsbereich2_Eintragungen=2");
            lines.Add("//");
            lines.Add("// Leistungsbereich2_Eintragung1_Bezeichnung=Klausur 1");
            lines.Add("// Leistungsbereich2_Eintragung1_Gewichtung=1");
            lines.Add("// Leistungsbereich2_Eintragung1_InFehlquotenBerechnung=0");
            lines.Add("// Leistungsbereich2_Eintragung1_InNotenBerechnung=1");
            lines.Add("//");
            lines.Add("// Leistungsbereich2_Eintragung2_Bezeichnung=Klausur 2");
            lines.Add("// Leistungsbereich2_Eintragung2_Gewichtung=1");
            lines.Add("// Leistungsbereich2_Eintragung2_InFehlquotenBerechnung=0");
            lines.Add("// Leistungsbereich2_Eintragung2_InNotenBerechnung=1");
            lines.Add("//");
            // BEISPIEL ENDE

            lines.Add("// ************************************************************************************************");

            // The directory is created before writing because File.WriteAllLines fails when the
            // target folder does not exist.
            try
            {
                string directory = Path.GetDirectoryName(filename);
                common.createdirectory(directory, false);
                // Writes the help lines to the template file, replacing any existing content.
                File.WriteAllLines(filename, lines.ConvertAll<string>(Convert.ToString));
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Rebuilds the drop-down every time it opens, so edits made to the template file in
        /// Notepad appear the next time without a restart.
        /// </summary>
        private void but_addklasse_DropDownOpening(object sender, EventArgs e)
        {
            klassenvorlagen.Clear();
            but_addklasse.DropDownItems.Clear();
            
            // Uses the same path as the "Vorlagen bearbeiten" handler below. The two must stay in
            // sync.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Notenverwaltung\\Klassenvorlagen.txt";
            // Create vorlagen file:
            string[] lines = new string[0];
            ToolStripMenuItem menuitem;
            bool error = false;
            try
            {
                if (!File.Exists(path))
                {
                    // Create file:
                    if (!createvorlagenfile(path)) { error = true; }
                }
                if (!error)
                {
                    lines = File.ReadAllLines(path);
                    // An empty file is handled like a read failure and produces the error entry,
                    // not the "no templates" entry.
                    if (lines.Length == 0) { error = true; }
                }
            }
            catch { error = true; }
            if (error)
            {
                menuitem = new ToolStripMenuItem();
                menuitem.Text = "(Fehler beim Erstellen / Einlesen der Vorlagendatei)";
                menuitem.Image = Properties.Resources.error;
                menuitem.Enabled = false;
                but_addklasse.DropDownItems.Add(menuitem);
                // The early return also skips the separator and the edit entry, so after an error
                // the menu holds only the disabled error line.
                return;
            }
            else
            {
                string inputline = "";
                string eintrag = "";
                KlassenVorlage templateklasse = null;
                KlassenVorlage_Leistungsbereich templateleistungsbereich = null;
                KlassenVorlage_Eintragung templateeintragung = null;

                for (int i = 0; i < lines.Length; i++)
                {
                    inputline = lines[i].Trim();
                    // A template header is a trimmed line of at least two characters that starts
                    // with "[" and not with "//". A lone "[" is ignored because of the length
                    // check.
                    if (inputline.Length >= 2 && !inputline.Substring(0, 2).Equals("//") && !string.IsNullOrEmpty(inputline) && inputline.Substring(0, 1).Equals("["))
                    {
                        // Every bracket is removed, so "[Oberstufe]" gives the template name
                        // "Oberstufe". A header such as "[]" leaves an empty name and is skipped.
                        eintrag = inputline.Replace("[", "").Replace("]", "").Trim();
                        if (!string.IsNullOrEmpty(eintrag))
                        {
                            // Erkannt:
                            if (templateklasse != null && templateklasse.leistungsbereiche.Count > 0) { klassenvorlagen.Add(templateklasse); }
                            // Neue anlegen:
                            templateklasse = new KlassenVorlage();
                            // The untrimmed-of-brackets header line, not the cleaned name, is
                            // passed to readvorlagenfile as the section key. Two sections with the
                            // same header therefore both read the first section's values.
                            templateklasse.bezeichnung = eintrag;
                            templateklasse.beschreibung = readvorlagenfile(lines, inputline, "Beschreibung", "");
                            // "Benotungstabelle=2" gives 2, while a missing or non-numeric value
                            // gives table 0.
                            templateklasse.notentabelle = parseinteger(readvorlagenfile(lines, inputline, "Benotungstabelle", "0"), 0);

                            //Wenn "RANDOM" angegeben ist, dann ändern wir den Wert auf den Zufallswert:
                            string symbol = readvorlagenfile(lines, inputline, "Symbol", "RANDOM");
                            // The Random instance is created per template and used only for the
                            // two random-symbol branches.
                            Random tempr = new Random();
                            if (string.Compare(symbol, "RANDOM", true) == 0)
                            {
                                // With 40 images, Next(40) returns 0 to 39, so the name ranges
                                // from "klassensymbol1" to "klassensymbol40".
                                templateklasse.imagename = "klassensymbol" + (tempr.Next(mainform.imageList_klassen.Images.Count) + 1).ToString();
                            }
                            else if (parseinteger(readvorlagenfile(lines, inputline, "Symbol", "-1"), -1) >= mainform.imageList_klassen.Images.Count)
                            {
                                // Reached when Symbol is not RANDOM but its number is at least the
                                // image count, for example 45 with 40 images. Such values also get
                                // a random symbol.
                                templateklasse.imagename = "klassensymbol" + (tempr.Next(mainform.imageList_klassen.Images.Count) + 1).ToString();
                            }
                            else
                            {
                                // Reached for every other Symbol value, including numbers below
                                // the image count, negatives and non-numeric text. All of these
                                // leave the image name empty.
                                templateklasse.imagename = "";
                            }

                            // Leistungsbereiche:
                            string leistungsbereichscountstr = readvorlagenfile(lines, inputline, "Leistungsbereiche", "0");
                            int leistungsbereichscount = 0;
                            // A non-numeric count sets the count to 0 and flags the template. A
                            // negative count adds no Leistungsbereiche, so the template is dropped
                            // later in either case.
                            if (int.TryParse(leistungsbereichscountstr, out leistungsbereichscount))
                            {
                                // Leistungsbereiche are numbered from 1 in the file, and each key
                                // is built as "Leistungsbereich" + number + "_" + value name.
                                for (int j = 1; j <= leistungsbereichscount; j++)
                                {
                                    templateleistungsbereich = new KlassenVorlage_Leistungsbereich("");
                                    templateleistungsbereich.bezeichnung = readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Bezeichnung", "");
                                    templateleistungsbereich.beschreibung = readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Beschreibung", "");
                                    // The weight defaults to 1 when the key is missing or not an
                                    // integer.
                                    templateleistungsbereich.gewichtung = parseinteger(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Gewichtung", "1"), 1);
                                    // A missing Symbol gives an empty string, which parseinteger
                                    // turns into -1, meaning no symbol.
                                    templateleistungsbereich.imageidx = parseinteger(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Symbol", ""), -1);
                                    // Indices at or beyond the number of images in
                                    // imageList_klassen are reset to no symbol.
                                    if (templateleistungsbereich.imageidx >= mainform.imageList_klassen.Images.Count) { templateleistungsbereich.imageidx = -1; }
                                    // Both calculation flags default to true and both display
                                    // flags default to false. Only "1" yields true and any other
                                    // integer yields false.
                                    templateleistungsbereich.infehlquotenbereichnung = parsebool(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_InFehlquotenBerechnung", ""), true);
                                    templateleistungsbereich.innotenberechnung = parsebool(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_InNotenBerechnung", ""), true);
                                    templateleistungsbereich.endnoterunden = parsebool(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_EndnoteRunden", ""), false);
                                    templateleistungsbereich.showinendnotenansicht = parsebool(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_ImmerInEndnotenansichtZeigen", ""), false);

                                    // Eintragungen:
                                    int eintragungscount = parseinteger(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Eintragungen", "0"), 0);
                                    // Eintragungen are read from the highest number down to 1, so
                                    // the list holds Eintragung 3, 2, 1 in that order and the
                                    // class receives them in that order.
                                    for (int k = eintragungscount; k > 0; k--)
                                    {
                                        templateeintragung = new KlassenVorlage_Eintragung("");
                                        templateeintragung.bezeichnung = readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Eintragung" + k.ToString() + "_Bezeichnung", "");
                                        // The %DATUM% placeholder, matched ignoring case, is
                                        // replaced when the menu is built. It uses today's date in
                                        // the database's default date format.
                                        if (string.Compare(templateeintragung.bezeichnung, "%datum%", true) == 0) { templateeintragung.bezeichnung = DateTime.Today.ToString(mainform.database.options.defaultdateformat); }
                                        templateeintragung.beschreibung = readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Eintragung" + k.ToString() + "_Beschreibung", "");
                                        templateeintragung.gewichtung = parseinteger(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Eintragung" + k.ToString() + "_Gewichtung", "1"), 1);
                                        templateeintragung.infehlquotenbereichnung = parsebool(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Eintragung" + k.ToString() + "_InFehlquotenBerechnung", ""), true);
                                        templateeintragung.innotenberechnung = parsebool(readvorlagenfile(lines, inputline, "Leistungsbereich" + j.ToString() + "_Eintragung" + k.ToString() + "_InNotenBerechnung", ""), true);

                                        // The Eintragung is added to the Leistungsbereich
                                        // currently being filled.
                                        templateleistungsbereich.eintragungen.Add(templateeintragung);
                                    }

                                    templateklasse.leistungsbereiche.Add(templateleistungsbereich);
                                }
                            }
                            else { leistungsbereichscount = 0; }
                            // The error flag is set here, but any template without
                            // Leistungsbereiche is also never added to the list.
                            if (leistungsbereichscount == 0) { templateklasse.error = true; }
                        }
                    }
                }
                // Letzten hinzufügen:
                if (templateklasse != null && templateklasse.leistungsbereiche.Count > 0) { klassenvorlagen.Add(templateklasse); }

                // Reached for a file containing only comments, such as the freshly written help
                // file, or when no section had at least one Leistungsbereich.
                if (klassenvorlagen.Count == 0)
                {
                    menuitem = new ToolStripMenuItem();
                    menuitem.Text = "(keine Klassenvorlagen gefunden)";
                    menuitem.Image = Properties.Resources.info;
                    menuitem.Enabled = false;
                    but_addklasse.DropDownItems.Add(menuitem);
                }
                else
                {
                    for (int i = 0; i < klassenvorlagen.Count; i++)
                    {
                        menuitem = new ToolStripMenuItem();
                        menuitem.Text = klassenvorlagen[i].bezeichnung;
                        menuitem.Image = null;
                        // The Tag stores the position in klassenvorlagen as text, and
                        // klassenvorlageclick converts it back. This stays valid because the list
                        // and the menu are rebuilt together on each opening.
                        menuitem.Tag = i.ToString();
                        menuitem.Enabled = true;
                        // Template entries and the edit entry share one handler, which tells them
                        // apart by the Tag value "EDIT".
                        menuitem.Click += new EventHandler(klassenvorlageclick);
                        but_addklasse.DropDownItems.Add(menuitem);
                    }
                }
            }
            // Trennlinie:
            ToolStripSeparator tsep = new ToolStripSeparator();
            but_addklasse.DropDownItems.Add(tsep);

            // Edit klassenvorlagen:
            menuitem = new ToolStripMenuItem();
            menuitem.Text = "Vorlagen bearbeiten ...";
            menuitem.Image = Properties.Resources.tools;
            // This Tag marks the entry that opens the file for editing instead of creating a
            // class.
            menuitem.Tag = "EDIT";
            menuitem.Enabled = true;
            menuitem.Click += new EventHandler(klassenvorlageclick);
            but_addklasse.DropDownItems.Add(menuitem);
        }

        /// <summary>
        /// Handles both kinds of menu entry. "EDIT" opens the template file in Notepad, and any
        /// other Tag creates a new class and replaces its Leistungsbereiche and Eintragungen with
        /// those of the selected template.
        /// </summary>
        private void klassenvorlageclick(object sender, EventArgs e)
        {
            // Vorlage bearbeiten wurde gewünscht
            if (((ToolStripMenuItem)sender).Tag.ToString().Equals("EDIT"))
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Notenverwaltung\\Klassenvorlagen.txt";
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo pinfo = new System.Diagnostics.ProcessStartInfo();
                pinfo.FileName = "notepad.exe";
                pinfo.Arguments = path;
                p.StartInfo = pinfo;
                // Starts Notepad and returns at once. The menu is not refreshed here, and changes
                // show up on the next drop-down opening.
                p.Start();
                return;
            }

            // Saves the current class's options before creating the new class, the same order as
            // the plain add button uses.
            saveoptions(currentklassenidx, false);
            // If createnewklasse reports failure, no template data is applied.
            bool result = createnewklasse();
            timer_scroll.Enabled = true;
            if (result) 
            {
                // Recovers the template index that was stored in the Tag when the menu was built.
                int vorlagenidx = Convert.ToInt16(((ToolStripMenuItem)sender).Tag.ToString());
                // Klasse verändern
                mainform.klassen[mainform.currentklassenidx].removeleistungsbereich("ALL");
                mainform.klassen[mainform.currentklassenidx].optionen.darstellung.imagename = klassenvorlagen[vorlagenidx].imagename;
                mainform.klassen[mainform.currentklassenidx].optionen.notenberechnung.berechnungstabellenidx = klassenvorlagen[vorlagenidx].notentabelle;
                mainform.klassen[mainform.currentklassenidx].name = klassenvorlagen[vorlagenidx].bezeichnung;
                mainform.klassen[mainform.currentklassenidx].information.kommentar = klassenvorlagen[vorlagenidx].beschreibung;

                string id = "";
                // Each Leistungsbereich is created through editleistungsbereich, which returns an
                // id. That id is then used to look up its info object and to attach Eintragungen.
                for (int i = 0; i < klassenvorlagen[vorlagenidx].leistungsbereiche.Count; i++)
                {
                    id = mainform.klassen[mainform.currentklassenidx].editleistungsbereich(
                        klassenvorlagen[vorlagenidx].leistungsbereiche[i].bezeichnung,
                        klassenvorlagen[vorlagenidx].leistungsbereiche[i].imageidx,
                        "",
                        (decimal)klassenvorlagen[vorlagenidx].leistungsbereiche[i].gewichtung,
                        klassenvorlagen[vorlagenidx].leistungsbereiche[i].beschreibung,
                        klassenvorlagen[vorlagenidx].leistungsbereiche[i].innotenberechnung,
                        klassenvorlagen[vorlagenidx].leistungsbereiche[i].infehlquotenbereichnung,
                        klassenvorlagen[vorlagenidx].leistungsbereiche[i].endnoterunden,
                        "",
                        1);
                    // When no info is found for the returned id, the flag and the Eintragungen for
                    // that Leistungsbereich are skipped.
                    if (mainform.klassen[mainform.currentklassenidx].getleistungsbereichsinfo(id) != null)
                    {
                        mainform.klassen[mainform.currentklassenidx].getleistungsbereichsinfo(id).immerinendnotezeigen = klassenvorlagen[vorlagenidx].leistungsbereiche[i].showinendnotenansicht;

                        // Eintragungen löschen:
                        mainform.klassen[mainform.currentklassenidx].removeeintragung(id, "ALL", false);
                        // Existing Eintragungen were cleared just before, so the Leistungsbereich
                        // ends up with exactly the template's Eintragungen.
                        for (int j = 0; j < klassenvorlagen[vorlagenidx].leistungsbereiche[i].eintragungen.Count; j++)
                        {
                            mainform.klassen[mainform.currentklassenidx].editeintragung(id,
                                klassenvorlagen[vorlagenidx].leistungsbereiche[i].eintragungen[j].bezeichnung,
                                (decimal)klassenvorlagen[vorlagenidx].leistungsbereiche[i].eintragungen[j].gewichtung,
                                klassenvorlagen[vorlagenidx].leistungsbereiche[i].eintragungen[j].beschreibung,
                                klassenvorlagen[vorlagenidx].leistungsbereiche[i].eintragungen[j].innotenberechnung,
                                klassenvorlagen[vorlagenidx].leistungsbereiche[i].eintragungen[j].infehlquotenbereichnung,
                                -1, null, true, "");
                        }
                    }
                }
                // The form is reloaded from the modified class first and then saved back, so the
                // controls and the stored options agree.
                loadklassenoptions(mainform.currentklassenidx);
                saveoptions(mainform.currentklassenidx, false);
            }
        }

        /// <summary>
        /// Returns defaultvalue for null, empty or non-integer text. For example, "7" gives 7 and
        /// "x" gives the default.
        /// </summary>
        private int parseinteger(string source, int defaultvalue)
        {
            if (string.IsNullOrEmpty(source)) { return defaultvalue; }
            int result = defaultvalue;
            if (Int32.TryParse(source, out result)) { return result; }
            return defaultvalue;
        }

        /// <summary>
        /// Parses the 0/1 convention of the template file. "1" gives true, any other integer such
        /// as "0" or "2" gives false, and empty or non-numeric text gives defaultvalue.
        /// </summary>
        private bool parsebool(string source, bool defaultvalue)
        {
            if (string.IsNullOrEmpty(source)) { return defaultvalue; }
            int result = 0;
            if (Int32.TryParse(source, out result))
            {
                return result == 1 ? true : false;
            }
            return defaultvalue;
        }

        /// <summary>
        /// Returns the text after the first "=" on the first line whose key equals ident, ignoring
        /// case, searching only between the line that equals the header and the next header. Only
        /// the part up to a second "=" is returned, so "a=b=c" gives "b". Any exception and any key
        /// that is not found give defaultvalue.
        /// </summary>
        private string readvorlagenfile(string[] source, string vorlage, string ident, string defaultvalue)
        {
            // Any exception during the search is swallowed and ends in defaultvalue.
            try
            {
                string inputline = "";
                string[] splitval;
                bool vorlagefound = false;

                // Scans the whole array from the top on every call, so each template reads the
                // file once per key.
                for (int i = 0; i < source.Length; i++)
                {
                    inputline = source[i].Trim();
                    // Comment lines and lines shorter than two characters are skipped, so a
                    // one-character line is never treated as a key or a header.
                    if (inputline.Length >= 2 && !inputline.Substring(0, 2).Equals("//") && !string.IsNullOrEmpty(inputline))
                    {
                        // Reaching the matching header turns on collection, and the next header
                        // after it ends the search.
                        if (string.Compare(inputline, vorlage.Trim(), true) == 0) { vorlagefound = true; }
                        else if (vorlagefound && inputline.Substring(0, 1).Equals("[")) { break; }
                        // Only "=" lines inside the active section are considered. Lines before
                        // the header are never matched.
                        if (vorlagefound && !inputline.Substring(0, 1).Equals("[") && inputline.IndexOf('=') > -1)
                        {
                            splitval = inputline.Split(new char[] { '=' });
                            // The key is compared ignoring case and surrounding spaces, but the
                            // value keeps any space after "=". "Gewichtung= 2" still parses as 2
                            // through Int32.TryParse, while a text value keeps its leading space.
                            if (string.Compare(ident.Trim(), splitval[0].Trim(), true) == 0) { return splitval[1]; }
                        }
                    }
                }
            }
            catch { }
            return defaultvalue;
        }

        private void comboBox_fehlquote_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while working is set, so changes made during that time are not saved.
            if (working) { return; }
            saveoptions(currentklassenidx, false);
        }

        /// <summary>
        /// Copies the absence-quota settings shown on the form into every class in
        /// mainform.klassen, not only the current one, and then disables the button.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            int rotefehlquote = 0;
            for (int i = 0; i < mainform.klassen.Count; i++)
            {
                mainform.klassen[i].leistungserfassung.endnote.modusfqspalte = comboBox_fehlquote.SelectedIndex;
                // Selecting the first entry in comboBox_fehltermine sets
                // fehlquotenurunentschuldigt to true, and any other selection sets it to false.
                mainform.klassen[i].optionen.notenberechnung.fehlquotenurunentschuldigt = comboBox_fehltermine.SelectedIndex == 0 ? true : false;
                mainform.klassen[i].optionen.notenberechnung.inaktiveschuelerdeaktivieren = checkBox_deakschuelerohnehaken.Checked;

                rotefehlquote = 0;
                // The red-quota value is taken from the colour box's Tag only when the checkbox is
                // checked. An unchecked box, or a Tag that is not an integer, stores 0.
                if (checkBox_rotefehlquote.Checked) { Int32.TryParse(textbox_fehlquotenfarbe.Tag.ToString(), out rotefehlquote); }
                mainform.klassen[i].optionen.darstellung.rotefehlquote = rotefehlquote;
            }
            // The button is disabled once the settings have been copied to all classes.
            button_setforall_fq.Enabled = false;
        }
    }
}

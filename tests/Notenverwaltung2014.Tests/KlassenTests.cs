/*
 * UI tests that drive the program's main form through its menus, buttons, grids and dialogs as a
 * user would, then check the data model (classes, students, grading tables, lists, course book,
 * timetable) and the files written. Each test starts a form with Programm.starten, acts, asserts,
 * and in finally closes it with Programm.beenden, so every test begins on a fresh form. Private
 * controls are reached by field name through Programm.feld. Every window that opens meanwhile is
 * answered by a fixed result or a callback given to Programm.mitantwort, whose returned list the
 * tests read as the texts shown. KlassenHilfe adds a reflective click, a test for file windows,
 * opening through the menu and searching.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
using Notenverwaltung2014;
using Xunit;

namespace Notenverwaltung2014.Tests
{
    /// <summary>Small helpers of the tests in this file.</summary>
    static class KlassenHilfe
    {
        /// <summary>Clicks a control as a user would (a check box toggles, its Click event runs).</summary>
        public static void klicken(Control control)
        {
            // OnClick is protected, so it is looked up on Control by reflection; MethodInfo.Invoke
            // dispatches virtually, so a derived control's override (a CheckBox's own OnClick) is
            // the one that runs.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Tells a file-choosing window from a message window: a window whose type has a private
        /// instance field msgbox_text counts as a message; of the rest, only one with an
        /// AcceptButton counts as a file window.
        /// </summary>
        public static bool istdateidialog(Form f)
        {
            return f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) == null && f.AcceptButton != null;
        }

        /// <summary>
        /// Opens the file through the main menu's "Öffnen", does not save the open database, and
        /// returns the messages shown.
        /// </summary>
        public static List<string> oeffnen(Form1 form, string datei)
        {
            // Each window that opens while the menu item runs comes to the callback. The file
            // window gets the path through Programm.dateiwaehlen and returns None. The question
            // mentioning "Änderungen" is answered No, which is how the open database goes unsaved.
            // Any other message is confirmed with OK.
            return Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "öffnenToolStripMenuItem").PerformClick(), (f, text) =>
            {
                if (istdateidialog(f))
                {
                    Programm.dateiwaehlen(f, datei);
                    return DialogResult.None;
                }
                return text.Contains("Änderungen") ? DialogResult.No : DialogResult.OK;
            });
        }

        /// <summary>Searches through the search area and returns the hits as "where: text".</summary>
        public static List<string> suchen(Form1 form, string text)
        {
            // The search window must already exist; the tests open it through the "Suchfunktion"
            // menu item before calling this.
            form.frmsuche.textbox_suchtext.Text = text;
            Programm.feld<Button>(form.frmsuche, "button_suchen").PerformClick();
            List<string> treffer = new List<string>();
            // Reads sub-items 1 and 2 of each hit, so every row must have at least three sub-items
            // or the index throws.
            foreach (ListViewItem item in Programm.feld<ListView>(form.frmsuche, "listView_treffer").Items)
                treffer.Add(item.SubItems[1].Text + ": " + item.SubItems[2].Text);
            return treffer;
        }
    }

    /// <summary>
    /// Test classes in one xUnit collection never run in parallel with each other, so their forms,
    /// the clipboard and other shared UI state are never used by two tests at once.
    /// </summary>
    [Collection("Programm")]
    public class ImportTests
    {
        [Fact]
        public void AeltereDatenbankWirdMitIhrenKlassenImportiert()
        {
            Form1 form = Programm.starten();
            try
            {
                // The class gets a name that the import must keep.
                Programm.neueklasse(form, "Muster, Anna").name = "7b";
                // The database is first written in the .nvdbx format; the same bytes under the
                // .nvdb extension then go down the import path for older files.
                string datei = Programm.tempdatei(".nvdbx");
                Assert.True(form.savefile(datei, false));
                string alt = Path.ChangeExtension(datei, ".nvdb");
                File.Copy(datei, alt);
                // Closing the database first means the class found afterwards can only have come
                // from the imported file.
                form.closedatenbank(false, false);

                List<string> texte = KlassenHilfe.oeffnen(form, alt);

                Assert.Contains(texte, t => t.Contains("erfolgreich importiert"));
                ClassKlasse klasse = Assert.Single(form.klassen);
                Assert.Equal("7b", klasse.name);
                Assert.Equal("Muster, Anna", klasse.schueler[0].getname(false));
                // The test expects the import to leave the database marked as changed.
                Assert.True(form.unsavedchanges);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void BeschaedigteAlteDatenbankMeldetFehlerUndBehaeltDieOffene()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna").name = "7b";
                // A path without an extension serves as a scratch folder for the archive's
                // contents.
                string ordner = Programm.tempdatei("");
                Directory.CreateDirectory(ordner);
                // The XML is cut off after its opening tags, so reading it must fail.
                File.WriteAllText(Path.Combine(ordner, "database.xml"), "<DATABASE><INFO>");
                string kaputt = Programm.tempdatei(".nvdb");
                // Packs the folder into a cabinet without compression, giving an .nvdb that
                // unpacks but holds unreadable XML.
                new CabInfo(kaputt).Pack(ordner, true, CompressionLevel.None, null);

                List<string> texte = KlassenHilfe.oeffnen(form, kaputt);

                Assert.Contains(texte, t => t.StartsWith("Die Datei konnte nicht geöffnet werden"));
                // The class made before the failed open is still the single class, so the failure
                // left the open database as it was.
                Assert.Equal("7b", Assert.Single(form.klassen).name);
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }

    [Collection("Programm")]
    public class KlassenverwaltungTests
    {
        [Fact]
        public void NeueKlasseMitSchuelernUndTabellentextFuehrtZurLeistungserfassung()
        {
            Form1 form = Programm.starten();
            try
            {
                // Creating the class through the menu makes it the current one, so
                // currentklassenidx finds it.
                Programm.feld<ToolStripMenuItem>(form, "neueKlasseErstellenToolStripMenuItem").PerformClick();
                ClassKlasse klasse = form.klassen[form.currentklassenidx];
                FrmKlassenverwaltung verwaltung = form.frmklassenverwaltung;
                foreach (string name in new[] { "Muster, Anna", "Beispiel, Ben" })
                {
                    // Each press of the add button opens an input window; its textBox_input gets
                    // the name and OK confirms it.
                    Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(verwaltung, "toolStripSplitButton2").PerformButtonClick(), (f, text) =>
                    {
                        Programm.feld<TextBox>(f, "textBox_input").Text = name;
                        return DialogResult.OK;
                    });
                }
                DataGridView schueler = verwaltung.dataGridView_schueler;
                // The two new students are the last two rows, so Anna is at Count - 2; for a class
                // that starts empty that is row 0, with Ben at row 1.
                int anna = klasse.schueler.Count - 2;
                // Column 1 holds the name; the edit renames Anna to Anne.
                Programm.eingeben(schueler, 1, anna, "Muster, Anne");
                int bday = 0;
                while (!(schueler.Columns[bday].Tag ?? "").ToString().StartsWith("BDAY")) bday++;
                // A birthday ten years ago, in the current culture's short date format, makes the
                // student under 18.
                Programm.eingeben(schueler, bday, anna, DateTime.Today.AddYears(-10).ToShortDateString());
                // Ben's row is made current; the later count of anna + 1 shows that the next
                // button takes away the student of the current row.
                schueler.CurrentCell = schueler[1, anna + 1];
                Programm.feld<ToolStripSplitButton>(verwaltung, "toolStripSplitButton1").PerformButtonClick();
                ClassDatabase.Berechnungstabelle tabelle = form.database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx];
                // Column 2 of the table's first row is its text grade.
                Programm.eingeben(verwaltung.dataGridView_tabellen, 2, 0, "sehr gut plus");
                // The grid edit reaches the table entry only after a delay, so the test waits for
                // it before closing the window.
                Programm.warten(() => tabelle.eintraege[0].textnote == "sehr gut plus");
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(verwaltung, "button_close").PerformClick());

                // Closing the class administration switches to grade entry.
                Assert.Equal("leistungserfassung", form.currentbereich);
                Assert.Equal(anna + 1, klasse.schueler.Count);
                Assert.Equal("Muster, Anne", klasse.schueler[anna].getname(false));
                // Loading the class (as its item in the class menu does) gives the under-18 mark.
                form.loadklasse(form.currentklassenidx);
                Assert.Equal("spezialsymbol3", klasse.schueler[anna].imagename);
                ClassKlasse.Leistungsbereich bereich = klasse.leistungserfassung.leistungsbereiche[0];
                // Entering exactly the points of the table's first entry makes the calculated
                // final grade fall on that entry, so its new text grade must appear.
                klasse.schueler[anna].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, tabelle.eintraege[0].punktzahl.ToString());
                klasse.berechnenoten(form.database.berechnungstabellen);
                Assert.Equal("sehr gut plus", klasse.getanzeigenote(2, klasse.schueler[anna].noten.endnote, form.database.berechnungstabellen));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void U18MarkierungFolgtDerOptionDerSchuelerliste()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                klasse.schueler[0].schuelerinfo.bday = DateTime.Today.AddYears(-10);
                ToolStripMenuItem option = Programm.feld<ToolStripMenuItem>(form.frmklassenverwaltung, "mi_opt_schueler");
                // The option starts switched on: the first click removes the under-18 mark ("")
                // and the second brings back spezialsymbol3.
                Programm.mitantwort(() => option.PerformClick());
                Assert.Equal("", klasse.schueler[0].imagename);
                Programm.mitantwort(() => option.PerformClick());
                Assert.Equal("spezialsymbol3", klasse.schueler[0].imagename);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void DreiEingefuegteZeilenLandenBeiDreiSchuelern()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "A, A", "B, B", "C, C");
                DataGridView schueler = form.frmklassenverwaltung.dataGridView_schueler;
                // Pasting starts at the name column of the first student.
                schueler.CurrentCell = schueler[1, 0];
                Clipboard.SetText("Muster, Anna\r\nBeispiel, Ben\r\nTest, Tom");
                // Three clipboard lines on three students must replace the names row by row, in
                // order.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(form.frmklassenverwaltung, "toolStripButton13").PerformClick());

                Assert.Equal(new[] { "Muster, Anna", "Beispiel, Ben", "Test, Tom" }, klasse.schueler.ConvertAll(s => s.getname(false)).ToArray());
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>The points of the rows of the class administration's grading table.</summary>
        static string[] punkte(DataGridView zeilen)
        {
            // Column 0 holds the points; a row whose first cell has no value would throw here.
            return zeilen.Rows.Cast<DataGridViewRow>().Select(z => z.Cells[0].Value.ToString()).ToArray();
        }

        [Fact]
        public void TabellenzeilenUndKlassenBehaltenNachDemLoeschenIhreTabelle()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse anna = Programm.neueklasse(form, "Muster, Anna");
                FrmKlassenverwaltung verwaltung = form.frmklassenverwaltung;
                DataGridView zeilen = verwaltung.dataGridView_tabellen;
                ToolStripComboBox tabellen = Programm.feld<ToolStripComboBox>(verwaltung, "combobox_tabellen");
                // The table the class uses; the test later relies on it being 0 or 1.
                int idx = anna.optionen.notenberechnung.berechnungstabellenidx;
                string[] vorher = punkte(zeilen);

                // "Entfernen" of the first row, then "Nach unten" of the new first row, each seen again after choosing
                // another table and this one.
                Action wiederwaehlen = () =>
                {
                    // 1 - idx picks the other of the first two tables (idx 0 gives 1 and back to
                    // 0), so the grid is rebuilt from the stored table and shows what was saved,
                    // not what the grid still held.
                    Programm.mitantwort(() => tabellen.SelectedIndex = 1 - idx);
                    Programm.mitantwort(() => tabellen.SelectedIndex = idx);
                };
                zeilen.CurrentCell = zeilen[0, 0];
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(verwaltung, "toolStripButton15").PerformButtonClick());
                wiederwaehlen();
                // After removing the first row the rest remain in order: vorher[1], vorher[2],
                // vorher[3], ...
                Assert.Equal(vorher.Skip(1).ToArray(), punkte(zeilen));
                zeilen.CurrentCell = zeilen[0, 0];
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(verwaltung, "toolStripButton5").PerformClick());
                wiederwaehlen();
                // Moving the new first row down swaps it with the next: from vorher[1], vorher[2],
                // vorher[3], ... to vorher[2], vorher[1], vorher[3], ...
                string[] erwartet = new[] { vorher[2], vorher[1] }.Concat(vorher.Skip(3)).ToArray();
                Assert.Equal(erwartet, punkte(zeilen));
                // Saving and reopening shows that the removal and the move also survive in the
                // file.
                Programm.speichernundoeffnen(form);
                Assert.Equal(erwartet, form.database.berechnungstabellen[idx].eintraege.ConvertAll(e => e.punktzahl.ToString()).ToArray());

                // Ben on a copy, the third table; Cara on the first, which is deleted.
                ClassKlasse ben = Programm.neueklasse(form, "Beispiel, Ben");
                // Copying the current table appends it as the third table (index 2) and puts the
                // current class Ben on it.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(verwaltung, "toolStripButton2").PerformClick());
                ClassDatabase.Berechnungstabelle kopie = form.database.berechnungstabellen[2];
                Assert.Equal(2, ben.optionen.notenberechnung.berechnungstabellenidx);
                ClassKlasse cara = Programm.neueklasse(form, "Test, Cara");
                Programm.mitantwort(() => tabellen.SelectedIndex = 0);
                // Deleting table 0 is confirmed with Yes.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(verwaltung, "toolStripButton19").PerformClick(), DialogResult.Yes);

                Assert.Equal(2, form.database.berechnungstabellen.Count);
                // With table 0 gone, Ben's index has to drop from 2 to 1 and still point at the
                // same copied table object.
                Assert.Same(kopie, form.database.berechnungstabellen[ben.optionen.notenberechnung.berechnungstabellenidx]);
                // Cara's table was the one deleted, so she falls back to the first table.
                Assert.Equal(0, cara.optionen.notenberechnung.berechnungstabellenidx);
                // Loading Ben's class must not throw with his shifted index.
                Assert.Null(Record.Exception(() => form.loadklasse(form.klassen.IndexOf(ben))));

                // Cara on a new copy, the third table; restoring the default tables from another class puts Cara, past
                // the two new tables, and the current class on the first, and Ben stays on the second.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(verwaltung, "toolStripButton2").PerformClick());
                // Cara's copy again lands at index 2, since only two tables were left.
                Assert.Equal(2, cara.optionen.notenberechnung.berechnungstabellenidx);
                ClassKlasse dora = Programm.neueklasse(form, "Neu, Dora");
                // Dora is put on the second table so that restoring the defaults also has to move
                // her.
                dora.optionen.notenberechnung.berechnungstabellenidx = 1;
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(verwaltung, "standardWiederherstellenToolStripMenuItem").PerformClick());
                // Expected: Ben stays on 1, Cara (past the restored tables) goes to 0, and the
                // current class Dora goes to 0.
                Assert.Equal(new[] { 1, 0, 0 }, new[] { ben, cara, dora }.Select(k => k.optionen.notenberechnung.berechnungstabellenidx));
                Assert.Null(Record.Exception(() => form.loadklasse(form.klassen.IndexOf(cara))));
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }

    [Collection("Programm")]
    public class EigeneListenTests
    {
        /// <summary>A class with two students and a new own list "Hausaufgaben", shown in its area.</summary>
        internal static FrmEigeneListen neueliste(Form1 form)
        {
            Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
            // Switches to the own lists area; with no list yet, button_nolisten there asks for the
            // new list's name.
            Programm.mitantwort(() => Programm.feld<Button>(form, "button_eigenelisten").PerformClick());
            Programm.mitantwort(() => Programm.feld<Button>(form.frmeigenelisten, "button_nolisten").PerformClick(), (f, text) =>
            {
                Programm.feld<TextBox>(f, "textBox_input").Text = "Hausaufgaben";
                return DialogResult.OK;
            });
            return form.frmeigenelisten;
        }

        /// <summary>
        /// Returns the index of the first column with that header, or -1 when none matches.
        /// </summary>
        internal static int spalte(DataGridView grid, string titel)
        {
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.HeaderText == titel) return c.Index;
            return -1;
        }

        /// <summary>The value the student has in the shown list's column with that title.</summary>
        internal static string wert(Form1 form, int schueler, string titel)
        {
            DataGridView grid = form.frmeigenelisten.GridView;
            // The column's Tag identifies the entry in the current list; a title that spalte does
            // not find gives Columns[-1], which throws.
            ClassSchueler.EigeneListeEintragung e = form.klassen[form.currentklassenidx].schueler[schueler].geteigenelisteneintragung(form.frmeigenelisten.currentliste, grid.Columns[spalte(grid, titel)].Tag);
            // A student with no entry in that column reads as "".
            return e == null ? "" : e.wert;
        }

        [Fact]
        public void ListeMitTextUndHakenWirdAlsHtmlExportiert()
        {
            Form1 form = Programm.starten();
            try
            {
                FrmEigeneListen listen = neueliste(form);
                DataGridView grid = listen.GridView;
                Programm.eingeben(grid, spalte(grid, "Eintragung 1"), 0, "Heft fehlt");
                // The check mark goes into the current cell, so that cell is chosen before its
                // button is pressed.
                grid.CurrentCell = grid[spalte(grid, "Eintragung 2"), 0];
                Programm.feld<ToolStripButton>(listen, "menubut_markierung_check_ok").PerformClick();
                string datei = Programm.tempdatei(".html");

                // The export menu item opens a file window, which gets the target path.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(listen, "toolStripMenuItem19").PerformClick(), (f, text) =>
                {
                    Programm.dateiwaehlen(f, datei);
                    return DialogResult.None;
                });

                string html = File.ReadAllText(datei);
                // The two entry columns appear as adjacent header cells.
                Assert.Contains("<th>Eintragung 1</th><th>Eintragung 2</th>", html);
                // The check mark, as it is or as the encoder writes it (&#10003;).
                Assert.Matches("<td[^>]*>Heft fehlt</td><td[^>]*>(\u2713|&#10003;)</td>", html);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void ZweiEingefuegteZeilenLandenBeiZweiSchuelern()
        {
            Form1 form = Programm.starten();
            try
            {
                FrmEigeneListen listen = neueliste(form);
                // Pasting starts at Anna's cell in "Eintragung 1".
                listen.GridView.CurrentCell = listen.GridView[spalte(listen.GridView, "Eintragung 1"), 0];
                Clipboard.SetText("Heft\r\nBuch");
                // Looked up as ToolStripItem, so PerformClick runs the item's Click event.
                Programm.mitantwort(() => Programm.feld<ToolStripItem>(listen, "toolStripSplitButton2").PerformClick());

                Assert.Equal("Heft", wert(form, 0, "Eintragung 1"));
                // The second clipboard line lands on the second student, in the same column.
                Assert.Equal("Buch", wert(form, 1, "Eintragung 1"));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void ListenknopfStehtNachBereichswechselInDerLeiste()
        {
            Form1 form = Programm.starten();
            try
            {
                FrmEigeneListen listen = neueliste(form);
                // Switching to grade entry and back makes the own lists area lay out its tool
                // strip again.
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_leistungserfassung").PerformClick());
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_eigenelisten").PerformClick());

                ToolStrip leiste = Programm.feld<ToolStrip>(listen, "toolStrip_eigenelisten");
                // The list's button is the item whose Tag equals the current list; First throws if
                // there is none.
                ToolStripItem knopf = leiste.Items.Cast<ToolStripItem>().First(i => listen.currentliste.Equals(i.Tag));
                Assert.Equal("Hausaufgaben", knopf.Text);
                Assert.True(knopf.Visible);
                // An X above 0 shows that the button has a real place in the strip and is not left
                // at the origin.
                Assert.True(knopf.Bounds.X > 0);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void BildexportSpeichertDateiUndKopierenFragtNichtNachDatei()
        {
            Form1 form = Programm.starten();
            try
            {
                FrmEigeneListen listen = neueliste(form);
                string datei = Programm.tempdatei(".png");

                List<string> texte = Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(listen, "alsBilddateiSpeichernToolStripMenuItem").PerformClick(), (f, text) =>
                {
                    Programm.dateiwaehlen(f, datei);
                    return DialogResult.None;
                });
                // Saving the image shows exactly one text besides the file window.
                Assert.Single(texte);
                Assert.True(File.Exists(datei));

                // Copying answers anything with Cancel; the empty list shows that no file window
                // or message appeared.
                Assert.Empty(Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(listen, "inZwischenablageKopierenToolStripMenuItem").PerformClick(), DialogResult.Cancel));
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }

    [Collection("Programm")]
    public class KursheftTests
    {
        [Fact]
        public void EintraegeBleibenUndStundenplaneintragStehtBeiSeinerZeit()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                // The course book needs a class, so one is made first.
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                FrmKursheft kursheft = form.frmkursheft;
                foreach (string titel in new[] { "Bruchrechnung", "Dezimalzahlen" })
                {
                    // Each new entry asks for a title in textBox_titel.
                    Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(kursheft, "mi_add").PerformButtonClick(), (f, text) =>
                    {
                        Programm.feld<TextBox>(f, "textBox_titel").Text = titel;
                        return DialogResult.OK;
                    });
                    // The text typed after each addition goes into the entry just added.
                    kursheft.textBox_text.Text = "Thema " + titel;
                }
                // Both entries are checked after saving and reopening, with the text read back as
                // plain text from its RTF.
                Programm.speichernundoeffnen(form);

                List<ClassKlasse.KursheftItem> eintraege = Assert.Single(form.klassen).kursheft.items;
                Assert.Equal(new[] { "Bruchrechnung", "Dezimalzahlen" }, eintraege.ConvertAll(e => e.titel).ToArray());
                Assert.Contains("Thema Dezimalzahlen", new Common().rtftoplaintext(eintraege[1].text));

                // Tab 1 holds the timetable.
                kursheft.tabControl_kursheft.SelectedIndex = 1;
                // After this button, answered with OK, timetable 0 exists and receives the new
                // item.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(kursheft, "toolStripButton2").PerformClick(), DialogResult.OK);
                // Saving right before adding the item means any unsaved change afterwards comes
                // from the item.
                Assert.True(form.savefile(Programm.tempdatei(".nvdbx"), false));
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(kursheft, "toolStripButton3").PerformButtonClick(), (f, text) =>
                {
                    Programm.feld<TextBox>(f, "textBox_caption").Text = "Mathe";
                    // Hours and minutes are separate masked boxes: 10:00 to 11:30.
                    foreach (string[] zeit in new[] { new[] { "textbox_startzeit_von", "10" }, new[] { "textbox_startzeit_bis", "00" }, new[] { "textbox_endezeit_von", "11" }, new[] { "textbox_endezeit_bis", "30" } })
                        Programm.feld<MaskedTextBox>(f, zeit[0]).Text = zeit[1];
                    return DialogResult.OK;
                });

                // From 8 Uhr on, below the 30 px day row, each hour is a 60 px row and a 1 px gap,
                // one pixel a minute: 10:00 is at 31 + 2 * 61 + 1, and 90 minutes and the gap at
                // 11 Uhr, less 2 px, are 89 px.
                ClassDatabase.StundenplanItem mathe = Assert.Single(form.database.stundenplaene.stundenplan[0].items);
                // The item added after saving is a change, so closing asks to save it.
                Assert.True(form.unsavedchanges);
                // 31 + 2 * 61 + 1 = 154.
                Assert.Equal(154, mathe.drawpoint.Y);
                // 90 + 1 - 2 = 89.
                Assert.Equal(89, mathe.drawsize.Height);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void EinheitMitUmlautZeigtSichNachDemOeffnen()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                FrmKursheft kursheft = form.frmkursheft;
                ToolStrip einheiten = Programm.feld<ToolStrip>(kursheft, "toolStrip_einheiten");
                // The first item of the units strip starts a new unit and asks for its title.
                Programm.mitantwort(() => einheiten.Items[0].PerformClick(), (f, text) =>
                {
                    Programm.feld<TextBox>(f, "textBox_titel").Text = "Wärmelehre";
                    return DialogResult.OK;
                });
                Programm.speichernundoeffnen(form);

                ClassKlasse.KursheftItem einheit = Assert.Single(form.klassen).kursheft.items[0];
                // The entry is RTF; a RichTextBox turns it back into text, so the umlaut must come
                // out as "ä" and not as an RTF escape.
                Assert.Contains("Neue Einheit begonnen: \"Wärmelehre\"", new RichTextBox { Rtf = einheit.text }.Text);
                // The unit's button shows its title followed by " [0]".
                ToolStripItem knopf = einheiten.Items.Cast<ToolStripItem>().First(i => i.Text == "Wärmelehre [0]");
                // The unit button must lie to the right of the first item, so it is laid out in
                // the strip.
                Assert.True(knopf.Bounds.X > einheiten.Items[0].Bounds.Right);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void NachTrefferInDerErstenZeileEinesLangenEintragsLaedtDerNaechste()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                // Longer than the box, so that its scroll bar goes when the short entry is loaded.
                klasse.addkursheftitem("Lang", 0, new RichTextBox { Text = "Brüche kürzen" + string.Concat(Enumerable.Repeat("\nÜbung", 40)) }.Rtf);
                klasse.addkursheftitem("Kurz", 0, new RichTextBox { Text = "Dezimalzahlen" }.Rtf);
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                FrmKursheft kursheft = form.frmkursheft;
                Programm.feld<ToolStripTextBox>(kursheft, "textbox_find").Text = "kürzen";
                // Searching loads the long entry and selects the hit, which the assert checks.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(kursheft, "but_find").PerformClick());
                Assert.Equal("kürzen", kursheft.textBox_text.SelectedText);

                // Mono repaints the box while it clears it; with the hit still selected that paint
                // threw, and the program showed its error window.
                List<string> fenster = Programm.mitantwort(() => Programm.feld<ToolStrip>(kursheft, "toolstrip_eintragungen").Items.Cast<ToolStripItem>().First(i => i.Text == "Kurz").PerformClick());

                // No window at all may appear while the short entry is loaded.
                Assert.Empty(fenster);
                Assert.StartsWith("Dezimalzahlen", kursheft.textBox_text.Text);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void EintragMitSonderzeichenWirdAlsRtfGleichGespeichert()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                FrmKursheft kursheft = form.frmkursheft;
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(kursheft, "mi_add").PerformButtonClick(), (f, text) =>
                {
                    Programm.feld<TextBox>(f, "textBox_titel").Text = "Preise";
                    return DialogResult.OK;
                });
                // Arrow, en dash, euro sign and German quotation marks are outside ASCII, so RTF
                // has to write them as escapes.
                kursheft.textBox_text.Text = "→ – € „x“";
                string datei = Programm.tempdatei(".rtf");
                // The RTF export asks for its file through a file window.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(kursheft, "mi_save_as_rtf").PerformClick(),
                    (f, text) => { Programm.dateiwaehlen(f, datei); return DialogResult.None; });

                RichTextBox export = new RichTextBox();
                export.LoadFile(datei, RichTextBoxStreamType.RichText);
                // A RichTextBox may add a final newline when loading, so that is trimmed before
                // comparing.
                Assert.Equal("→ – € „x“", export.Text.TrimEnd('\n'));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void StundenplanAbHalbAchtSetztEintragBeiSeinerZeit()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                FrmKursheft kursheft = form.frmkursheft;
                kursheft.tabControl_kursheft.SelectedIndex = 1;
                // Creates timetable 0 as in the test above.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(kursheft, "toolStripButton2").PerformClick(), DialogResult.OK);
                // Times are stored as hours * 100 + minutes: 730 is 7:30 and 1530 is 15:30.
                form.database.stundenplaene.stundenplan[0].starttime = 730;
                form.database.stundenplaene.stundenplan[0].endtime = 1530;
                // 7:45 to 8:30 through the dialog's OK, which takes it as within 7:30 to 15:30.
                Form eintrag = null;
                // The first window is the entry dialog and is stored; a second window can only be
                // a message refusing the time.
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(kursheft, "toolStripButton3").PerformButtonClick(), (f, text) =>
                {
                    // A message refuses the time: the dialog is left.
                    if (eintrag != null) { eintrag.DialogResult = DialogResult.Cancel; return DialogResult.OK; }
                    eintrag = f;
                    foreach (string[] zeit in new[] { new[] { "textbox_startzeit_von", "07" }, new[] { "textbox_startzeit_bis", "45" }, new[] { "textbox_endezeit_von", "08" }, new[] { "textbox_endezeit_bis", "30" } })
                        Programm.feld<MaskedTextBox>(f, zeit[0]).Text = zeit[1];
                    // The click on button1 is posted with BeginInvoke so it runs after the
                    // callback returns None and the dialog is shown; OK is pressed the way a user
                    // presses it.
                    f.BeginInvoke(new Action(() => Programm.feld<Button>(f, "button1").PerformClick()));
                    return DialogResult.None;
                });

                // The rows start at 7:30 and 8:30; 7:45 is 15 minutes into the first row: 31 + 15 + 1.
                Assert.Equal(47, Assert.Single(form.database.stundenplaene.stundenplan[0].items).drawpoint.Y);

                // A minute typed with one digit is that minute: 8:05 to 9:05 ...
                List<ClassDatabase.StundenplanItem> eintraege = form.database.stundenplaene.stundenplan[0].items;
                ToolStripSplitButton neu = Programm.feld<ToolStripSplitButton>(kursheft, "toolStripButton3");
                // The minute "5" in the one-digit box must mean 05, giving 805 and 905 and not 850
                // and 950.
                stundenplandialog(() => neu.PerformButtonClick(), f => zeiten(f, "08", "5", "09", "5"));
                Assert.Equal(new[] { 805, 905 }, new[] { eintraege[1].starttime, eintraege[1].endtime });
                // ... in the lines of "Mehrere Einträge einfügen" ...
                stundenplandialog(() => neu.DropDownItems[0].PerformClick(), f => Programm.feld<TextBox>(f, "textBox_multiple").Text = "DI: Chor (8:5-9:5)");
                Assert.Equal(new[] { 1, 805, 905 }, new[] { eintraege[2].day, eintraege[2].starttime, eintraege[2].endtime });
                // ... and in the entry a double click opens.
                PictureBox plan = Programm.feld<PictureBox>(kursheft, "pictureBox_stundenplan");
                // A point 3 px inside the Chor entry's top-left corner lies on that entry.
                Point chor = eintraege[2].drawpoint + new Size(3, 3);
                // The mouse-down selects the entry before the double click.
                Programm.maus(plan, "OnMouseDown", chor);
                // The trailing 2 is passed with the double click, and it opens the selected entry
                // for editing.
                stundenplandialog(() => Programm.maus(plan, "OnDoubleClick", chor, 2), f => zeiten(f, "10", "0", "11", "5"));
                Assert.Equal(new[] { 1000, 1105 }, new[] { eintraege[2].starttime, eintraege[2].endtime });
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>Lets <paramref name="eingeben"/> fill the timetable dialog that <paramref name="oeffnen"/> brings up, then presses its OK button.</summary>
        static void stundenplandialog(Action oeffnen, Action<Form> eingeben)
        {
            // The dialog stays open with None, and OK is posted with BeginInvoke so it runs after
            // the fields are filled.
            Programm.mitantwort(oeffnen, (f, text) =>
            {
                eingeben(f);
                f.BeginInvoke(new Action(() => Programm.feld<Button>(f, "button1").PerformClick()));
                return DialogResult.None;
            });
        }

        /// <summary>
        /// Fills hour and minute of start and end, each in its own masked box, as the dialog
        /// expects.
        /// </summary>
        static void zeiten(Form dialog, string startstunde, string startminute, string endestunde, string endeminute)
        {
            Programm.feld<MaskedTextBox>(dialog, "textbox_startzeit_von").Text = startstunde;
            Programm.feld<MaskedTextBox>(dialog, "textbox_startzeit_bis").Text = startminute;
            Programm.feld<MaskedTextBox>(dialog, "textbox_endezeit_von").Text = endestunde;
            Programm.feld<MaskedTextBox>(dialog, "textbox_endezeit_bis").Text = endeminute;
        }
    }

    [Collection("Programm")]
    public class SemesterTests
    {
        [Fact]
        public void NeuesSemesterUebernimmtVornotenUndMarkiertUngespeichert()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                ClassKlasse.Leistungsbereich bereich = klasse.leistungserfassung.leistungsbereiche[0];
                string eintrag = bereich.eintragungen[0].id;
                // 12 goes into Anna's first entry of the first area, with grades calculated, so
                // the wizard has a value to carry over.
                klasse.schueler[0].editeintrag(bereich.bereichsid, eintrag, true, "12");
                klasse.berechnenoten(form.database.berechnungstabellen);
                // A second class, the current one, that the wizard leaves out.
                Programm.neueklasse(form, "Beispiel, Ben");
                // Saving first means any unsaved state after the wizard comes from the wizard.
                Assert.True(form.savefile(Programm.tempdatei(".nvdbx"), false));

                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem").PerformClick(), (f, text) =>
                {
                    // Each click toggles the check box as a user would, so the result depends on
                    // its starting state.
                    KlassenHilfe.klicken(Programm.feld<CheckBox>(f, "checkBox_save"));
                    KlassenHilfe.klicken(Programm.feld<CheckBox>(f, "checkBox_vornote"));
                    return DialogResult.OK;
                });

                // Find returns null with no "Vornoten" area, and the next line would then throw.
                ClassKlasse.Leistungsbereich vornoten = klasse.leistungserfassung.leistungsbereiche.Find(b => b.caption == "Vornoten");
                // The earlier 12 reappears as Anna's first prior grade.
                Assert.Equal("12", klasse.schueler[0].geteintrag(vornoten.bereichsid, vornoten.eintragungen[0].id).wert);
                // The old entry is gone from the new semester.
                Assert.Null(klasse.schueler[0].geteintrag(bereich.bereichsid, eintrag));
                Assert.True(form.unsavedchanges);
                // The start page's info reports the file as unsaved.
                Assert.Contains("Datei: (ungespeichert)", Programm.feld<TextBox>(form.frmstart, "textBox_info").Text);

                // Grade entry opens on the class that is left.
                Assert.Same(klasse, Assert.Single(form.klassen));
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_leistungserfassung").PerformClick());
                // Grade entry shows one row, Anna's.
                Assert.Equal(1, form.frmleistungserfassung.GridView.RowCount);
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }

    [Collection("Programm")]
    public class SucheTests
    {
        [Fact]
        public void SucheFindetSchuelerUndNotizblockUndSonstNichts()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                // The notepad must be open so its text box exists before text goes into it.
                Programm.feld<Button>(form, "button_notizblock").PerformClick();
                form.frmnotizblock.textBox_notes.Text = "Elternabend am Dienstag";
                Programm.feld<ToolStripMenuItem>(form, "suchfunktionToolStripMenuItem").PerformClick();

                // "Beispiel" matches only Ben; Anna's name and the note stay out of the hits.
                Assert.Equal(new[] { "Schüler: Beispiel, Ben" }, KlassenHilfe.suchen(form, "Beispiel"));
                // A note hit shows text that starts with the note's first line.
                Assert.StartsWith("Notizblock: Elternabend am Dienstag", Assert.Single(KlassenHilfe.suchen(form, "Elternabend")));
                Assert.Empty(KlassenHilfe.suchen(form, "Zebrastreifen"));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void NotizblockTrefferOeffnetDenNotizblockMitMarkierterErsterZeile()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                // Sixty extra lines make the notes longer than their box.
                form.database.notes = new RichTextBox { Text = "Elternabend am Dienstag" + string.Concat(Enumerable.Repeat("\nNotiz", 60)) }.Rtf;
                Programm.feld<Button>(form, "button_notizblock").PerformClick();
                // A word of the first line is left selected, as a double click on it does.
                form.frmnotizblock.textBox_notes.Select(15, 8);
                Programm.feld<ToolStripMenuItem>(form, "suchfunktionToolStripMenuItem").PerformClick();
                Assert.StartsWith("Notizblock: Elternabend", Assert.Single(KlassenHilfe.suchen(form, "Dienstag")));
                ListView treffer = Programm.feld<ListView>(form.frmsuche, "listView_treffer");
                treffer.Items[0].Selected = true;

                // OnItemActivate is protected, so it is invoked by reflection, as activating the
                // selected hit does.
                List<string> fenster = Programm.mitantwort(() => typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(treffer, new object[] { EventArgs.Empty }));

                Assert.Empty(fenster);
                Assert.True(form.frmnotizblock.Visible);
                // The notepad must open with its text intact, starting with the line of the hit.
                Assert.StartsWith("Elternabend am Dienstag", form.frmnotizblock.textBox_notes.Text);
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }
}

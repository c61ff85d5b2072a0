/*
 * Drives the running main form through its grade entry, area editor and info panels the way a user
 * would, and checks the class data behind them. Each test starts the program, builds a new class
 * through the shared Programm helpers, acts on buttons, grid cells and menus reached by field
 * name, and always ends the program in a finally block. The static helpers above the tests switch
 * views, type into cells, open the editor and read bar heights from the drawn grade distribution.
 * Many checks go through speichernundoeffnen, so they cover both the live objects and what comes
 * back from a saved file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Notenverwaltung2014;
using Xunit;

namespace Notenverwaltung2014.Tests
{
    /// <summary>
    /// Grade entry in the final-grade view, the area editor (job 7) and the info panels (job 18).
    /// </summary>
    [Collection("Programm")]
    public class BereicheTests
    {
        /// <summary>The grade entry of the current class, showing the given area (or "ENDNOTE").</summary>
        static DataGridView leistungen(Form1 form, string bereich)
        {
            // The load runs inside mitantwort so any dialog it raises gets an answer and does not
            // block the test.
            Programm.mitantwort(() => form.loadbereich("leistungserfassung", bereich));
            // The grid is taken from the form only after the load, so it holds the columns of the
            // area just shown.
            return form.frmleistungserfassung.GridView;
        }

        /// <summary>Types a value into the grid cell of the student and the column with that Tag.</summary>
        static void eintippen(DataGridView grid, int zeile, string tag, string wert)
        {
            // Columns are matched by Tag, not by index, since their order shifts with the area and
            // its entries. An entry column's Tag is the entry id, and "SCHUELER" marks the name
            // column. If no Tag matches, nothing is typed.
            foreach (DataGridViewColumn spalte in grid.Columns)
                if (tag.Equals(spalte.Tag)) Programm.eingeben(grid, spalte.Index, zeile, wert);
        }

        /// <summary>Opens the area editor at the shown area through the grade entry's area strip.</summary>
        static frmEditLeistungsbereiche bereicheditor(Form1 form)
        {
            // The editor is opened by clicking the strip item tagged "OPTIONS", so this needs a
            // grade entry view loaded first.
            foreach (ToolStripItem item in Programm.feld<ToolStrip>(form.frmleistungserfassung, "toolStrip_bereiche").Items)
                if ("OPTIONS".Equals(item.Tag)) item.PerformClick();
            // The form keeps the open editor in this field; the tests read it after the click
            // rather than creating their own.
            return form.frmeditleistungsbereiche;
        }

        /// <summary>The heights of the given number of bars of the grade distribution as the panel draws it.</summary>
        static int[] balken(Form1 form, int anzahl = 16)
        {
            // The panel is rendered to a bitmap because the bars exist only as drawn pixels.
            PictureBox bild = Programm.feld<PictureBox>(form, "pictureBox_notenspiegel");
            Bitmap bitmap = new Bitmap(bild.Width, bild.Height);
            bild.DrawToBitmap(bitmap, new Rectangle(0, 0, bild.Width, bild.Height));
            int[] hoehen = new int[anzahl];
            for (int i = 0; i < anzahl; i++)
            {
                // Samples the middle of bar i across the width less a 2-pixel margin on each side.
                // With a width of 164 and 16 bars, bar 0 is read at x = 2 + (int)(0.5 * 160 / 16)
                // = 7.
                int x = 2 + (int)((i + 0.5) * (bitmap.Width - 4) / anzahl);
                // A bar's height is the count of SteelBlue pixels in that one column; an empty bar
                // counts 0.
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == Color.SteelBlue.ToArgb()) hoehen[i]++;
            }
            // Heights are in pixels, in the order the bars are drawn from left to right.
            return hoehen;
        }

        /// <summary>Only bar a (13 points: "1-", compact "1") and bar b (7 points: "3-", compact "3") are drawn, a twice as high.</summary>
        static void zweimal13undeinmal7(int[] hoehen, int a = 2, int b = 8)
        {
            // Every bar except a and b must be empty, so a grade counted in the wrong bar fails
            // here.
            for (int i = 0; i < hoehen.Length; i++)
                if (i != a && i != b) Assert.Equal(0, hoehen[i]);
            Assert.True(hoehen[b] > 0);
            // One pixel of slack allows for rounding in the drawing. If bar b is 10 pixels high,
            // bar a must be 19 to 21.
            Assert.InRange(hoehen[a], 2 * hoehen[b] - 1, 2 * hoehen[b] + 1);
        }

        /// <summary>A class with Anna, who has 15 in "Mündliche Leistungen" and 6 in "Schriftliche Leistungen".</summary>
        static ClassKlasse annamit15und6(Form1 form)
        {
            // The new class comes with its default areas; index 0 and index 2 are the two areas
            // named in the summary.
            ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
            List<ClassKlasse.Leistungsbereich> bereiche = klasse.leistungserfassung.leistungsbereiche;
            // Entries are set through the student object directly, without the grid, so no view
            // needs to be loaded yet.
            klasse.schueler[0].editeintrag(bereiche[0].bereichsid, bereiche[0].eintragungen[0].id, true, "15");
            klasse.schueler[0].editeintrag(bereiche[2].bereichsid, bereiche[2].eintragungen[0].id, true, "6");
            return klasse;
        }

        [Fact]
        public void NeueEintragungUndGewichtungImEditorAendernDieEndnote()
        {
            // Starting returns the live form; every later step works on this one instance until
            // beenden closes it.
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = annamit15und6(form);
                List<ClassKlasse.Leistungsbereich> bereiche = klasse.leistungserfassung.leistungsbereiche;
                ClassSchueler schueler = klasse.schueler[0];
                // The written area must be shown, because the editor opens at the area the grade
                // entry displays.
                leistungen(form, bereiche[2].bereichsid);
                frmEditLeistungsbereiche editor = bereicheditor(form);

                // "Schriftliche Leistungen" from weight 1 to 2, and a new entry in it.
                Programm.feld<ToolStripButton>(editor, "toolStripButton11").PerformClick();
                Programm.feld<ToolStripButton>(editor, "toolStripButton11").PerformClick();
                Programm.feld<ToolStripSplitButton>(editor, "but_add").PerformButtonClick();
                Programm.feld<ToolStripButton>(editor, "toolStripButton17").PerformClick();
                // (15 + 2 * 6) / 3
                Assert.Equal(9m, schueler.noten.endnote);

                // Anna gets 12 in the new entry: the area grade becomes 9, (15 + 2 * 9) / 3.
                eintippen(form.frmleistungserfassung.GridView, 0, bereiche[2].eintragungen[0].id, "12");
                // The area grade is the mean of its two entries, (6 + 12) / 2 = 9, and the final
                // grade becomes 33 / 3 = 11.
                Assert.Equal(11m, schueler.noten.endnote);

                // Both entries moved to an area with room for one more: the second fails and stays with its 6.
                ClassKlasse.Leistungsbereich ziel = bereiche[1];
                while (ziel.eintragungen.Count < ClassKlasse.maxeintragungencount - 1) klasse.editeintragung(ziel.bereichsid);
                // The editor is fetched again since the earlier instance was closed.
                editor = bereicheditor(form);
                ListBox liste = Programm.feld<ListBox>(editor, "listBox_eintragungen");
                // Both entries of the written area are selected so one move covers two entries.
                liste.SetSelected(0, true);
                liste.SetSelected(1, true);
                // The private Opening handler is called directly because the context menu is never
                // shown; the test relies on it to fill the move-to submenu before the click below.
                typeof(frmEditLeistungsbereiche).GetMethod("contextMenu_eintragung_Opening", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(editor, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                // The submenu item is found by the target's caption, and the texts collected while
                // answering dialogs are returned for the check below.
                List<string> texte = Programm.mitantwort(() => Programm.klicken(Programm.feld<ToolStripMenuItem>(editor, "mi_item_moveto").DropDownItems, ziel.caption));
                Assert.Contains("Die Aktion ist fehlgeschlagen.", texte);
                // Assert.Single checks that exactly one entry stayed behind, and that entry still
                // holds the first student's 6; the other entry, graded 12, was moved.
                Assert.Equal("6", schueler.geteintrag(bereiche[2].bereichsid, Assert.Single(bereiche[2].eintragungen).id).wert);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void VerschobenerBereichStehtNachSpeichernUndOeffnenAnDerNeuenStelle()
        {
            Form1 form = Programm.starten();
            try
            {
                // Only the default areas are used here; no grades are set.
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                leistungen(form, klasse.leistungserfassung.leistungsbereiche[2].bereichsid);
                // The editor's button is pressed with the written area shown; the expected order
                // after reopening has that area at index 1 instead of index 2.
                Programm.feld<ToolStripButton>(bereicheditor(form), "toolStripButton7").PerformClick();

                // The check runs on form.klassen after reloading, so it tests the stored order and
                // not just the live list.
                Programm.speichernundoeffnen(form);

                Assert.Equal(new[] { "Mündliche Leistungen", "Schriftliche Leistungen", "Zusätzliche Leistungen", "Vornote" },
                    form.klassen[0].leistungserfassung.leistungsbereiche.ConvertAll(b => b.caption).ToArray());
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void VorlageGibtNotenVerschobeneEintragungBleibtGewaehltUndSchliessenFuehrtZurueck()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                leistungen(form, klasse.leistungserfassung.leistungsbereiche[2].bereichsid);
                // The editor is opened with the written area shown, so the template is saved and
                // loaded from that state.
                frmEditLeistungsbereiche editor = bereicheditor(form);

                // The class's areas saved as a template and loaded again: a grade typed in then counts.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(editor, "mi_vorlagenspeichern").PerformClick());
                ToolStripDropDownItem vorlagen = Programm.feld<ToolStripDropDownItem>(editor, "stripbutton_templates");
                // The template drop-down must be open for its nested load menu to hold items; it
                // is closed again after the first template is picked.
                vorlagen.ShowDropDown();
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(editor, "mi_vorlagenladen").DropDownItems[0].PerformClick());
                vorlagen.HideDropDown();
                // Closing the editor returns to the grade entry, whose current area is then looked
                // up by id.
                Programm.feld<ToolStripButton>(editor, "toolStripButton17").PerformClick();
                ClassKlasse.Leistungsbereich bereich = klasse.leistungserfassung.leistungsbereiche.Find(b => b.bereichsid == form.frmleistungserfassung.currentleistungsbereich);
                eintippen(form.frmleistungserfassung.GridView, 0, bereich.eintragungen[0].id, "12");
                // With only this one grade in the class, it is the whole final grade, 12.
                Assert.Equal(12m, klasse.schueler[0].noten.endnote);
                // The final grade is checked again after saving and reopening, on the reloaded
                // class.
                Programm.speichernundoeffnen(form);
                Assert.Equal(12m, form.klassen[0].schueler[0].noten.endnote);

                // Closing the editor right after opening goes back to the grade entry.
                editor = bereicheditor(form);
                Programm.feld<ToolStripButton>(editor, "toolStripButton17").PerformClick();
                // currentbereich names the view shown; after closing it must be the grade entry
                // again.
                Assert.Equal("leistungserfassung", form.currentbereich);

                // A new entry, the first moved down and renamed: the moved entry gets the name.
                editor = bereicheditor(form);
                Programm.feld<ToolStripSplitButton>(editor, "but_add").PerformButtonClick();
                // The list is taken from the reloaded class, since the class from before the
                // reload is no longer the one shown.
                List<ClassKlasse.Eintragung> eintragungen = form.klassen[0].leistungserfassung.leistungsbereiche[2].eintragungen;
                // The id is kept to follow the first entry after it moves down one place.
                string erste = eintragungen[0].id;
                Programm.feld<ListBox>(editor, "listBox_eintragungen").SelectedIndex = 0;
                // The button moves the selected first entry down to index 1, the place the asserts
                // below check.
                Programm.feld<ToolStripButton>(editor, "toolStripButton19").PerformClick();
                TextBox name = Programm.feld<TextBox>(editor, "textBox_eintragung_bezeichnung");
                name.Text = "Referat";
                // Control.OnLeave is protected, so reflection raises Leave the way a click
                // elsewhere would; the name is committed only then.
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { EventArgs.Empty });
                Assert.Equal(erste, eintragungen[1].id);
                Assert.Equal("Referat", eintragungen[1].caption);
                // The entry now at index 0 must not take the name, so the rename followed the
                // selection to its new place.
                Assert.NotEqual("Referat", eintragungen[0].caption);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void PrivatsphaerenmodusBehaeltDenAktuellenSchueler()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben", "Probe, Paul");
                // Three students give three rows, so a row other than the first can be current.
                DataGridView grid = leistungen(form, klasse.leistungserfassung.leistungsbereiche[2].bereichsid);
                ToolStripMenuItem modus = Programm.feld<ToolStripMenuItem>(form, "mi_privacymode");
                // Column 1 of row 2 is the third student's cell.
                grid.CurrentCell = grid[1, 2];
                // Each toggle of the mode is wrapped in mitantwort since it may bring up a dialog.
                Programm.mitantwort(() => modus.PerformClick());
                // After switching the mode the same row must still be current.
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                // The second click turns the mode off again before the own list is tried.
                Programm.mitantwort(() => modus.PerformClick());

                // The same in an own list.
                grid = EigeneListenTests.neueliste(form).GridView;
                // Row 1 is chosen so that a reset to the first row would fail the check.
                grid.CurrentCell = grid[1, 1];
                Programm.mitantwort(() => modus.PerformClick());
                Assert.Equal(1, grid.CurrentCell.RowIndex);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>Leaves a tool strip text box, as clicking elsewhere does.</summary>
        static void verlassen(ToolStripTextBox feld)
        {
            // ToolStripControlHost.OnLeave is protected and is invoked through reflection so the
            // box's Leave handling runs without moving the focus.
            typeof(ToolStripControlHost).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(feld, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void GewichtungenDesEditorsGeltenBeimVerlassenDesFelds()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                leistungen(form, klasse.leistungserfassung.leistungsbereiche[2].bereichsid);
                frmEditLeistungsbereiche editor = bereicheditor(form);
                ToolStripTextBox gewichtung = Programm.feld<ToolStripTextBox>(editor, "textbox_leistung_gewichtung");
                // A negative weight is typed into the area weight box and committed only by the
                // leave below.
                gewichtung.Text = "-1";

                // The texts collected while the box was left are returned so the test can count
                // them.
                List<string> meldungen = Programm.mitantwort(() => verlassen(gewichtung));

                // A negative area weight is set back to the area's.
                Assert.Single(meldungen);
                Assert.Equal("1", gewichtung.Text);
                // The area weight in the data also stays at 1, not only the box text.
                Assert.Equal(1m, klasse.leistungserfassung.leistungsbereiche[2].gewichtung);

                // A weight typed into an entry's box is stored, and kept after saving and opening.
                Programm.feld<ListBox>(editor, "listBox_eintragungen").SelectedIndex = 0;
                gewichtung = Programm.feld<ToolStripTextBox>(editor, "textbox_eintragung_gewichtung");
                gewichtung.Text = "3";
                verlassen(gewichtung);
                Programm.speichernundoeffnen(form);
                // The weight is read from the reloaded class, so it covers storage as well.
                Assert.Equal(3m, form.klassen[0].leistungserfassung.leistungsbereiche[2].eintragungen[0].gewichtung);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void HtmlExportDesBereichsknopfsUndNeueEintragungAnIhrerStelle()
        {
            Form1 form = Programm.starten();
            try
            {
                // Index 2 of the new class's areas is the written area used throughout this test.
                ClassKlasse.Leistungsbereich schriftlich = Programm.neueklasse(form, "Muster, Anna").leistungserfassung.leistungsbereiche[2];
                // The final-grade view is loaded so its area strip shows one button for each area.
                leistungen(form, "ENDNOTE");

                // "Als HTML-Datei exportieren" of the menu of the area button right-clicked in the final-grade view.
                ToolStripItem knopf = Programm.feld<ToolStrip>(form.frmleistungserfassung, "toolStrip_bereiche").Items.Cast<ToolStripItem>().First(i => schriftlich.bereichsid.Equals(i.Tag));
                // The menu's Tag is set by hand to the button, so the export handler knows which
                // area it was opened for without a real right-click.
                Programm.feld<ContextMenuStrip>(form.frmleistungserfassung, "contextMenu_leistungsbereich").Tag = knopf;
                string datei = Programm.tempdatei(".html");
                // The file dialog is answered by choosing a temporary file; returning None leaves
                // the rest to the helper.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form.frmleistungserfassung, "toolStripMenuItem19").PerformClick(), (f, text) =>
                {
                    Programm.dateiwaehlen(f, datei);
                    return DialogResult.None;
                });
                // The exported heading joins the class name and the area caption.
                Assert.Contains("<h1>Neue Klasse - Schriftliche Leistungen", File.ReadAllText(datei));

                // A new entry in the area with one entry is stored first and shown left of the old one.
                DataGridView grid = leistungen(form, schriftlich.bereichsid);
                // The input dialog is given the name "Test" and confirmed with OK.
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(form.frmleistungserfassung, "menubut_createeintragung").PerformButtonClick(), (f, text) =>
                {
                    Programm.feld<TextBox>(f, "textBox_input").Text = "Test";
                    return DialogResult.OK;
                });
                Assert.Equal("Test", schriftlich.eintragungen[0].caption);
                // The last two columns are the area's entries; the new entry is first in storage
                // and also first on screen.
                Assert.Equal(new[] { schriftlich.eintragungen[0].id, schriftlich.eintragungen[1].id }, grid.Columns.Cast<DataGridViewColumn>().Skip(grid.ColumnCount - 2).Select(c => c.Tag).ToArray());

                // "Neue Eintragung nach "Test" einfügen" in the header menu of the second-to-last entry puts it between the two.
                Programm.feld<ContextMenuStrip>(form.frmleistungserfassung, "contextMenu_header").Tag = schriftlich.eintragungen[0].id;
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form.frmleistungserfassung, "menuitem_inserteintrag").PerformClick(), (f, text) =>
                {
                    Programm.feld<TextBox>(f, "textBox_input").Text = "Nachtest";
                    return DialogResult.OK;
                });
                Assert.Equal(new[] { "Test", "Nachtest" }, schriftlich.eintragungen.Take(2).Select(e => e.caption).ToArray());
                // The last three columns match all entry ids in storage order, so the area now has
                // exactly three entries and the grid follows the stored order.
                Assert.Equal(schriftlich.eintragungen.Select(e => e.id).ToArray(), grid.Columns.Cast<DataGridViewColumn>().Skip(grid.ColumnCount - 3).Select(c => c.Tag).ToArray());
                Programm.speichernundoeffnen(form);
                // The order is checked on the reloaded class, so the insert position is stored.
                Assert.Equal(new[] { "Test", "Nachtest" }, form.klassen[0].leistungserfassung.leistungsbereiche[2].eintragungen.Take(2).Select(e => e.caption).ToArray());
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void EingetippteNoteBehaeltMarkierungenUndGleicherWertAendertNichts()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse.Leistungsbereich bereich = Programm.neueklasse(form, "Muster, Anna").leistungserfassung.leistungsbereiche[2];
                string eintrag = bereich.eintragungen[0].id;
                // The student is taken from the form's class list, the same object the grid writes
                // to.
                ClassSchueler anna = form.klassen[0].schueler[0];
                // A cell marked "Hausaufgaben vergessen" and "Nicht OK".
                anna.editeintrag(bereich.bereichsid, eintrag, true, "7", "", "MRK_HAVERGESSEN", true, null, false, true);
                // The grid is loaded after the cell is marked, so it shows the marks.
                DataGridView grid = leistungen(form, bereich.bereichsid);

                // Typing a grade over a marked cell changes only the value.
                eintippen(grid, 0, eintrag, "13");
                ClassSchueler.Eintragung zelle = anna.geteintrag(bereich.bereichsid, eintrag);
                Assert.Equal("13", zelle.wert);
                Assert.True(anna.isflagset(bereich.bereichsid, eintrag, "MRK_HAVERGESSEN"));
                // nohaken stays set; typing does not clear it.
                Assert.True(zelle.nohaken);

                // The value shown, and the name, pushed again change nothing.
                form.setunsavedchanges(false);
                eintippen(grid, 0, eintrag, "13");
                // The name column is found by its "SCHUELER" Tag, and the unchanged name is typed
                // back.
                eintippen(grid, 0, "SCHUELER", "Muster, Anna");
                Assert.False(form.unsavedchanges);

                // "e" leaves the excused mark without a grade beside the other marker.
                eintippen(grid, 0, eintrag, "e");
                // The entry is fetched again so the check reads the stored state after the "e".
                zelle = anna.geteintrag(bereich.bereichsid, eintrag);
                Assert.Equal("", zelle.wert);
                Assert.True(anna.isflagset(bereich.bereichsid, eintrag, "MRK_FEHLTERMIN_ENTSCHULDIGT"));
                Assert.True(anna.isflagset(bereich.bereichsid, eintrag, "MRK_HAVERGESSEN"));
                // The other marker and nohaken survive the switch to excused.
                Assert.True(zelle.nohaken);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void EingetippteBereichsnoteDerEndnotenansichtZaehltInDerEndnote()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = annamit15und6(form);
                List<ClassKlasse.Leistungsbereich> bereiche = klasse.leistungserfassung.leistungsbereiche;

                // In the final-grade view a column's Tag is an area id, so this types an area
                // grade directly.
                eintippen(leistungen(form, "ENDNOTE"), 0, bereiche[2].bereichsid, "9");

                Assert.Equal(9m, klasse.schueler[0].getleistungsbereichsnote(bereiche[2].bereichsid));
                // With both areas weighted 1, the final grade is (15 + 9) / 2 = 12.
                Assert.Equal(12m, klasse.schueler[0].noten.endnote);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void NotenspiegelEinerEintragungZaehltIhreNoten()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben", "Probe, Paul");
                ClassKlasse.Leistungsbereich bereich = klasse.leistungserfassung.leistungsbereiche[0];
                // The area's first entry column is the one typed into for all three rows.
                DataGridView grid = leistungen(form, bereich.bereichsid);
                eintippen(grid, 0, bereich.eintragungen[0].id, "13");
                eintippen(grid, 1, bereich.eintragungen[0].id, "7");
                eintippen(grid, 2, bereich.eintragungen[0].id, "13");

                // "Notenspiegel erstellen aus ... Aktuelle Eintragung"
                Programm.feld<ToolStripMenuItem>(form, "mi_notenspiegel_normbereich_datenquelle1").PerformClick();

                // With 16 bars running from 15 points down, 13 points is bar 15 − 13 = 2 and 7
                // points is bar 8, the helper's defaults.
                zweimal13undeinmal7(balken(form));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void NotenspiegelDerEndnotenansichtZaehltDieEndnoten()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben", "Probe, Paul");
                ClassKlasse.Leistungsbereich bereich = klasse.leistungserfassung.leistungsbereiche[0];
                // Grades are set directly, since the grid is not needed for the final-grade view.
                klasse.schueler[0].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "13");
                klasse.schueler[1].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "7");
                klasse.schueler[2].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "13");

                leistungen(form, "ENDNOTE");
                // Each student's only grade is also the final grade, so the distribution repeats
                // the entry test's bars.
                zweimal13undeinmal7(balken(form));

                // "Kompakte Ansicht (Note 1 - 6)": one bar for each grade 1 to 6.
                Programm.feld<ToolStripMenuItem>(form, "mi_multipanelnotenspiegel_kompaktanzeige").PerformClick();
                // In compact mode there are six bars, grade 1 at index 0 and grade 3 at index 2.
                zweimal13undeinmal7(balken(form, 6), 0, 2);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void KopierteBilderLassenSichOhneFehlerAbfragen()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = annamit15und6(form);
                // A view with grades is loaded so the distribution and grid have something to
                // show.
                leistungen(form, klasse.leistungserfassung.leistungsbereiche[0].bereichsid);

                // "In Zwischenablage kopieren" of the grade distribution's context menu.
                Programm.feld<ToolStripMenuItem>(form, "inZwischenablageKopierenToolStripMenuItem1").PerformClick();
                // Asking the clipboard for the image it was given.
                Assert.Null(Record.Exception(() => Clipboard.GetImage()));

                // "Als Bild in Zwischenablage kopieren" of the grade grid, whose picture is disposed after copying.
                Assert.Empty(Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form.frmleistungserfassung, "inZwischenablageKopierenToolStripMenuItem").PerformClick()));
                // The image is read again after the grid's copy; this check shows reading it
                // raises nothing, though that copy's picture has been disposed.
                Assert.Null(Record.Exception(() => Clipboard.GetImage()));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void JedesSchliessenfeldBlendetSeinInfopanelAus()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                // The settings hold one entry for each info panel, with its title and visibility.
                List<ClassDatabase.Multipanel> panels = form.database.multifunktionspaneleinstellungen.multipanels;
                // Panels are found by title; if a title is missing, Find returns null and the
                // check below throws.
                ClassDatabase.Multipanel markierungen = panels.Find(p => p.title == "Markierungen");
                ClassDatabase.Multipanel foto = panels.Find(p => p.title == "Schülerfoto");

                Programm.feld<Button>(form, "button_multipanelmarkierung_close").PerformClick();
                Assert.False(markierungen.visible);
                // Closing one panel must leave the others visible.
                Assert.True(foto.visible);

                // This close button belongs to the photo panel and hides only that panel.
                Programm.feld<Button>(form, "button4").PerformClick();
                Assert.False(foto.visible);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>The info panels shown, in their order, against the order the manager keeps.</summary>
        static void panelsinreihenfolge(Form1 form)
        {
            ClassDatabase.Multifunktionspaneleinstellungen einstellungen = form.database.multifunktionspaneleinstellungen;
            // Each index in multipanelorder is mapped to its panel's control, and the list must
            // equal the flow panel's children in the same order.
            Assert.Equal(einstellungen.multipanelorder.Select(i => einstellungen.multipanels.Find(p => p.idx == i).control).ToArray(),
                Programm.feld<FlowLayoutPanel>(form, "multipanels").Controls.Cast<Control>().ToArray());
        }

        [Fact]
        public void InfopanelsStehenNachDemStartUndEinerNeuenDatenbankInDerReihenfolgeDesManagers()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                panelsinreihenfolge(form);

                // A new database is created, and the question it raises is answered No.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "neuToolStripMenuItem").PerformClick(), DialogResult.No);
                // A new class is needed again so the panels are built for the new database.
                Programm.neueklasse(form, "Muster, Anna");
                panelsinreihenfolge(form);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void RueckgaengigNachDemInfopanelManagerStelltDiePanelsWiederHer()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                Control foto = form.database.multifunktionspaneleinstellungen.multipanels.Find(p => p.title == "Schülerfoto").control;
                FlowLayoutPanel panels = Programm.feld<FlowLayoutPanel>(form, "multipanels");
                // The order is copied, so the snapshot does not follow later changes to the live
                // list.
                List<int> reihenfolge = new List<int>(form.database.multifunktionspaneleinstellungen.multipanelorder);

                // "Infopanels konfigurieren": the photo panel moved down one place and unticked.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "infopanelsKonfigurierenToolStripMenuItem").PerformClick(), (f, text) =>
                {
                    // The dialog given to the callback is cast to the manager form to reach its
                    // list.
                    CheckedListBox liste = ((FrmMultipanelManager)f).listbox_multipanels;
                    for (int i = 0; i < liste.Items.Count; i++)
                        if (liste.Items[i].ToString() == "Schülerfoto") liste.SelectedIndex = i;
                    // The down button moves the selected photo entry one place; it is then
                    // unticked, and OK applies both.
                    Programm.feld<Button>(f, "button_down").PerformClick();
                    liste.SetItemChecked(liste.SelectedIndex, false);
                    return DialogResult.OK;
                });
                // An unticked panel is removed from the flow panel, not just hidden.
                Assert.False(panels.Controls.Contains(foto));

                // A single undo must restore both the saved order and the removed panel.
                Programm.feld<ToolStripMenuItem>(form, "rückgängigToolStripMenuItem").PerformClick();
                Assert.Equal(reihenfolge, form.database.multifunktionspaneleinstellungen.multipanelorder);
                Assert.True(panels.Controls.Contains(foto));
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }
}

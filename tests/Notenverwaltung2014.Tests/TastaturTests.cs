/*
 * Drives the running application through its on-screen keyboard and its paste command, then checks
 * the stored grades, the flags, the current cell and the text caret. Each test opens the main form
 * with Programm.starten, builds a class with Programm.neueklasse, and opens either the grade grid
 * or the course book. It then presses keys on toolStrip_keyboard and asserts on the result. The
 * helpers notentabelle, note and taste all work on the form that is passed in, and note reads
 * whichever area the grid currently shows. Every test closes the form in finally, so a failing
 * assertion still shuts the form.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Notenverwaltung2014;
using Xunit;

namespace Notenverwaltung2014.Tests
{
    /// <summary>
    /// xUnit runs classes that share a collection one after another, and these tests use the system
    /// clipboard and open real forms.
    /// </summary>
    [Collection("Programm")]
    public class TastaturTests
    {
        /// <summary>A new class with two students, its grade grid shown through the main menu's "Leistungen",
        /// with the first student's cell of the area's first entry selected.</summary>
        static ClassKlasse notentabelle(Form1 form)
        {
            // Two names give grid rows 0 and 1, which lets the tests check that a key press moves
            // the current cell down one row.
            ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
            Programm.mitantwort(() => Programm.feld<Button>(form, "button_leistungserfassung").PerformClick());
            DataGridView grid = form.frmleistungserfassung.GridView;
            // The area whose bereichsid matches the grid's current area supplies the id of its
            // first entry, and that id is compared with the column tags rather than with the
            // header text.
            string eintrag = klasse.leistungserfassung.leistungsbereiche.Find(b => b.bereichsid == form.frmleistungserfassung.currentleistungsbereich).eintragungen[0].id;
            // If several columns carry that tag, the last one becomes current; if none does, the
            // current cell stays where the view put it.
            for (int spalte = 0; spalte < grid.ColumnCount; spalte++)
                if (form.frmleistungserfassung.getcolumtag(spalte) == eintrag) grid.CurrentCell = grid[spalte, 0];
            return klasse;
        }

        static string note(Form1 form, ClassKlasse klasse, int schueler)
        {
            string bereich = form.frmleistungserfassung.currentleistungsbereich;
            // The entry is found again the same way notentabelle found it, so the value read is
            // the one behind the cell that notentabelle selected.
            string eintrag = klasse.leistungserfassung.leistungsbereiche.Find(b => b.bereichsid == bereich).eintragungen[0].id;
            return klasse.schueler[schueler].geteintrag(bereich, eintrag).wert;
        }

        [Fact]
        public void TasteDerBildschirmtastaturTraegtDieNoteEinUndGehtWeiter()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = notentabelle(form);
                Programm.feld<ToolStripSplitButton>(form, "toolStripButton_keyboard").PerformButtonClick();
                ToolStrip tastatur = Programm.feld<ToolStrip>(form, "toolStrip_keyboard");
                // First throws if no key has the text "13", so a missing key fails the test here.
                tastatur.Items.Cast<ToolStripItem>().First(t => t.Text == "13").PerformClick();

                Assert.Equal("13", note(form, klasse, 0));
                Assert.Equal(1, form.frmleistungserfassung.GridView.CurrentCell.RowIndex);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>Shows the virtual keyboard through its button and presses the key with that text.</summary>
        static void taste(Form1 form, string text)
        {
            ToolStripSplitButton knopf = Programm.feld<ToolStripSplitButton>(form, "toolStripButton_keyboard");
            // The button is clicked only while panel_bildschirmtastatur is hidden, so later calls
            // press their key on the keyboard that is already shown.
            if (!Programm.feld<Panel>(form, "panel_bildschirmtastatur").Visible) knopf.PerformButtonClick();
            Programm.feld<ToolStrip>(form, "toolStrip_keyboard").Items.Cast<ToolStripItem>().First(t => t.Text == text).PerformClick();
        }

        [Fact]
        public void TastenDerBildschirmtastaturFuellenDieEigeneListeUndXLoescht()
        {
            Form1 form = Programm.starten();
            try
            {
                // Here the keys act on a custom list from EigeneListenTests instead of the grade
                // grid, and the column is found by its header "Eintragung 1".
                DataGridView grid = EigeneListenTests.neueliste(form).GridView;
                grid.CurrentCell = grid[EigeneListenTests.spalte(grid, "Eintragung 1"), 0];
                taste(form, "13");
                Assert.Equal("13", EigeneListenTests.wert(form, 0, "Eintragung 1"));
                Assert.Equal(1, grid.CurrentCell.RowIndex);

                // After "13" the cursor is on row 1, so it is moved back to row 0 in the same
                // column before X clears that cell.
                grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, 0];
                taste(form, "X");
                Assert.Equal("", EigeneListenTests.wert(form, 0, "Eintragung 1"));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void PfeileXUndEDerBildschirmtastaturInDerNotentabelle()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = notentabelle(form);
                DataGridView grid = form.frmleistungserfassung.GridView;
                // Row 0 first gets a 7, so that "-e-" is applied to a cell that already holds a
                // grade.
                Programm.eingeben(grid, grid.CurrentCell.ColumnIndex, 0, "7");
                // Starting on row 0, ▼ moves to row 1 and ▲ moves back to 0.
                taste(form, "▼");
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                taste(form, "▲");
                Assert.Equal(0, grid.CurrentCell.RowIndex);

                // "-e-" on the cell with 7 leaves an excused mark without a grade.
                taste(form, "-e-");
                Assert.Equal("", note(form, klasse, 0));
                // The flag is looked up by area, by the tag of the current column, and by the flag
                // name.
                Assert.True(klasse.schueler[0].isflagset(form.frmleistungserfassung.currentleistungsbereich, form.frmleistungserfassung.getcolumtag(grid.CurrentCell.ColumnIndex), "MRK_FEHLTERMIN_ENTSCHULDIGT"));

                // "13" fills row 0 and moves to row 1, so the X that follows clears the cell of
                // student 1.
                taste(form, "13");
                taste(form, "X");
                Assert.Equal("", note(form, klasse, 1));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void TasteUndEinfuegenGeltenAuchInDerOffenenZelle()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = notentabelle(form);
                DataGridView grid = form.frmleistungserfassung.GridView;
                int spalte = grid.CurrentCell.ColumnIndex;
                // The cell is opened for editing first, and the key still ends up stored in the
                // student's entry.
                grid.BeginEdit(true);
                taste(form, "12");
                Assert.Equal("12", note(form, klasse, 0));

                grid.CurrentCell = grid[spalte, 0];
                grid.BeginEdit(true);
                // Two CRLF-separated lines pasted from row 0 fill rows 0 and 1 with 11 and 9.
                Clipboard.SetText("11\r\n9");
                Programm.mitantwort(() => Programm.feld<ToolStripItem>(form.frmleistungserfassung, "menubutton_paste").PerformClick());
                Assert.Equal("11", note(form, klasse, 0));
                Assert.Equal("9", note(form, klasse, 1));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void PfeileUndXDerBildschirmtastaturImKursheft()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(form.frmkursheft, "mi_add").PerformButtonClick());
                RichTextBox text = form.frmkursheft.textBox_text;
                // The lines are "abc", "def" and "ghi", joined by \n, and position 1 is just after
                // the "a".
                text.Text = "abc\ndef\nghi";
                text.Select(1, 0);

                taste(form, "▼");
                // ▼ keeps column 1: "def" starts at 4, so the caret lands at 5; ▲ brings it back
                // to 1.
                Assert.Equal(5, text.SelectionStart);
                taste(form, "▲");
                Assert.Equal(1, text.SelectionStart);
                // X deletes the character at the caret and goes one line down.
                taste(form, "X");
                Assert.Equal("ac\ndef\nghi", text.Text);
                // Deleting "b" leaves "ac\n", so the second line starts at 3 and position 4 is
                // column 1 there.
                Assert.Equal(4, text.SelectionStart);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void EigeneTasteMitPlusLandetImKursheft()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                // An added user key "+2" shows up as a key with that text; the expected "Note
                // 2+\n" shows that the digit is written before the sign and a line break is added.
                form.database.keyboard.userkeys.Add("+2");
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(form.frmkursheft, "mi_add").PerformButtonClick());
                form.frmkursheft.textBox_text.Text = "Note ";
                form.frmkursheft.textBox_text.Select(5, 0);
                taste(form, "+2");

                Assert.Equal("Note 2+\n", form.frmkursheft.textBox_text.Text);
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
                ClassKlasse klasse = notentabelle(form);
                // Unlike the open-cell test, the paste here goes to the selected cell without
                // first calling BeginEdit.
                Clipboard.SetText("11\r\n9");
                Programm.mitantwort(() => Programm.feld<ToolStripItem>(form.frmleistungserfassung, "menubutton_paste").PerformClick());

                Assert.Equal("11", note(form, klasse, 0));
                Assert.Equal("9", note(form, klasse, 1));
                // The averages follow at once, as after typing.
                string bereich = form.frmleistungserfassung.currentleistungsbereich;
                // Each student has a single grade in the area, so the area grade equals that
                // grade: 11 for student 0 and 9 for student 1.
                Assert.Equal(11m, klasse.schueler[0].getleistungsbereichsnote(bereich, false, false));
                Assert.Equal(9m, klasse.schueler[1].getleistungsbereichsnote(bereich, false, false));
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }
}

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
    /// Starts the main window as Program.Main does (its Load builds the database and the areas),
    /// with the program options kept in a folder of the test's own.
    /// </summary>
    public static class Programm
    {
        public static Form1 starten()
        {
            string home = Path.Combine(Path.GetTempPath(), "nv-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            // The program's timer that opens the last database runs first, so that it does not open a database the
            // test saves meanwhile.
            warten(() => !feld<Timer>(form, "timer_loadlastfile").Enabled);
            return form;
        }

        /// <summary>
        /// Ends the main window as the program's own close does, without saving: its FormClosed disposes the
        /// forms it keeps, which Mono's finaliser would otherwise lay out in a later test. The fonts and pictures the
        /// program left undisposed are then finalised while this thread waits, not during the next test: libgdiplus
        /// has aborted the test host with a double free while freeing a font on the finaliser thread as the program ran.
        /// </summary>
        public static void beenden(Form1 form)
        {
            mitantwort(() => form.Close(), DialogResult.No);
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>A control or other member of a form, by its field name.</summary>
        public static T feld<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Lets the program's timers and events run until <paramref name="bis"/> holds (10 s at most).</summary>
        public static void warten(Func<bool> bis)
        {
            DateTime ende = DateTime.Now.AddSeconds(10);
            while (!bis() && DateTime.Now < ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static string tempdatei(string endung)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + endung);
        }

        /// <summary>Saves the database into a new file, closes it and opens that file again.</summary>
        public static void speichernundoeffnen(Form1 form)
        {
            string datei = tempdatei(".nvdbx");
            Assert.True(form.savefile(datei, false));
            form.closedatenbank(false, false);
            form.loadfile(datei);
        }

        /// <summary>Raises a mouse event (OnMouseDown, OnMouseMove, ...) on a control as the mouse would.</summary>
        public static void maus(Control c, string ereignis, Point p, int klicks = 1)
        {
            typeof(Control).GetMethod(ereignis, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, klicks, p.X, p.Y, 0) });
        }

        /// <summary>Clicks the item with the given text of a menu or drop-down.</summary>
        public static void klicken(ToolStripItemCollection items, string text)
        {
            items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>Types text into a grid cell as a user would.</summary>
        public static void eingeben(DataGridView grid, int spalte, int zeile, string text)
        {
            grid.CurrentCell = grid[spalte, zeile];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// Runs <paramref name="handlung"/> and answers each modal window that comes up meanwhile, as a user would:
        /// <paramref name="antwort"/> gets the window and its text (a message box's message, else the title) and
        /// returns the button to press, or acts on the window itself and returns DialogResult.None.
        /// A window shown again (the program keeps some dialogs) is answered again. Returns the texts of the
        /// windows answered.
        /// </summary>
        public static List<string> mitantwort(Action handlung, Func<Form, string, DialogResult> antwort)
        {
            List<string> texte = new List<string>();
            List<Form> gesehen = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                gesehen.RemoveAll(f => !f.Visible);
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || gesehen.Contains(f)) continue;
                    gesehen.Add(f);
                    FieldInfo meldung = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    string text = meldung != null ? (string)meldung.GetValue(f) : f.Text;
                    texte.Add(text);
                    DialogResult ergebnis = antwort(f, text);
                    if (ergebnis != DialogResult.None) f.DialogResult = ergebnis;
                    break;
                }
            };
            timer.Start();
            try { handlung(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texte;
        }

        /// <summary>Answers every modal window with the same button.</summary>
        public static List<string> mitantwort(Action handlung, DialogResult antwort = DialogResult.OK)
        {
            return mitantwort(handlung, (f, text) => antwort);
        }

        /// <summary>Types a path into an open or save file dialog and presses its Open or Save button.</summary>
        public static void dateiwaehlen(Form dialog, string pfad)
        {
            Button ok = (Button)dialog.AcceptButton;
            foreach (Control c in ok.Parent.Controls)
                if (c is ComboBox && Math.Abs(c.Top - ok.Top) < 10) c.Text = pfad;
            ok.PerformClick();
        }

        /// <summary>
        /// A new class through the main window's "Klasse erstellen", with the given students
        /// in place of the placeholder ones.
        /// </summary>
        public static ClassKlasse neueklasse(Form1 form, params string[] schueler)
        {
            form.loadbereich("optionen", "createklasse_new");
            ClassKlasse klasse = form.klassen[form.currentklassenidx];
            klasse.removeallschueler();
            form.addschueler(new List<string>(schueler));
            return klasse;
        }
    }

    [Collection("Programm")]
    public class DatenbankTests
    {
        [Fact]
        public void GespeicherteDatenbankWirdMitDenselbenDatenGeoeffnet()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                klasse.name = "7b";
                string bereich = klasse.leistungserfassung.leistungsbereiche[2].bereichsid;
                string eintrag = klasse.leistungserfassung.leistungsbereiche[2].eintragungen[0].id;
                klasse.schueler[0].editeintrag(bereich, eintrag, true, "13");
                klasse.schueler[1].editeintrag(bereich, eintrag, true, "7");
                form.database.autor = "Frau Lehrerin";
                // A printer the page setup stored on another machine, which this one lacks.
                form.database.printformsettings.defaultprintername = "Drucker im Lehrerzimmer";
                klasse.sitzplan.klassenfoto = bild(400, 300, Color.SteelBlue);
                klasse.schueler[0].schuelerinfo.image = bild(160, 200, Color.Gold);
                klasse.schueler[1].schuelerinfo.image = bild(160, 200, Color.Teal);
                klasse.schueler[0].schuelerinfo.kommentar = "Brille grün, Förderung ß";
                RichTextBox notiz = new RichTextBox { Text = "Förderung planen" };
                notiz.Select(0, 9);
                notiz.SelectionFont = new Font(notiz.Font, FontStyle.Bold);
                form.database.notes = notiz.Rtf;
                string[] eintraege = { "Kürzen üben\nBrüche größer", "Übung: Äpfel\nÖl und Maße" };
                foreach (string e in eintraege) klasse.addkursheftitem("Stunde", 0, new RichTextBox { Text = e }.Rtf);

                string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".nvdbx");
                Assert.True(form.savefile(datei, false));
                form.closedatenbank(false, false);
                Assert.Empty(form.klassen);

                form.loadfile(datei);

                Assert.Equal("Frau Lehrerin", form.database.autor);
                Assert.Equal(Programm.feld<Common>(form, "common").getdefaultprinter(), form.frmprintpreview.printsettings.printdocument.PrinterSettings.PrinterName);
                ClassKlasse geladen = Assert.Single(form.klassen);
                Assert.Equal("7b", geladen.name);
                Assert.Equal(new[] { "Muster, Anna", "Beispiel, Ben" }, geladen.schueler.ConvertAll(s => s.getname(false)).ToArray());
                Assert.Equal("13", geladen.schueler[0].geteintrag(bereich, eintrag).wert);
                Assert.Equal("7", geladen.schueler[1].geteintrag(bereich, eintrag).wert);
                Assert.Equal(Color.SteelBlue.ToArgb(), ((Bitmap)geladen.sitzplan.klassenfoto).GetPixel(399, 299).ToArgb());
                Assert.Equal(Color.Gold.ToArgb(), ((Bitmap)geladen.schueler[0].schuelerinfo.image).GetPixel(80, 100).ToArgb());
                Assert.Equal(Color.Teal.ToArgb(), ((Bitmap)geladen.schueler[1].schuelerinfo.image).GetPixel(80, 100).ToArgb());
                Assert.Equal("Brille grün, Förderung ß", geladen.schueler[0].schuelerinfo.kommentar);
                // Mono's RichTextBox adds a final paragraph mark on each RTF round trip; the text before it counts.
                notiz = new RichTextBox { Rtf = form.database.notes };
                Assert.Equal("Förderung planen", notiz.Text.TrimEnd('\n'));
                notiz.Select(0, 9);
                Assert.True(notiz.SelectionFont.Bold);
                Assert.Equal(eintraege, geladen.kursheft.items.ConvertAll(i => new RichTextBox { Rtf = i.text }.Text.TrimEnd('\n')).ToArray());
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void DatenbankMitPasswortOeffnetNurMitDemRichtigen()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna").name = "7b";
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "mi_bereiche_database").PerformClick());
                frmDatenbankmenu menu = Programm.feld<frmDatenbankmenu>(form, "frmdatenbankmenu");
                menu.tabControl1.SelectedTab = menu.tabPage_basicoptions;
                Programm.feld<TextBox>(menu, "textBox_password").Text = "Geheim1";
                Programm.feld<TextBox>(menu, "textBox_password2").Text = "Geheim1";
                Programm.mitantwort(() => Programm.feld<Button>(menu, "button_setpassword").PerformClick());
                string datei = Programm.tempdatei(".nvdbx");
                Assert.True(form.savefile(datei, false));
                string inhalt = System.Text.Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(datei));
                Assert.DoesNotContain("database.xml", inhalt);
                Assert.DoesNotContain("NOTENVERWALTUNG", inhalt);
                form.closedatenbank(false, false);

                List<string> texte = mitpasswort(form, () => form.loadfile(datei), "Falsch");
                Assert.Contains("Das eingegebene Passwort ist falsch.", texte);
                Assert.Empty(form.klassen);
                mitpasswort(form, () => form.loadfile(datei), "Geheim1");
                Assert.Equal("7b", Assert.Single(form.klassen).name);

                // Decrypting and encrypting replace a longer file's content whole, and a wrong password leaves the file
                // it failed on free for the next try.
                Common common = Programm.feld<Common>(form, "common");
                string cab = Programm.tempdatei(".cab"), lang = Programm.tempdatei(".cab"), wieder = Programm.tempdatei(".cab");
                Assert.True(common.DecryptFile(datei, cab, "Geheim1"));
                File.WriteAllBytes(lang, new byte[new FileInfo(datei).Length * 2]);
                Assert.False(common.DecryptFile(datei, lang, "Falsch"));
                Assert.True(common.DecryptFile(datei, lang, "Geheim1"));
                Assert.Equal(File.ReadAllBytes(cab), File.ReadAllBytes(lang));
                File.WriteAllBytes(lang, new byte[new FileInfo(datei).Length * 2]);
                Assert.True(common.EncryptFile(cab, lang, "Geheim1"));
                Assert.True(common.DecryptFile(lang, wieder, "Geheim1"));
                Assert.Equal(File.ReadAllBytes(cab), File.ReadAllBytes(wieder));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Runs <paramref name="handlung"/>, types the given passwords into the program's password dialog each time it
        /// comes up, cancels it once they are used up, and answers the other windows with OK.
        /// </summary>
        static List<string> mitpasswort(Form1 form, Action handlung, params string[] passwoerter)
        {
            Queue<string> rest = new Queue<string>(passwoerter);
            return Programm.mitantwort(handlung, (f, text) =>
            {
                if (f != form.frminputpassword) return DialogResult.OK;
                if (rest.Count == 0) return DialogResult.Cancel;
                Programm.feld<TextBox>(f, "textBox_password").Text = rest.Dequeue();
                return DialogResult.OK;
            });
        }

        static Bitmap bild(int breite, int hoehe, Color farbe)
        {
            Bitmap b = new Bitmap(breite, hoehe);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(farbe);
            return b;
        }
    }

    [Collection("Programm")]
    public class NotenTests
    {
        [Fact]
        public void EndnoteFolgtDenGewichtungenDerBereiche()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                List<ClassKlasse.Leistungsbereich> bereiche = klasse.leistungserfassung.leistungsbereiche;
                // Mündliche Leistungen (Gewicht 1) und Schriftliche Leistungen (Gewicht 2).
                bereiche[2].gewichtung = 2;
                ClassSchueler schueler = klasse.schueler[0];
                schueler.editeintrag(bereiche[0].bereichsid, bereiche[0].eintragungen[0].id, true, "15");
                schueler.editeintrag(bereiche[2].bereichsid, bereiche[2].eintragungen[0].id, true, "6");

                klasse.berechnenoten(form.database.berechnungstabellen);

                Assert.Equal(9m, schueler.noten.endnote);
                Assert.Equal("09", klasse.getnotentext(form.database.berechnungstabellen, schueler.noten.endnote, false, true));
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }
}

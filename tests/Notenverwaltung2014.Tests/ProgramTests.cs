using System;
using System.Collections.Generic;
using System.IO;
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
            return form;
        }

        /// <summary>
        /// Runs <paramref name="handlung"/> and answers each modal window that comes up meanwhile, as a user would:
        /// <paramref name="antwort"/> gets the window and its text (a message box's message, else the title) and
        /// returns the button to press, or acts on the window itself and returns DialogResult.None.
        /// Returns the texts of the windows answered.
        /// </summary>
        public static List<string> mitantwort(Action handlung, Func<Form, string, DialogResult> antwort)
        {
            List<string> texte = new List<string>();
            List<Form> gesehen = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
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

                string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".nvdbx");
                Assert.True(form.savefile(datei, false));
                form.closedatenbank(false, false);
                Assert.Empty(form.klassen);

                form.loadfile(datei);

                Assert.Equal("Frau Lehrerin", form.database.autor);
                ClassKlasse geladen = Assert.Single(form.klassen);
                Assert.Equal("7b", geladen.name);
                Assert.Equal(new[] { "Muster, Anna", "Beispiel, Ben" }, geladen.schueler.ConvertAll(s => s.getname(false)).ToArray());
                Assert.Equal("13", geladen.schueler[0].geteintrag(bereich, eintrag).wert);
                Assert.Equal("7", geladen.schueler[1].geteintrag(bereich, eintrag).wert);
            }
            finally
            {
                form.Dispose();
            }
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
                form.Dispose();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Notenverwaltung2014;
using Xunit;

namespace Notenverwaltung2014.Tests
{
    /// <summary>The rules the grade jobs rest on, and a damaged database file.</summary>
    [Collection("Programm")]
    public class RegelnTests
    {
        /// <summary>Enters the marks into the area's entries (new ones added as needed); returns the entries' ids in that order.</summary>
        static List<string> noten(ClassKlasse klasse, ClassSchueler schueler, ClassKlasse.Leistungsbereich bereich, params string[] werte)
        {
            List<string> ids = bereich.eintragungen.ConvertAll(e => e.id);
            while (ids.Count < werte.Length) ids.Add(klasse.editeintragung(bereich.bereichsid, "Test " + ids.Count));
            for (int i = 0; i < werte.Length; i++) schueler.editeintrag(bereich.bereichsid, ids[i], true, werte[i]);
            return ids;
        }

        static string endnote(Form1 form, ClassKlasse klasse, ClassSchueler schueler)
        {
            klasse.berechnenoten(form.database.berechnungstabellen);
            return klasse.getnotentext(form.database.berechnungstabellen, schueler.noten.endnote, false, true);
        }

        [Fact]
        public void TabellenRundenHalbeNotenAufUndGewichtenDieEintragungen()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                ClassKlasse.Leistungsbereich muendlich = klasse.leistungserfassung.leistungsbereiche[0];
                // Points: (13 + 12) / 2 = 12.5 gives 13.
                List<string> ids = noten(klasse, klasse.schueler[0], muendlich, "13", "12");
                Assert.Equal("13", endnote(form, klasse, klasse.schueler[0]));
                // The second entry weighs 3: (13 + 3 * 12) / 4 = 12.25 gives 12.
                klasse.geteintragung(muendlich.bereichsid, ids[1]).gewichtung = 3;
                Assert.Equal("12", endnote(form, klasse, klasse.schueler[0]));

                // Grades 1 to 6 with two decimals: (2 + 3 + 3) / 3 = 2.67; rounded down: 2.
                klasse.optionen.notenberechnung.berechnungstabellenidx = 1;
                klasse.geteintragung(muendlich.bereichsid, ids[1]).gewichtung = 1;
                noten(klasse, klasse.schueler[1], muendlich, "2", "3", "3");
                endnote(form, klasse, klasse.schueler[1]);
                Assert.Equal(2.67m, klasse.schueler[1].noten.endnote);
                form.database.berechnungstabellen[1].abrunden = true;
                Assert.Equal("2", endnote(form, klasse, klasse.schueler[1]));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void FehltermineZaehlenNichtZurNoteAberZurFehlquote()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                ClassSchueler anna = klasse.schueler[0];
                ClassKlasse.Leistungsbereich muendlich = klasse.leistungserfassung.leistungsbereiche[0];
                // With no final grade yet, the class has no average either.
                klasse.berechnenoten(form.database.berechnungstabellen);
                Assert.Equal(decimal.MinValue, klasse.leistungserfassung.endnote.durchschnittsendnote);
                List<string> ids = noten(klasse, anna, muendlich, "14", "2", "2", "");
                // Ben is inactive, and the class leaves inactive students out of its averages.
                klasse.schueler[1].aktiv = false;
                klasse.schueler[1].editeintrag(muendlich.bereichsid, ids[0], true, "2");
                anna.editeintrag(muendlich.bereichsid, ids[1], false, null, null, "MRK_FEHLTERMIN|");
                anna.editeintrag(muendlich.bereichsid, ids[2], false, null, null, "MRK_FEHLTERMIN_ENTSCHULDIGT|");

                Assert.Equal("14", endnote(form, klasse, anna));
                Assert.Equal(14m, klasse.geteintragung(muendlich.bereichsid, ids[0]).durchschnittsnote);
                Assert.Equal(decimal.MinValue, klasse.geteintragung(muendlich.bereichsid, ids[1]).durchschnittsnote);
                // Of the four entries of the only area in the absence rate: one unexcused; with the excused one, two.
                Assert.Equal(25m, anna.noten.fehlquote);
                klasse.optionen.notenberechnung.fehlquotenurunentschuldigt = false;
                endnote(form, klasse, anna);
                Assert.Equal(50m, anna.noten.fehlquote);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void VerrechneteBereicheErgebenDenGewichtetenMittelwert()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                ClassSchueler anna = klasse.schueler[0];
                List<ClassKlasse.Leistungsbereich> bereiche = klasse.leistungserfassung.leistungsbereiche;
                // "Zusätzliche Leistungen" is combined with "Mündliche Leistungen".
                bereiche[1].verrechnenmit = bereiche[0].bereichsid;
                noten(klasse, anna, bereiche[0], "13");
                noten(klasse, anna, bereiche[1], "12");
                noten(klasse, anna, bereiche[2], "13");
                // Combined (13 + 12) / 2 = 12.5 gives 13, as everywhere else; with the written 13 the final grade is 13.
                Assert.Equal("13", endnote(form, klasse, anna));
                Assert.Equal(13m, anna.noten.leistungsbereichsnoten[0].berechnetenotemitverlinkungen);

                // Rounded to whole points, the combined grade is still the mean: (13 + 10) / 2 = 11.5 gives 12.
                bereiche[0].endnoteimmeraufrunden = true;
                noten(klasse, anna, bereiche[1], "10");
                endnote(form, klasse, anna);
                Assert.Equal(12m, anna.noten.leistungsbereichsnoten[0].berechnetenotemitverlinkungen);

                // Anna's own weight of the area against the combined one (as a database may hold it) replaces the
                // area's: (0.5 * 13 + 10) / 1.5 = 11. An undo point keeps it.
                anna.noten.leistungsbereichsnoten[0].overwritegewichtung_verrechnetebereiche = 0.5m;
                endnote(form, klasse, anna);
                Assert.Equal(11m, anna.noten.leistungsbereichsnoten[0].berechnetenotemitverlinkungen);
                form.contextMenu_Schuelermenu.Tag = 0;
                Programm.feld<ToolStripMenuItem>(form, "aktivierenDeaktivierenToolStripMenuItem").PerformClick();
                Programm.feld<ToolStripMenuItem>(form, "rückgängigToolStripMenuItem").PerformClick();
                klasse = form.klassen[form.currentklassenidx];
                endnote(form, klasse, klasse.schueler[0]);
                Assert.Equal(11m, klasse.schueler[0].noten.leistungsbereichsnoten[0].berechnetenotemitverlinkungen);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void BeschaedigteDateiWirdAbgelehntUndDieOffeneDatenbankBleibt()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                klasse.name = "7b";
                string datei = Programm.tempdatei(".nvdbx");
                Assert.True(form.savefile(datei, false));

                // The same file with a part of database.xml overwritten, as a faulty disk would leave it.
                byte[] inhalt = File.ReadAllBytes(datei);
                int stelle = Encoding.GetEncoding(28591).GetString(inhalt).IndexOf("<KLASSEN");
                Encoding.ASCII.GetBytes("<<<< >>>>").CopyTo(inhalt, stelle);
                string beschaedigt = Programm.tempdatei(".nvdbx");
                File.WriteAllBytes(beschaedigt, inhalt);

                List<string> meldungen = Programm.mitantwort(() => form.loadfile(beschaedigt));

                Assert.StartsWith("Die Datei konnte nicht geöffnet werden.", Assert.Single(meldungen));
                Assert.Equal("7b", Assert.Single(form.klassen).name);
                Assert.Equal(datei, form.database.filename);
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }
}

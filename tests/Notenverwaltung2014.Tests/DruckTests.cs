using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Notenverwaltung2014;
using Xunit;

namespace Notenverwaltung2014.Tests
{
    /// <summary>
    /// Starts the printer stand-in (stubs/printer/start.sh) once, before the collection's first test starts the
    /// program: libcups reads CUPS_SERVER once on each thread and keeps it, and the program asks for printers as
    /// soon as its main window is made. The daemon stops when this process ends.
    /// </summary>
    public class Drucker
    {
        public static string ordner;

        public Drucker()
        {
            string wurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(wurzel, "stubs", "printer", "start.sh"))) wurzel = Path.GetDirectoryName(wurzel);
            ProcessStartInfo start = new ProcessStartInfo("bash", "\"" + Path.Combine(wurzel, "stubs", "printer", "start.sh") + "\" " + Process.GetCurrentProcess().Id);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process skript = Process.Start(start))
            {
                string zeile = skript.StandardOutput.ReadToEnd().Trim();
                skript.WaitForExit();
                Environment.SetEnvironmentVariable("CUPS_SERVER", zeile.Substring(zeile.IndexOf('=') + 1));
                ordner = Path.GetDirectoryName(zeile.Substring(zeile.IndexOf('=') + 1));
            }
        }
    }

    [CollectionDefinition("Programm")]
    public class ProgrammSammlung : ICollectionFixture<Drucker> { }

    [Collection("Programm")]
    public class DruckTests
    {
        /// <summary>The tool strip button with the given text in the control's tool strips.</summary>
        static ToolStripItem knopf(Control control, string text)
        {
            foreach (Control c in control.Controls)
            {
                if (c is ToolStrip)
                    foreach (ToolStripItem item in ((ToolStrip)c).Items)
                        if (item.Text == text) return item;
                ToolStripItem gefunden = knopf(c, text);
                if (gefunden != null) return gefunden;
            }
            return null;
        }

        /// <summary>
        /// Loads the area as the main menu does, presses its print button and lets the preview control make its pages.
        /// </summary>
        static ClassMyPrintSettings vorschau(Form1 form, string bereich, string flags, Func<Control> bereichsform, string knopftext)
        {
            Programm.mitantwort(() => form.loadbereich(bereich, flags));
            Programm.mitantwort(() => knopf(bereichsform(), knopftext).PerformClick());
            form.frmprintpreview.Controls.Find("printpreview", true)[0].Refresh();
            return form.frmprintpreview.printsettings;
        }

        /// <summary>Opens the preview's page setup, lets <paramref name="einrichten"/> set its controls, presses OK and lets the preview make its pages again.</summary>
        static void seiteeinrichten(Form1 form, Action<FrmPageSetup> einrichten)
        {
            Programm.mitantwort(() => knopf(form.frmprintpreview, "Drucker einrichten").PerformClick(), (f, text) =>
            {
                if (f is FrmPageSetup) einrichten((FrmPageSetup)f);
                return DialogResult.OK;
            });
            form.frmprintpreview.Controls.Find("printpreview", true)[0].Refresh();
        }

        /// <summary>The number of copies the printer stand-in was asked for in the job's control file (the IPP attribute "copies").</summary>
        static int kopien(string steuerdatei)
        {
            byte[] daten = File.ReadAllBytes(steuerdatei);
            string text = System.Text.Encoding.GetEncoding(28591).GetString(daten);
            int i = text.IndexOf("copies") + "copies".Length + 2;
            return (daten[i] << 24) | (daten[i + 1] << 16) | (daten[i + 2] << 8) | daten[i + 3];
        }

        /// <summary>A field of the print preview's table column (a private class) by name.</summary>
        static object feld(object spalte, string name)
        {
            return spalte.GetType().GetField(name).GetValue(spalte);
        }

        [Fact]
        public void NotenerfassungVorschauZeigtSchuelerUndNotenAufDerErstenSeite()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                ClassKlasse.Leistungsbereich bereich = klasse.leistungserfassung.leistungsbereiche[2];
                klasse.schueler[0].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "13");
                klasse.schueler[1].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "7");

                ClassMyPrintSettings druck = vorschau(form, "leistungserfassung", bereich.bereichsid, () => form.frmleistungserfassung, "Drucken");

                // One page, and the page handler drew both students' rows on it.
                Assert.Single(druck.printpages);
                Assert.Equal(2, druck.currentschueler);
                IList spalten = (IList)typeof(FrmPrintPreview).GetField("datacolumns", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.frmprintpreview);
                object klausur = Assert.Single(spalten.Cast<object>(), s => (string)feld(s, "caption") == bereich.eintragungen[0].caption);
                Assert.Equal(new[] { "13", "07" }, ((IList)feld(klausur, "values")).Cast<object>().Select(w => (string)feld(w, "value")).ToArray());
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void NotizblockVorschauHatEineSeiteZumDrucken()
        {
            Form1 form = Programm.starten();
            try
            {
                form.database.notes = "Elternabend am Dienstag";
                // With no class the preview has nothing to show, and its notice stands in place of the pages.
                vorschau(form, "notizblock", "", () => form.frmnotizblock, "Druckvorschau");
                Button hinweis = Programm.feld<Button>(form.frmprintpreview, "button_noprinter");
                Assert.True(hinweis.Visible);
                Programm.neueklasse(form, "Muster, Anna");

                ClassMyPrintSettings druck = vorschau(form, "notizblock", "", () => form.frmnotizblock, "Druckvorschau");

                Assert.False(hinweis.Visible);
                Assert.True(Assert.Single(druck.printpages).printpage);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void StundenplanVorschauZeichnetDenStundenplan()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                form.database.stundenplaene.stundenplan.Add(new ClassDatabase.Stundenplan { caption = "Woche" });
                form.database.stundenplaene.currentstundenplan = 0;
                form.database.addstundenplanitem(0, "Mathe", 1, 800, 930, Color.LightBlue, false, -1, "", "R12");

                ClassMyPrintSettings druck = vorschau(form, "kursheft", "", () =>
                {
                    form.frmkursheft.tabControl_kursheft.SelectedIndex = 1;
                    return form.frmkursheft.tabControl_kursheft.TabPages[1];
                }, "Druckvorschau");

                Assert.Single(druck.printpages);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>The rightmost column of the page's row <paramref name="y"/> that is not white, or -1.</summary>
        static int rechterrand(Bitmap seite, int y)
        {
            for (int x = seite.Width - 1; x >= 0; x--)
                if (seite.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) return x;
            return -1;
        }

        [Fact]
        public void SchuelerprotokollStehtQuerNebeneinanderZwischenDenRaendern()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                ClassMyPrintSettings druck = vorschau(form, "schuelerprotokoll", "0", () => form.frmschuelerprotokoll, "Druckvorschau");
                Assert.True(druck.printdocument.DefaultPageSettings.Landscape);
                // The page as the preview control gets it.
                PreviewPrintController vorschauseiten = new PreviewPrintController();
                druck.printdocument.PrintController = vorschauseiten;
                druck.printdocument.Print();
                Bitmap seite = (Bitmap)vorschauseiten.GetPreviewPageInfo()[0].Image;

                // The title's rule spans the margins; Ben's record, the second of the page, ends at its right end.
                int regel = Enumerable.Range(0, seite.Height).OrderBy(y => -Enumerable.Range(0, seite.Width).Count(x => seite.GetPixel(x, y).ToArgb() != Color.White.ToArgb())).First();
                int rechts = rechterrand(seite, regel);
                Assert.InRange(rechterrand(seite, seite.Height / 2), rechts - 30, rechts);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void SitzplanHatEinenDruckknopfFuerDieVorschau()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");

                ClassMyPrintSettings druck = vorschau(form, "sitzplan", "", () => form.frmsitzplanfoto.tabControl1.TabPages[0], "Drucken");

                Assert.Equal("sitzplan", druck.bereich);
                Assert.Single(druck.printpages);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void KnoepfeDerVorschauSindGanzZuSehen()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                vorschau(form, "leistungserfassung", klasse.leistungserfassung.leistungsbereiche[2].bereichsid, () => form.frmleistungserfassung, "Drucken");

                // Page setup and zoom stand in one row with the other buttons, inside the bar that shows them.
                foreach (string name in new[] { "toolStrip_drucken", "toolStrip_vorschau" })
                {
                    ToolStrip leiste = Programm.feld<ToolStrip>(form.frmprintpreview, name);
                    Assert.All(leiste.Items.Cast<ToolStripItem>(), k => Assert.True(leiste.Top + k.Bounds.Bottom <= leiste.Parent.Height, k.Text));
                }
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void ZweiExemplareWerdenZweimalGedruckt()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                string bereich = klasse.leistungserfassung.leistungsbereiche[2].bereichsid;
                vorschau(form, "leistungserfassung", bereich, () => form.frmleistungserfassung, "Drucken");
                seiteeinrichten(form, s => Programm.feld<NumericUpDown>(s, "numericUpDown_exemplare").Value = 2);
                // A new preview takes the settings stored by the page setup.
                vorschau(form, "leistungserfassung", bereich, () => form.frmleistungserfassung, "Drucken");
                string spool = Path.Combine(Drucker.ordner, "spool");
                string[] vorher = Directory.GetFiles(spool);

                Programm.mitantwort(() => knopf(form.frmprintpreview, "Drucken beginnen").PerformClick());

                // Each job has its document (d…) and, once the daemon has taken it, its control file (c…; the daemon
                // writes it as c….N first).
                Func<string, string[]> neue = muster => Directory.GetFiles(spool, muster).Except(vorher).Where(a => !a.EndsWith(".N")).ToArray();
                Programm.warten(() => neue("d*").Length > 0 && neue("c*").Length == neue("d*").Length);
                Assert.Equal(2, neue("c*").Sum(a => kopien(a)));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void KommentarseiteFolgtAlsSeiteZweiAufA4UndLaesstSichAuslassen()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                vorschau(form, "leistungserfassung", klasse.leistungserfassung.leistungsbereiche[2].bereichsid, () => form.frmleistungserfassung, "Drucken");

                seiteeinrichten(form, s =>
                {
                    Programm.feld<CheckBox>(s, "checkBox_printkommentar").Checked = true;
                    Programm.feld<TextBox>(s, "textBox_kommentar").Text = "Bitte unterschreiben";
                });

                // The table's page and the comment page, numbered 1 and 2; the page is still A4 with the origin at the
                // margins, as the first preview set it.
                ClassMyPrintSettings druck = form.frmprintpreview.printsettings;
                Assert.Equal(2, druck.printpages.Count);
                Assert.Equal(2, druck.currentpage);
                Assert.Equal("A4", druck.printdocument.DefaultPageSettings.PaperSize.PaperName);
                Assert.True(druck.printdocument.OriginAtMargins);

                // "Seiten: 1" leaves out the comment page: the printer gets one page.
                seiteeinrichten(form, s =>
                {
                    Programm.feld<RadioButton>(s, "radioButton_pages").Checked = true;
                    Programm.feld<TextBox>(s, "textBox_printpages").Text = "1";
                });
                string[] vorher = Directory.GetFiles(Path.Combine(Drucker.ordner, "spool"), "d*");
                Programm.mitantwort(() => knopf(form.frmprintpreview, "Drucken beginnen").PerformClick());
                string auftrag = Assert.Single(Directory.GetFiles(Path.Combine(Drucker.ordner, "spool"), "d*").Except(vorher));
                Assert.Single(File.ReadAllLines(auftrag), z => z.StartsWith("%%Page:"));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Prints the pages the page setup chooses ("" for all) and returns the pages the printer stand-in got, each
        /// from after its "%%Page:" line to the next page or the trailer, so that the same page compares equal in two jobs.
        /// </summary>
        static string[] drucken(Form1 form, string seiten)
        {
            seiteeinrichten(form, s =>
            {
                Programm.feld<RadioButton>(s, seiten == "" ? "radioButton_allpages" : "radioButton_pages").Checked = true;
                Programm.feld<TextBox>(s, "textBox_printpages").Text = seiten;
            });
            string spool = Path.Combine(Drucker.ordner, "spool");
            string[] vorher = Directory.GetFiles(spool, "d*");
            Programm.mitantwort(() => knopf(form.frmprintpreview, "Drucken beginnen").PerformClick());
            Programm.warten(() => Directory.GetFiles(spool, "d*").Length > vorher.Length);
            string auftrag = File.ReadAllText(Assert.Single(Directory.GetFiles(spool, "d*").Except(vorher)));
            auftrag = auftrag.Substring(0, auftrag.IndexOf("%%Trailer"));
            return auftrag.Split(new[] { "%%Page:" }, StringSplitOptions.None).Skip(1).Select(seite => seite.Substring(seite.IndexOf('\n'))).ToArray();
        }

        [Fact]
        public void GewaehlteSeitenWerdenInJedemBereichAlleinUndUngestrichenGedruckt()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben", "Probe, Paul");
                klasse.sitzplan.klassenfoto = new Bitmap(400, 300);
                klasse.addkursheftitem("Stunde", 0, new RichTextBox { Text = "Brüche" }.Rtf);
                form.database.notes = "Elternabend";
                form.database.stundenplaene.stundenplan.Add(new ClassDatabase.Stundenplan { caption = "Woche" });
                form.database.stundenplaene.currentstundenplan = 0;
                Func<TabControl, int, Control> reiter = (tabs, i) => { tabs.SelectedIndex = i; return tabs.TabPages[i]; };
                // Areas of one page, each with the comment page as its second page.
                Action[] bereiche =
                {
                    () => vorschau(form, "leistungserfassung", klasse.leistungserfassung.leistungsbereiche[2].bereichsid, () => form.frmleistungserfassung, "Drucken"),
                    () => vorschau(form, "sitzplan", "", () => reiter(form.frmsitzplanfoto.tabControl1, 0), "Drucken"),
                    () => vorschau(form, "sitzplan", "", () => reiter(form.frmsitzplanfoto.tabControl1, 1), "Drucken"),
                    () => vorschau(form, "kursheft", "", () => reiter(form.frmkursheft.tabControl_kursheft, 0), "Druckvorschau"),
                    () => vorschau(form, "kursheft", "", () => reiter(form.frmkursheft.tabControl_kursheft, 1), "Druckvorschau"),
                    () => vorschau(form, "notizblock", "", () => form.frmnotizblock, "Druckvorschau"),
                };
                foreach (Action bereich in bereiche)
                {
                    bereich();
                    seiteeinrichten(form, s =>
                    {
                        Programm.feld<CheckBox>(s, "checkBox_printkommentar").Checked = true;
                        Programm.feld<TextBox>(s, "textBox_kommentar").Text = "Bitte unterschreiben";
                    });
                    string[] alle = drucken(form, "");
                    Assert.Equal(2, alle.Length);
                    // Each choice prints its page alone, as in the job of all pages, not the other one crossed out.
                    Assert.Equal(new[] { alle[0] }, drucken(form, "1"));
                    Assert.Equal(new[] { true, false }, form.frmprintpreview.printsettings.printpages.Select(p => p.printpage).ToArray());
                    Assert.Equal(new[] { alle[1] }, drucken(form, "2"));
                    Assert.Equal(new[] { false, true }, form.frmprintpreview.printsettings.printpages.Select(p => p.printpage).ToArray());

                    seiteeinrichten(form, s => Programm.feld<CheckBox>(s, "checkBox_printkommentar").Checked = false);
                }

                // Areas of two pages: the record of three students (two to a page), the student list (its second
                // page holds the columns that did not fit) and a course diary longer than a page.
                for (int i = 0; i < 12; i++) klasse.addkursheftitem("Stunde " + i, 0, new RichTextBox { Text = "Brüche kürzen und erweitern" }.Rtf);
                Action[] zweiseitig =
                {
                    () => vorschau(form, "schuelerprotokoll", "0", () => form.frmschuelerprotokoll, "Druckvorschau"),
                    () => vorschau(form, "optionen", "schuelerverwaltung", () => form.frmklassenverwaltung, "Drucken ..."),
                    () => vorschau(form, "kursheft", "", () => reiter(form.frmkursheft.tabControl_kursheft, 0), "Druckvorschau"),
                };
                foreach (Action bereich in zweiseitig)
                {
                    bereich();
                    string[] alle = drucken(form, "");
                    Assert.Equal(2, alle.Length);
                    Assert.Equal(new[] { alle[0] }, drucken(form, "1"));
                    Assert.Equal(new[] { alle[1] }, drucken(form, "2"));
                }
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void DruckerBekommtDieSeitenDerVorschauUndJedeStundeEinmal()
        {
            Form1 form = Programm.starten();
            try
            {
                // An own list of five columns, two pages wide: the printer breaks its columns where the preview does.
                FrmEigeneListen listen = EigeneListenTests.neueliste(form);
                ClassKlasse klasse = form.klassen[form.currentklassenidx];
                for (int i = 3; i <= 5; i++) klasse.addeigenelisteneintrag(listen.currentliste, "Eintragung " + i, true, new Font(listen.Font.Name, 8f));
                ClassMyPrintSettings druck = vorschau(form, "eigenelisten", "", () => form.frmeigenelisten, "Drucken");
                string[] alle = drucken(form, "");
                Assert.Equal(druck.printpages.Count, alle.Length);
                Assert.Equal(new[] { alle[0] }, drucken(form, "1"));
                Assert.Equal(new[] { alle[1] }, drucken(form, "2"));

                // A unit of equal entries longer than two pages: each page goes on after the last entry of the one
                // before, so the second page, without the unit's heading, holds at least as many as the first.
                for (int i = 0; i < 40; i++) klasse.addkursheftitem("Stunde " + i, 0, new RichTextBox { Text = "Brüche" }.Rtf);
                druck = vorschau(form, "kursheft", "", () => form.frmkursheft.tabControl_kursheft.TabPages[0], "Druckvorschau");
                List<int> weiter = new List<int>();
                druck.printdocument.PrintPage += (s, e) => weiter.Add(druck.currenteintragung);
                Programm.mitantwort(() => knopf(form.frmprintpreview, "Drucken beginnen").PerformClick());
                Assert.True(weiter.Count >= 3 && weiter[1] - weiter[0] >= weiter[0], string.Join(" ", weiter));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void SeitenbuchstabeDerSchuelerlisteGiltNichtFuerDenSitzplan()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                ClassMyPrintSettings druck = vorschau(form, "optionen", "schuelerverwaltung", () => form.frmklassenverwaltung, "Drucken ...");
                // The student list is wider than the page: its last page is "Seite 1a".
                Assert.Equal(1, druck.currentsubpage);

                vorschau(form, "sitzplan", "", () => form.frmsitzplanfoto.tabControl1.TabPages[0], "Drucken");

                Assert.Equal(0, druck.currentsubpage);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        [Fact]
        public void DruckenGibtDemDruckerEinenAuftrag()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                string[] vorher = Directory.GetFiles(Path.Combine(Drucker.ordner, "spool"), "d*");
                vorschau(form, "leistungserfassung", klasse.leistungserfassung.leistungsbereiche[2].bereichsid, () => form.frmleistungserfassung, "Drucken");

                Programm.mitantwort(() => knopf(form.frmprintpreview, "Drucken beginnen").PerformClick());

                string auftrag = Assert.Single(Directory.GetFiles(Path.Combine(Drucker.ordner, "spool"), "d*").Except(vorher));
                Assert.StartsWith("%!PS", File.ReadAllText(auftrag));
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }
}

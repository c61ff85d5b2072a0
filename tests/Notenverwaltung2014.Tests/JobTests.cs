using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Notenverwaltung2014;
using Xunit;

namespace Notenverwaltung2014.Tests
{
    /// <summary>Small helpers of the tests in this file and RegelnTests.cs.</summary>
    static class Steuer
    {
        /// <summary>A control or other member of a form, by its field name.</summary>
        public static T feld<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Programm.starten, then waits for the program's timer that opens the last database, so that it does not
        /// open a database the test saves meanwhile.
        /// </summary>
        public static Form1 starten()
        {
            Form1 form = Programm.starten();
            warten(() => !feld<System.Windows.Forms.Timer>(form, "timer_loadlastfile").Enabled);
            return form;
        }

        /// <summary>Lets the program's timers and events run until <paramref name="bis"/> holds (10 s at most).</summary>
        public static void warten(Func<bool> bis)
        {
            DateTime ende = DateTime.Now.AddSeconds(10);
            while (!bis() && DateTime.Now < ende)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs <paramref name="handlung"/> once <paramref name="bedingung"/> holds, from a timer of the program's message loop.</summary>
        public static void sobald(Func<bool> bedingung, Action handlung)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!bedingung()) return;
                timer.Stop();
                timer.Dispose();
                handlung();
            };
            timer.Start();
        }

        /// <summary>Clicks the item with the given text of a menu or drop-down.</summary>
        public static void klicken(ToolStripItemCollection items, string text)
        {
            items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        public static string tempdatei(string endung)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + endung);
        }
    }

    [Collection("Programm")]
    public class JobTests
    {
        [Fact]
        public void StartLaedtLetzteDatenbankUndNenntGeburtstagVonHeute()
        {
            Form1 form = Steuer.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                klasse.name = "7b";
                klasse.schueler[0].schuelerinfo.bday = DateTime.Today.AddYears(-13);
                Assert.True(form.savefile(Steuer.tempdatei(".nvdbx"), false));
                form.Close();
            }
            finally
            {
                form.Dispose();
            }

            // Started again with the same program options: the last database comes back.
            form = new Form1();
            try
            {
                form.Show();
                Steuer.warten(() => form.klassen.Count > 0);
                Steuer.feld<Button>(form, "button_start").PerformClick();

                string info = Steuer.feld<TextBox>(form.frmstart, "textBox_info").Text;
                Assert.Contains("Muster, Anna (7b): heute, wird 13 Jahre", info);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void BackupJetztKopiertDieDatenbankInDenBackupOrdner()
        {
            Form1 form = Steuer.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                string datei = Steuer.tempdatei(".nvdbx");
                Assert.True(form.savefile(datei, false));
                string ordner = Steuer.tempdatei("");
                Programm.mitantwort(() => Steuer.feld<Button>(form, "button_datenbank").PerformClick());
                frmDatenbankmenu menu = Steuer.feld<frmDatenbankmenu>(form, "frmdatenbankmenu");
                menu.tabControl1.SelectedTab = menu.tabPage_backup;
                Steuer.feld<TextBox>(menu, "textBox_savepath").Text = ordner;
                Steuer.feld<CheckBox>(menu, "checkBox_dailybackup").Checked = true;
                Programm.mitantwort(() => Steuer.feld<Button>(menu, "button_dobackupnow").PerformClick());

                string name = Path.GetFileNameWithoutExtension(datei);
                string kopie = Path.Combine(ordner, name, name + " (Backup).nvdbx");
                Assert.Equal(File.ReadAllBytes(datei), File.ReadAllBytes(kopie));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void UebersichtZeigtEndnotenZweierKlassen()
        {
            // The overview's class menu sets the thread's culture to German; the tests after this one keep theirs.
            System.Globalization.CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse a = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                a.name = "7a";
                ClassKlasse b = Programm.neueklasse(form, "Muster, Anna");
                b.name = "8b";
                ClassKlasse.Leistungsbereich bereich = a.leistungserfassung.leistungsbereiche[0];
                a.schueler[0].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "13");
                bereich = b.leistungserfassung.leistungsbereiche[0];
                b.schueler[0].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "7");

                Programm.mitantwort(() => Steuer.feld<Button>(form, "button_uebersicht").PerformClick());
                FrmUebersicht uebersicht = form.frmuebersicht;
                ToolStripDropDownButton klassen = Steuer.feld<ToolStripDropDownButton>(uebersicht, "button_klassen");
                klassen.ShowDropDown();
                Steuer.klicken(klassen.DropDownItems, form.getklassenwahlbuttontext(a, false));
                Steuer.klicken(klassen.DropDownItems, form.getklassenwahlbuttontext(b, false));
                Steuer.klicken(klassen.DropDownItems, "Übersicht neu erstellen...");
                klassen.HideDropDown();

                DataGridView grid = uebersicht.GridView;
                int endnote = grid.Columns.Cast<DataGridViewColumn>().First(c => "ENDNOTE".Equals(c.Tag)).Index;
                string[] zeilen = grid.Rows.Cast<DataGridViewRow>().Select(r => grid[1, r.Index].Value + ": " + grid[endnote, r.Index].Value).ToArray();
                Assert.Equal(new[] { "Muster, Anna: ", "7a - : 13", "8b - : 07", "Beispiel, Ben: ", "7a - : -" }, zeilen);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
                form.Dispose();
            }
        }

        [Fact]
        public void ErinnerungKommtBeimLadenDerKlasseAusserFuerHeuteAusgeblendet()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                klasse.name = "7a";
                Programm.neueklasse(form, "Beispiel, Ben");
                foreach (string titel in new[] { "Klassenarbeit", "Elternbrief" })
                {
                    Programm.mitantwort(() => Steuer.feld<ToolStripMenuItem>(form, "neueErinnerungEinrichtenToolStripMenuItem").PerformClick(), (f, text) =>
                    {
                        Steuer.feld<TextBox>(f, "textBox_titel").Text = titel;
                        Steuer.feld<ComboBox>(f, "comboBox_messagetype").SelectedIndex = 1;
                        Steuer.feld<ComboBox>(f, "comboBox_klasse").SelectedItem = "7a";
                        Steuer.feld<CheckBox>(f, "checkBox_datum").Checked = true;
                        return DialogResult.OK;
                    });
                }

                Assert.Equal(new[] { "Elternbrief", "Klassenarbeit" }, klasseladen(form, "7a"));
                FrmReminderMsg brief = Application.OpenForms.OfType<FrmReminderMsg>().First(m => Steuer.feld<Label>(m, "label_titel").Text == "Elternbrief");
                Steuer.feld<Button>(brief, "button_hidetoday").PerformClick();
                foreach (FrmReminderMsg m in Application.OpenForms.OfType<FrmReminderMsg>().ToList()) Steuer.feld<Button>(m, "button_ok").PerformClick();

                Assert.Equal(new[] { "Klassenarbeit" }, klasseladen(form, "7a"));
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>Loads a class through the class menu of the main window; returns the titles of the reminders that came up.</summary>
        static string[] klasseladen(Form1 form, string name)
        {
            Steuer.klicken(Steuer.feld<ContextMenuStrip>(form, "contextMenu_klassen").Items, name);
            Application.DoEvents();
            return Application.OpenForms.OfType<FrmReminderMsg>().Where(m => m.Visible).Select(m => Steuer.feld<Label>(m, "label_titel").Text).OrderBy(t => t).ToArray();
        }

        [Fact]
        public void AenderungRueckgaengigUndSperreMitFalschemPasswortBleibt()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                form.contextMenu_Schuelermenu.Tag = 0;
                Steuer.feld<ToolStripMenuItem>(form, "aktivierenDeaktivierenToolStripMenuItem").PerformClick();
                Assert.False(form.klassen[form.currentklassenidx].schueler[0].aktiv);
                Steuer.feld<ToolStripMenuItem>(form, "rückgängigToolStripMenuItem").PerformClick();
                Assert.True(form.klassen[form.currentklassenidx].schueler[0].aktiv);

                Programm.mitantwort(() => Steuer.feld<Button>(form, "button_datenbank").PerformClick());
                frmDatenbankmenu menu = Steuer.feld<frmDatenbankmenu>(form, "frmdatenbankmenu");
                menu.tabControl1.SelectedTab = menu.tabPage_basicoptions;
                Steuer.feld<TextBox>(menu, "textBox_password").Text = "geheim";
                Steuer.feld<TextBox>(menu, "textBox_password2").Text = "geheim";
                Programm.mitantwort(() => Steuer.feld<Button>(menu, "button_setpassword").PerformClick());
                Steuer.feld<ToolStripMenuItem>(form, "menuitem_lockgui").PerformClick();
                Assert.True(form.gui_locked);

                Button entsperren = Steuer.feld<Button>(form, "button_delock");
                List<string> meldungen = Programm.mitantwort(() => entsperren.PerformClick(), (f, text) =>
                {
                    if (f is FrmInputPassword)
                    {
                        Steuer.feld<TextBox>(f, "textBox_password").Text = "falsch";
                        return DialogResult.OK;
                    }
                    // Asked again after the message: the user gives up.
                    Steuer.sobald(() => form.frminputpassword.Visible, () => form.frminputpassword.DialogResult = DialogResult.Cancel);
                    return DialogResult.OK;
                });
                Assert.Contains("Das eingegebene Passwort ist falsch.", meldungen);
                Assert.True(form.gui_locked);
                Steuer.feld<Button>(form, "button_start").PerformClick();
                Assert.NotEqual("start", form.currentbereich);

                Programm.mitantwort(() => entsperren.PerformClick(), (f, text) =>
                {
                    Steuer.feld<TextBox>(f, "textBox_password").Text = "geheim";
                    return DialogResult.OK;
                });
                Assert.False(form.gui_locked);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void TaschenrechnerStartetDasProgrammDesMenues()
        {
            string ordner = Steuer.tempdatei("");
            Directory.CreateDirectory(ordner);
            string protokoll = Path.Combine(ordner, "aufruf.txt");
            string programm = Path.Combine(ordner, "calc.exe");
            File.WriteAllText(programm, "#!/bin/sh\necho gestartet > '" + protokoll + "'\n");
            Process.Start("chmod", "+x '" + programm + "'").WaitForExit();
            string pfad = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", ordner + Path.PathSeparator + pfad);
            Form1 form = Programm.starten();
            try
            {
                Steuer.feld<ToolStripMenuItem>(form, "taschenrechnerToolStripMenuItem").PerformClick();
                Steuer.warten(() => File.Exists(protokoll));
                Assert.True(File.Exists(protokoll));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", pfad);
                form.Dispose();
            }
        }
    }
}

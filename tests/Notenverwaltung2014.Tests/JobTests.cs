/*
 * Runs whole user workflows against the main window Form1. Each test starts the program through
 * Programm.starten, builds classes with Programm.neueklasse, reaches controls by name through
 * Programm.feld, and answers the windows that come up through the callbacks given to
 * Programm.mitantwort. Every test ends in Programm.beenden inside finally, so a failed assertion
 * still closes the window. The first test relies on the options written by one window being read
 * by a second Form1. Two tests put a small shell script first on PATH to record how the program
 * starts outside tools, and restore PATH afterwards.
 */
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
    /// <summary>
    /// xUnit runs the tests of one collection one after another. Every class here and in
    /// KlassenTests shares "Programm", so tests never run in parallel. They share PATH, the thread
    /// culture, the clipboard, Application.OpenForms and the program options.
    /// </summary>
    [Collection("Programm")]
    public class JobTests
    {
        /// <summary>
        /// Saves a database whose first student turns 13 today and closes the window at a known
        /// place. A second Form1 must then reopen that database, restore the place, and list the
        /// birthday and today's change date in the start area.
        /// </summary>
        [Fact]
        public void StartLaedtLetzteDatenbankUndNenntGeburtstagVonHeute()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                klasse.name = "7b";
                // Thirteen years before today makes the birthday today and the new age 13, which
                // is the text expected at the end.
                klasse.schueler[0].schuelerinfo.bday = DateTime.Today.AddYears(-13);
                // savefile returns whether saving worked. The second window is expected to find
                // this file as the last database.
                Assert.True(form.savefile(Programm.tempdatei(".nvdbx"), false));
                // Set before Close, so the value that closing leaves behind is the one the second
                // window must show.
                form.Location = new System.Drawing.Point(40, 30);
                form.Close();
            }
            finally
            {
                // Runs even when an assertion above fails, so the next test never meets a leftover
                // window.
                Programm.beenden(form);
            }

            // Started again with the same program options: the last database and the window's place come back.
            form = new Form1();
            try
            {
                form.Show();
                Assert.Equal(new System.Drawing.Point(40, 30), form.Location);
                // Waits until the reopened database has at least one class, so that the start area
                // has something to report.
                Programm.warten(() => form.klassen.Count > 0);
                // Switching to the start area fills frmstart's info box, which is read next.
                Programm.feld<Button>(form, "button_start").PerformClick();

                string info = Programm.feld<TextBox>(form.frmstart, "textBox_info").Text;
                Assert.Contains("Muster, Anna (7b): heute, wird 13 Jahre", info);
                // The date is formatted as dd.MM.yyyy. Since the file was saved today, the change
                // date is today's.
                Assert.Contains("Zuletzt geändert: " + DateTime.Today.ToString("dd.MM.yyyy"), info);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Saves a database, makes a backup through the database menu, and checks the daily copy,
        /// the weekly copy for this week, and the pruning of older weekly folders.
        /// </summary>
        [Fact]
        public void BackupJetztKopiertDieDatenbankInDenBackupOrdner()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                string datei = Programm.tempdatei(".nvdbx");
                Assert.True(form.savefile(datei, false));
                // Only a fresh path; the folder is not created here.
                string ordner = Programm.tempdatei("");
                // Opens the database menu, whose form the main window then holds in
                // frmdatenbankmenu.
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_datenbank").PerformClick());
                frmDatenbankmenu menu = Programm.feld<frmDatenbankmenu>(form, "frmdatenbankmenu");
                // The backup tab is selected before its controls are filled.
                menu.tabControl1.SelectedTab = menu.tabPage_backup;
                Programm.feld<TextBox>(menu, "textBox_savepath").Text = ordner;
                Programm.feld<CheckBox>(menu, "checkBox_dailybackup").Checked = true;
                // Three weekly backups are kept; three weeks other than this one are there already.
                string name = Path.GetFileNameWithoutExtension(datei);
                string woechentlich = Path.Combine(ordner, name, "Wöchentliche Backups");
                // ISO 8601 week number of today, as the weekly folder names use it.
                int woche = new Common().WeekOfYearISO8601(DateTime.Today);
                // The three ready-made weeks never include the current one. In week 10 they are 7,
                // 20 and 30; in week 15 they are 9, 10 and 11. In both cases the first of the
                // three is the folder expected to disappear.
                int[] wochen = woche >= 9 && woche <= 11 ? new[] { 7, 20, 30 } : new[] { 9, 10, 11 };
                foreach (int w in wochen) Directory.CreateDirectory(Path.Combine(woechentlich, "KW" + w));
                // Three weekly backups are kept. With the three folders already there, the new
                // week makes one too many.
                Programm.feld<NumericUpDown>(menu, "numericUpDown_weeklybackup").Value = 3;
                Programm.mitantwort(() => Programm.feld<Button>(menu, "button_dobackupnow").PerformClick());

                // The daily copy lies in a subfolder named after the database file, as "<name>
                // (Backup).nvdbx", and must equal the saved file byte for byte.
                string kopie = Path.Combine(ordner, name, name + " (Backup).nvdbx");
                Assert.Equal(File.ReadAllBytes(datei), File.ReadAllBytes(kopie));
                // The lowest week goes, although "KW10" comes before "KW9" as text.
                Assert.Equal(new[] { false, true, true }, wochen.Select(w => Directory.Exists(Path.Combine(woechentlich, "KW" + w))).ToArray());
                // This week's folder, KW plus the number from above, gets its own copy.
                Assert.Equal(File.ReadAllBytes(datei), File.ReadAllBytes(Path.Combine(woechentlich, "KW" + woche, name + " (Backup).nvdbx")));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Builds two classes that share one student and opens the overview for both. It checks
        /// that each student's row is followed by one row per class with that class's final mark.
        /// </summary>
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
                // editeintrag sets the first entry of the first area of the class's first student
                // to 13 (and to 7 in the other class below).
                a.schueler[0].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "13");
                bereich = b.leistungserfassung.leistungsbereiche[0];
                b.schueler[0].editeintrag(bereich.bereichsid, bereich.eintragungen[0].id, true, "7");

                Programm.mitantwort(() => Programm.feld<Button>(form, "button_uebersicht").PerformClick());
                FrmUebersicht uebersicht = form.frmuebersicht;
                ToolStripDropDownButton klassen = Programm.feld<ToolStripDropDownButton>(uebersicht, "button_klassen");
                klassen.ShowDropDown();
                // Each class is picked by the text the main window gives its choice button, then
                // the overview is rebuilt from the choice.
                Programm.klicken(klassen.DropDownItems, form.getklassenwahlbuttontext(a, false));
                Programm.klicken(klassen.DropDownItems, form.getklassenwahlbuttontext(b, false));
                Programm.klicken(klassen.DropDownItems, "Übersicht neu erstellen...");
                klassen.HideDropDown();

                DataGridView grid = uebersicht.GridView;
                // The final-mark column is found by its Tag, not by position. "ENDNOTE".Equals
                // compares the string with the object Tag, so a null Tag never matches.
                int endnote = grid.Columns.Cast<DataGridViewColumn>().First(c => "ENDNOTE".Equals(c.Tag)).Index;
                // Column 1 holds either the student's name or the class label. Each row becomes
                // "column 1: final mark".
                string[] zeilen = grid.Rows.Cast<DataGridViewRow>().Select(r => grid[1, r.Index].Value + ": " + grid[endnote, r.Index].Value).ToArray();
                // Per the assertion, the mark 7 shows as "07", and the second student has no
                // entry, so the class row shows "-".
                Assert.Equal(new[] { "Muster, Anna: ", "7a - : 13", "8b - : 07", "Beispiel, Ben: ", "7a - : -" }, zeilen);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Sets up two reminders for class 7a and checks that both come up when 7a is loaded. After
        /// one is hidden for today, only the other comes up on the next load.
        /// </summary>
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
                    // C# gives each foreach pass its own titel, so each lambda fills in its own
                    // title. The dialog gets message type index 1, class 7a and a date, then OK.
                    Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "neueErinnerungEinrichtenToolStripMenuItem").PerformClick(), (f, text) =>
                    {
                        Programm.feld<TextBox>(f, "textBox_titel").Text = titel;
                        Programm.feld<ComboBox>(f, "comboBox_messagetype").SelectedIndex = 1;
                        Programm.feld<ComboBox>(f, "comboBox_klasse").SelectedItem = "7a";
                        Programm.feld<CheckBox>(f, "checkBox_datum").Checked = true;
                        return DialogResult.OK;
                    });
                }

                // Sorted by klasseladen, so the order is alphabetical, not the order of opening.
                Assert.Equal(new[] { "Elternbrief", "Klassenarbeit" }, klasseladen(form, "7a"));
                // The window is told apart by the text of its title label.
                FrmReminderMsg brief = Application.OpenForms.OfType<FrmReminderMsg>().First(m => Programm.feld<Label>(m, "label_titel").Text == "Elternbrief");
                Programm.feld<Button>(brief, "button_hidetoday").PerformClick();
                // ToList copies the list first, because closing windows changes
                // Application.OpenForms while it is being walked.
                foreach (FrmReminderMsg m in Application.OpenForms.OfType<FrmReminderMsg>().ToList()) Programm.feld<Button>(m, "button_ok").PerformClick();

                Assert.Equal(new[] { "Klassenarbeit" }, klasseladen(form, "7a"));
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>Loads a class through the class menu of the main window; returns the titles of the reminders that came up.</summary>
        static string[] klasseladen(Form1 form, string name)
        {
            // The class menu's item carrying the class name loads that class.
            Programm.klicken(Programm.feld<ContextMenuStrip>(form, "contextMenu_klassen").Items, name);
            // Processes pending window messages, so reminder windows that loading queued are shown
            // before OpenForms is read.
            Application.DoEvents();
            // Only visible windows count, so windows hidden by earlier steps are left out. Sorting
            // by title makes the result independent of opening order.
            return Application.OpenForms.OfType<FrmReminderMsg>().Where(m => m.Visible).Select(m => Programm.feld<Label>(m, "label_titel").Text).OrderBy(t => t).ToArray();
        }

        /// <summary>
        /// Checks undo of deactivating a student. It then locks the window with a password and
        /// checks that a wrong password, the start button, undo and privacy mode change nothing,
        /// and that the right password unlocks.
        /// </summary>
        [Fact]
        public void AenderungRueckgaengigUndSperreMitFalschemPasswortBleibt()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna");
                // The student menu acts on the student in its Tag; 0 is the first student, whose
                // aktiv flag is checked next.
                form.contextMenu_Schuelermenu.Tag = 0;
                Programm.feld<ToolStripMenuItem>(form, "aktivierenDeaktivierenToolStripMenuItem").PerformClick();
                Assert.False(form.klassen[form.currentklassenidx].schueler[0].aktiv);
                Programm.feld<ToolStripMenuItem>(form, "rückgängigToolStripMenuItem").PerformClick();
                Assert.True(form.klassen[form.currentklassenidx].schueler[0].aktiv);
                // Deactivated again, so the student is inactive while locked and the later undo
                // can be seen to have no effect.
                Programm.feld<ToolStripMenuItem>(form, "aktivierenDeaktivierenToolStripMenuItem").PerformClick();

                Programm.mitantwort(() => Programm.feld<Button>(form, "button_datenbank").PerformClick());
                frmDatenbankmenu menu = Programm.feld<frmDatenbankmenu>(form, "frmdatenbankmenu");
                menu.tabControl1.SelectedTab = menu.tabPage_basicoptions;
                Programm.feld<TextBox>(menu, "textBox_password").Text = "geheim";
                // The password is typed twice, as the menu's confirmation field asks.
                Programm.feld<TextBox>(menu, "textBox_password2").Text = "geheim";
                Programm.mitantwort(() => Programm.feld<Button>(menu, "button_setpassword").PerformClick());
                // Locks the window; gui_locked shows the result.
                Programm.feld<ToolStripMenuItem>(form, "menuitem_lockgui").PerformClick();
                Assert.True(form.gui_locked);

                Button entsperren = Programm.feld<Button>(form, "button_delock");
                int versuche = 0;
                // Messages get OK. The first password dialog gets the wrong password; versuche++ >
                // 0 is false for it (0) and true for the second (1), which is cancelled. All texts
                // shown are collected in meldungen.
                List<string> meldungen = Programm.mitantwort(() => entsperren.PerformClick(), (f, text) =>
                {
                    if (!(f is FrmInputPassword)) return DialogResult.OK;
                    // Asked again after the message: the user gives up.
                    if (versuche++ > 0) return DialogResult.Cancel;
                    Programm.feld<TextBox>(f, "textBox_password").Text = "falsch";
                    return DialogResult.OK;
                });
                Assert.Contains("Das eingegebene Passwort ist falsch.", meldungen);
                Assert.True(form.gui_locked);
                // While locked, the start button must not switch the area.
                Programm.feld<Button>(form, "button_start").PerformClick();
                Assert.NotEqual("start", form.currentbereich);
                // Undo and privacy mode (their shortcuts act under Mono though the menus are disabled) change nothing.
                Programm.feld<ToolStripMenuItem>(form, "rückgängigToolStripMenuItem").PerformClick();
                Programm.feld<ToolStripMenuItem>(form, "mi_privacymode").PerformClick();
                Assert.False(form.klassen[form.currentklassenidx].schueler[0].aktiv);
                Assert.False(form.privacymode);

                // The second unlock gives the password set above and must clear the lock.
                Programm.mitantwort(() => entsperren.PerformClick(), (f, text) =>
                {
                    Programm.feld<TextBox>(f, "textBox_password").Text = "geheim";
                    return DialogResult.OK;
                });
                Assert.False(form.gui_locked);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Puts a stand-in program of that name first on PATH; it writes its arguments into the returned file.
        /// <paramref name="pfad"/> is the PATH before, to be set again afterwards.
        /// </summary>
        static string standin(string name, out string pfad)
        {
            // A fresh folder of its own, so only the script is added to the search path.
            string ordner = Programm.tempdatei("");
            Directory.CreateDirectory(ordner);
            string protokoll = Path.Combine(ordner, "aufruf.txt");
            string programm = Path.Combine(ordner, name);
            // The script writes all its arguments ("$*") into the log file. It needs a Unix shell,
            // as under Mono.
            File.WriteAllText(programm, "#!/bin/sh\necho \"$*\" > '" + protokoll + "'\n");
            // Waits for chmod, so the script can run before the program tries to start it.
            Process.Start("chmod", "+x '" + programm + "'").WaitForExit();
            pfad = Environment.GetEnvironmentVariable("PATH");
            // Put in front, so the script is found before any other program of that name.
            Environment.SetEnvironmentVariable("PATH", ordner + Path.PathSeparator + pfad);
            return protokoll;
        }

        /// <summary>
        /// Clicking the calculator item must start the program named calc.exe that PATH finds; the
        /// log file appearing proves that it ran.
        /// </summary>
        [Fact]
        public void TaschenrechnerStartetDasProgrammDesMenues()
        {
            string pfad;
            string protokoll = standin("calc.exe", out pfad);
            Form1 form = Programm.starten();
            try
            {
                Programm.feld<ToolStripMenuItem>(form, "taschenrechnerToolStripMenuItem").PerformClick();
                // Starting a process does not block, so the test waits for the log file.
                Programm.warten(() => File.Exists(protokoll));
                Assert.True(File.Exists(protokoll));
            }
            finally
            {
                // PATH is restored before the window closes, even on failure, so later tests start
                // real programs again.
                Environment.SetEnvironmentVariable("PATH", pfad);
                Programm.beenden(form);
            }
        }

        [Fact]
        public void OnlineHilfeOeffnetDieSeiteDesHerstellers()
        {
            string pfad;
            // Under Mono the page is handed to xdg-open.
            string protokoll = standin("xdg-open", out pfad);
            Form1 form = Programm.starten();
            try
            {
                Programm.feld<ToolStripMenuItem>(form, "ersteSchritteonlineHilfe9ToolStripMenuItem").PerformClick();
                Programm.warten(() => File.Exists(protokoll));
                Assert.StartsWith("http://", File.ReadAllText(protokoll));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", pfad);
                Programm.beenden(form);
            }
        }
    }
}

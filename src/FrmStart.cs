/*
 * Shows the start area of the main window: a read-only overview of the open database with class
 * sizes, upcoming birthdays and backup state, plus a system information tab. All data comes from
 * the main form passed to the constructor, whose klassen, database and appversion are read
 * directly. The constructor fills the system tab at once, while loadinfo must be called only once
 * mainform.database holds an open database, since it is dereferenced without a null check.
 * getbirthdays is shared by the overview text and by isbirthdayalarm, and the backup button hands
 * control back to the main form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Startbereich im Hauptfenster: Willkommensbereich (nur nach dem Programmstart), Übersicht über
    /// die geöffnete Datenbank mit anstehenden Geburtstagen und dem Stand der Datensicherung sowie
    /// die Systeminformationen.
    /// </summary>
    public partial class FrmStart : Form
    {
        /// <summary>
        /// Source of all shown data; assigned in the constructor and null before that.
        /// </summary>
        Form1 mainform = null;
        Common common = new Common();

        /// <summary>
        /// Geburtstage von heute bis so viele Tage im Voraus gelten als "bald".
        /// </summary>
        const int birthdaydays = 7;

        /// <summary>
        /// true, wenn getsysinfo ein Problem des Systems gefunden hat (Startknopf und Reiter
        /// "System" zeigen dann eine Warnung).
        /// </summary>
        public bool sysinfo_warning = false;

        public FrmStart(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
            // Must run after mainform is assigned, because getsysinfo reads mainform.appversion
            // and mainform.database.
            getsysinfo();
        }

        /// <summary>
        /// Schüler (aller geladenen Klassen) mit Geburtstag von heute bis birthdaydays Tage im
        /// Voraus, als Text "Name (Klasse): Datum".
        /// </summary>
        private List<string> getbirthdays()
        {
            List<string> result = new List<string>();
            // The window runs from today to today plus birthdaydays; whether its ends count is
            // decided by common.IsBirthDayInRange.
            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today.AddDays(birthdaydays);
            for (int k = 0; k < mainform.klassen.Count; k++)
            {
                ClassKlasse klasse = mainform.klassen[k];
                // Classes without a student list, inactive students and students whose birthday is
                // DateTime.MinValue (no date entered) are skipped.
                if (klasse.schueler == null) continue;
                for (int i = 0; i < klasse.schueler.Count; i++)
                {
                    ClassSchueler schueler = klasse.schueler[i];
                    if (!schueler.aktiv) continue;
                    if (schueler.schuelerinfo.bday.Equals(DateTime.MinValue)) continue;
                    if (common.IsBirthDayInRange(schueler.schuelerinfo.bday, start, end))
                    {
                        // Shifts the birthday into the current year and moves it one year on if
                        // that already lies before today. Example: a birthday in early January
                        // checked in late December falls in the past this year, so the next one is
                        // next January, and the age is that next year minus the birth year.
                        // AddYears turns 29 February into 28 February in non-leap years.
                        DateTime nextbday = schueler.schuelerinfo.bday.AddYears(start.Year - schueler.schuelerinfo.bday.Year);
                        if (nextbday < start) nextbday = nextbday.AddYears(1);
                        // Any date other than today is shown as weekday plus day and month, with
                        // the weekday name taken from the current culture.
                        string when = (nextbday == DateTime.Today) ? "heute" : nextbday.ToString("dddd, dd.MM.");
                        result.Add(schueler.name + " (" + klasse.name + "): " + when + ", wird " + (nextbday.Year - schueler.schuelerinfo.bday.Year).ToString() + " Jahre");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// true, wenn ein (aktiver) Schüler der geladenen Klassen heute oder in den nächsten Tagen
        /// Geburtstag hat.
        /// </summary>
        public bool isbirthdayalarm()
        {
            // Rebuilds the whole birthday list on every call.
            return getbirthdays().Count > 0;
        }

        /// <summary>
        /// Sammelt die Systeminformationen für den Reiter "System" und setzt sysinfo_warning, wenn
        /// der temporäre Ordner nicht beschreibbar ist, dort kaum Speicher frei ist oder der
        /// Bildschirm zu klein ist.
        /// </summary>
        public void getsysinfo()
        {
            StringBuilder sb = new StringBuilder();
            List<string> warnings = new List<string>();

            sb.AppendLine("Programm: " + mainform.appversion.name + " " + mainform.appversion.subname + " " + mainform.appversion.version + (mainform.appversion.testversion ? " (Testversion)" : ""));
            sb.AppendLine("Betriebssystem: " + Environment.OSVersion.ToString() + (Environment.Is64BitOperatingSystem ? " (64 Bit)" : " (32 Bit)"));
            sb.AppendLine("Laufzeitumgebung: " + Environment.Version.ToString());
            sb.AppendLine("Rechnername: " + Environment.MachineName);
            sb.AppendLine("Sprache/Region: " + System.Globalization.CultureInfo.InstalledUICulture.Name);

            Screen screen = Screen.PrimaryScreen;
            sb.AppendLine("Bildschirm: " + screen.Bounds.Width.ToString() + " x " + screen.Bounds.Height.ToString() + " Pixel");
            // The warning tests the working area, which excludes the taskbar, while the line above
            // reports the full screen bounds; so a screen listed as 1024 x 768 can still warn if
            // its working area is under 600 pixels high.
            if (screen.WorkingArea.Width < 1024 || screen.WorkingArea.Height < 600)
            {
                warnings.Add("Die Bildschirmauflösung ist sehr gering (empfohlen: mindestens 1024 x 600 Pixel).");
            }

            string temppath = Path.GetTempPath();
            sb.AppendLine("Temporärer Ordner: " + temppath);
            // A random GUID file name keeps the probe from colliding with an existing file or
            // another running instance.
            if (!common.testfilecreate(Path.Combine(temppath, "nv_test_" + Guid.NewGuid().ToString("N") + ".tmp")))
            {
                warnings.Add("Im temporären Ordner können keine Dateien angelegt werden. Datenbanken können dann weder geöffnet noch gespeichert werden.");
            }
            // If the drive cannot be queried, the free-space line and its warning are both left
            // out rather than stopping the form.
            try
            {
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(temppath)));
                // Integer division truncates: 104,857,599 free bytes give 99 MB and trigger the
                // warning below.
                long freemb = drive.AvailableFreeSpace / (1024 * 1024);
                sb.AppendLine("Freier Speicher (temporärer Ordner): " + freemb.ToString() + " MB");
                if (freemb < 100)
                {
                    warnings.Add("Auf dem Laufwerk des temporären Ordners sind weniger als 100 MB frei.");
                }
            }
            catch
            {
            }

            if (mainform.database != null && !string.IsNullOrEmpty(mainform.database.filename))
            {
                sb.AppendLine("Datenbankdatei: " + mainform.database.filename);
            }

            // Overwritten on every call, so the flag always reflects the latest check only.
            sysinfo_warning = warnings.Count > 0;
            if (sysinfo_warning)
            {
                sb.AppendLine();
                sb.AppendLine("Warnungen:");
                for (int i = 0; i < warnings.Count; i++)
                {
                    sb.AppendLine("- " + warnings[i]);
                }
            }
            this.textBox_sysinfo.Text = sb.ToString();
        }

        /// <summary>
        /// Text zum Status einer Datensicherung (Codes wie in Form1.dobackup).
        /// </summary>
        private string backupstatustext(int status)
        {
            // Any code not listed here falls through to "noch nicht durchgeführt".
            switch (status)
            {
                case 1: return "erstellt";
                case 0: return "nicht aktiviert";
                case 2: return "bereits vorhanden";
                // Reads mainform.database, so this code needs an open database.
                case 3: return "nur auf dem Rechner \"" + mainform.database.backupoptions.computerfilter + "\"";
                case -1: return "FEHLER: Die Datenbankdatei wurde nicht gefunden";
                case -2: return "FEHLER: Der Backup-Ordner konnte nicht angelegt werden";
                case -3: return "FEHLER: Es ist kein Backup-Ordner festgelegt";
                case -4: return "FEHLER: Die Datei konnte nicht kopiert werden";
            }
            return "noch nicht durchgeführt";
        }

        /// <summary>
        /// Füllt die Übersicht mit den Angaben der geöffneten Datenbank. isnew: es wurde gerade eine
        /// neue, leere Datenbank angelegt.
        /// </summary>
        public void loadinfo(bool isnew)
        {
            // Used without a null check; every access below fails if no database is open.
            ClassDatabase database = mainform.database;
            StringBuilder sb = new StringBuilder();

            if (isnew)
            {
                sb.AppendLine("Es wurde eine neue, leere Datenbank angelegt. Legen Sie zuerst eine Klasse an.");
                sb.AppendLine();
            }

            sb.AppendLine("DATENBANK");
            sb.AppendLine("Bezeichnung: " + database.bezeichnung);
            if (!string.IsNullOrEmpty(database.schule)) sb.AppendLine("Schule: " + database.schule);
            if (!string.IsNullOrEmpty(database.semester)) sb.AppendLine("Semester: " + database.semester);
            if (!string.IsNullOrEmpty(database.autor)) sb.AppendLine("Autor: " + database.autor);
            if (string.IsNullOrEmpty(database.filename))
                sb.AppendLine("Datei: (ungespeichert)");
            else
                sb.AppendLine("Datei: " + database.filename + (string.IsNullOrEmpty(database.password) ? "" : " (passwortgeschützt)"));
            // DateTime.MinValue marks a change date that was never set, so the line is omitted.
            if (database.changed != DateTime.MinValue) sb.AppendLine("Zuletzt geändert: " + database.changed.ToString("dd.MM.yyyy"));
            if (!string.IsNullOrEmpty(database.kommentar)) sb.AppendLine("Kommentar: " + database.kommentar);
            sb.AppendLine();

            sb.AppendLine("KLASSEN (" + mainform.klassen.Count.ToString() + ")");
            for (int k = 0; k < mainform.klassen.Count; k++)
            {
                // A class with a null student list counts as zero students.
                int count = (mainform.klassen[k].schueler == null) ? 0 : mainform.klassen[k].schueler.Count;
                sb.AppendLine(mainform.klassen[k].name + ": " + count.ToString() + " Schüler");
            }
            sb.AppendLine();

            List<string> birthdays = getbirthdays();
            sb.AppendLine("GEBURTSTAGE (heute und in den nächsten " + birthdaydays.ToString() + " Tagen)");
            if (birthdays.Count == 0)
            {
                sb.AppendLine("keine");
            }
            for (int i = 0; i < birthdays.Count; i++)
            {
                sb.AppendLine(birthdays[i]);
            }
            this.textBox_info.Text = sb.ToString();
            // Puts the caret at the start so the new text is neither selected nor scrolled down.
            this.textBox_info.Select(0, 0);

            // Datensicherung
            bool nobackup = !database.backupoptions.dailybackup && database.backupoptions.weeklybackup <= 0;
            // Checked first, so an unsaved database shows this message even when backup options
            // are set.
            if (string.IsNullOrEmpty(database.filename))
            {
                this.label_backupstatus.Text = "Datensicherung: Die Datenbank wurde noch nicht gespeichert.";
            }
            else if (nobackup)
            {
                this.label_backupstatus.Text = "Datensicherung: Es ist keine automatische Datensicherung eingerichtet.";
            }
            else
            {
                string text = "Datensicherung: täglich " + backupstatustext(database.backupstatus.status_dailybackup)
                    + ", wöchentlich " + backupstatustext(database.backupstatus.status_weeklybackup);
                // DateTime.MinValue means no backup date is recorded, so the date part is left
                // off.
                if (database.backupoptions.lastbackup != DateTime.MinValue)
                {
                    text += " (letztes Backup: " + database.backupoptions.lastbackup.ToString("dd.MM.yyyy") + ")";
                }
                this.label_backupstatus.Text = text;
            }
            // The same button either sets up a first backup or opens the existing settings; both
            // lead to the same target in button_nobackup_Click.
            this.button_nobackup.Text = nobackup ? "Automatische Datensicherung einrichten ..." : "Backup-Einstellungen ...";

            // The decision about which status codes count as an error is made by
            // common.backuperror from both codes together.
            bool backuperror = common.backuperror(database.backupstatus.status_dailybackup, database.backupstatus.status_weeklybackup);
            this.label_warnmeldungbackup.Visible = backuperror;
            this.panel_backup.BackColor = backuperror ? System.Drawing.Color.MistyRose : System.Drawing.Color.White;
            // The flat button copies the panel colour for its face, border, pressed and hover
            // states; if any of the four stayed white, a white patch would show on the tinted
            // panel.
            this.button_nobackup.BackColor = this.panel_backup.BackColor;
            this.button_nobackup.FlatAppearance.BorderColor = this.panel_backup.BackColor;
            this.button_nobackup.FlatAppearance.MouseDownBackColor = this.panel_backup.BackColor;
            this.button_nobackup.FlatAppearance.MouseOverBackColor = this.panel_backup.BackColor;

            // Brings the overview tab forward even if the system tab was selected before.
            this.tabControl_start.SelectedTab = this.tabPage_info;
        }

        private void button_nobackup_Click(object sender, EventArgs e)
        {
            // Asks the main form to open the backup page of its database area.
            mainform.loadbereich("datenbank", "backup");
        }
    }
}

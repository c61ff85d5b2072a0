/*
 * Connects this settings panel to the open database and the program options held by the main form.
 * loaddatabase copies every stored value into the controls while the loading flag is set, so the
 * change handlers stay quiet during the fill. After that, each handler writes all controls of its
 * group back at once, refreshes the dependent labels and buttons, and marks the database as
 * changed. Program options only change the main form's options and never mark the database as
 * changed. Manual backups are handed to the main form, and their outcome is read back through
 * common.backuperror.
 */
using System;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Bereich "Backup &amp; Einstellungen" im Hauptfenster: Programmoptionen, Grunddaten der
    /// Datenbank (Bezeichnung, Autor, Schule, Semester, Kommentar, Passwort) und die
    /// Datensicherung. loaddatabase füllt die Steuerelemente aus der geöffneten Datenbank und den
    /// Programmoptionen; jede Änderung wird sofort dorthin zurückgeschrieben.
    /// </summary>
    public partial class frmDatenbankmenu : Form
    {
        /// <summary>
        /// Set only in the constructor. Every method reads database and programoptions through it,
        /// so it must be non-null before loaddatabase or any handler runs.
        /// </summary>
        Form1 mainform = null;
        Common common = new Common();
        /// <summary>
        /// While true, every change handler returns at once, so assigning values in code is not
        /// taken as a user edit.
        /// </summary>
        bool loading = false;

        /// <summary>
        /// The combo's SelectedIndex is used directly as an index into this array. The combo items
        /// must therefore match this order and count, or the lookup in the handler picks the wrong
        /// scheme or goes out of range.
        /// </summary>
        static readonly string[] farbschemata = { "MODERN", "CLASSIC", "DARK", "LIGHT", "SUMMER", "PURPLE" };

        public frmDatenbankmenu(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Liest die Einstellungen der geöffneten Datenbank und die Programmoptionen in die
        /// Steuerelemente ein.
        /// </summary>
        public void loaddatabase()
        {
            // Without this flag, each assignment below would fire a handler that writes
            // half-loaded values back and flags unsaved changes.
            loading = true;
            try
            {
                ClassDatabase database = mainform.database;
                ClassProgrammOptions programoptions = mainform.programoptions;

                // Programmoptionen
                int idx = Array.IndexOf(farbschemata, programoptions.farbschema);
                // An unknown or null scheme name gives IndexOf = -1, which falls back to index 0
                // ("MODERN"). The stored option itself stays unchanged, because the handler is
                // suppressed while loading.
                this.comboBox_farbschema.SelectedIndex = (idx < 0) ? 0 : idx;
                this.checkBox_alwaysloadstart.Checked = programoptions.alwaysloadstart;
                this.checkBox_savelog.Checked = programoptions.savelog;
                this.checkBox_showwerbung.Checked = programoptions.showwerbung;

                // Grunddaten
                this.textBox_bezeichnung.Text = database.bezeichnung;
                this.textBox_autor.Text = database.autor;
                this.textBox_schule.Text = database.schule;
                this.textBox_semester.Text = database.semester;
                this.textBox_kommentar.Text = database.kommentar;
                // The stored password is kept encrypted and is never shown. Only the status label
                // tells whether one is set.
                this.textBox_password.Text = "";
                this.textBox_password2.Text = "";
                setpasswordlabel();

                // Datensicherung
                this.checkBox_dobackup.Checked = database.backupoptions.dobackup;
                this.checkBox_dailybackup.Checked = database.backupoptions.dailybackup;
                int weekly = database.backupoptions.weeklybackup;
                // NumericUpDown.Value throws if it is given a value outside Minimum..Maximum, so
                // the stored value is clamped first. For example, with Maximum 10 a stored 25 is
                // shown as 10. That clamped value is written back only after the user next edits a
                // backup option.
                if (weekly < (int)this.numericUpDown_weeklybackup.Minimum) weekly = (int)this.numericUpDown_weeklybackup.Minimum;
                if (weekly > (int)this.numericUpDown_weeklybackup.Maximum) weekly = (int)this.numericUpDown_weeklybackup.Maximum;
                this.numericUpDown_weeklybackup.Value = weekly;
                this.textBox_savepath.Text = database.backupoptions.savepath;
                this.textBox_computerfilter.Text = database.backupoptions.computerfilter;
                this.checkBox_showerrormsg.Checked = database.backupoptions.showerrormsg;
                setbackuplabel();
            }
            finally
            {
                // The flag is reset in finally, so the handlers work again even if loading fails
                // partway through.
                loading = false;
            }
        }

        private void setpasswordlabel()
        {
            // Both null and "" count as unprotected, which matches how button_removepassword_Click
            // clears the password with "".
            if (string.IsNullOrEmpty(mainform.database.password))
            {
                this.label_passwordstatus.Text = "Die Datenbank ist nicht passwortgeschützt.";
                this.button_removepassword.Enabled = false;
            }
            else
            {
                this.label_passwordstatus.Text = "Die Datenbank ist passwortgeschützt.";
                this.button_removepassword.Enabled = true;
            }
        }

        private void setbackuplabel()
        {
            ClassDatabase database = mainform.database;
            // DateTime.MinValue marks "no backup yet". Any other value is shown as a date only.
            if (database.backupoptions.lastbackup == DateTime.MinValue)
                this.label_lastbackup.Text = "Letztes Backup: noch keines";
            else
                this.label_lastbackup.Text = "Letztes Backup: " + database.backupoptions.lastbackup.ToString("dd.MM.yyyy");
            // The error note is appended to whichever text the date branch produced.
            if (common.backuperror(database.backupstatus.status_dailybackup, database.backupstatus.status_weeklybackup))
                this.label_lastbackup.Text += "  (Beim letzten Versuch ist ein Fehler aufgetreten.)";
            // An empty filename means the database was never saved, so there is no file to back up
            // or folder to open.
            bool saved = !string.IsNullOrEmpty(database.filename);
            this.button_dobackupnow.Enabled = saved;
            this.button_openbackupfolder.Enabled = saved && !string.IsNullOrEmpty(database.backupoptions.savepath);
        }

        #region Programmoptionen
        private void comboBox_farbschema_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and indexing the array with it
            // would throw.
            if (loading || this.comboBox_farbschema.SelectedIndex < 0) return;
            string schema = farbschemata[this.comboBox_farbschema.SelectedIndex];
            mainform.programoptions.farbschema = schema;
            // The scheme is applied immediately. Program options do not call setunsavedchanges.
            mainform.setfarbschema(schema);
        }

        private void programoption_Changed(object sender, EventArgs e)
        {
            if (loading) return;
            // All three options are read back whichever checkbox raised the event, so one shared
            // handler serves them all.
            mainform.programoptions.alwaysloadstart = this.checkBox_alwaysloadstart.Checked;
            mainform.programoptions.savelog = this.checkBox_savelog.Checked;
            mainform.programoptions.showwerbung = this.checkBox_showwerbung.Checked;
        }
        #endregion

        #region Grunddaten
        private void basicoption_Changed(object sender, EventArgs e)
        {
            if (loading) return;
            ClassDatabase database = mainform.database;
            // All five fields are copied on every change, not just the one whose control raised
            // the event.
            database.bezeichnung = this.textBox_bezeichnung.Text;
            database.autor = this.textBox_autor.Text;
            database.schule = this.textBox_schule.Text;
            database.semester = this.textBox_semester.Text;
            database.kommentar = this.textBox_kommentar.Text;
            // The label is refreshed first, so a new name is visible at once.
            mainform.setdatenbanklabel();
            mainform.setunsavedchanges(true);
        }

        private void button_setpassword_Click(object sender, EventArgs e)
        {
            // An empty entry is rejected before the comparison, so two empty boxes never count as
            // a match.
            if (string.IsNullOrEmpty(this.textBox_password.Text))
            {
                MessageBox.Show(this, "Bitte geben Sie ein Passwort ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!this.textBox_password.Text.Equals(this.textBox_password2.Text))
            {
                MessageBox.Show(this, "Die beiden eingegebenen Passwörter stimmen nicht überein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Das Passwort wird verschlüsselt abgelegt (siehe common.Decrypt(database.password)
            // beim Speichern und Entsperren).
            mainform.database.password = common.Encrypt(this.textBox_password.Text);
            // The plain text is cleared from the boxes as soon as it has been encrypted.
            this.textBox_password.Text = "";
            this.textBox_password2.Text = "";
            setpasswordlabel();
            mainform.setunsavedchanges(true);
            MessageBox.Show(this, "Das Passwort wurde festgelegt. Es gilt ab dem nächsten Speichern der Datenbank.", "Passwort", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button_removepassword_Click(object sender, EventArgs e)
        {
            // Nothing to remove, so the user is not asked.
            if (string.IsNullOrEmpty(mainform.database.password)) return;
            if (MessageBox.Show(this, "Soll der Passwortschutz der Datenbank entfernt werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            mainform.database.password = "";
            setpasswordlabel();
            mainform.setunsavedchanges(true);
        }
        #endregion

        #region Datensicherung
        private void backupoption_Changed(object sender, EventArgs e)
        {
            if (loading) return;
            ClassDatabase database = mainform.database;
            database.backupoptions.dobackup = this.checkBox_dobackup.Checked;
            database.backupoptions.dailybackup = this.checkBox_dailybackup.Checked;
            // Value is a decimal and the cast drops any fraction.
            database.backupoptions.weeklybackup = (int)this.numericUpDown_weeklybackup.Value;
            database.backupoptions.savepath = this.textBox_savepath.Text;
            database.backupoptions.computerfilter = this.textBox_computerfilter.Text;
            database.backupoptions.showerrormsg = this.checkBox_showerrormsg.Checked;
            // savepath may have changed, and that decides whether the open-folder button is
            // enabled.
            setbackuplabel();
            mainform.setunsavedchanges(true);
        }

        private void button_choosepath_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.textBox_savepath.Text))
            {
                // A stored relative path is resolved first. The dialog is preset only if that
                // folder exists, otherwise it keeps its own default.
                string path = common.getabsolutepath(this.textBox_savepath.Text);
                if (System.IO.Directory.Exists(path)) this.folderBrowserDialog_backup.SelectedPath = path;
            }
            if (this.folderBrowserDialog_backup.ShowDialog(this) == DialogResult.OK)
            {
                // On Cancel the text box keeps its previous path.
                this.textBox_savepath.Text = this.folderBrowserDialog_backup.SelectedPath;
            }
        }

        private void button_thiscomputer_Click(object sender, EventArgs e)
        {
            // Fills the filter with this computer's name.
            this.textBox_computerfilter.Text = Environment.MachineName;
        }

        private void button_dobackupnow_Click(object sender, EventArgs e)
        {
            ClassDatabase database = mainform.database;
            // Checks the options already stored in backupoptions, not the text boxes.
            if (string.IsNullOrEmpty(database.backupoptions.savepath))
            {
                MessageBox.Show(this, "Bitte wählen Sie zuerst einen Ordner für die Backups aus.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A weekly value of 0 or less counts as weekly backup switched off. For example,
            // dailybackup false with weekly 0 stops here.
            if (!database.backupoptions.dailybackup && database.backupoptions.weeklybackup <= 0)
            {
                MessageBox.Show(this, "Bitte aktivieren Sie das tägliche und/oder das wöchentliche Backup.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            mainform.dobackup(true);
            this.Cursor = Cursors.Default;
            // Refreshing the label picks up the new last-backup date and any error state before
            // the result message is shown.
            setbackuplabel();
            // The outcome is read from the status fields that dobackup leaves behind, not from a
            // return value.
            if (common.backuperror(database.backupstatus.status_dailybackup, database.backupstatus.status_weeklybackup))
            {
                MessageBox.Show(this, "Das Backup konnte nicht erstellt werden. Bitte prüfen Sie den Backup-Ordner.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string text = "Das Backup der zuletzt gespeicherten Fassung der Datenbank wurde erstellt.";
                // The backup covers the saved file, so pending edits are named as missing from it.
                if (mainform.unsavedchanges)
                    text += "\n\nHinweis: Ungespeicherte Änderungen sind darin nicht enthalten.";
                MessageBox.Show(this, text, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button_openbackupfolder_Click(object sender, EventArgs e)
        {
            mainform.openbackuppath();
        }
        #endregion
    }
}

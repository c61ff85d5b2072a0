/*
 * Shows one reminder from the main form's database in a modeless, topmost dialog. The user can
 * dismiss it, suppress it for the current day or switch it off. The form keeps only the reminder's
 * id, and every action looks the reminder up again, so one removed in the meantime is skipped.
 * Both actions that change data save an undo point first and then mark the data as unsaved.
 */
using System;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Fenster mit der Meldung einer fälligen Erinnerung. Der Benutzer kann sie schließen (sie
    /// erscheint beim nächsten Mal wieder), für heute ausblenden oder deaktivieren.
    /// </summary>
    public partial class FrmReminderMsg : Form
    {
        Form1 mainform = null;
        Common common = new Common();
        /// <summary>
        /// Id of the shown reminder, set by show and used by every later lookup.
        /// </summary>
        string reminderid = "";

        public FrmReminderMsg(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Linear search by id; returns the first match, or null when no reminder in the list has
        /// that id.
        /// </summary>
        private ClassReminder getreminder()
        {
            for (int i = 0; i < mainform.database.reminder.reminders.Count; i++)
            {
                if (mainform.database.reminder.reminders[i].id.Equals(reminderid))
                {
                    return mainform.database.reminder.reminders[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Zeigt die Erinnerung mit der id reminderid. In der Vorschau (preview) kann sie nicht
        /// ausgeblendet oder deaktiviert werden.
        /// </summary>
        public void show(string _reminderid, bool preview)
        {
            reminderid = _reminderid;
            ClassReminder reminder = getreminder();
            // An unknown id disposes the form without showing it, so this instance must not be
            // used again.
            if (reminder == null)
            {
                Dispose();
                return;
            }
            this.Text = preview ? "Erinnerung (Vorschau)" : "Erinnerung";
            label_titel.Text = string.IsNullOrEmpty(reminder.title) ? "(ohne Titel)" : reminder.title;
            // "#13#" in the stored text becomes a line break, and leading and trailing whitespace
            // is trimmed after the replacement.
            textBox_text.Text = reminder.text.Replace("#13#", Environment.NewLine).Trim();
            // Falls back to the built-in info icon when the resource lookup yields no image.
            pictureBox_icon.Image = common.getbitmapfromresource(reminder.messageicon);
            if (pictureBox_icon.Image == null)
            {
                pictureBox_icon.Image = Properties.Resources.reminder_info;
            }
            BackColor = reminder.windowcolor;
            textBox_text.BackColor = reminder.windowcolor;
            // A preview offers no way to change stored data and plays no sound.
            button_hidetoday.Enabled = !preview;
            button_deactivate.Enabled = !preview;
            if (reminder.playsound && !preview)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            // Overrides the designer's CenterParent, so the form opens at its current Location.
            StartPosition = FormStartPosition.Manual;
            Show(mainform);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_hidetoday_Click(object sender, EventArgs e)
        {
            ClassReminder reminder = getreminder();
            if (reminder != null)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                // The undo point is saved before the change, so undo restores the previous
                // hidetoday value.
                mainform.saveundopoint(mainform.debuginfo);
                reminder.hidetoday = DateTime.Today;
                mainform.setunsavedchanges(true);
            }
            Close();
        }

        private void button_deactivate_Click(object sender, EventArgs e)
        {
            // The form closes whether or not the reminder still exists.
            ClassReminder reminder = getreminder();
            if (reminder != null)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                reminder.active = false;
                mainform.setunsavedchanges(true);
            }
            Close();
        }
    }
}

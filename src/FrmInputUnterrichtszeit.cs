/*
 * Lets the user edit one class's lesson times for six weekdays. Each row is a checkbox with a
 * start and an end time picker. inputuhrzeiten fills the rows from the class and shows the dialog
 * modally. On OK it saves an undo point in the main form and writes the values back into the
 * class's existing entries. The three lists line up by index, so index i is always the same
 * weekday row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog für die Unterrichtszeiten einer Klasse (Montag bis Samstag: aktiv, Beginn, Ende).
    /// </summary>
    public partial class FrmInputUnterrichtszeit : Form
    {
        Form1 mainform = null;
        Common common = new Common();
        /// <summary>
        /// Parallel lists indexed 0 to 5 by weekday; setenabled and the read/write loops depend on
        /// all three keeping the same order.
        /// </summary>
        List<CheckBox> checkboxes;
        List<DateTimePicker> starttimes;
        List<DateTimePicker> endtimes;

        public FrmInputUnterrichtszeit(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
            checkboxes = new List<CheckBox> { checkBox_tag0, checkBox_tag1, checkBox_tag2, checkBox_tag3, checkBox_tag4, checkBox_tag5 };
            starttimes = new List<DateTimePicker> { dateTimePicker_start0, dateTimePicker_start1, dateTimePicker_start2, dateTimePicker_start3, dateTimePicker_start4, dateTimePicker_start5 };
            endtimes = new List<DateTimePicker> { dateTimePicker_ende0, dateTimePicker_ende1, dateTimePicker_ende2, dateTimePicker_ende3, dateTimePicker_ende4, dateTimePicker_ende5 };
            for (int i = 0; i < checkboxes.Count; i++)
            {
                checkboxes[i].Text = common.inttoday(i, false);
            }
        }

        /// <summary>
        /// Wandelt "hh:mm" in eine Uhrzeit des heutigen Tages um (ungültig: 00:00).
        /// </summary>
        private DateTime stringtotime(string s)
        {
            DateTime t;
            if (!DateTime.TryParseExact(s, "HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out t))
            {
                return DateTime.Today;
            }
            // Only the time of day is kept, anchored to today; "13:05" becomes today at 13:05.
            return DateTime.Today.Add(t.TimeOfDay);
        }

        /// <summary>
        /// Zeigt die Unterrichtszeiten der Klasse zur Bearbeitung und schreibt sie bei OK zurück
        /// (klasse.information.unterrichtszeit, Index = Wochentag). Gibt true zurück, wenn
        /// übernommen wurde.
        /// </summary>
        public bool inputuhrzeiten(ClassKlasse klasse)
        {
            if (klasse == null)
            {
                return false;
            }
            this.Text = "Unterrichtszeiten der Klasse " + klasse.name;
            for (int i = 0; i < checkboxes.Count; i++)
            {
                ClassKlasse.Unterrichtszeit uz = klasse.getunterrichtszeit(i);
                // A missing entry shows as an unchecked row with 00:00 for both times.
                if (uz == null)
                {
                    checkboxes[i].Checked = false;
                    starttimes[i].Value = DateTime.Today;
                    endtimes[i].Value = DateTime.Today;
                }
                else
                {
                    checkboxes[i].Checked = uz.aktiv;
                    starttimes[i].Value = stringtotime(uz.starttime);
                    endtimes[i].Value = stringtotime(uz.endtime);
                }
                // Called explicitly because CheckedChanged does not fire when the checkbox already
                // held the assigned value, which would leave the pickers' enabled state stale.
                setenabled(i);
            }
            // On Cancel the class and the undo history are left untouched.
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is taken before any field changes, so it captures the old times.
            mainform.saveundopoint(mainform.debuginfo);
            for (int i = 0; i < checkboxes.Count; i++)
            {
                ClassKlasse.Unterrichtszeit uz = klasse.getunterrichtszeit(i);
                // Days with no entry are skipped, so edits on those rows are discarded.
                if (uz == null)
                {
                    continue;
                }
                uz.aktiv = checkboxes[i].Checked;
                // Written in the same HH:mm pattern that stringtotime parses.
                uz.starttime = starttimes[i].Value.ToString("HH:mm");
                uz.endtime = endtimes[i].Value.ToString("HH:mm");
            }
            return true;
        }

        private void setenabled(int i)
        {
            starttimes[i].Enabled = checkboxes[i].Checked;
            endtimes[i].Enabled = checkboxes[i].Checked;
        }

        private void checkBox_tag_CheckedChanged(object sender, EventArgs e)
        {
            // IndexOf maps the clicked checkbox back to its weekday row.
            setenabled(checkboxes.IndexOf((CheckBox)sender));
        }
    }
}

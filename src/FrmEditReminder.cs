/*
 * Shows a modal dialog for editing a reminder and hands back the edited values as a new object,
 * leaving the one passed in untouched. editreminder fills the controls from the reminder and
 * rebuilds the class list from mainform.klassen. It then blocks in ShowDialog, and on OK builds
 * the result from the controls. The two event handlers keep the date picker's enabled state and
 * the icon preview in step with their controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog zum Bearbeiten einer Erinnerung.
    /// </summary>
    public partial class FrmEditReminder : Form
    {
        /// <summary>
        /// Supplies the class list and setunsavedchanges; it must be set before editreminder runs.
        /// </summary>
        Form1 mainform = null;
        Common common = new Common();
        // Die klassenids in der Reihenfolge von comboBox_klasse (Index 0: keine Klasse).
        List<string> klassenids = new List<string>();
        // Die Namen der Symbole in der Reihenfolge von comboBox_icon.
        readonly string[] iconnames = new string[] { "reminder_info", "info", "warning", "error", "bulb" };

        public FrmEditReminder(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Zeigt die Erinnerung zur Bearbeitung. Bei OK wird eine bearbeitete Kopie zurückgegeben
        /// (gleiche id), bei Abbruch null; die übergebene Erinnerung bleibt unverändert.
        /// </summary>
        public ClassReminder editreminder(ClassReminder reminder)
        {
            if (reminder == null)
            {
                return null;
            }
            textBox_titel.Text = reminder.title;
            textBox_text.Text = reminder.text.Replace("#13#", Environment.NewLine);
            checkBox_active.Checked = reminder.active;
            checkBox_playsound.Checked = reminder.playsound;
            // Any value other than "popup" selects index 0, which is saved back as "icon".
            comboBox_messagetype.SelectedIndex = reminder.messagetype.Equals("popup") ? 1 : 0;
            // An unknown icon name gives -1 from IndexOf, which Math.Max turns into the first
            // icon. Changing SelectedIndex also raises comboBox_icon_SelectedIndexChanged, which
            // loads the preview image.
            comboBox_icon.SelectedIndex = Math.Max(0, Array.IndexOf(iconnames, reminder.messageicon));
            button_windowcolor.BackColor = reminder.windowcolor;
            checkBox_ondatabaseloading.Checked = reminder.showoptions.ondatabaseloading;

            // Both lists are rebuilt together so that combo index i matches klassenids[i]. Entry 0
            // holds the empty id, meaning no class. If several classes match the id, the last one
            // stays selected.
            klassenids.Clear();
            comboBox_klasse.Items.Clear();
            comboBox_klasse.Items.Add("(keine Klasse)");
            klassenids.Add("");
            comboBox_klasse.SelectedIndex = 0;
            for (int i = 0; i < mainform.klassen.Count; i++)
            {
                comboBox_klasse.Items.Add(mainform.klassen[i].name);
                klassenids.Add(mainform.klassen[i].klassenid);
                if (mainform.klassen[i].klassenid.Equals(reminder.showoptions.onklassenloading))
                {
                    comboBox_klasse.SelectedIndex = comboBox_klasse.Items.Count - 1;
                }
            }

            // DateTime.MinValue means no date is set.
            checkBox_datum.Checked = !reminder.showoptions.ondatetime.Equals(DateTime.MinValue);
            if (checkBox_datum.Checked)
            {
                dateTimePicker_datum.Value = reminder.showoptions.ondatetime;
            }
            else
            {
                dateTimePicker_datum.Value = DateTime.Today;
            }
            dateTimePicker_datum.Enabled = checkBox_datum.Checked;

            textBox_titel.Select();
            if (ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            // The id and the fields the dialog does not show are copied over, so the result
            // replaces the original in place.
            ClassReminder result = new ClassReminder(null);
            result.id = reminder.id;
            result.datecreated = reminder.datecreated;
            result.specialflag = reminder.specialflag;
            result.hidetoday = reminder.hidetoday;
            result.title = textBox_titel.Text.Trim();
            result.text = textBox_text.Text.Replace(Environment.NewLine, "#13#");
            result.active = checkBox_active.Checked;
            result.playsound = checkBox_playsound.Checked;
            result.messagetype = (comboBox_messagetype.SelectedIndex == 1) ? "popup" : "icon";
            result.messageicon = iconnames[Math.Max(0, comboBox_icon.SelectedIndex)];
            result.windowcolor = button_windowcolor.BackColor;
            result.showoptions.ondatabaseloading = checkBox_ondatabaseloading.Checked;
            // Math.Max maps a missing selection (-1) to entry 0, which is the empty id.
            result.showoptions.onklassenloading = klassenids[Math.Max(0, comboBox_klasse.SelectedIndex)];
            if (checkBox_datum.Checked)
            {
                // .Date drops the time, so 14:30 on a given day is stored as that day at 00:00.
                result.showoptions.ondatetime = dateTimePicker_datum.Value.Date;
            }
            else
            {
                result.showoptions.ondatetime = DateTime.MinValue;
            }
            // Marks the data as changed after every OK, even if nothing was edited.
            mainform.setunsavedchanges(true);
            return result;
        }

        private void checkBox_datum_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePicker_datum.Enabled = checkBox_datum.Checked;
        }

        private void button_windowcolor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = button_windowcolor.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                button_windowcolor.BackColor = colorDialog1.Color;
            }
        }

        private void comboBox_icon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that with no selection (-1) the preview stays empty.
            pictureBox_icon.Image = null;
            if (comboBox_icon.SelectedIndex > -1)
            {
                pictureBox_icon.Image = common.getbitmapfromresource(iconnames[comboBox_icon.SelectedIndex]);
            }
        }
    }
}

/*
 * Runs a modal dialog for timetable entries stored in the main form's database, in three modes:
 * editing one entry, creating one entry, or creating many entries from typed lines. Each public
 * entry method checks the timetable index, shows one of the two panels, prefills the controls and
 * calls ShowDialog. The OK handler validates the input and hides the dialog with DialogResult.OK,
 * and the same entry method then records an undo point and writes to mainform.database. In the
 * multi-line mode, getmultipleitems parses the text into multipleitems while OK is handled, and
 * createmultipleitems reads that list once ShowDialog returns. Times are passed around as integers
 * of the form hours*100+minutes, such as 930 for 09:30.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmDlgNeuerStundenplanEintrag : Form
    {
        /// <summary>
        /// Supplies the database, the undo points and the student image list. Every public method
        /// and the icon drawing dereference it, so the constructor needs a live main form.
        /// </summary>
        Form1 mainform;
        /// <summary>
        /// Timetable index for the single-entry dialog. edititem and createnewitem set it before
        /// ShowDialog, and button1_Click reads that timetable's start and end time for its range
        /// check. createmultipleitems leaves it unchanged because the multi-line path never reads
        /// it.
        /// </summary>
        int stundenplanidx = -1;
        Common common = new Common();

        /// <summary>
        /// One entry parsed from the multi-line text. tagidx is the day number from getdate, and
        /// startzeit and endezeit hold hours*100+minutes.
        /// </summary>
        private class Stundenplanitem
        {
            public string caption;
            public int tagidx;
            public int startzeit;
            public int endezeit;

            /// <summary>
            /// Defaults mean no day (-1) and no time (0). getmultipleitems overwrites all four
            /// fields before it adds an item to the list.
            /// </summary>
            public Stundenplanitem()
            {
                caption = "";
                tagidx = -1;
                startzeit = 0;
                endezeit = 0;
            }
        }

        /// <summary>
        /// getmultipleitems fills this list while the OK button is handled, and createmultipleitems
        /// consumes it after ShowDialog returns. It is cleared at the start of each parse, so only
        /// the result of the last parse can be written.
        /// </summary>
        List<Stundenplanitem> multipleitems = new List<Stundenplanitem>();

        public FrmDlgNeuerStundenplanEintrag(Form1 mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Adds one empty placeholder per image, so the item count equals the image count and item
        /// index i is drawn as image i by comboBox_schuelericons_DrawItem. It must run before any
        /// SelectedIndex is set on the combo box.
        /// </summary>
        private void createiconlist()
        {
            comboBox_schuelericons.Items.Clear();
            for (int i = 0; i < mainform.imageList_schueler.Images.Count; i++)
            {
                comboBox_schuelericons.Items.Add("");
            }
        }

        /// <summary>
        /// Finds a day tag anywhere in the upper-cased line, testing MO to SO in a fixed order, and
        /// returns 0 to 6, or -1 when none is found. For example, "di: Klasse 1" gives 1. A line
        /// holding both "DI:" and "MO:" gives 0, because MO is tested first.
        /// </summary>
        private int getdate(string line)
        {
            line = line.ToUpper();
            if (line.IndexOf("MO:") > -1) return 0;
            if (line.IndexOf("DI:") > -1) return 1;
            if (line.IndexOf("MI:") > -1) return 2;
            if (line.IndexOf("DO:") > -1) return 3;
            if (line.IndexOf("FR:") > -1) return 4;
            if (line.IndexOf("SA:") > -1) return 5;
            if (line.IndexOf("SO:") > -1) return 6;
            return -1;
        }

        /// <summary>
        /// Removes every day tag, ignoring case, and trims the rest: "MO: Klasse 1 " becomes
        /// "Klasse 1". Null or empty input gives an empty string.
        /// </summary>
        private string removedate(string source)
        {
            if (string.IsNullOrEmpty(source)) return "";
            string r = System.Text.RegularExpressions.Regex.Replace(source, "MO:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            r = System.Text.RegularExpressions.Regex.Replace(r, "DI:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            r = System.Text.RegularExpressions.Regex.Replace(r, "MI:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            r = System.Text.RegularExpressions.Regex.Replace(r, "DO:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            r = System.Text.RegularExpressions.Regex.Replace(r, "FR:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            r = System.Text.RegularExpressions.Regex.Replace(r, "SA:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            r = System.Text.RegularExpressions.Regex.Replace(r, "SO:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return r.Trim();
        }

        /// <summary>
        /// Erstellt die multiple Items
        /// </summary>
        /// <returns>-2 Systemfehler ansonsten die Zeilennummer des Fehlers, -1 ist alles ok (0 = erste Zeile)</returns>
        private int getmultipleitems()
        {
            // Starts from an empty list so entries from an earlier, failed OK attempt are not
            // carried over.
            multipleitems.Clear();
            Stundenplanitem newitem;
            int ret = -1;
            try
            {
                string line;
                string newcaption;
                string[] subs;
                for (int i = 0; i < textBox_multiple.Lines.Length; i++)
                {
                    // Lines are trimmed before the tests, so indented comment lines are also
                    // skipped.
                    line = textBox_multiple.Lines[i].Trim();

                    // Blank lines, one-character lines and lines starting with "//" (such as the
                    // instruction template) are ignored and count as valid.
                    if (string.IsNullOrEmpty(line)) continue;
                    if (line.Length < 2) continue;
                    if (line.Substring(0, 2) == "//") continue;

                    // A line must contain ':', '(', ')', '-' and a day tag. Otherwise its
                    // zero-based index is returned so the caller can mark it.
                    if (line.IndexOf(":") == -1) return i;
                    if (line.IndexOf("(") == -1) return i;
                    if (line.IndexOf(")") == -1) return i;
                    if (line.IndexOf("-") == -1) return i;
                    if (getdate(line) == -1) return i;

                    // Each ';'-separated piece becomes one entry. A trailing ';' leaves an empty
                    // last piece, which the empty check below skips.
                    subs = line.Split(';');
                    if (subs.Length == 0) continue;

                    for (int a = 0; a < subs.Length; a++)
                    {
                        newitem = new Stundenplanitem();
                        newitem.caption = "";
                        // The day is taken from the whole line, so every piece on a line gets the
                        // same day as the tag at its start.
                        newitem.tagidx = getdate(line);

                        newcaption = subs[a].Trim();
                        if (!string.IsNullOrEmpty(newcaption))
                        {
                            // The caption is the text before the first '('. A piece without '('
                            // makes Substring throw, and the catch below turns that into -2.
                            newitem.caption = newcaption.Substring(0, newcaption.IndexOf("("));
                            // Only the first piece of a line still carries the day tag, but
                            // removedate is applied to every caption.
                            newitem.caption = removedate(newitem.caption.Trim());

                            // Cuts everything up to and including '(' and removes every ')'.
                            // "Klasse 1 (08:00-09:30)" leaves "08:00-09:30" for gettimestamp.
                            if (newcaption.IndexOf("(") > -1)
                            {
                                newcaption = newcaption.Remove(0, newcaption.IndexOf("(") + 1);
                                newcaption = newcaption.Replace(")", "").Trim();
                            }

                            // A bad time stops the parse at this line. Entries already added stay
                            // in the list, but button1_Click then does not set DialogResult.OK.
                            if (!gettimestamp(newitem, newcaption)) return i;

                            multipleitems.Add(newitem);
                        }
                    }
                }
            }
            catch
            {
                // Any exception during parsing is reported as -2 rather than as a line index.
                return -2;
            }

            return ret;
        }

        /// <summary>
        /// "VON" accepts 0 to 23 (hours) and "BIS" accepts 0 to 59 (minutes). Any other ident is
        /// rejected.
        /// </summary>
        private bool timeok(int time, string ident)
        {
            if (ident.Equals("VON"))
            {
                if (time < 0 || time > 23) return false;
            }
            else if (ident.Equals("BIS"))
            {
                if (time < 0 || time > 59) return false;
            }
            else return false;

            return true;
        }

        /// <summary>
        /// Parses "HH:MM-HH:MM" into newitem's start and end. It returns false if the text has no
        /// '-' or ':', has more than one '-', or has a part without exactly one ':'. Each hour and
        /// minute is range-checked with timeok. For "09:45-10:30" it sets 945 and 1030.
        /// </summary>
        private bool gettimestamp(Stundenplanitem newitem, string sourceline)
        {
            if (string.IsNullOrEmpty(sourceline)) return false;
            if (sourceline.IndexOf('-') == -1) return false;
            if (sourceline.IndexOf(':') == -1) return false;

            // Splitting on '-' means negative numbers or a second range in one piece also fail the
            // two-part test.
            string[] time = sourceline.Split('-');
            if (time.Length == 2)
            {
                string[] timesub;
                int stundentest;
                int minutentest;
                string zeittext;

                // Hour and minute text are joined, not added, the minutes with two digits. "08" and
                // "30" become "0830", which parses to 830, and "8" and "5" become "805".
                // Convert.ToInt16 is enough, since the largest accepted value is 2359.
                timesub = time[0].Split(':');
                if (timesub.Length == 2)
                {
                    if (!int.TryParse(timesub[0], out stundentest)) return false;
                    if (!timeok(stundentest, "VON")) return false;

                    if (!int.TryParse(timesub[1], out minutentest)) return false;
                    if (!timeok(minutentest, "BIS")) return false;

                    zeittext = timesub[0] + common.mitnullenauffuellen(timesub[1]);
                    // The joined text must itself parse as one integer, so hour text with inner
                    // spaces fails here even though the separate parses accepted it.
                    if (!int.TryParse(zeittext, out stundentest)) return false;
                    
                    newitem.startzeit = Convert.ToInt16(zeittext);
                }
                else return false;

                // The end part follows the same rules. If it fails, startzeit has already been
                // written to newitem, but the item is not added.
                timesub = time[1].Split(':');
                if (timesub.Length == 2)
                {
                    if (!int.TryParse(timesub[0], out stundentest)) return false;
                    if (!timeok(stundentest, "VON")) return false;

                    if (!int.TryParse(timesub[1], out minutentest)) return false;
                    if (!timeok(minutentest, "BIS")) return false;

                    zeittext = timesub[0] + common.mitnullenauffuellen(timesub[1]);
                    if (!int.TryParse(zeittext, out stundentest)) return false;

                    newitem.endezeit = Convert.ToInt16(zeittext);
                }
                else return false;
            }
            else return false;

            return true;
        }

        /// <summary>
        /// Opens the multi-line panel for the given timetable and, after OK, adds every parsed
        /// entry. It returns false for a bad index or when the dialog is left without OK. The text
        /// box keeps its content between calls on the same form instance.
        /// </summary>
        public bool createmultipleitems(int stundenplanidx)
        {
            if (stundenplanidx < 0 || stundenplanidx >= mainform.database.stundenplaene.stundenplan.Count) return false;

            panel_insertmultiple.Visible = true;
            panel_insertsingle.Visible = false;

            // Shows usage instructions as "//" lines, which getmultipleitems skips, plus two
            // example lines that parse as valid entries.
            if (string.IsNullOrEmpty(textBox_multiple.Text.Trim()))
            {
                textBox_multiple.Text = "// Geben Sie die zu erstellenden Einträge in folgender Form an," + System.Environment.NewLine
                + "// trennen Sie dabei mehrere Einträge durch ein Semikolon:" + System.Environment.NewLine
                + "// [Tag]: [Klassenbezeichnung] ([Uhrzeit von]-[Uhrzeit bis]);" + System.Environment.NewLine
                + "// Gültige Werte für [Tag]: MO, DI, MI, DO, FR, SA" + System.Environment.NewLine
                + System.Environment.NewLine
                + "MO: Klasse 1 (08:00-09:30);Klasse 2 (09:45-10:30);" + System.Environment.NewLine
                + "DI: Klasse 1 (08:00-09:30);Pause (09:45-10:15);Klasse 2 (10:30-11:15)";
            }

            textBox_multiple.Focus();
            // ShowDialog returns OK only after button1_Click has parsed the text without error, so
            // multipleitems already holds the entries here.
            if (ShowDialog() == DialogResult.OK)
            {
                // The undo point is taken once, before the batch, with this method's name as its
                // label.
                mainform.saveundopoint(System.Reflection.MethodBase.GetCurrentMethod().Name);
                for (int i = 0; i < multipleitems.Count; i++)
                {
                    // Entries from the text get a white colour, no icon (-1), an empty comment and
                    // an empty room, and false where the single-entry paths pass true.
                    mainform.database.addstundenplanitem(stundenplanidx, multipleitems[i].caption, multipleitems[i].tagidx, multipleitems[i].startzeit, multipleitems[i].endezeit, Color.White, false, -1, "", "");
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Loads one stored entry into the single-entry panel, reopens the dialog until it is
        /// cancelled or valid times are given, then writes the changes back. It returns false for
        /// out-of-range indices or on cancel.
        /// </summary>
        public bool edititem(int stundenplanidx, int itemidx)
        {
            if (stundenplanidx < 0 || stundenplanidx >= mainform.database.stundenplaene.stundenplan.Count) return false;
            if (itemidx < 0 || itemidx >= mainform.database.stundenplaene.stundenplan[stundenplanidx].items.Count) return false;

            panel_insertmultiple.Visible = false;
            panel_insertsingle.Visible = true;

            // The day and icon lists must be rebuilt before the stored day and icon index are
            // selected below.
            createdaylist(0);
            createiconlist();
            this.stundenplanidx = stundenplanidx;

            textBox_caption.Text = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].caption;
            // Stored comments use "\n". They are widened to Environment.NewLine for the multiline
            // text box and narrowed back when saved.
            textBox_kommentar.Text = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].kommentar.Replace("\n", System.Environment.NewLine);
            textBox_raum.Text = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].raum;

            // Setting Checked can raise checkBox_symbol_CheckedChanged, which sets the icon
            // selection. The explicit selection that follows overrides it.
            checkBox_symbol.Checked = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].imageindex == -1;
            comboBox_schuelericons.Enabled = !checkBox_symbol.Checked;
            if (mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].imageindex > -1 && mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].imageindex < comboBox_schuelericons.Items.Count)
            {
                comboBox_schuelericons.SelectedIndex = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].imageindex;
            }
            else comboBox_schuelericons.SelectedIndex = -1;

            // A day past the shown days (a Saturday of the multi-line entry) keeps day 0, as createdaylist does.
            if (mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].day < comboBox_day.Items.Count) comboBox_day.SelectedIndex = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].day;
            // The button's BackColor is the working colour value. It is read back as the entry
            // colour when saving.
            button_color.BackColor = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].color;

            int time;

            time = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].starttime;
            // Stored times are hours*100+minutes. 830 is under 1000, so it shows as "0"+"8" = "08"
            // and minutes "30". 1345 shows as "13" and "45".
            if (time < 1000)
            {
                textbox_startzeit_von.Text = "0" + time.ToString().Substring(0, 1);
                textbox_startzeit_bis.Text = time.ToString().Substring(1, 2);
            }
            else
            {
                textbox_startzeit_von.Text = time.ToString().Substring(0, 2);
                textbox_startzeit_bis.Text = time.ToString().Substring(2, 2);
            }

            time = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].endtime;
            if (time < 1000)
            {
                textbox_endezeit_von.Text = "0" + time.ToString().Substring(0, 1);
                textbox_endezeit_bis.Text = time.ToString().Substring(1, 2);
            }
            else
            {
                textbox_endezeit_von.Text = time.ToString().Substring(0, 2);
                textbox_endezeit_bis.Text = time.ToString().Substring(2, 2);
            }

            
            // Each pass shows the dialog once. Cancelling ends the loop with false, and a zero
            // start or end time shows an error and reopens the dialog with the user's input kept.
            while (true)
            {
                if (this.ShowDialog() != DialogResult.OK) break;

                int starttime;
                // The two fields are joined as text, the minutes with two digits, so "08" and "30"
                // give 830 and "08" and "5" give 805. If the text cannot be parsed, the result is
                // 0, which the check below treats as invalid.
                if (!int.TryParse(textbox_startzeit_von.Text + common.mitnullenauffuellen(textbox_startzeit_bis.Text), out starttime)) starttime = 0;

                int endtime;
                if (!int.TryParse(textbox_endezeit_von.Text + common.mitnullenauffuellen(textbox_endezeit_bis.Text), out endtime)) endtime = 0;

                if (starttime != 0 && endtime != 0)
                {
                    // The undo point is recorded just before the database write, so cancelled
                    // dialogs leave no undo step.
                    mainform.saveundopoint(System.Reflection.MethodBase.GetCurrentMethod().Name);
                    mainform.database.editstundenplanitem(stundenplanidx, itemidx, textBox_caption.Text.Trim(), this.comboBox_day.SelectedIndex, starttime, endtime, button_color.BackColor, true, comboBox_schuelericons.SelectedIndex, textBox_kommentar.Text.Replace(System.Environment.NewLine, "\n"), textBox_raum.Text);
                    return true;
                }
                else MessageBox.Show(this, "Der Eintrag kann nicht erstellt werden, überprüfen Sie die eingebene Uhrzeit.", "Fehlerhafte Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Replaces the designer's fixed day names with default_stundenplan_maxtage names from
        /// common.inttoday. It selects selidx if it is in range and index 0 otherwise.
        /// </summary>
        private void createdaylist(int selidx)
        {
            comboBox_day.Items.Clear();
            for (int i = 0; i < mainform.database.options.default_stundenplan_maxtage; i++)
            {
                comboBox_day.Items.Add(common.inttoday(i, false));
            }
            comboBox_day.SelectedIndex = 0;
            if (selidx > -1 && selidx < comboBox_day.Items.Count) comboBox_day.SelectedIndex = selidx;
        }

        /// <summary>
        /// Prepares an empty single entry on the given day and adds it after a valid OK.
        /// uhrzeit_von, when given as "HH:MM", prefills the start time and a default end one hour
        /// later.
        /// </summary>
        public bool createnewitem(int stundenplanidx, int day, string uhrzeit_von = null)
        {
            if (stundenplanidx < 0 || stundenplanidx >= mainform.database.stundenplaene.stundenplan.Count) return false;

            panel_insertmultiple.Visible = false;
            panel_insertsingle.Visible = true;

            createiconlist();
            createdaylist(day);
            this.stundenplanidx = stundenplanidx;

            if (!string.IsNullOrEmpty(uhrzeit_von))
            {
                string[] sub = uhrzeit_von.Split(':');
                int minutes;
                int hours;
                // "09:45" fills start 09:45 and end 10:45. The end hour is not wrapped, so "23:00"
                // gives 24, which textok then refuses until the user changes it.
                if (int.TryParse(sub[1], out minutes) && int.TryParse(sub[0], out hours))
                {
                    hours = hours + 1;
                    textbox_startzeit_von.Text = sub[0];
                    textbox_startzeit_bis.Text = sub[1];
                    textbox_endezeit_von.Text = hours.ToString();
                    textbox_endezeit_bis.Text = sub[1];
                }
            }

            // Same loop as in edititem, except the values are added as a new entry instead of
            // replacing the stored one.
            while (true)
            {
                if (this.ShowDialog() != DialogResult.OK) break;

                int starttime;
                if (!int.TryParse(textbox_startzeit_von.Text + common.mitnullenauffuellen(textbox_startzeit_bis.Text), out starttime)) starttime = 0;

                int endtime;
                if (!int.TryParse(textbox_endezeit_von.Text + common.mitnullenauffuellen(textbox_endezeit_bis.Text), out endtime)) endtime = 0;

                if (starttime != 0 && endtime != 0)
                {
                    mainform.saveundopoint(System.Reflection.MethodBase.GetCurrentMethod().Name);
                    mainform.database.addstundenplanitem(stundenplanidx, textBox_caption.Text.Trim(), this.comboBox_day.SelectedIndex, starttime, endtime, button_color.BackColor, true, comboBox_schuelericons.SelectedIndex, textBox_kommentar.Text.Replace(System.Environment.NewLine, "\n"), textBox_raum.Text);
                    return true;
                }
                else MessageBox.Show(this, "Der Eintrag kann nicht erstellt werden, überprüfen Sie die eingebene Uhrzeit.", "Fehlerhafte Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            return false;
        }

        private void trackBar_von_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The select-all is posted with BeginInvoke so it runs after focus handling has finished.
        /// Selecting inside Enter directly would be undone by the caret placement of the click that
        /// moved focus.
        /// </summary>
        private void maskedTextBox1_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)(() => { ((MaskedTextBox)sender).SelectAll(); }));
        }

        /// <summary>
        /// Opens the colour menu at the mouse pointer. The chosen item's click handler then sets
        /// button_color.BackColor.
        /// </summary>
        private void button_color_Click(object sender, EventArgs e)
        {
            contextmenu_color.Show(Cursor.Position);
        }

        /// <summary>
        /// Accepts only text that parses as an integer: 1 to 23 when von is set (hours), otherwise
        /// 0 to 59 (minutes). Null, empty or blank text is refused, so an hour of 0 fails here
        /// although timeok accepts it.
        /// </summary>
        private bool textok(string text, bool von = false)
        {
            if (string.IsNullOrEmpty(text)) return false;
            string t = text.Trim();
            if (string.IsNullOrEmpty(t)) return false;
            
            int val;
            if (int.TryParse(t, out val))
            {
                if (von)
                {
                    if (val < 1 || val > 23) return false;
                }
                else
                {
                    if (val < 0 || val > 59) return false;
                }
            }
            else return false;

            return true;
        }

        /// <summary>
        /// Validates the visible panel and ends ShowDialog with DialogResult.OK only when the input
        /// passes. Each error shows a message and returns with the dialog still open and focus on
        /// the field to correct.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (panel_insertmultiple.Visible)
            {
                // The trimmed text is written back, so the line indexes returned by
                // getmultipleitems match the lines shown when the failing line is marked below.
                textBox_multiple.Text = textBox_multiple.Text.Trim();

                if (string.IsNullOrEmpty(textBox_multiple.Text))
                {
                    MessageBox.Show(this, "Bitte geben Sie Einträge an, die erstellt werden sollen.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // -1 means every line parsed, -2 means an exception occurred, and any other
                    // value is the zero-based index of the first bad line.
                    int ret = getmultipleitems();
                    if (ret == -2)
                    {
                        MessageBox.Show(this, "Ein Fehler ist bei der Verarbeitung der eingetragenen Daten aufgetreten. Überprüfen Sie Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        textBox_multiple.Focus();
                        return;
                    }

                    if (ret > -1)
                    {
                        MessageBox.Show(this, "Ein Fehler ist bei der Verarbeitung der eingetragenen Daten aufgetreten. Überprüfen Sie die markierte Zeile auf Fehler.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Highlights the whole bad line. The text box keeps the selection visible
                        // because HideSelection is off.
                        textBox_multiple.Select(textBox_multiple.GetFirstCharIndexFromLine(ret), textBox_multiple.Lines[ret].Length);
                        textBox_multiple.Focus();
                        return;
                    }

                    // Hiding a modal dialog ends ShowDialog with the result set here, and the
                    // calling entry method then writes the data.
                    DialogResult = DialogResult.OK;
                    this.Hide();
                }
            }
            else
            {
                // The four time fields are checked in tab order, so the first invalid one gets
                // focus.
                if (!textok(textbox_startzeit_von.Text, true))
                {
                    MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textbox_startzeit_von.Focus();
                    return;
                }

                if (!textok(textbox_startzeit_bis.Text, false))
                {
                    MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textbox_startzeit_bis.Focus();
                    return;
                }

                if (!textok(textbox_endezeit_von.Text, true))
                {
                    MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textbox_endezeit_von.Focus();
                    return;
                }

                if (!textok(textbox_endezeit_bis.Text, false))
                {
                    MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textbox_endezeit_bis.Focus();
                    return;
                }

                // The hour texts already passed textok, so these parses succeed. They are kept as
                // integers for the range and order checks.
                int starttime_from;
                if (!int.TryParse(textbox_startzeit_von.Text, out starttime_from))
                {
                    MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textbox_startzeit_von.Focus();
                    return;
                }
                int endtime_to;
                if (!int.TryParse(textbox_endezeit_von.Text, out endtime_to))
                {
                    MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textbox_endezeit_von.Focus();
                    return;
                }

                // nicht gültig
                if (starttime_from * 100 + Convert.ToInt32(textbox_startzeit_bis.Text) < mainform.database.stundenplaene.stundenplan[stundenplanidx].starttime || endtime_to * 100 + Convert.ToInt32(textbox_endezeit_bis.Text) > mainform.database.stundenplaene.stundenplan[stundenplanidx].endtime)
                {
                    // Reached when the start, such as 07:45 giving 745, is earlier than the
                    // timetable's starttime (for example 800), or when the end is later than its
                    // endtime.
                    MessageBox.Show(this, "Die eingegebene Uhrzeit muss innerhalb der Zeitspanne des Stundenplans liegen.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    textbox_startzeit_von.Focus();
                    return;
                }


                // Start and end are compared by hour first. A later start hour is refused
                // outright, and equal hours fall through to a comparison of the minutes.
                if (starttime_from >= endtime_to)
                {
                    // For 10:30 to 10:15 the hours match and 30 >= 15 is refused. Equal minutes
                    // are refused too, so an entry must last at least one minute.
                    if (starttime_from == endtime_to)
                    {
                        if (!int.TryParse(textbox_startzeit_bis.Text, out starttime_from))
                        {
                            MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            textbox_startzeit_von.Focus();
                            return;
                        }
                        if (!int.TryParse(textbox_endezeit_bis.Text, out endtime_to))
                        {
                            MessageBox.Show(this, "Bitte geben Sie eine gültige Uhrzeit an.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            textbox_endezeit_von.Focus();
                            return;
                        }

                        // If we have the same hour, then we should check the minutes
                        if (starttime_from >= endtime_to)
                        {
                            MessageBox.Show(this, "Die von-Zeit muss vor der bis-Zeit liegen.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            textbox_startzeit_von.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Die von-Zeit muss vor der bis-Zeit liegen.", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textbox_endezeit_von.Focus();
                        return;
                    }
                }

                // Reached only when every field, the timetable range and the order are valid.
                DialogResult = DialogResult.OK;
                this.Hide();
            }
        }

        /// <summary>
        /// "ohne" (checked) clears and disables the icon choice, so -1 (no icon) is saved.
        /// Unchecking preselects the first icon.
        /// </summary>
        private void checkBox_symbol_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_symbol.Checked)
            {
                comboBox_schuelericons.SelectedIndex = -1;
                comboBox_schuelericons.Enabled = false;
            }
            else
            {
                comboBox_schuelericons.SelectedIndex = 0;
                comboBox_schuelericons.Enabled = true;
            }
        }

        private void FrmDlgNeuerStundenplanEintrag_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Owner drawing for the icon combo box. Item i shows image i of the main form's image
        /// list, centred in the item's bounds. Index -1 (no selection) draws only the background
        /// and focus rectangle.
        /// </summary>
        private void comboBox_schuelericons_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index > -1 && e.Index < mainform.imageList_schueler.Images.Count)
            {
                // With the 20-pixel item height and, say, a 16-pixel-high image, the top offset is
                // 20/2 - 16/2 = 2. The left offset is worked out the same way from the widths.
                Point p = new Point(e.Bounds.Left + (e.Bounds.Width / 2 - mainform.imageList_schueler.Images[e.Index].Width / 2), e.Bounds.Top + (e.Bounds.Height / 2) - (mainform.imageList_schueler.Images[e.Index].Height / 2));
                e.Graphics.DrawImage(mainform.imageList_schueler.Images[e.Index], p);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Each time the dialog becomes active, focus moves to the caption box unless it is already
        /// there.
        /// </summary>
        private void FrmDlgNeuerStundenplanEintrag_Activated(object sender, EventArgs e)
        {
            if (!textBox_caption.Focused) textBox_caption.Focus();
        }

        private void textbox_endezeit_bis_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Shared by all colour items. Each item's Tag holds a colour name such as "MistyRose",
        /// which ColorTranslator.FromHtml turns into a Color. The reset item's "White" sets the
        /// colour back to white.
        /// </summary>
        private void menuitem_mrk_color_red_Click(object sender, EventArgs e)
        {
            string colorhex = ((ToolStripMenuItem)sender).Tag.ToString();
            button_color.BackColor = ColorTranslator.FromHtml(colorhex);
        }

        /// <summary>
        /// Enter moves through the time fields: start hour, start minute, end hour, end minute.
        /// </summary>
        private void textbox_startzeit_von_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') textbox_startzeit_bis.Focus();
        }

        private void textbox_startzeit_bis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') textbox_endezeit_von.Focus();
        }

        private void textbox_endezeit_von_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') textbox_endezeit_bis.Focus();
        }

        private void textbox_endezeit_bis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the last time field runs the OK handler directly. It ignores its arguments,
            // so null is passed for both.
            if (e.KeyChar == '\r') button1_Click(null, null);
        }

        /// <summary>
        /// Enter moves from caption to room and from room to comment. The comment box is multiline
        /// and has no such handler, so Enter there adds a line break.
        /// </summary>
        private void textBox_caption_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') textBox_raum.Focus();
        }

        private void textBox_raum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') textBox_kommentar.Focus();
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }
    }
}

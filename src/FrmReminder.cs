/*
 * Shows the reminders held in the main form's database as fixed-size buttons, and lets the user
 * create, edit, delete and preview them. `loadreminder` rebuilds the whole list from
 * `mainform.database.reminder.reminders` in three passes: due reminders first, then active ones
 * with a future date, then deactivated ones. Clicking a button stores that reminder's id in the
 * context menu's Tag. The menu handlers then look up the reminder by that id, save an undo point
 * on the main form, change the list and call `loadreminder` again. The Tag must therefore be set
 * by `buttonclick_editerinnerung` before any context menu handler runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Notenverwaltung2014;

namespace Notenverwaltung2014
{
    public partial class FrmReminder : Form
    {
        /// <summary>
        /// Set once in the constructor; every read and write of the reminder list goes through it.
        /// </summary>
        Form1 mainform=null;
        Common common=new Common();
        /// <summary>
        /// A single editor form is reused for every create and edit call.
        /// </summary>
        FrmEditReminder frmeditreminder;
        public FrmReminder(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
            frmeditreminder = new FrmEditReminder(_mainform);
            // Ties the editor's lifetime to this form, since the editor is not part of
            // `components`.
            Disposed += (o, a) => frmeditreminder.Dispose();
        }
        public bool hasreminderalarm()
        {
            // As shown, this always reports that no reminder alarm is pending.
            return false;
        }
        public void clearall()
        {
            // Disposing a control removes it from its parent's Controls, so disposing index 0 each
            // time drains the panel. Buttons and Labels are the only controls `loadreminder` adds
            // here.
            while (flowLayoutPanel_reminders.Controls.Count > 0)
            {
                if (flowLayoutPanel_reminders.Controls[0] is Button)
                    ((Button)(flowLayoutPanel_reminders.Controls[0])).Dispose();
                // Count is checked again because the Button dispose just above may have emptied
                // the panel.
                if ((flowLayoutPanel_reminders.Controls.Count > 0) && (flowLayoutPanel_reminders.Controls[0] is Label))
                    ((Label)(flowLayoutPanel_reminders.Controls[0])).Dispose();
            }
            flowLayoutPanel_reminders.Controls.Clear();
        }
        public void loadreminder(int selectreminder=-1)
        {
            clearall();
            // An empty list gets a single gray info label instead of buttons.
            if (mainform.database.reminder.reminders.Count == 0)
            {
                Label l = new Label();
                l.Text = "      (es wurden noch keine Erinnerungen erstellt)";
                l.Image = Properties.Resources.info;
                l.ImageAlign = ContentAlignment.MiddleLeft;
                l.Padding = new Padding(0, 0, 0, 2);
                l.ForeColor = Color.Gray;
                l.AutoSize = true;
                flowLayoutPanel_reminders.Controls.Add(l);
            }
            else
            {
                Button b=null;

                // Each pass builds a fresh button for every reminder and keeps only those matching
                // the current mode. The HOT, NORMAL and DEAC conditions exclude one another, so a
                // reminder appears at most once. An active reminder with no date and neither
                // loading trigger matches no pass and is not shown.
                string showinmode="HOT";
                bool showreminder=false;
                bool condition=false;
                bool insertbr = false;
                while(true)
                {
                    insertbr=false;
                    for (int i = 0; i < mainform.database.reminder.reminders.Count; i++)
                    {
                        showreminder = false;
                        condition = false;
                        b = new Button();
                        b.AutoSize = true;
                        b.Image = Properties.Resources.reminder_info;
                        // Uses the reminder's own icon when the resource lookup finds one;
                        // otherwise the default info image stays.
                        if (common.getbitmapfromresource(mainform.database.reminder.reminders[i].messageicon) != null)
                            b.Image = common.getbitmapfromresource(mainform.database.reminder.reminders[i].messageicon);
                        b.Text = "";
                        if (!string.IsNullOrEmpty(mainform.database.reminder.reminders[i].title))
                            b.Text = mainform.database.reminder.reminders[i].title;
                        else b.Text = "(ohne Titel)";
                        if (!mainform.database.reminder.reminders[i].active)
                            b.Text += "  [deaktiviert]";
                        if (string.IsNullOrEmpty(mainform.database.reminder.reminders[i].text.Trim()))
                            b.Text += Environment.NewLine + "(ohne Text)";
                        else b.Text += Environment.NewLine + mainform.database.reminder.reminders[i].text.Replace("#13#",Environment.NewLine).Trim();
                        b.ForeColor = Color.DimGray;
                        b.ImageAlign = ContentAlignment.TopLeft;
                        b.TextAlign = ContentAlignment.TopLeft;
                        b.TextImageRelation = TextImageRelation.ImageBeforeText;
                        b.BackColor = mainform.database.reminder.reminders[i].windowcolor;
                        b.FlatStyle=FlatStyle.Flat;
                        // Equal minimum and maximum sizes pin every card at 400x100, even with
                        // AutoSize on.
                        b.MinimumSize=new Size(400,100);
                        b.MaximumSize = new Size(400, 100);
                        b.FlatAppearance.MouseOverBackColor = Color.LightYellow;
                        b.Cursor = Cursors.Hand;
                        // The id carried in Tag is the only link from a button back to its
                        // reminder.
                        b.Tag=mainform.database.reminder.reminders[i].id;
                        b.Click+=new EventHandler(buttonclick_editerinnerung);
                        b.FlatAppearance.BorderColor = Color.Silver;

                        // This grey styling is kept when the deactivated reminder is added in the
                        // DEAC pass.
                        if (mainform.database.reminder.reminders[i].active==false)
                        {
                            b.ForeColor = Color.Gray;
                            b.Image = Properties.Resources.deaktiviert_24x24;
                            b.BackColor = Color.LightGray;
                        }
                        if(mainform.database.reminder.reminders[i].active)
                        {
                            if(showinmode.Equals("HOT"))
                            {
                                // A set date overrides the trigger flags. Example: with both
                                // loading triggers off and a date of yesterday, the condition
                                // becomes true and the reminder shows as due. With the date set to
                                // tomorrow it is false, whatever the flags say.
                                condition = mainform.database.reminder.reminders[i].showoptions.ondatabaseloading ||
                                            (!string.IsNullOrEmpty(mainform.database.reminder.reminders[i].showoptions.onklassenloading));
                                if (!mainform.database.reminder.reminders[i].showoptions.ondatetime.Equals(DateTime.MinValue))
                                    condition = (DateTime.Today.Date>=mainform.database.reminder.reminders[i].showoptions.ondatetime.Date);
                                if (condition)
                                {
                                    // Due reminders are marked with a black font and a 3-pixel red
                                    // border.
                                    flowLayoutPanel_reminders.Controls.Add(b);
                                    b.ForeColor = Color.Black;
                                    b.FlatAppearance.BorderColor = Color.Red;
                                    b.FlatAppearance.BorderSize = 3;
                                    showreminder = true;
                                    insertbr = true;
                                }

                            }
                            if (showinmode.Equals("NORMAL"))
                            {
                                // NORMAL needs a date strictly in the future and at least one
                                // loading trigger. For example, a reminder dated next week with
                                // `ondatabaseloading` set is listed here with a gray border.
                                if (!mainform.database.reminder.reminders[i].showoptions.ondatetime.Equals(DateTime.MinValue))
                                    condition = (DateTime.Today.Date < mainform.database.reminder.reminders[i].showoptions.ondatetime.Date);
                                else
                                    condition = false;
                                if (condition)
                                {
                                    condition = mainform.database.reminder.reminders[i].showoptions.ondatabaseloading ||
                                                (!string.IsNullOrEmpty(mainform.database.reminder.reminders[i].showoptions.onklassenloading));  
                                    if (condition)
                                    {
                                        b.FlatAppearance.BorderColor = Color.Gray;
                                        flowLayoutPanel_reminders.Controls.Add(b);
                                        showreminder = true;
                                        insertbr = true;
                                    }
                                }
                            }
                        }

                        // Deactivated reminders are only ever added in this last pass.
                        if(showinmode.Equals("DEAC") && (!mainform.database.reminder.reminders[i].active))
                        {
                            flowLayoutPanel_reminders.Controls.Add(b);
                            showreminder = true;
                            insertbr = true;
                       }

                        // Buttons that were not added to the panel are disposed, so only shown
                        // ones stay alive.
                        if(!showreminder)
                            b.Dispose();
                    } //for schleife
                    // After a pass that added anything, its last control gets a 20-pixel bottom
                    // margin and a flow break. This makes the next group start on a new row.
                    if(insertbr)
                    {
                        if(flowLayoutPanel_reminders.Controls.Count>0)
                        {
                            if(flowLayoutPanel_reminders.Controls[flowLayoutPanel_reminders.Controls.Count-1] is Button)
                                ((Button)(flowLayoutPanel_reminders.Controls[flowLayoutPanel_reminders.Controls.Count - 1])).Margin = new Padding(3, 3, 3, 20);
                            flowLayoutPanel_reminders.SetFlowBreak(flowLayoutPanel_reminders.Controls[flowLayoutPanel_reminders.Controls.Count-1],true);
                        }
                    }

                    // diese schleife dreimal durchlaufen (HOT,NORMAL,DEAC) 
                    // if's müssen in der Reihenfolge sein!
                    if (showinmode.Equals("HOT"))
                        showinmode = "NORMAL";
                    else if (showinmode.Equals("NORMAL"))
                        showinmode = "DEAC";
                    else 
                        break;
                }
            }
            // Runs after both the empty branch and the filled branch.
            common.setflowpanelcontrols(flowLayoutPanel_menu);
        }

        private void buttonclick_editerinnerung(object sender, EventArgs e)
        {
            // The id is kept as a string on the menu. The Opening handler and the edit, delete and
            // preview items all read it from there.
            contextMenu_editreminder.Tag = ((Button)sender).Tag.ToString();
            contextMenu_editreminder.Show(Cursor.Position);
        }

        private void but_addklasse_ButtonClick(object sender, EventArgs e)
        {
        }
       
        /// <summary>
        /// Pre-fills a new reminder and opens it in the editor, adding it only when the editor
        /// returns a result.
        /// </summary>
        public void createnewreminder()
        {
            ClassReminder addreminder;
            addreminder = new ClassReminder(mainform.database.reminder.reminders);
            // bei Anlegen einer Erinnerung dieser automatisch die Klasse zuweisen, die aktuell im Formenblatt offen ist
            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx<mainform.klassen.Count && mainform.klassen.Count > 0)
            {
                // Only in these three areas is the class open in the main form attached. Its name
                // is appended to the title, and the trigger moves from database loading to loading
                // that class's id.
                if(mainform.currentbereich.Equals("leistungserfassung") || mainform.currentbereich.Equals("eigenelisten") || mainform.currentbereich.Equals("kursheft"))
                {
                    addreminder.title = addreminder.title + " " + mainform.klassen[mainform.currentklassenidx].name;
                    addreminder.showoptions.ondatabaseloading=false;
                    addreminder.showoptions.onklassenloading = mainform.klassen[mainform.currentklassenidx].klassenid;
                }
            }
            // A null result means the editor was left without accepting, and nothing is saved.
            addreminder = frmeditreminder.editreminder(addreminder);
            if (addreminder != null)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                // The undo point is saved before the list changes, so undoing returns to the list
                // without the new reminder.
                mainform.saveundopoint(mainform.debuginfo);
                mainform.database.reminder.reminders.Add(addreminder);
                loadreminder(mainform.database.reminder.reminders.Count - 1);
            }
        }

        private void erinnerungBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string reminderid=contextMenu_editreminder.Tag.ToString();
            ClassReminder editreminder;
            int editreminderidx=-1;

            // Linear search by id; the first match wins.
            for (int i = 0; i < mainform.database.reminder.reminders.Count; i++)
            {
                if(mainform.database.reminder.reminders[i].id.Equals(reminderid))
                {
                    editreminderidx=i;
                    break;
                }
            }
            // An id that is no longer in the list ends the handler silently.
            if ((editreminderidx < 0) || (editreminderidx>=mainform.database.reminder.reminders.Count))
                return;

            editreminder = frmeditreminder.editreminder(mainform.database.reminder.reminders[editreminderidx]);
            if (editreminder == null) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The edited object returned by the editor replaces the list entry at the same index.
            mainform.database.reminder.reminders[editreminderidx] = editreminder;
            loadreminder(editreminderidx);
        }

        /// <summary>
        /// Removes the reminder named by the menu Tag, with no confirmation step, after saving an
        /// undo point.
        /// </summary>
        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string reminderid = contextMenu_editreminder.Tag.ToString();
            int deleteidx = -1;
            for (int i = 0; i < mainform.database.reminder.reminders.Count; i++)
            {
                if (mainform.database.reminder.reminders[i].id.Equals(reminderid))
                {
                    deleteidx = i;
                    break;
                }
            }
            if ((deleteidx < 0) || (deleteidx >= mainform.database.reminder.reminders.Count))
                return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.reminder.reminders.RemoveAt(deleteidx);
            loadreminder();
        }

        private void but_delklasse_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes continues; closing the box leaves the list untouched.
            if (MessageBox.Show(this, "Alle erstellten Erinnerungen löschen?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.reminder.reminders.Clear();
            loadreminder();
        }
        private void but_addklasse_Click(object sender, EventArgs e)
        {
            createnewreminder();
        }
        /// <summary>
        /// The designer wires this handler and the MouseLeave handler to several toolstrip items,
        /// not only the add button.
        /// </summary>
        private void but_addklasse_MouseEnter(object sender, EventArgs e)
        {
            common.ToolStripMouseEnter(sender, e);
        }

        private void but_addklasse_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }

        private void vorschauToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string reminderid = contextMenu_editreminder.Tag.ToString();
            mainform.showremindermsg(reminderid,true);
        }

        private void contextMenu_editreminder_Opening(object sender, CancelEventArgs e)
        {
            // The preview item starts disabled, so an id that matches no reminder leaves it
            // disabled.
            mi_reminder_preview.Enabled = false;
            string reminderid = contextMenu_editreminder.Tag.ToString();
            int editreminderidx = -1;
            for (int i = 0; i < mainform.database.reminder.reminders.Count; i++)
            {
                if (mainform.database.reminder.reminders[i].id.Equals(reminderid))
                {
                    editreminderidx = i;
                    break;
                }
            }
            if ((editreminderidx < 0) || (editreminderidx >= mainform.database.reminder.reminders.Count))
                return;

            // Preview is offered only for reminders whose message type is "popup".
            mi_reminder_preview.Enabled = mainform.database.reminder.reminders[editreminderidx].messagetype.Equals("popup");
        }

        private void toolStripButton_options_DropDownOpening(object sender, EventArgs e)
        {
            // The check mark is refreshed from `allactive` each time the drop-down opens, because
            // the click handler only flips the flag.
            mi_optionen_showreminders.Checked = mainform.database.reminder.allactive;
            // The hide item can be used only while the main form's reminder menu item is still
            // visible.
            mi_opt_hidemenuitem.Enabled = mainform.mi_activereminder.Visible;
        }

        private void mi_optionen_showreminders_Click(object sender, EventArgs e)
        {
            // Toggles the database-wide switch; the new state is shown the next time the menu
            // opens.
            mainform.database.reminder.allactive = !mainform.database.reminder.allactive;
        }
        private void mi_opt_hidemenuitem_Click(object sender, EventArgs e)
        {
            // Once hidden, the main form item stays hidden here, and the option turns disabled the
            // next time the menu opens.
            mainform.mi_activereminder.Visible = false;
        }
    }
}

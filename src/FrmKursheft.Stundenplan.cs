/*
 * Handles the timetable tab and the course-book tab of the form. For the timetable, a mouse-down
 * records which item is hit: its index goes into the context menu's Tag as a string, a left press
 * also goes into dragstundenplanitem, and the point goes into mousedownpoint. Mouse-up,
 * double-click and the menu commands read these values back. Painting and hit-testing both use
 * positions that are already stored in datemarker, timemarker, the items' drawpoint/drawsize and
 * stundenplansize. Every change saves an undo point named after the calling method before it
 * mutates the database, and then calls loadstundenplan or loadkursheft. The course-book handlers
 * keep an entry index as a boxed int in each context menu's Tag, and they send text commands to
 * whichever box focusedtextbox names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmKursheft : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Location of the last mouse-down on the timetable. MouseUp compares against it to tell a
        /// plain click from a drag, and mi_newitem_Click uses it as the default day and time for a
        /// new item.
        /// </summary>
        private Point mousedownpoint;

        #region Stundenplan
        /// <summary>
        /// Draws the current timetable (day columns, hour rows and its items) onto g and returns the
        /// size it needs; with draw false only the size is returned. Size.Empty means there is no
        /// timetable.
        /// </summary>
        public Size paintstundenplan(Graphics g, Rectangle rect, Font font, bool draw)
        {
            // An index outside the database's list of timetables means there is nothing to draw or
            // measure. The check covers both ends of the range.
            if (currentstundenplan < 0 || currentstundenplan >= mainform.database.stundenplaene.stundenplan.Count)
            {
                return Size.Empty;
            }
            if (!draw)
            {
                // Measuring only returns the stored stundenplansize and touches nothing on g. The
                // size never depends on rect.
                return stundenplansize.size;
            }
            g.Clear(Color.White);
            StringFormat center = new StringFormat();
            center.Alignment = StringAlignment.Center;
            center.LineAlignment = StringAlignment.Center;
            foreach (TimeMarker marker in datemarker)
            {
                // Marker positions are relative, so they are offset by rect's top-left corner.
                // Passing a shifted rect moves the whole grid with it.
                Rectangle r = new Rectangle(rect.Left + marker.leftcorner.X, rect.Top + marker.leftcorner.Y, marker.width, marker.height);
                g.FillRectangle(Brushes.Gainsboro, r);
                g.DrawString(marker.text, font, Brushes.Black, r, center);
            }
            foreach (TimeMarker marker in timemarker)
            {
                Rectangle r = new Rectangle(rect.Left + marker.leftcorner.X, rect.Top + marker.leftcorner.Y, marker.width, marker.height);
                g.FillRectangle(Brushes.Gainsboro, r);
                g.DrawString(marker.text, font, Brushes.Black, r, center);
                // Draws each hour's guide line from the right edge of its label to the full stored
                // width of the plan.
                g.DrawLine(Pens.Gainsboro, r.Right, r.Top, rect.Left + stundenplansize.size.Width, r.Top);
            }
            ClassDatabase.Stundenplan plan = mainform.database.getstundenplan(currentstundenplan);
            for (int i = 0; i < plan.items.Count; i++)
            {
                ClassDatabase.StundenplanItem item = plan.items[i];
                // Items whose day has no column, or that have a negative drawpoint.Y, are skipped
                // entirely and never painted.
                if (item.day >= datemarker.Count || item.drawpoint.Y < 0)
                {
                    continue;
                }
                // Items are drawn in list order, so a later item paints over an earlier one where
                // they overlap. getstundenplanitem relies on that order.
                Rectangle r = new Rectangle(rect.Left + item.drawpoint.X, rect.Top + item.drawpoint.Y, item.drawsize.Width, item.drawsize.Height);
                // A new brush is made for each item colour and disposed straight after the fill.
                using (SolidBrush brush = new SolidBrush(item.color))
                {
                    g.FillRectangle(brush, r);
                }
                // A red outline marks the item that was selected on the last mouse-down.
                g.DrawRectangle(item.selected ? Pens.Red : Pens.Black, r);
                string text = item.caption;
                if (!string.IsNullOrEmpty(item.raum)) text += Environment.NewLine + item.raum;
                // The label is the caption, then the room, then the comment. Each part is added
                // only if it is non-empty, and the comment also needs the plan's showcomments
                // flag.
                if (plan.showcomments && !string.IsNullOrEmpty(item.kommentar)) text += Environment.NewLine + item.kommentar;
                g.DrawString(text, font, Brushes.Black, r, center);
            }
            return stundenplansize.size;
        }

        private void pictureBox_stundenplan_Paint(object sender, PaintEventArgs e)
        {
            // Paints into the whole picture box using the form's own Font.
            paintstundenplan(e.Graphics, new Rectangle(0, 0, pictureBox_stundenplan.Width, pictureBox_stundenplan.Height), Font, true);
        }

        /// <summary>
        /// The index of the timetable item under p, or -1.
        /// </summary>
        private int getstundenplanitem(Point p)
        {
            // Only the lower bound is tested here. Callers reach this method with a valid current
            // timetable.
            if (currentstundenplan < 0) return -1;
            ClassDatabase.Stundenplan plan = mainform.database.getstundenplan(currentstundenplan);
            // Walks from the last item to the first, so where items overlap the one painted on top
            // is returned.
            for (int i = plan.items.Count - 1; i >= 0; i--)
            {
                if (new Rectangle(plan.items[i].drawpoint, plan.items[i].drawsize).Contains(p)) return i;
            }
            return -1;
        }

        /// <summary>
        /// The day column and the time (HHMM) at p; false outside the grid.
        /// </summary>
        private bool getstundenplanposition(Point p, out int day, out int time)
        {
            day = -1;
            time = -1;
            for (int i = 0; i < datemarker.Count; i++)
            {
                // Column ranges are half-open. If two columns overlap, the later one wins because
                // day is overwritten.
                if (p.X >= datemarker[i].leftcorner.X && p.X < datemarker[i].leftcorner.X + datemarker[i].width) day = i;
            }
            for (int i = 0; i < timemarker.Count; i++)
            {
                // Row ranges include their bottom pixel, so a boundary pixel belongs to the later
                // marker, which overwrites time.
                if (p.Y >= timemarker[i].leftcorner.Y && p.Y <= timemarker[i].leftcorner.Y + timemarker[i].height)
                {
                    // One pixel is one minute, as getitemdrawpoint places the items.
                    int minuten = zeitinminuten(timemarker[i].starttime) + Math.Min(59, p.Y - timemarker[i].leftcorner.Y);
                    // Converts minutes back to HHMM. For a marker starting at 800 with its top at
                    // Y=200, p.Y=230 gives 480+30=510 minutes, and 510/60*100 + 510%60 = 830. The
                    // Math.Min above caps the offset at 59, so a point on the bottom edge still
                    // stays in that hour.
                    time = minuten / 60 * 100 + minuten % 60;
                }
            }
            // Both a column and a row must have matched. Otherwise the out values stay -1 and the
            // point counts as outside the grid.
            return day > -1 && time > -1;
        }

        private void pictureBox_stundenplan_MouseDown(object sender, MouseEventArgs e)
        {
            if (currentstundenplan < 0) return;
            int idx = getstundenplanitem(e.Location);
            List<ClassDatabase.StundenplanItem> items = mainform.database.getstundenplan(currentstundenplan).items;
            // Selection is exclusive: only the hit item is flagged. A miss (idx -1) clears every
            // flag.
            for (int i = 0; i < items.Count; i++) items[i].selected = i == idx;
            // An empty string, not -1, marks "no item". DoubleClick, the menu Opening handler,
            // mi_edititem and the delete button all test for that empty string.
            contextMenu_stundenplan.Tag = idx > -1 ? idx.ToString() : "";
            // Only a left press starts a drag. A right press still selects the item for the
            // context menu.
            dragstundenplanitem = e.Button == MouseButtons.Left ? idx : -1;
            mousedownpoint = e.Location;
            pictureBox_stundenplan.Refresh();
        }

        private void pictureBox_stundenplan_MouseMove(object sender, MouseEventArgs e)
        {
            // Only changes the cursor. The move itself happens in MouseUp.
            if (dragstundenplanitem > -1 && e.Button == MouseButtons.Left)
            {
                pictureBox_stundenplan.Cursor = Cursors.SizeAll;
            }
        }

        /// <summary>
        /// Dropping a dragged item moves it to the day and time under the mouse; its length stays.
        /// </summary>
        private void pictureBox_stundenplan_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_stundenplan.Cursor = Cursors.Default;
            int idx = dragstundenplanitem;
            // The drag index is cleared before any early return, so a later mouse-up never reuses
            // an old drag.
            dragstundenplanitem = -1;
            int day, time;
            // Nothing moves if no item was being dragged, if the mouse did not leave its press
            // point (a plain click), or if the drop point is outside the grid.
            if (idx < 0 || e.Location == mousedownpoint || !getstundenplanposition(e.Location, out day, out time)) return;
            ClassDatabase.StundenplanItem item = mainform.database.getstundenplan(currentstundenplan).items[idx];
            // The length is kept in minutes. For 0800–0930 that is 570-480 = 90.
            int dauer = zeitinminuten(item.endtime) - zeitinminuten(item.starttime);
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is taken before the item fields change, so undo restores the old day
            // and times.
            mainform.saveundopoint(mainform.debuginfo);
            item.day = day;
            item.starttime = time;
            int ende = zeitinminuten(time) + dauer;
            // Adds the kept length to the new start. Dropping that 90-minute item at 1015 gives
            // 615+90 = 705 minutes, which becomes an end time of 1145.
            item.endtime = ende / 60 * 100 + ende % 60;
            loadstundenplan(currentstundenplan);
        }

        private static int zeitinminuten(int hhmm)
        {
            // HHMM to minutes since midnight. For example, 745 gives 7*60+45 = 465.
            return hhmm / 100 * 60 + hhmm % 100;
        }

        /// <summary>
        /// A time in the form HHMM as "HH:MM".
        /// </summary>
        private static string uhrzeittext(int hhmm)
        {
            // Pads both parts to two digits, so 745 becomes "07:45".
            return (hhmm / 100).ToString("00") + ":" + (hhmm % 100).ToString("00");
        }

        private void pictureBox_stundenplan_Click(object sender, EventArgs e)
        {
            pictureBox_stundenplan.Focus();
        }

        private void pictureBox_stundenplan_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking an item edits it. Double-clicking empty space creates a new item at
            // the pressed position.
            if (!string.IsNullOrEmpty(contextMenu_stundenplan.Tag.ToString())) mi_edititem_Click(sender, e);
            else mi_newitem_Click(sender, e);
        }

        private void contextMenu_stundenplan_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mi_newitem.Enabled = currentstundenplan > -1;
            // Editing is offered only when the last mouse-down hit an item.
            mi_edititem.Enabled = !string.IsNullOrEmpty(contextMenu_stundenplan.Tag.ToString());
        }

        private void mi_newitem_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            int day, time;
            string uhrzeit = null;
            // When the command comes from the toolbar split button, mousedownpoint does not
            // reflect where the user wants the item. The dialog then gets day 0 and no time. A
            // click outside the grid also falls back to day 0.
            if (!(sender is ToolStripSplitButton) && getstundenplanposition(mousedownpoint, out day, out time))
            {
                uhrzeit = uhrzeittext(time);
            }
            else day = 0;
            // The plan is reloaded only when the dialog reports that an item was created.
            if (frmdlgneuerstundenplaneintrag.createnewitem(currentstundenplan, day, uhrzeit)) loadstundenplan(currentstundenplan);
        }

        private void mi_edititem_Click(object sender, EventArgs e)
        {
            int idx;
            if (!int.TryParse(contextMenu_stundenplan.Tag.ToString(), out idx)) return;
            if (frmdlgneuerstundenplaneintrag.edititem(currentstundenplan, idx)) loadstundenplan(currentstundenplan);
        }

        private void toolStripSplitButton3_ButtonClick(object sender, EventArgs e)
        {
            int idx;
            // The Tag holds the index of the item hit by the last mouse-down. The empty string
            // fails the parse, so nothing is removed.
            if (currentstundenplan < 0 || !int.TryParse(contextMenu_stundenplan.Tag.ToString(), out idx)) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.getstundenplan(currentstundenplan).items.RemoveAt(idx);
            loadstundenplan(currentstundenplan);
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            // Clearing all items needs a Yes. Any other answer leaves the plan untouched.
            if (MessageBox.Show(this, "Sollen alle Einträge des Stundenplans gelöscht werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.getstundenplan(currentstundenplan).items.Clear();
            loadstundenplan(currentstundenplan);
        }

        /// <summary>
        /// Removes the items that carry the name of a class, as klassenEinfügen creates them.
        /// </summary>
        private void klasseneinträgeLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            List<ClassDatabase.StundenplanItem> items = mainform.database.getstundenplan(currentstundenplan).items;
            // The list is walked backwards so that RemoveAt does not shift items that are still to
            // be checked. Any item whose caption equals a class name is removed, however it was
            // created.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (mainform.klassen.Exists(k => k.name.Equals(items[i].caption))) items.RemoveAt(i);
            }
            loadstundenplan(currentstundenplan);
        }

        /// <summary>
        /// Adds an item for each active lesson time of each class.
        /// </summary>
        private void klassenEinfügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            foreach (ClassKlasse klasse in mainform.klassen)
            {
                foreach (ClassKlasse.Unterrichtszeit uz in klasse.information.unterrichtszeit)
                {
                    if (!uz.aktiv) continue;
                    // Lesson times are stored as "HH:MM". Dropping the colon turns "08:15" into
                    // 815, the HHMM form the timetable uses. Each item is added white, unselected,
                    // with image index -1, no comment, and the class's room.
                    mainform.database.addstundenplanitem(currentstundenplan, klasse.name, uz.day, Convert.ToInt32(uz.starttime.Replace(":", "")), Convert.ToInt32(uz.endtime.Replace(":", "")), Color.White, false, -1, "", klasse.information.raum);
                }
            }
            loadstundenplan(currentstundenplan);
        }

        private void mehrereEinträgeEinfügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmdlgneuerstundenplaneintrag.createmultipleitems(currentstundenplan)) loadstundenplan(currentstundenplan);
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            string caption;
            // A cancelled input dialog creates nothing and saves no undo point.
            if (!mainform.frminput.inputquery("Neuer Stundenplan", "Geben Sie die Bezeichnung des Stundenplans ein:", "Stundenplan", out caption)) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassDatabase.Stundenplan plan = new ClassDatabase.Stundenplan();
            plan.caption = caption;
            mainform.database.stundenplaene.stundenplan.Add(plan);
            // The new plan is last in the list, so its index is Count-1.
            loadstundenplan(mainform.database.stundenplaene.stundenplan.Count - 1);
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            if (MessageBox.Show(this, "Soll der Stundenplan \"" + mainform.database.getstundenplan(currentstundenplan).caption + "\" gelöscht werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.stundenplaene.stundenplan.RemoveAt(currentstundenplan);
            // After the deletion the first plan in the list is loaded.
            loadstundenplan(0);
        }

        private void bezeichnungÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            ClassDatabase.Stundenplan plan = mainform.database.getstundenplan(currentstundenplan);
            string caption;
            if (!mainform.frminput.inputquery("Bezeichnung ändern", "Geben Sie die neue Bezeichnung des Stundenplans ein:", plan.caption, out caption)) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            plan.caption = caption;
            loadstundenplan(currentstundenplan);
        }

        private void stundenplanKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassDatabase.Stundenplan plan = mainform.database.getstundenplan(currentstundenplan);
            ClassDatabase.Stundenplan kopie = new ClassDatabase.Stundenplan();
            // Only caption, time range and comment setting are copied onto a new plan object. The
            // items are added one by one below.
            kopie.caption = plan.caption + " (Kopie)";
            kopie.starttime = plan.starttime;
            kopie.endtime = plan.endtime;
            kopie.showcomments = plan.showcomments;
            mainform.database.stundenplaene.stundenplan.Add(kopie);
            int neu = mainform.database.stundenplaene.stundenplan.Count - 1;
            foreach (ClassDatabase.StundenplanItem item in plan.items)
            {
                // Each item is rebuilt from its field values through addstundenplanitem,
                // unselected. The copy therefore does not hold the original item objects.
                mainform.database.addstundenplanitem(neu, item.caption, item.day, item.starttime, item.endtime, item.color, false, item.imageindex, item.kommentar, item.raum);
            }
            loadstundenplan(neu);
        }

        /// <summary>
        /// Asks for the first and the last hour that the timetable shows (HH:MM).
        /// </summary>
        private void einstellungenBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            ClassDatabase.Stundenplan plan = mainform.database.getstundenplan(currentstundenplan);
            string beginn, ende;
            if (!mainform.frminput.inputquery("Stundenplan", "Beginn des Stundenplans (Uhrzeit, z. B. 07:00):", uhrzeittext(plan.starttime), out beginn)) return;
            // Cancelling either dialog aborts before anything is parsed or changed.
            if (!mainform.frminput.inputquery("Stundenplan", "Ende des Stundenplans (Uhrzeit, z. B. 17:00):", uhrzeittext(plan.endtime), out ende)) return;
            int b, en;
            // The colon is removed and the rest is parsed as HHMM, so "07:00" becomes 700 and
            // "17:00" becomes 1700. Unparsable input is rejected, and so is an end that does not
            // lie after the start.
            if (!int.TryParse(beginn.Replace(":", ""), out b) || !int.TryParse(ende.Replace(":", ""), out en) || en <= b)
            {
                mainform.showinfomsg("Die Uhrzeiten sind ungültig.", "Hinweis");
                return;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            plan.starttime = b;
            plan.endtime = en;
            loadstundenplan(currentstundenplan);
        }

        private void button_stundenplan_edit_ButtonClick(object sender, EventArgs e)
        {
            // The button part of the split button opens the same settings dialogs as the menu
            // item.
            einstellungenBearbeitenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Mono finds a split button's arrow only on the strip's first row; this one is on the second,
        /// so under Mono its drop-down is opened here.
        /// </summary>
        private void button_stundenplan_edit_MouseUp(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates. It is converted to toolStrip2's client
            // space to match the button's Bounds.
            Point p = toolStrip2.PointToClient(Cursor.Position);
            // The drop-down opens only when running on Mono, when it is not already open, and when
            // the cursor is inside the arrow area at the button's right edge.
            if (Type.GetType("Mono.Runtime") != null && !button_stundenplan_edit.DropDown.Visible && p.X >= button_stundenplan_edit.Bounds.Right - button_stundenplan_edit.DropDownButtonWidth) button_stundenplan_edit.ShowDropDown();
        }

        private void combobox_stundenplan_DropDownClosed(object sender, EventArgs e)
        {
            // The plan is reloaded only when the user picked a different one than the one shown.
            if (combobox_stundenplan.SelectedIndex > -1 && combobox_stundenplan.SelectedIndex != currentstundenplan) loadstundenplan(combobox_stundenplan.SelectedIndex);
        }

        private void button_showcomments_Click(object sender, EventArgs e)
        {
            if (currentstundenplan < 0) return;
            // This setting is stored without an undo point. It only marks the data as unsaved and
            // repaints.
            mainform.database.getstundenplan(currentstundenplan).showcomments = button_showcomments.Checked;
            mainform.setunsavedchanges(true);
            pictureBox_stundenplan.Refresh();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            mainform.loadbereich("printpreview", "stundenplan");
        }

        /// <summary>
        /// Tag 0 saves the timetable as an image file, tag 1 copies it to the clipboard.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Does nothing while there is no plan or the stored size is empty. Bitmap would reject
            // a zero width.
            if (stundenplansize.size.Width <= 0 || currentstundenplan < 0) return;
            // The image takes the plan's full stored size, not the size of the picture box.
            Bitmap bitmap = new Bitmap(stundenplansize.size.Width, stundenplansize.size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                paintstundenplan(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height), Font, true);
            }
            // The clicked menu item's Tag selects the export mode. The plan's caption is passed as
            // the name.
            mainform.exportasimage(Convert.ToInt16(((ToolStripMenuItem)sender).Tag), mainform.database.getstundenplan(currentstundenplan).caption, null, bitmap.Size, bitmap);
            // The bitmap is disposed once exportasimage has returned.
            bitmap.Dispose();
        }
        #endregion

        #region Kursheft
        private int gettagidx(ContextMenuStrip menu)
        {
            // Anything other than a boxed int in Tag, including null or a string, counts as no
            // entry (-1).
            return menu.Tag is int ? (int)menu.Tag : -1;
        }

        private void contextMenu_Einheit_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu does not open at all when no entry index has been stored.
            e.Cancel = gettagidx(contextMenu_Einheit) < 0;
        }

        private void contextMenu_Eintragung_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = gettagidx(contextMenu_Eintragung) < 0;
        }

        private void toolstrip_eintragungen_MouseDown(object sender, MouseEventArgs e)
        {
            ToolStripItem item = toolstrip_eintragungen.GetItemAt(e.Location);
            // Stores the index carried by the button under the mouse. Clicking between buttons
            // stores -1.
            contextMenu_Eintragung.Tag = item != null && item.Tag is int ? item.Tag : -1;
        }

        private void toolstrip_eintragungen_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu is shown by hand, and only on a right-button release over an entry.
            if (e.Button == MouseButtons.Right && gettagidx(contextMenu_Eintragung) > -1)
            {
                contextMenu_Eintragung.Show(toolstrip_eintragungen, e.Location);
            }
        }

        private void titelBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doedittitle(gettagidx(contextMenu_Eintragung));
        }

        private void löschenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dodelete(gettagidx(contextMenu_Eintragung));
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The clicked menu item's Tag gives the colour number, and the context menu's Tag
            // gives the entry.
            changeitemcolor(Convert.ToInt16(((ToolStripMenuItem)sender).Tag), gettagidx(contextMenu_Eintragung));
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            doedittitle(gettagidx(contextMenu_Einheit));
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            dodelete(gettagidx(contextMenu_Einheit));
        }

        private void but_del_ButtonClick(object sender, EventArgs e)
        {
            dodelete();
        }

        private void toolStrip_einheiten_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry a ToolStripButton, meaning an entry button, are accepted as a
            // move.
            e.Effect = e.Data.GetDataPresent(typeof(ToolStripButton)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// An entry dropped on a unit button moves into that unit ("Unsortiert" takes it out of
        /// every unit).
        /// </summary>
        private void toolStrip_einheiten_DragDrop(object sender, DragEventArgs e)
        {
            if (!allesok()) return;
            ToolStripButton dragged = (ToolStripButton)e.Data.GetData(typeof(ToolStripButton));
            // The drop point arrives in screen coordinates and must be converted before GetItemAt.
            ToolStripItem target = toolStrip_einheiten.GetItemAt(toolStrip_einheiten.PointToClient(new Point(e.X, e.Y)));
            if (dragged == null || !(dragged.Tag is int) || target == null || !(target.Tag is int)) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            int idx = (int)dragged.Tag, einheitidx = (int)target.Tag;
            // Unit items cannot be dropped into units, and an index outside the list is ignored.
            if (idx < 0 || idx >= klasse.kursheft.items.Count || klasse.kursheft.items[idx].iseinheit) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The entry stores the target unit's id, not its index. A target index outside the
            // list, such as a button tagged -1, leaves einheit empty, which takes the entry out of
            // every unit.
            klasse.kursheft.items[idx].einheit = einheitidx > -1 && einheitidx < klasse.kursheft.items.Count ? klasse.kursheft.items[einheitidx].id : "";
            // Reloads with the moved entry selected.
            loadkursheft(idx, "");
        }

        private void toolstrip_eintragungen_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(ToolStripButton)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// An entry dropped on another entry takes its place in the list.
        /// </summary>
        private void toolstrip_eintragungen_DragDrop(object sender, DragEventArgs e)
        {
            if (!allesok()) return;
            ToolStripButton dragged = (ToolStripButton)e.Data.GetData(typeof(ToolStripButton));
            ToolStripItem target = toolstrip_eintragungen.GetItemAt(toolstrip_eintragungen.PointToClient(new Point(e.X, e.Y)));
            // Dropping an entry on itself does nothing.
            if (dragged == null || !(dragged.Tag is int) || target == null || !(target.Tag is int) || dragged == target) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // The undo point is saved before movekursheftitem runs. The view is reloaded, with the
            // drop target's index selected, only when the move reports success.
            if (mainform.klassen[mainform.currentklassenidx].movekursheftitem((int)dragged.Tag, (int)target.Tag)) loadkursheft((int)target.Tag, "");
        }

        private RichTextBox getfocusedtextbox()
        {
            // Any value other than "NOTES" selects the entry text box. The undo, clear and copy
            // buttons use this box.
            return focusedtextbox.Equals("NOTES") ? textBox_notes : textBox_text;
        }

        private void textBox_text_Enter(object sender, EventArgs e)
        {
            focusedtextbox = "ITEM";
        }

        private void textBox_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the entry box also marks it, so focus moved by code still routes commands
            // here.
            focusedtextbox = "ITEM";
        }

        private void textBox_notes_Enter(object sender, EventArgs e)
        {
            focusedtextbox = "NOTES";
        }

        private void textBox_notes_Click(object sender, EventArgs e)
        {
            focusedtextbox = "NOTES";
        }

        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {
            // Each RichTextBox keeps its own undo. This undoes the last edit in the last focused
            // box only.
            if (getfocusedtextbox().CanUndo) getfocusedtextbox().Undo();
        }

        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            RichTextBox box = getfocusedtextbox();
            if (string.IsNullOrEmpty(box.Text)) return;
            // An empty box skips the question. Otherwise only Yes clears it.
            if (MessageBox.Show(this, "Soll der gesamte Text gelöscht werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            box.Clear();
        }

        private void but_copy_ButtonClick(object sender, EventArgs e)
        {
            RichTextBox box = getfocusedtextbox();
            // A selection is copied through the RichTextBox. With no selection, the whole text
            // goes to the clipboard as plain text. An empty box leaves the clipboard alone.
            if (box.SelectionLength > 0) box.Copy();
            else if (!string.IsNullOrEmpty(box.Text)) Clipboard.SetText(box.Text);
        }

        private void but_color_DropDownOpening(object sender, EventArgs e)
        {
            string current = but_color.Tag == null ? "" : but_color.Tag.ToString();
            foreach (ToolStripItem item in but_color.DropDownItems)
            {
                // Ticks exactly the colour entry whose Tag string equals the button's Tag string.
                // A missing Tag compares as the empty string.
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = item.Tag != null && item.Tag.ToString().Equals(current);
            }
        }

        private void toolStripDropDownButton1_DropDownOpening(object sender, EventArgs e)
        {
            // Both export entries are enabled only when allesok passes and the class has at least
            // one course-book item.
            bool hatitems = allesok() && mainform.klassen[mainform.currentklassenidx].kursheft.items.Count > 0;
            mi_save_as_rtf.Enabled = hatitems;
            mi_save_as_html.Enabled = hatitems;
        }

        private void aktuellenEintragAlsRTFDateiSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!allesok()) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // Without a selected entry inside the list, nothing is saved.
            if (klasse.kursheft.selectedidx < 0 || klasse.kursheft.selectedidx >= klasse.kursheft.items.Count) return;
            mainform.my_rtfexport.savetortf_dlg(klasse.kursheft.items[klasse.kursheft.selectedidx].titel, common.getrtf(textBox_text));
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            gesamtesKursheftToolStripMenuItem_Click(sender, e);
        }

        private void aktuelleEinheitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // currenteinheit is compared to each entry's einheit field, which holds a unit id.
            exportkursheft(currenteinheit, false);
        }

        private void gesamtesKursheftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportkursheft(null, false);
        }

        private void gesamtesKursheftInZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportkursheft(null, true);
        }

        /// <summary>
        /// Writes the entries (of one unit, or all with einheit null) with their titles and plain
        /// text as an HTML file and opens it, or copies them to the clipboard as text.
        /// </summary>
        private void exportkursheft(string einheit, bool clipboard)
        {
            if (!allesok()) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            StringBuilder text = new StringBuilder();
            StringBuilder html = new StringBuilder();
            foreach (ClassKlasse.KursheftItem item in klasse.kursheft.items)
            {
                // Unit items themselves are never exported. A null einheit takes every entry.
                if (item.iseinheit || (einheit != null && !item.einheit.Equals(einheit))) continue;
                string itemtext = common.rtftoplaintext(item.text);
                text.AppendLine(item.titel).AppendLine(itemtext).AppendLine();
                // Title and text are HTML-encoded first, so markup in them is shown as text. Line
                // feeds become <br> so the paragraph breaks survive.
                html.Append("<h2>" + System.Net.WebUtility.HtmlEncode(item.titel) + "</h2><p>" + System.Net.WebUtility.HtmlEncode(itemtext).Replace("\n", "<br>") + "</p>");
            }
            if (clipboard)
            {
                // With no matching entries the clipboard is not touched.
                if (text.Length > 0) Clipboard.SetText(text.ToString());
                return;
            }
            mainform.myhtml.savehtml("Kursheft " + klasse.name, html.ToString());
        }

        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            mainform.loadbereich("printpreview", "");
        }
        #endregion

        #region Ansicht
        private void tabControl_kursheft_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only tab 0 is the course book. Any other tab counts as the timetable.
            currentsubbereich = tabControl_kursheft.SelectedIndex == 0 ? "KURSHEFT" : "STUNDENPLAN";
        }

        private void timer_focus_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off on its first tick, so it moves the focus only once.
            timer_focus.Enabled = false;
            if (textBox_text.Visible && textBox_text.CanFocus) textBox_text.Focus();
        }

        private void splitter2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The height of the notes panel is kept in the database options after each splitter
            // move.
            mainform.database.options.notepanelsize = textBox_notes.Height;
        }

        private void flowLayoutPanel2_SizeChanged(object sender, EventArgs e)
        {
            common.setflowpanelcontrols(flowLayoutPanel_menubar);
        }

        private void flowLayoutPanel3_SizeChanged(object sender, EventArgs e)
        {
            common.setflowpanelcontrols(flowLayoutPanel3);
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
    }
}

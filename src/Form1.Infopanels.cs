/*
 * Fills the main form's stack of info panels (student photo, grade distribution, chart, markers)
 * from the selected class and student, and also loads classes, routes keyboard copy and paste,
 * asks before closing and saves the database file. loadklasse sets currentklassenidx and the
 * per-class view state and then loads the area view. updatemultipanel repaints the panels, and
 * their Paint handlers read the current cell of whichever grid form is visible. Marker checkboxes
 * and colour buttons forward to the grading form's menu handlers and then call loadmarkierungen to
 * show the resulting flags. savefile writes the database to a temp folder, packs it into a cabinet
 * next to the target, optionally encrypts it, and copies it over the target only when every
 * earlier step succeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

using System.Security.Principal;

using System.Security.Cryptography;


using System.Drawing.Drawing2D;


using System.Security;

using System.Reflection;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;

using System.Net.Mail;
using System.Net.Security;
using System.Net.Mime;
using System.Drawing.Printing;


namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Draws a sample rectangle at 10,10 sized 40x18 with one common.drawmarkierung call per
        /// corner name, green at top right and red elsewhere; the black outline is drawn last, so
        /// it lies over the markers.
        /// </summary>
        void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            var rectangle = new Rectangle(10, 10, 40, 18);
            common.drawmarkierung(e.Graphics, rectangle, "topleft", Color.Red, 12, 12);
            common.drawmarkierung(e.Graphics, rectangle, "topright", Color.Green, 12, 12);
            common.drawmarkierung(e.Graphics, rectangle, "bottomleft", Color.Red, 12, 12);
            common.drawmarkierung(e.Graphics, rectangle, "bottomright", Color.Red, 12, 12);

            e.Graphics.DrawRectangle(Pens.Black, rectangle);

        }
        /// <summary>
        /// Control declares DoubleBuffered as protected, so it is set through reflection on
        /// typeof(Control); this works for any derived control, because the property is declared on
        /// that base type.
        /// </summary>
        public static void SetDoubleBuffered(System.Windows.Forms.Control control)
        {
            typeof(System.Windows.Forms.Control).InvokeMember(
                   "DoubleBuffered",
                   BindingFlags.NonPublic |
                   BindingFlags.Instance | BindingFlags.SetProperty,
                   null, control, new object[] { true });
        }

        /// <summary>
        /// Rebuilds the panel container in the order of multipanelorder: for each idx in that list
        /// it scans the multipanels list and adds the control of each visible entry whose idx
        /// matches. Example: order [2,0] with visible entries idx 0 and idx 2 adds idx 2 first,
        /// then idx 0. Entries whose idx is not in the order list are not added.
        /// </summary>
        private void setmultipanels()
        {
            // Clearing first means a panel hidden since the last rebuild is simply not added
            // again.
            multipanels.Controls.Clear();

            for (int i = 0; i < database.multifunktionspaneleinstellungen.multipanelorder.Count; i++)
            {
                for (int t = 0; t < database.multifunktionspaneleinstellungen.multipanels.Count; t++)
                {
                    if (database.multifunktionspaneleinstellungen.multipanels[t].idx == database.multifunktionspaneleinstellungen.multipanelorder[i] &&
                        database.multifunktionspaneleinstellungen.multipanels[t].visible == true)
                    {
                        multipanels.Controls.Add(database.multifunktionspaneleinstellungen.multipanels[t].control);
                    }
                }
            }
        }
        /// <summary>
        /// Repaints every info panel for the class in focus. The scroll position is taken first and
        /// put back at the end, because the rebuild and the repaints below can move it. Exceptions
        /// are only written to the log.
        /// </summary>
        public void updatemultipanel()
        {
            try
            {
                int vertscrollvalue = multipanels.VerticalScroll.Value;

                // When the class management form is visible, its own selected class index
                // overrides the main form's currentklassenidx.
                int idx = currentklassenidx;
                if (frmklassenverwaltung.Visible == true)
                {
                    idx = frmklassenverwaltung.currentklassenidx;
                }

                // An index outside klassen draws nothing, and the return below also skips the
                // chart visibility update and the scroll restore.
                if (idx > -1 && idx < klassen.Count && klassen.Count > 0)
                {
                    //Multipanelreihenfolge neu setzen
                    if (multipanels.Controls.Count == 0)
                    {
                        // Rebuilding happens only when the container is empty, which
                        // closemultipanel causes by clearing it; otherwise the existing order and
                        // controls are kept.
                        setmultipanels();
                    }



                    //Die Multipanelinformationen neu zeichnen

                    pictureBox_userpic.Refresh();

                    if (frmportrait.Visible == true)
                    {
                        frmportrait.updateportrait(idx);
                    }

                    pictureBox_notenspiegel.Refresh();

                    // The chart is loaded for the grading form's current performance area; -1 and
                    // false are passed through unchanged.
                    loadchart(frmleistungserfassung.currentleistungsbereich, -1, false);

                    // Reads the grading grid's current cell, so the marker checkboxes follow the
                    // cell selected there.
                    loadmarkierungen();

                }
                else
                {
                    return;
                }

                // The chart picture box is hidden while the grading view is the current area and a
                // performance area is selected; in every other case it is shown and the chart
                // error label is hidden.
                if (frmleistungserfassung.currentleistungsbereich != "" && idx > -1 && idx < klassen.Count && klassen.Count > 0 &&
                    (string.Compare(currentbereich, "leistungserfassung") == 0))
                {
                    pictureBox_chart.Visible = false;
                }
                else
                {
                    pictureBox_chart.Visible = true;
                    label_charterror.Visible = false;
                }
                pictureBox_chart.Refresh();



                // The saved value is written back after all repaints, and PerformLayout then lays
                // out the children at once with that scroll offset.
                multipanels.VerticalScroll.Value = vertscrollvalue;
                multipanels.PerformLayout();
            }
            catch (Exception e)
            {
                // The false argument is passed to addtolog unchanged; the exception is not
                // rethrown.
                addtolog("updatemultipanel ERROR: " + e.Message, false);
            }
        }

        /// <summary>
        /// Syncs the five marker checkboxes with the flags of the grading grid's current cell. It
        /// runs only when the entry at list position 2 of multipanels is visible; that is a list
        /// position, not an idx value. The checkboxes are enabled only when a student row and an
        /// entry column are selected in the grading view, outside the ENDNOTE area. In the shown
        /// code markierungenactived and markierungenselected become true at the same point, so the
        /// colour box and the checkboxes are enabled together.
        /// </summary>
        private void loadmarkierungen()
        {
            if(database.multifunktionspaneleinstellungen.multipanels[2].visible == true)
            {
                bool markierungenactived = false;
                bool markierungenselected = false;
                // Everything is unchecked first, so any path that does not read flags shows
                // cleared boxes instead of the previous student's state.
                checkBox_mrk_fehl.Checked = false;
                checkBox_mrk_fehl_e.Checked = false;
                checkBox_mrk_ha.Checked = false;
                checkBox_mrk_user.Checked = false;
                checkBox_mrk_verspaetet.Checked = false;
                // The user-defined marker checkbox takes its label from the options each time.
                checkBox_mrk_user.Text = database.options.usermarkierung;

                // In the ENDNOTE area the checkboxes stay unchecked and disabled.
                if (currentbereich.Equals("leistungserfassung") && currentklassenidx >= 0 && currentklassenidx < klassen.Count && !frmleistungserfassung.currentleistungsbereich.Equals("ENDNOTE"))
                {
                    ClassKlasse klasse = klassen[currentklassenidx];

                    if (klasse.leistungserfassung.leistungsbereiche.Count > 0)
                    {
                        if (frmleistungserfassung.GridView.CurrentCell != null)
                        {
                            // The row index is used directly as an index into klasse.schueler, so
                            // it must lie within that list; iscolumeintragung filters out columns
                            // that are not entry columns.
                            if (frmleistungserfassung.iscolumeintragung(frmleistungserfassung.GridView.CurrentCell.ColumnIndex, false) &&
                                frmleistungserfassung.GridView.CurrentCell.RowIndex >= 0 &&
                                frmleistungserfassung.GridView.CurrentCell.RowIndex < klasse.schueler.Count
                               )
                            {
                                ClassSchueler schueler = klasse.schueler[frmleistungserfassung.GridView.CurrentCell.RowIndex];
                                markierungenselected = true;

                                // getcolumtag gives the entry id for the column, and flags are
                                // looked up by performance area and this id.
                                string eintragungsid = frmleistungserfassung.getcolumtag(frmleistungserfassung.GridView.CurrentCell.ColumnIndex);
                                markierungenactived = true;

                                // When the student has no entry in this column yet, the checkboxes
                                // stay unchecked but remain enabled, because markierungenactived
                                // is already true.
                                if (schueler.geteintrag(frmleistungserfassung.currentleistungsbereich, eintragungsid) != null)
                                {

                                    // Each checkbox is bound to one flag key, queried for the
                                    // current area and entry id.
                                    checkBox_mrk_verspaetet.Checked = schueler.isflagset(frmleistungserfassung.currentleistungsbereich, eintragungsid, "MRK_VERSPAETET");
                                    checkBox_mrk_ha.Checked = schueler.isflagset(frmleistungserfassung.currentleistungsbereich, eintragungsid, "MRK_HAVERGESSEN");
                                    checkBox_mrk_fehl.Checked = schueler.isflagset(frmleistungserfassung.currentleistungsbereich, eintragungsid, "MRK_FEHLTERMIN");
                                    // Excused and unexcused absence are separate flags; the two
                                    // absence click handlers below clear the other checkbox before
                                    // the reload.
                                    checkBox_mrk_fehl_e.Checked = schueler.isflagset(frmleistungserfassung.currentleistungsbereich, eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT");
                                    checkBox_mrk_user.Checked = schueler.isflagset(frmleistungserfassung.currentleistungsbereich, eintragungsid, "MRK_USER");

                                }


                            }
                        }
                    }
                    else
                    {
                        // Reached when the class has no performance areas, which leaves the
                        // checkboxes disabled.
                        markierungenactived = false;
                    }
                }

                checkBox_mrk_fehl.Enabled = markierungenactived;
                checkBox_mrk_fehl_e.Enabled = markierungenactived;
                checkBox_mrk_ha.Enabled = markierungenactived;
                checkBox_mrk_user.Enabled = markierungenactived;
                checkBox_mrk_verspaetet.Enabled = markierungenactived;

                // The colour box has its own enable flag, markierungenselected.
                colorbox_markierung.Enabled = markierungenselected;
            }
        }

        /// <summary>
        /// Paints the active student's photo. Tag is reset to null first and set to the
        /// ClassSchueler only when a valid row is found, so after each paint it holds the student
        /// just drawn, or null. Drawing order is gradient background, border, photo or placeholder,
        /// then the border again.
        /// </summary>
        private void pictureBox_userpic_Paint(object sender, PaintEventArgs e)
        {
            pictureBox_userpic.Tag = null;
            if (multipanel_userpic.Visible == false)
            {
                return;
            }

            try
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Rectangle bounds = new Rectangle(0, 0, pictureBox_userpic.Width, pictureBox_userpic.Height);
                int idx = currentklassenidx;


                LinearGradientBrush LinearGradientBrush1 = new LinearGradientBrush(bounds, Color.White, Color.WhiteSmoke, 45);
                e.Graphics.FillRectangle(LinearGradientBrush1, bounds);
                e.Graphics.DrawRectangle(Pens.DimGray, new Rectangle(0, 0, pictureBox_userpic.Width - 1, pictureBox_userpic.Height - 1));
                bool drawpic_notfound = true;


                // The same precedence as in updatemultipanel: the class management form's class
                // wins when it is visible.
                if (frmklassenverwaltung.Visible == true)
                {
                    idx = frmklassenverwaltung.currentklassenidx;
                }

                if (idx > -1 && idx < klassen.Count)
                {
                    // The active row comes from whichever grid forms are visible, checked in the
                    // order grading, class management, own lists. If several are visible the last
                    // matching one wins; for example, own lists overrides class management.
                    int activeschueler = -1;
                    if (frmleistungserfassung.Visible == true && frmleistungserfassung.GridView.CurrentCell != null)
                    {
                        activeschueler = frmleistungserfassung.GridView.CurrentCell.RowIndex;
                    }
                    if (frmklassenverwaltung.Visible == true && frmklassenverwaltung.dataGridView_schueler.CurrentCell != null)
                    {
                        activeschueler = frmklassenverwaltung.dataGridView_schueler.CurrentCell.RowIndex;
                    }
                    if (frmeigenelisten.Visible == true && frmeigenelisten.GridView.CurrentCell != null)
                    {
                        activeschueler = frmeigenelisten.GridView.CurrentCell.RowIndex;
                    }

                    // A row outside the student list, or no current cell (-1), leaves
                    // drawpic_notfound true, so the placeholder is drawn.
                    if (activeschueler > -1 && activeschueler < klassen[idx].schueler.Count)
                    {
                        ClassSchueler passedschueler = klassen[idx].schueler[activeschueler];
                        pictureBox_userpic.Tag = passedschueler;
                        if (passedschueler.schuelerinfo.image != null)
                        {
                            e.Graphics.DrawImage(passedschueler.schuelerinfo.image, bounds);
                            drawpic_notfound = false;
                        }
                    }

                    // The placeholder also covers a student who exists but has no image.
                    if (drawpic_notfound == true)
                    {
                        e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.userblank_big, bounds);
                    }


                    // The border is drawn again because the photo or placeholder covers the first
                    // one.
                    e.Graphics.DrawRectangle(Pens.DimGray, new Rectangle(0, 0, pictureBox_userpic.Width - 1, pictureBox_userpic.Height - 1));
                }

                LinearGradientBrush1.Dispose();
            }
            catch (Exception ex)
            {
                // On any drawing error the whole area is cleared to WhiteSmoke and the message is
                // logged.
                e.Graphics.Clear(Color.WhiteSmoke);
                addtolog("DrawUserPic ERROR: " + ex.Message, false);

            }
        }
        /// <summary>
        /// Returns the grade distribution box size, or 400x100 when either dimension is zero or
        /// negative, because a Bitmap cannot be created with a zero size. Example: 0x80 becomes
        /// 400x100, because both values are replaced together.
        /// </summary>
        public Size getnotenspiegelsize()
        {
            Size size = new Size(pictureBox_notenspiegel.Width, pictureBox_notenspiegel.Height);
            int width = size.Width;
            int height = size.Height;


            if (width <= 0 || height <= 0)
            {
                width = 400;
                height = 100;
            }
            return new Size(width, height);
        }

        /// <summary>
        /// Renders the grade distribution into an off-screen bitmap with paintnotenspiegel and
        /// draws it onto the box. A Tag of "COPY" acts as a one-shot request: after the image is
        /// drawn it also goes to the clipboard, and the Tag is reset, so the next paint does not
        /// copy again.
        /// </summary>
        private void pictureBox_notenspiegel_Paint(object sender, PaintEventArgs e)
        {
            if (frmleistungserfassung == null)
            {
                return;
            }

            // The options button is hidden on every paint, before the visibility check.
            button_notenspiegeloptions.Visible = false;


            // When the panel is hidden, nothing is drawn and no bitmap is created.
            if (multipanel_notenspiegel.Visible == false)
            {
                return;
            }

            Bitmap imagedrawed = new Bitmap(getnotenspiegelsize().Width, getnotenspiegelsize().Height);
            // The current area and entry of the grading form, along with the form's font, decide
            // what is rendered.
            paintnotenspiegel(imagedrawed, frmleistungserfassung.currentleistungsbereich, frmleistungserfassung.currenteintragung, this.Font);
            e.Graphics.Clear(Color.White);
            e.Graphics.DrawImage(imagedrawed, 0, 0);

            if (pictureBox_notenspiegel.Tag != null && !string.IsNullOrEmpty(pictureBox_notenspiegel.Tag.ToString()))
            {
                if (pictureBox_notenspiegel.Tag.ToString().Equals("COPY"))
                {
                    try
                    {
                        // The clipboard gets a copy of its own: under Mono it keeps the image and
                        // hands it out only when it is pasted, after imagedrawed is disposed.
                        Clipboard.SetImage(new Bitmap(imagedrawed));
                    }
                    catch
                    {
                        MessageBox.Show(this, "Der Notenspiegel konnte nicht in die Zwischenablage kopiert werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Any non-empty Tag is cleared here, not only "COPY".
                pictureBox_notenspiegel.Tag = "";
            }

            // Disposed last, after the clipboard has received its own copy.
            imagedrawed.Dispose();
        }

        /// <summary>
        /// Draws an error box over the grade distribution area: a gray-bordered rectangle with the
        /// text, plus the error icon at x=50, a little above the middle. Example: height 100 gives
        /// a bounds height of 99, and 99/2 - 12 = 37 as the icon's y. The bounds always come from
        /// pictureBox_notenspiegel, whatever surface is drawn on.
        /// </summary>
        private void drawmultipanelerror(PaintEventArgs e, string errortext)
        {
            try
            {
                Rectangle bounds = new Rectangle(0, 0, pictureBox_notenspiegel.Width - 1, pictureBox_notenspiegel.Height - 1);
                common.drawmyrectangle(e, bounds, 1, Color.DimGray, Color.Gainsboro, new Font(Font.Name, 9, FontStyle.Regular), Color.DimGray, errortext, true);
                Point p = new Point(50, bounds.Height / 2 - 12);
                e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.error, p);
            }
            catch
            {
                // If drawing fails, the surface is cleared to Silver instead.
                e.Graphics.Clear(Color.Silver);
            }
        }
        /// <summary>
        /// Same drawing as the PaintEventArgs overload, but onto any Graphics, such as one taken
        /// from a bitmap.
        /// </summary>
        private void drawmultipanelerror(Graphics mygraph, string errortext)
        {
            try
            {
                Rectangle bounds = new Rectangle(0, 0, pictureBox_notenspiegel.Width - 1, pictureBox_notenspiegel.Height - 1);
                common.drawmyrectangle(mygraph, bounds, 1, Color.DimGray, Color.Gainsboro, new Font(Font.Name, 9, FontStyle.Regular), Color.DimGray, errortext, true);
                Point p = new Point(50, bounds.Height / 2 - 12);
                mygraph.DrawImage(Notenverwaltung2014.Properties.Resources.error, p);
            }
            catch
            {
                mygraph.Clear(Color.Silver);
            }
        }
        private void pictureBox_notenspiegel_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void button_notenspiegeloptions_Click(object sender, EventArgs e)
        {
            // Opens the menu at the mouse position in screen coordinates.
            contextMenu_notenspiegel.Show(System.Windows.Forms.Cursor.Position);
        }

        private void notenspiegelSchließenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The button's Tag is converted to the list position of the panel to close; a
            // non-numeric Tag throws FormatException, and a null Tag gives 0.
            closemultipanel(Convert.ToInt16(((Button)sender).Tag));
        }
        /// <summary>
        /// Hides the panel in the database settings, so its visibility is saved with the file and
        /// the document is marked unsaved. The container is cleared so that updatemultipanel
        /// rebuilds it without the panel.
        /// </summary>
        private void closemultipanel(int idx)
        {
            database.multifunktionspaneleinstellungen.multipanels[idx].visible = false;
            setunsavedchanges(true);

            multipanels.Controls.Clear();
            updatemultipanel();
        }

        private void checkBox_mrk_user_Click(object sender, EventArgs e)
        {
            // Each marker checkbox forwards to the grading form's menu handler with the matching
            // menu item as sender. The reload afterwards shows the stored flag rather than the
            // state the click toggled.
            frmleistungserfassung.toolStripMenuItem4_Click(frmleistungserfassung.menuitem_mrk_eigenemarkierung, null);
            loadmarkierungen();
        }

        private void checkBox_mrk_ha_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem4_Click(frmleistungserfassung.menuitem_mrk_ha, null);
            loadmarkierungen();
        }

        private void checkBox_mrk_verspaetet_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem4_Click(frmleistungserfassung.menuitem_mrk_verspaetet, null);
            loadmarkierungen();
        }

        private void checkBox_mrk_fehl_Click(object sender, EventArgs e)
        {
            // Unexcused absence clears the excused checkbox before forwarding; loadmarkierungen
            // then rereads the real flags.
            checkBox_mrk_fehl_e.Checked = false;
            frmleistungserfassung.toolStripMenuItem4_Click(frmleistungserfassung.menuitem_mrk_fehl_f, null);
            loadmarkierungen();
        }

        private void checkBox_mrk_fehl_e_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem4_Click(frmleistungserfassung.menuitem_mrk_fehl_e, null);
            // Here the other checkbox is cleared after forwarding; the final state again comes
            // from loadmarkierungen.
            checkBox_mrk_fehl.Checked = false;
            loadmarkierungen();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Each colour button forwards to toolStripMenuItem9_Click with its colour item; the
            // clear item is passed by toolStripButton11 below.
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_red, null);
            loadmarkierungen();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_green, null);
            loadmarkierungen();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_orange, null);
            loadmarkierungen();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_yellow, null);
            loadmarkierungen();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_blue, null);
            loadmarkierungen();
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_purple, null);
            loadmarkierungen();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_gray, null);
            loadmarkierungen();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            frmleistungserfassung.toolStripMenuItem9_Click(frmleistungserfassung.menuitem_mrk_color_clear, null);
            loadmarkierungen();
        }

        private void toolStripButton4_MouseEnter(object sender, EventArgs e)
        {
            // Hover effects for the colour buttons are handled by the shared helpers in common.
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripButton4_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // The button's Tag names the area to load; a null Tag throws NullReferenceException
            // here.
            string action = ((Button)sender).Tag.ToString();
            loadbereich(action, "");

        }
        /// <summary>
        /// Loads a class by its klassenid, using an ordinal, case-sensitive comparison, and the
        /// first match wins when ids repeat. An unknown id clears lastklasse and passes -1, which
        /// the index overload turns into 0, so the first class is loaded and the area view is
        /// always reloaded. With no classes nothing changes.
        /// </summary>
        public void loadklasse(String id, bool skiploadbereich = false)
        {
            if (klassen.Count == 0)
            {
                return;
            }

            int tmpidx = -1;
            for (int i = 0; i < klassen.Count; i++)
            {
                if (klassen[i].klassenid.Equals(id))
                {
                    tmpidx = i;
                    break;
                }
            }

            if (tmpidx > -1)
            {
                loadklasse(tmpidx, skiploadbereich);
            }
            else
            {
                database.lastklasse = "";
                loadklasse(-1, false);
            }
        }

        /// <summary>
        /// Makes class idx current. It first moves currentbereich out of areas that depend on the
        /// previous class: editing performance areas returns to grading, while student details and
        /// print preview return to the last history entry or "start". Jump-after-loading targets
        /// are then deactivated. An out-of-range idx becomes 0, or the method returns when there
        /// are no classes, after the area has already been changed.
        /// </summary>
        public void loadklasse(int idx, bool skiploadbereich = false)
        {
            // Restored after the area view has been reloaded below.
            int previousvertscroll = multipanels.VerticalScroll.Value;


            if (currentbereich.Equals("editleistungsbereiche"))
            {
                currentbereich = "leistungserfassung";
                frmleistungserfassung.jumptoafterloading.deactivate();
            }
            if (currentbereich.Equals("schuelerdetails"))
            {
                if (bereichshistorie.Count > 0)
                {
                    // The last history entry is read but not removed.
                    currentbereich = bereichshistorie[bereichshistorie.Count - 1];
                }
                else
                {
                    currentbereich = "start";
                }
            }
            if (currentbereich.Equals("leistungserfassung"))
            {
                frmleistungserfassung.jumptoafterloading.deactivate();
            }
            if (currentbereich.Equals("eigenelisten"))
            {
                frmeigenelisten.jumptoafterloading.deactivate();
            }

            if (currentbereich.Equals("printpreview"))
            {
                if (bereichshistorie.Count > 0)
                {
                    currentbereich = bereichshistorie[bereichshistorie.Count - 1];
                }
                else
                {
                    currentbereich = "start";
                }
            }

            // Example: idx 5 with 3 classes becomes 0, and idx -1 also becomes 0.
            if (idx < 0 || idx >= klassen.Count)
            {
                if (klassen.Count > 0)
                {
                    idx = 0;
                }
                else
                {
                    return;
                }
            }

            currentklassenidx = idx;
            ClassKlasse klasse = klassen[idx];
            // The selected performance area and own list are restored from the class's stored user
            // data.
            frmleistungserfassung.currentleistungsbereich = klasse.userdata.currentleistungsbereich;
            frmleistungserfassung.jumptoafterloading.deactivate();
            frmeigenelisten.jumptoafterloading.deactivate();
            frmeigenelisten.currentliste = klasse.userdata.currenteigeneliste;

            // lastklasse records the class id in the database data.
            database.lastklasse = klasse.klassenid;


            button_klassenwahl.Text = getklassenwahlbuttontext(klasse);
            button_klassenwahl.Image = null;

            // Only a non-empty image name that resolves through getschuelerimage sets the button
            // icon; otherwise it stays cleared.
            if (string.IsNullOrEmpty(klasse.optionen.darstellung.imagename) == false &&
                getschuelerimage(klasse.optionen.darstellung.imagename) != null)
            {
                button_klassenwahl.Image = getschuelerimage(klasse.optionen.darstellung.imagename);
            }



            // skiploadbereich lets a caller switch the class without reloading the area view.
            if (skiploadbereich == false)
            {
                loadbereich(currentbereich, "");
            }

            multipanels.VerticalScroll.Value = previousvertscroll;

            loadkeyboard();

            // Students under 18 are marked after the area has loaded, and only when the option is
            // on.
            if (database.options.schueleru18markieren == true)
            {
                klasse.schuelermarkieren(false, "UNTER18", "");
            }
        }
        /// <summary>
        /// Builds the class button text: the name, then the subject in brackets on a new line, or
        /// after a space when wordwrap is false. Example: "7a" with subject "Mathe" gives
        /// "7a\n[Mathe]" or "7a [Mathe]". A null class gives "".
        /// </summary>
        public string getklassenwahlbuttontext(ClassKlasse klasse, bool wordwrap = true)
        {
            if (klasse == null)
            {
                return "";
            }

            string trenner = "\n";
            if (wordwrap == false)
            {
                trenner = " ";
            }
            string outstring = klasse.name;

            if (string.IsNullOrEmpty(klasse.information.fach) == false)
            {
                outstring += trenner + "[" + klasse.information.fach + "]";
            }

            return outstring;
        }

        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {

        }

        private void comboBox_klassen_MeasureItem(object sender, MeasureItemEventArgs e)
        {
        }

        private void comboBox_klassen_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_klassen_DropDown(object sender, EventArgs e)
        {
        }

        private void basepanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            // Ignored while the class management form is still loading.
            if (frmklassenverwaltung.loading)
            {
                return;
            }
            loadbereich("optionen", "");
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            // After a resize the seating photo is repainted only once startup has finished and the
            // form is visible.
            if (frmsitzplanfoto != null && startupok == true)
            {
                if (frmsitzplanfoto.Visible)
                {
                    frmsitzplanfoto.pictureBox1.Refresh();
                }
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            // Student details are opened with "0" as the second argument.
            loadbereich("schuelerdetails", "0");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            loadbereich("printpreview", "");
        }

        /// <summary>
        /// Asks only when there are unsaved changes. Yes saves to database.filename; if that is
        /// empty, savefile shows the save dialog, and cancelling it keeps the form open. No closes
        /// without saving.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (unsavedchanges)
            {
                DialogResult result = MessageBox.Show(this, "Sollen die Änderungen gespeichert werden?", "Bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // If saving fails after the user chose Yes, the form stays open.
                    if (savefile(database.filename, true) == false)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

       

        /// <summary>
        /// Handles keys on key release and does nothing while the GUI is locked. Delete removes the
        /// current item only in the seating area with the photo form visible. Ctrl is read from
        /// Control.ModifierKeys at that moment, and Ctrl+C or Ctrl+V goes to every visible grid
        /// form.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if(gui_locked)
            {
                return;
            }

            if(e.KeyCode == Keys.Delete && frmsitzplanfoto.Visible==true && currentbereich.Equals("sitzplan"))
            {
                frmsitzplanfoto.delete(false);
            }



            if (e.KeyCode == Keys.C && ((Control.ModifierKeys & Keys.Control) != 0))
            {
                if (frmleistungserfassung.Visible == true)
                {
                    frmleistungserfassung.copygridtoclipboard(true);
                }
                if (frmeigenelisten.Visible == true)
                {
                    frmeigenelisten.copygridtoclipboard(true);
                }
            }
            if (e.KeyCode == Keys.V && ((Control.ModifierKeys & Keys.Control) != 0))
            {
                if (frmleistungserfassung.Visible == true)
                {
                    // Under Mono, Ctrl+V starts a cell edit, whose commit would overwrite the paste.
                    frmleistungserfassung.GridView.CancelEdit();
                    frmleistungserfassung.pastefromclipboard();
                }
                if (frmeigenelisten.Visible == true)
                {
                    frmeigenelisten.GridView.CancelEdit();
                    frmeigenelisten.pastefromclipboard();
                }
            }
        
        }

        /// <summary>
        /// Clears the given bits and keeps all others; for example, Hidden|ReadOnly minus ReadOnly
        /// leaves Hidden.
        /// </summary>
        private static FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            return attributes & ~attributesToRemove;
        }
        /// <summary>
        /// Shows an access-denied dialog listing possible causes. Non-empty error text is appended
        /// in quotes after a header line, and with showdlg false nothing is shown at all.
        /// </summary>
        private void showsaveerror(string savefilename,string errortext,bool showdlg)
        {
            if(errortext!="")
            {
                errortext = "\n\nWindows meldete folgenden Fehler:\n\""+errortext+"\"";
            }

            if(showdlg)
            {
                MessageBox.Show(this,"Die Datei \""+savefilename+"\" konnte nicht erstellt werden, da der Zugriff verweigert wurde.\n\nMögliche Ursachen:\n\n- Aktiver Synchronisationsvorgang (z.B. OneDrive)\n- Speicherort schreibgeschützt\n- Datei wird von einem anderen Programm benutzt\n- Unzureichende oder fehlende Benutzerrechte\n- Netzwerkprobleme / Netzlaufwerkprobleme\n- Defektes Speichermedium"+errortext+"\n\n\nWiederholen Sie den Vorgang. Sollte der Fehler erneut auftreten, überprüfen Sie die hier aufgeführten Ursachen. Sollte dies zu keinem Erfolg führen, kontaktieren Sie den Support: support@notenprogramm.example","Speichern fehlgeschlagen",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the whole database to savefilename and returns whether it worked. With an empty
        /// name it shows a save dialog, prefilled with the current file name or a default, and
        /// calls itself with the choice; cancelling returns false. The target is overwritten only
        /// after the cabinet and any encryption have succeeded, so an earlier failure leaves an
        /// existing file as it was.
        /// </summary>
        public bool savefile(string savefilename, bool showdlg)
        {


            if(string.IsNullOrEmpty(savefilename))
            {
                if(string.IsNullOrEmpty(database.filename)==false)
                {
                    saveFileDialog_database.FileName=Path.GetFileName(database.filename);
                }
                else
                {
                    if (string.IsNullOrEmpty(saveFileDialog_database.FileName))
                    {
                        saveFileDialog_database.FileName = "Neue Datenbank.nvdbx";
                    }
                }


                if(saveFileDialog_database.ShowDialog()==System.Windows.Forms.DialogResult.OK)
                {
                    return savefile(saveFileDialog_database.FileName, showdlg);
                }
                return false;
            }


            // Test builds ask for confirmation, and Cancel aborts before anything is written.
            if (appversion.testversion == true)
            {
               if(MessageBox.Show("Bitte beachten Sie: Diese Version der Notenverwaltung ist eine inoffizielle Testversion. Ein fehlerfreies Speichern der Daten oder eine 100%ige Kompatibilität mit Nachfolgeversionen sind u.U. nicht gewährleistet.\n\nSpeichern fortsetzen?", "Hinweis", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            // The temp file sits beside the target with only its extension changed; for example,
            // "Klasse.nvdbx" becomes "Klasse.temp". Failing to create it ends the save before the
            // loading screen appears.
            string tmpfile = Path.ChangeExtension(savefilename, "temp");
            if (common.testfilecreate(tmpfile) == false)
            {
                showsaveerror(savefilename, "", showdlg);
                return false;
            }

            frmloading.showloading("Datei wird gespeichert...", Notenverwaltung2014.Properties.Resources.database_save);


            // savedatabase writes database.xml and anything else it needs into a fresh temp
            // folder, and the whole folder is packed.
            string tmpfolder = common.gettemppath(true);
            string dbfile = tmpfolder + "\\database.xml";
            common.createdirectory(tmpfolder, false);
            bool error = savedatabase(tmpfolder, dbfile) == false;

            string errormessage = "Fehler beim Setzen der Daten.";
            if (error == false)
            {
                try
                {
                    
                    CabInfo cab = new CabInfo(tmpfile);
                    // Packs the folder including subfolders, uncompressed, into the temp file.
                    cab.Pack(tmpfolder, true, CompressionLevel.None, null);

                    // When a password is set, it goes through common.Decrypt and is used to
                    // encrypt into a system temp file, which is then copied back over the temp
                    // file. The copy happens even when encryption reports failure, but error then
                    // stops the copy to the target.
                    if (string.IsNullOrEmpty(database.password) == false)
                    {
                        string tempfilename = Path.GetTempFileName();
                        error = common.EncryptFile(tmpfile, tempfilename, common.Decrypt(database.password)) == false;

                        if (File.Exists(tempfilename))
                        {
                            File.Copy(tempfilename, tmpfile, true);
                            File.Delete(tempfilename);
                        }
                    }

                }catch(Exception ex)
                {
                    errormessage = ex.Message;
                    error = true;
                }

                if (error == false)
                {
                    try
                    {

                        if (File.Exists(savefilename))
                        {
                            FileAttributes currentattributes = File.GetAttributes(savefilename);

                            //Remove System Attribute
                            if ((currentattributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                            {
                                currentattributes = RemoveAttribute(currentattributes, FileAttributes.ReadOnly);
                                File.SetAttributes(savefilename, currentattributes);
                            }
                            // The System attribute is cleared before File.Copy overwrites the
                            // existing target.
                            if ((currentattributes & FileAttributes.System) == FileAttributes.System)
                            {
                                currentattributes = RemoveAttribute(currentattributes, FileAttributes.System);
                                File.SetAttributes(savefilename, currentattributes);
                            }
                        }
                        File.Copy(tmpfile, savefilename, true);

                    }
                    catch (Exception ex)
                    {

                        errormessage = ex.Message;
                        error = true;
                    }
                }

                // A temp file that cannot be deleted is queued in deletetempfiles for later
                // removal.
                try
                {
                    if (File.Exists(tmpfile))
                    {
                        File.Delete(tmpfile);
                    }
                }
                catch
                {
                    deletetempfiles.Add(tmpfile);
                }

                common.deletedirectory(tmpfolder);
            }

            frmloading.hideloading(true);

            // Also reached when savedatabase failed and the packing block was skipped, so the temp
            // file and folder are cleaned up here too.
            if (error == true)
            {
                if (File.Exists(tmpfile))
                {
                    try
                    {
                        File.Delete(tmpfile);
                    }
                    catch (Exception ex)
                    {
                        deletetempfiles.Add(tmpfile);
                        addtolog("Savefile: DeleteError " + ex.Message, false);
                    }
                }
                if (Directory.Exists(tmpfolder))
                {
                    common.deletedirectory(tmpfolder);
                }

                // The message shows the exception text, or "Fehler beim Setzen der Daten." when
                // savedatabase itself failed.
                showsaveerror(savefilename, errormessage, showdlg);
                return false;
            }

            // After a successful save the undo history is cleared, the file becomes current, and
            // it is recorded under its database name in the recent files list and as the last
            // file.
            undo.undodata.Clear();
            database.filename = savefilename;
            programoptions.addtolastfiles(database.bezeichnung, database.filename);
            programoptions.lastfile = database.filename;

            // The GUI is set up again before the unsaved flag is reset.
            setupgui();
            setunsavedchanges(false);

            return true;
        }
    }
}

/*
 * Edits the current class's seating plan and its class photo in two tabs of one form. On the plan
 * tab, items are positioned rectangles. They are selected by click or Ctrl-click, dragged in steps
 * of raster, coloured and captioned, and students without a seat are placed in rows. On the photo
 * tab, a bitmap is shown at currentfotozoom percent, with text labels stored in unzoomed photo
 * coordinates and scaled when drawn or dragged. Every handler fetches the class anew through
 * getklasse, records setundopoint before changing data, then calls setunsavedchanges and
 * refreshes, with updatesizes resizing the picture boxes so their panels scroll. The drag fields
 * are shared by both tabs, and loaddata must run whenever the current class changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmSitzplanFoto : Form
    {
        /// <summary>
        /// Source of the class list, options, undo, dialogs and messages; it stays null until the
        /// constructor assigns it, which is why the resize and tab handlers test it.
        /// </summary>
        Form1 mainform = null;
        /// <summary>
        /// True while loaddata sets the tab and the toolbar check states; the tab and check-button
        /// handlers return early while it is set, so that programmatic changes are not written back
        /// as user edits.
        /// </summary>
        bool working = false;
        /// <summary>
        /// Items and labels snap to this grid while they are dragged.
        /// </summary>
        const int raster = 10;
        /// <summary>
        /// Set by a left press that hits a selected item or a photo label, and cleared on mouse up
        /// and in loaddata; the MouseMove handlers of both tabs only move anything while it is
        /// true.
        /// </summary>
        bool ziehen = false;
        /// <summary>
        /// Becomes true on the first move that actually changes a position, so each drag records
        /// exactly one undo point, and a plain click records none and leaves the unsaved flag
        /// alone.
        /// </summary>
        bool verschoben = false;
        /// <summary>
        /// Press position in picture box coordinates; every move measures its offset from here
        /// rather than from the previous move, so rounding never accumulates.
        /// </summary>
        Point ziehstart;
        /// <summary>
        /// Original positions of the dragged seat items (index into sitzplanitems).
        /// </summary>
        Dictionary<int, Point> startpositionen = new Dictionary<int, Point>();
        /// <summary>
        /// Index into klassenfotolabels, or -1 for none; reset by loaddata, by deleting a label and
        /// by removing the photo, because an old index would point at the wrong label.
        /// </summary>
        int selectedlabel = -1;
        /// <summary>
        /// Stored location of the pressed label at the start of the drag, with negative coordinates
        /// replaced by 0 just as getlabelrect draws them.
        /// </summary>
        Point labelstart;

        public FrmSitzplanFoto(Form1 _mainform)
        {
            InitializeComponent();
            // InitializeComponent runs before this assignment, so events it raises see mainform as
            // null.
            mainform = _mainform;
        }

        /// <summary>
        /// Returns null when the main form's index is outside the class list, for example -1 with
        /// no class chosen; every caller checks for null before touching the plan.
        /// </summary>
        private ClassKlasse getklasse()
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return null;
            }
            return mainform.klassen[mainform.currentklassenidx];
        }

        /// <summary>
        /// Stores the description in debuginfo and passes the same string to saveundopoint. Every
        /// caller calls it after its own cancel and no-change checks and before modifying data, so
        /// a cancelled dialog leaves no undo entry.
        /// </summary>
        private void setundopoint(string info)
        {
            mainform.debuginfo = info;
            mainform.saveundopoint(mainform.debuginfo);
        }

        /// <summary>
        /// Fills both tabs for the current class. The tab follows the option showsitzplan.
        /// </summary>
        public void loaddata()
        {
            // While working is true, the SelectedIndexChanged and toolbar button handlers ignore
            // the control changes made below.
            working = true;
            ClassKlasse klasse = getklasse();
            // Tab 0 is the seating plan and tab 1 is the photo.
            tabControl1.SelectedIndex = mainform.database.options.showsitzplan ? 0 : 1;
            toolStrip_sitzplan.Enabled = klasse != null;
            toolStrip_foto.Enabled = klasse != null;
            // Selection and drag state from the previous class are dropped, since their indices
            // refer to that class's lists.
            selectedlabel = -1;
            ziehen = false;
            if (klasse != null)
            {
                // A new class gets a default plan with one seat per student the first time the plan
                // is opened.
                if (klasse.sitzplan.firstload)
                {
                    if (klasse.sitzplan.sitzplanitems.Count == 0 && klasse.schueler.Count > 0)
                    {
                        // Seats are created only when the plan is still empty and the class has
                        // students.
                        addfehlendeschueler(klasse);
                    }
                    // Cleared even if nothing was added, so a plan the user later empties is not
                    // refilled automatically on the next load.
                    klasse.sitzplan.firstload = false;
                }
                but_grossesymbole.Checked = klasse.sitzplan.largesymbols;
                but_portraits.Checked = klasse.sitzplan.drawmode == 1;
                // A zoom outside 10 to 400, the same bounds setzoom keeps, such as an unset 0, is
                // reset to 100; at 0 the photo box would get zero size.
                if (klasse.sitzplan.currentfotozoom < 10 || klasse.sitzplan.currentfotozoom > 400)
                {
                    klasse.sitzplan.currentfotozoom = 100;
                }
            }
            // Cleared before updatesizes and the refreshes, which read the class directly and do
            // not depend on the flag.
            working = false;
            updatesizes();
            pictureBox1.Refresh();
            pictureBox_foto.Refresh();
        }

        /// <summary>
        /// Deletes the selected seat items (or on the photo tab the selected label). With alle the
        /// whole seating plan is cleared after a question.
        /// </summary>
        public void delete(bool alle)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return;
            }
            // Clearing everything empties only the seat items; photo labels are left as they are.
            if (alle)
            {
                // An empty plan returns before the question, so no undo point is recorded.
                if (klasse.sitzplan.sitzplanitems.Count == 0)
                {
                    return;
                }
                if (MessageBox.Show(mainform, "Soll der gesamte Sitzplan gelöscht werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                setundopoint("Sitzplan leeren");
                klasse.sitzplan.sitzplanitems.Clear();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                // The photo tab removes the selected label instead of seat items; both delete
                // buttons call delete(false), so the selected tab decides what is deleted.
                if (selectedlabel < 0 || selectedlabel >= klasse.sitzplan.klassenfotolabels.Count)
                {
                    return;
                }
                setundopoint("Beschriftung löschen");
                klasse.sitzplan.klassenfotolabels.RemoveAt(selectedlabel);
                selectedlabel = -1;
            }
            else
            {
                // Nothing selected returns before the undo point.
                if (!klasse.sitzplan.sitzplanitems.Exists(x => x.selected))
                {
                    return;
                }
                setundopoint("Sitzplanelemente löschen");
                klasse.sitzplan.sitzplanitems.RemoveAll(x => x.selected);
            }
            // Shared ending for all three cases: both picture boxes are refreshed whichever list
            // changed.
            mainform.setunsavedchanges(true);
            updatesizes();
            pictureBox1.Refresh();
            pictureBox_foto.Refresh();
        }

        /// <summary>
        /// One of two fixed sizes used for new seats and new elements; existing items keep their
        /// rectangles when largesymbols is toggled.
        /// </summary>
        private Size getitemsize(ClassKlasse klasse)
        {
            if (klasse.sitzplan.largesymbols)
            {
                return new Size(150, 80);
            }
            return new Size(120, 60);
        }

        /// <summary>
        /// Adds a seat for each student that has none yet, in rows below the existing items.
        /// </summary>
        private int addfehlendeschueler(ClassKlasse klasse)
        {
            // New seats use the current size setting and start two grid steps from the top unless
            // items already exist.
            Size s = getitemsize(klasse);
            int starty = raster * 2;
            // The extra item is created only when the plan is empty. It starts in the third column
            // and spans two seats plus one gap at half a seat's height; with small symbols that is
            // x = 20 + 2 * 130 = 280, width 250, height 30.
            if (klasse.sitzplan.sitzplanitems.Count == 0)
            {
                // The board at the front.
                klasse.addsitzplanitem("Tafel", -1, new Rectangle(raster * 2 + 2 * (s.Width + raster), raster * 2, s.Width * 2 + raster, s.Height / 2), Color.DarkSeaGreen, Color.Black);
            }
            // starty ends two grid steps below the lowest existing bottom edge, so new rows never
            // overlap earlier items; for example, a bottom of 50 gives a starty of 70.
            for (int i = 0; i < klasse.sitzplan.sitzplanitems.Count; i++)
            {
                starty = Math.Max(starty, klasse.sitzplan.sitzplanitems[i].drawrect.Bottom + raster * 2);
            }
            int added = 0;
            // Six seats per row, laid out column by column from the left.
            int proreihe = 6;
            for (int i = 0; i < klasse.schueler.Count; i++)
            {
                // Students whose index already appears in some item are skipped; only placed seats
                // advance added, so the rows have no gaps.
                if (klasse.sitzplan.sitzplanitems.Exists(x => x.schueleridx == i))
                {
                    continue;
                }
                // Example with small symbols: the seventh new seat (added = 6) lands at x0 = 20
                // and y0 = starty + 1 * (60 + 20), the first column of the second row.
                int x0 = raster * 2 + (added % proreihe) * (s.Width + raster);
                int y0 = starty + (added / proreihe) * (s.Height + raster * 2);
                klasse.addsitzplanitem("", i, new Rectangle(x0, y0, s.Width, s.Height), Color.White, Color.Black);
                added++;
            }
            // The number of seats created; the callers in this form ignore it.
            return added;
        }

        /// <summary>
        /// Draws one seat item of the class: box, student name (or caption), the student's symbols
        /// and, in portrait mode, the portrait. Used for the screen and for printing.
        /// </summary>
        public void drawitem(int index, ClassKlasse klasse, Graphics g)
        {
            // Index and class are checked because printing may call this with any values;
            // out-of-range input draws nothing.
            if (klasse == null || index < 0 || index >= klasse.sitzplan.sitzplanitems.Count)
            {
                return;
            }
            ClassKlasse.SitzPlanItem item = klasse.sitzplan.sitzplanitems[index];
            Rectangle r = item.drawrect;
            // Items with zero or negative size are skipped entirely.
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            using (SolidBrush b = new SolidBrush(item.fillcolor))
            {
                g.FillRectangle(b, r);
            }
            using (Pen p = new Pen(item.linecolor))
            {
                g.DrawRectangle(p, r);
            }

            // The caption is shown only for items without a valid student; a student item shows
            // the name even if it has a caption.
            string text = item.caption;
            // Text area inset by 3 px on every side of the box.
            Rectangle textrect = new Rectangle(r.X + 3, r.Y + 3, r.Width - 6, r.Height - 6);
            ClassSchueler schueler = null;
            if (item.schueleridx > -1 && item.schueleridx < klasse.schueler.Count)
            {
                schueler = klasse.schueler[item.schueleridx];
                text = schueler.getname(true);
                if (klasse.sitzplan.drawmode == 1)
                {
                    // Portrait on the left, proportions of the student picture (80 x 100).
                    int ph = r.Height - 6;
                    int pw = ph * 4 / 5;
                    Rectangle prect = new Rectangle(r.X + 3, r.Y + 3, pw, ph);
                    if (schueler.schuelerinfo.image != null)
                    {
                        g.DrawImage(schueler.schuelerinfo.image, prect);
                    }
                    else
                    {
                        g.DrawImage(Properties.Resources.userblank_big, prect);
                    }
                    textrect = new Rectangle(prect.Right + 3, r.Y + 3, r.Right - prect.Right - 6, r.Height - 6);
                }
                // imagename holds comma-separated names, each resolved through getschuelerimage;
                // names that yield null are skipped without leaving a gap in the row.
                if (!string.IsNullOrEmpty(schueler.imagename))
                {
                    int isize = klasse.sitzplan.largesymbols ? 24 : 16;
                    int ix = textrect.X;
                    string[] namen = schueler.imagename.Split(',');
                    for (int j = 0; j < namen.Length; j++)
                    {
                        Image img = mainform.getschuelerimage(namen[j]);
                        if (img != null)
                        {
                            g.DrawImage(img, new Rectangle(ix, textrect.Y, isize, isize));
                            ix += isize + 2;
                        }
                    }
                    // Text is pushed below the icon row only if at least one icon was drawn; its
                    // height is kept at least 1, for example 54 - 16 - 2 = 36 with small symbols.
                    if (ix > textrect.X)
                    {
                        textrect = new Rectangle(textrect.X, textrect.Y + isize + 2, textrect.Width, Math.Max(1, textrect.Height - isize - 2));
                    }
                }
            }
            // Students are drawn bold and other items italic, at 10 or 8 points depending on
            // largesymbols.
            float fontsize = klasse.sitzplan.largesymbols ? 10f : 8f;
            using (Font f = new Font("Arial", fontsize, schueler == null ? FontStyle.Italic : FontStyle.Bold))
            using (StringFormat sf = new StringFormat())
            using (SolidBrush tb = new SolidBrush(item.linecolor))
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                // Text too long for the box ends in an ellipsis instead of overflowing.
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, f, tb, textrect, sf);
            }
        }

        /// <summary>
        /// Sets the picture boxes to the size of the plan and of the zoomed photo, so the panels
        /// can scroll.
        /// </summary>
        private void updatesizes()
        {
            ClassKlasse klasse = getklasse();
            // Right and bottom of the outermost item; an empty plan leaves both at 0.
            int w = 0;
            int h = 0;
            if (klasse != null)
            {
                for (int i = 0; i < klasse.sitzplan.sitzplanitems.Count; i++)
                {
                    w = Math.Max(w, klasse.sitzplan.sitzplanitems[i].drawrect.Right);
                    h = Math.Max(h, klasse.sitzplan.sitzplanitems[i].drawrect.Bottom);
                }
            }
            // Adds a 200 px margin beyond the furthest item so it can be dragged further and the
            // panel scrolls, but never shrinks below the panel's client area; for example, a
            // rightmost edge of 700 in a 600 px panel gives a width of 900.
            pictureBox1.Size = new Size(Math.Max(panel_sitzplan.ClientSize.Width, w + 200), Math.Max(panel_sitzplan.ClientSize.Height, h + 200));

            // Without a photo the box simply fills the panel, leaving room for the hint text.
            Size fotosize = panel_foto.ClientSize;
            if (klasse != null && klasse.sitzplan.klassenfoto != null)
            {
                // Integer percentage: a 1000 x 800 photo at 75 gives 750 x 600, and the Paint
                // handler stretches the photo to exactly this size.
                fotosize = new Size(klasse.sitzplan.klassenfoto.Width * klasse.sitzplan.currentfotozoom / 100,
                    klasse.sitzplan.klassenfoto.Height * klasse.sitzplan.currentfotozoom / 100);
            }
            pictureBox_foto.Size = fotosize;
            if (klasse != null)
            {
                label_zoom.Text = klasse.sitzplan.currentfotozoom.ToString() + " %";
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return;
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // An empty plan shows a hint instead of items.
            if (klasse.sitzplan.sitzplanitems.Count == 0)
            {
                TextRenderer.DrawText(e.Graphics, "Es wurden noch keine Sitzplaneinträge erstellt. Klicken Sie auf \"Schüler einfügen\".", this.Font,
                    new Point(20, 20), Color.DimGray);
                return;
            }
            // Items later in the list are painted on top.
            for (int i = 0; i < klasse.sitzplan.sitzplanitems.Count; i++)
            {
                // Each item is drawn first, then its selection frame, so the frame is not hidden
                // by the item's own fill.
                drawitem(i, klasse, e.Graphics);
                if (klasse.sitzplan.sitzplanitems[i].selected)
                {
                    Rectangle r = klasse.sitzplan.sitzplanitems[i].drawrect;
                    using (Pen p = new Pen(Color.RoyalBlue, 3))
                    {
                        // The selection frame uses a 3 px pen drawn 1 px outside the item.
                        e.Graphics.DrawRectangle(p, r.X - 1, r.Y - 1, r.Width + 2, r.Height + 2);
                    }
                }
            }
        }

        private int hittestitem(ClassKlasse klasse, Point p)
        {
            // Searches from the last item back, so where items overlap the one painted on top is
            // hit.
            for (int i = klasse.sitzplan.sitzplanitems.Count - 1; i >= 0; i--)
            {
                if (klasse.sitzplan.sitzplanitems[i].drawrect.Contains(p))
                {
                    return i;
                }
            }
            return -1;
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            // With Ctrl the clicked item's selection is toggled and the others are kept.
            bool strg = (Control.ModifierKeys & Keys.Control) != 0;
            int idx = hittestitem(klasse, e.Location);
            if (idx == -1)
            {
                // A click on empty space without Ctrl deselects everything; no drag starts either
                // way.
                if (!strg)
                {
                    klasse.sitzplan.sitzplanitems.ForEach(x => x.selected = false);
                }
                pictureBox1.Refresh();
                return;
            }
            if (strg)
            {
                klasse.sitzplan.sitzplanitems[idx].selected = !klasse.sitzplan.sitzplanitems[idx].selected;
            }
            else if (!klasse.sitzplan.sitzplanitems[idx].selected)
            {
                klasse.sitzplan.sitzplanitems.ForEach(x => x.selected = false);
                klasse.sitzplan.sitzplanitems[idx].selected = true;
            }
            // A drag starts only if the clicked item ends up selected; a Ctrl-click that
            // deselected it starts none.
            ziehen = klasse.sitzplan.sitzplanitems[idx].selected;
            verschoben = false;
            ziehstart = e.Location;
            startpositionen.Clear();
            // Start locations of all selected items are keyed by list index, and MouseMove applies
            // one common offset to each of them.
            for (int i = 0; i < klasse.sitzplan.sitzplanitems.Count; i++)
            {
                if (klasse.sitzplan.sitzplanitems[i].selected)
                {
                    startpositionen[i] = klasse.sitzplan.sitzplanitems[i].drawrect.Location;
                }
            }
            pictureBox1.Refresh();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (!ziehen || klasse == null)
            {
                return;
            }
            // The offset is truncated toward zero to a multiple of raster: 27 px right and 14 px
            // up give dx = 20 and dy = -10. Items move by whole steps from their own starting
            // points, so an item off the grid stays off it.
            int dx = (e.X - ziehstart.X) / raster * raster;
            int dy = (e.Y - ziehstart.Y) / raster * raster;
            // Before the first real step nothing happens; afterwards zero offsets are still
            // applied, so dragging back to the start restores the original positions.
            if (dx == 0 && dy == 0 && !verschoben)
            {
                return;
            }
            if (!verschoben)
            {
                setundopoint("Sitzplan verschieben");
                verschoben = true;
            }
            foreach (KeyValuePair<int, Point> kv in startpositionen)
            {
                // Keys are checked against the current count before the list is indexed.
                if (kv.Key < klasse.sitzplan.sitzplanitems.Count)
                {
                    Rectangle r = klasse.sitzplan.sitzplanitems[kv.Key].drawrect;
                    // Each item is clamped at 0 separately, so at the left or top edge some items
                    // of a group stop while the others keep moving.
                    klasse.sitzplan.sitzplanitems[kv.Key].drawrect = new Rectangle(Math.Max(0, kv.Value.X + dx), Math.Max(0, kv.Value.Y + dy), r.Width, r.Height);
                }
            }
            pictureBox1.Refresh();
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!ziehen)
            {
                return;
            }
            ziehen = false;
            // Sizes are recomputed only when a drag has ended with movement, so the scroll area
            // grows on release, not during the drag.
            if (verschoben)
            {
                mainform.setunsavedchanges(true);
                updatesizes();
                pictureBox1.Refresh();
            }
        }

        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return;
            }
            int idx = hittestitem(klasse, e.Location);
            if (idx == -1)
            {
                return;
            }
            ClassKlasse.SitzPlanItem item = klasse.sitzplan.sitzplanitems[idx];
            // Student items open that student's details instead; only other items get the caption
            // dialog.
            if (item.schueleridx > -1 && item.schueleridx < klasse.schueler.Count)
            {
                mainform.loadbereich("schuelerdetails", item.schueleridx.ToString());
                return;
            }
            string text;
            // The dialog is prefilled with the current caption, and the undo point and change
            // happen only when it is confirmed.
            if (mainform.frminput.inputquery("Element beschriften", "Geben Sie die Beschriftung des Elements ein:", item.caption, out text, false, 50))
            {
                setundopoint("Sitzplanelement beschriften");
                item.caption = text;
                mainform.setunsavedchanges(true);
                pictureBox1.Refresh();
            }
        }

        private void but_schuelereinfuegen_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return;
            }
            bool fehlt = false;
            // fehlt is set as soon as any student index appears in no item.
            for (int i = 0; i < klasse.schueler.Count; i++)
            {
                if (!klasse.sitzplan.sitzplanitems.Exists(x => x.schueleridx == i))
                {
                    fehlt = true;
                }
            }
            // When every student is already seated, a message is shown and no undo point is
            // recorded.
            if (!fehlt)
            {
                mainform.showinfomsg("Alle Schüler der Klasse haben bereits einen Platz im Sitzplan.");
                return;
            }
            setundopoint("Sitzplan Schüler einfügen");
            addfehlendeschueler(klasse);
            mainform.setunsavedchanges(true);
            updatesizes();
            pictureBox1.Refresh();
        }

        private void but_elementhinzufuegen_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return;
            }
            string text;
            if (!mainform.frminput.inputquery("Element hinzufügen", "Geben Sie die Beschriftung des neuen Elements ein (z.B. Pult, Tür, Fenster):", "Pult", out text, false, 50))
            {
                return;
            }
            setundopoint("Sitzplanelement hinzufügen");
            // Earlier selections are cleared before the new element is added.
            klasse.sitzplan.sitzplanitems.ForEach(x => x.selected = false);
            Size s = getitemsize(klasse);
            // AutoScrollPosition is negative when scrolled, so negating it gives the visible top
            // left; the new element lands 20 px inside it. For example, scrolled 300 down gives Y
            // = 320.
            Point p = new Point(-panel_sitzplan.AutoScrollPosition.X + raster * 2, -panel_sitzplan.AutoScrollPosition.Y + raster * 2);
            klasse.addsitzplanitem(text, -1, new Rectangle(p, s), Color.LightGray, Color.Black, true);
            mainform.setunsavedchanges(true);
            updatesizes();
            pictureBox1.Refresh();
        }

        private void but_farbe_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || !klasse.sitzplan.sitzplanitems.Exists(x => x.selected))
            {
                mainform.showinfomsg("Wählen Sie zuerst einen oder mehrere Plätze aus.");
                return;
            }
            // The dialog starts with the first selected item's fill colour, and the chosen colour
            // is then applied to every selected item.
            colorDialog1.Color = klasse.sitzplan.sitzplanitems.Find(x => x.selected).fillcolor;
            if (colorDialog1.ShowDialog(mainform) == DialogResult.OK)
            {
                setundopoint("Sitzplan Farbe");
                klasse.sitzplan.sitzplanitems.ForEach(x => { if (x.selected) { x.fillcolor = colorDialog1.Color; } });
                mainform.setunsavedchanges(true);
                pictureBox1.Refresh();
            }
        }

        private void but_loeschen_Click(object sender, EventArgs e)
        {
            delete(false);
        }

        private void but_leeren_Click(object sender, EventArgs e)
        {
            delete(true);
        }

        private void but_grossesymbole_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || working)
            {
                return;
            }
            // Changes only the drawing of fonts and icons and the size of items created later;
            // existing rectangles keep their size.
            klasse.sitzplan.largesymbols = but_grossesymbole.Checked;
            mainform.setunsavedchanges(true);
            pictureBox1.Refresh();
        }

        private void but_portraits_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || working)
            {
                return;
            }
            // drawmode 1 draws portraits in drawitem, 0 draws none.
            klasse.sitzplan.drawmode = but_portraits.Checked ? 1 : 0;
            mainform.setunsavedchanges(true);
            pictureBox1.Refresh();
        }

        /// <summary>
        /// Both tabs' print buttons: the preview prints the seat plan or the class photo, as the option showsitzplan
        /// says.
        /// </summary>
        private void but_drucken_Click(object sender, EventArgs e)
        {
            // Which content the preview prints follows showsitzplan, which the tab handler
            // updates.
            mainform.loadbereich("printpreview", "");
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (working || mainform == null)
            {
                return;
            }
            // The tab choice is stored in the options, so loaddata reopens the same tab for any
            // class.
            mainform.database.options.showsitzplan = tabControl1.SelectedIndex == 0;
            ClassKlasse klasse = getklasse();
            if (klasse != null)
            {
                // The current class's _currentflags is set to "klassenfoto" on the photo tab and
                // to an empty string otherwise.
                klasse._currentflags = tabControl1.SelectedIndex == 0 ? "" : "klassenfoto";
            }
            updatesizes();
        }

        private void panel_Resize(object sender, EventArgs e)
        {
            // Resize also fires inside InitializeComponent, before mainform is set.
            if (mainform == null)
            {
                return;
            }
            updatesizes();
        }

        // KLASSENFOTO

        private void pictureBox_foto_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.WhiteSmoke);
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return;
            }
            if (klasse.sitzplan.klassenfoto == null)
            {
                TextRenderer.DrawText(e.Graphics, "Es wurde noch kein Klassenfoto geladen. Klicken Sie auf \"Foto laden\".", this.Font,
                    new Point(20, 20), Color.DimGray);
                return;
            }
            // The photo is stretched to the box that updatesizes sized from the same zoom.
            float zoom = klasse.sitzplan.currentfotozoom / 100f;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            e.Graphics.DrawImage(klasse.sitzplan.klassenfoto, new Rectangle(0, 0, pictureBox_foto.Width, pictureBox_foto.Height));
            // Labels are drawn in list order, so later ones appear on top; the hit test in
            // MouseDown searches in reverse to match.
            for (int i = 0; i < klasse.sitzplan.klassenfotolabels.Count; i++)
            {
                Rectangle r = getlabelrect(klasse, i, e.Graphics);
                ClassKlasse.FotoLabel label = klasse.sitzplan.klassenfotolabels[i];
                // Font size is scaled by the zoom, with a floor of 1 point; for example, 12 points
                // at 50 % gives 6.
                using (Font f = new Font("Arial", Math.Max(1f, label.fontsize * zoom)))
                using (SolidBrush b = new SolidBrush(label.fillcolor))
                using (SolidBrush tb = new SolidBrush(label.linecolor))
                using (Pen p = new Pen(i == selectedlabel ? Color.RoyalBlue : label.linecolor, i == selectedlabel ? 2 : 1))
                {
                    e.Graphics.FillRectangle(b, r);
                    e.Graphics.DrawRectangle(p, r);
                    e.Graphics.DrawString(label.caption, f, tb, r.X + 2, r.Y + 2);
                }
            }
        }

        /// <summary>
        /// Rectangle of a photo label on the zoomed photo.
        /// </summary>
        private Rectangle getlabelrect(ClassKlasse klasse, int idx, Graphics g)
        {
            // Locations are stored in unzoomed photo pixels; negative coordinates are treated as 0
            // here without changing the stored value.
            ClassKlasse.FotoLabel label = klasse.sitzplan.klassenfotolabels[idx];
            float zoom = klasse.sitzplan.currentfotozoom / 100f;
            Point loc = label.location;
            if (loc.X < 0 || loc.Y < 0)
            {
                loc = new Point(0, 0);
            }
            using (Font f = new Font("Arial", Math.Max(1f, label.fontsize * zoom)))
            {
                // Size comes from the measured text plus 2 px of padding on each side; measuring
                // needs a Graphics, which is why MouseDown creates one.
                SizeF s = g.MeasureString(label.caption, f);
                // Example: a location of (200, 100) at 150 % starts the rectangle at (300, 150).
                return new Rectangle((int)(loc.X * zoom), (int)(loc.Y * zoom), (int)s.Width + 4, (int)s.Height + 4);
            }
        }

        private void pictureBox_foto_MouseDown(object sender, MouseEventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || klasse.sitzplan.klassenfoto == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            selectedlabel = -1;
            // A Graphics is created only for measuring the labels during the hit test and is
            // disposed afterwards.
            using (Graphics g = pictureBox_foto.CreateGraphics())
            {
                // Searches from the last label back, so the label painted on top wins.
                for (int i = klasse.sitzplan.klassenfotolabels.Count - 1; i >= 0; i--)
                {
                    if (getlabelrect(klasse, i, g).Contains(e.Location))
                    {
                        // The return value of bringlabeltofront, not i, becomes the selection, and
                        // the drag below indexes the label at that position.
                        selectedlabel = klasse.sitzplan.bringlabeltofront(i);
                        break;
                    }
                }
            }
            // A click that hits no label leaves nothing selected and starts no drag.
            if (selectedlabel > -1)
            {
                ziehen = true;
                verschoben = false;
                ziehstart = e.Location;
                labelstart = klasse.sitzplan.klassenfotolabels[selectedlabel].location;
                if (labelstart.X < 0 || labelstart.Y < 0)
                {
                    labelstart = new Point(0, 0);
                }
            }
            pictureBox_foto.Refresh();
        }

        private void pictureBox_foto_MouseMove(object sender, MouseEventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (!ziehen || klasse == null || selectedlabel < 0 || selectedlabel >= klasse.sitzplan.klassenfotolabels.Count)
            {
                return;
            }
            float zoom = klasse.sitzplan.currentfotozoom / 100f;
            // The screen offset is divided by the zoom to give photo pixels: 30 px at 150 % gives
            // 20. Unlike seat items, labels do not snap to a grid.
            int dx = (int)((e.X - ziehstart.X) / zoom);
            int dy = (int)((e.Y - ziehstart.Y) / zoom);
            if (dx == 0 && dy == 0 && !verschoben)
            {
                return;
            }
            if (!verschoben)
            {
                setundopoint("Beschriftung verschieben");
                verschoben = true;
            }
            // Position is computed from the start location plus the total offset and clamped at 0
            // on the left and top.
            klasse.sitzplan.klassenfotolabels[selectedlabel].location = new Point(Math.Max(0, labelstart.X + dx), Math.Max(0, labelstart.Y + dy));
            pictureBox_foto.Refresh();
        }

        private void pictureBox_foto_MouseUp(object sender, MouseEventArgs e)
        {
            // The plan is marked unsaved only if the label actually moved.
            if (ziehen && verschoben)
            {
                mainform.setunsavedchanges(true);
            }
            ziehen = false;
        }

        private void but_fotoladen_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null)
            {
                return;
            }
            // The dialog starts in the last used picture folder if it still exists, otherwise in
            // the user's Pictures folder.
            OpenFileDialog d = new OpenFileDialog();
            d.Title = "Klassenfoto wählen";
            d.Filter = "Bilddateien (*.bmp;*.png;*.jpg;*.jpeg)|*.bmp;*.png;*.jpg;*.jpeg";
            if (Directory.Exists(mainform.database.lastpicturepath))
            {
                d.InitialDirectory = mainform.database.lastpicturepath;
            }
            else
            {
                d.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            if (d.ShowDialog(mainform) == DialogResult.OK)
            {
                Bitmap foto = null;
                try
                {
                    // Copying into a new Bitmap and disposing the one read from the file releases
                    // the file, which GDI+ keeps open for a bitmap loaded from a path.
                    using (Bitmap temp = new Bitmap(d.FileName))
                    {
                        foto = new Bitmap(temp);
                    }
                }
                catch
                {
                    // Any load failure shows a message and leaves foto null, so nothing changes
                    // and no undo point is recorded.
                    mainform.showerrormsg("Beim Laden des Bildes ist ein Fehler aufgetreten.", "Fehler");
                }
                if (foto != null)
                {
                    setundopoint("Klassenfoto laden");
                    klasse.sitzplan.klassenfoto = foto;
                    // Fit the photo to the width of the view.
                    klasse.sitzplan.currentfotozoom = Math.Max(10, Math.Min(100, panel_foto.ClientSize.Width * 100 / Math.Max(1, foto.Width)));
                    // Remembered as the start folder for the next time the dialog opens.
                    mainform.database.lastpicturepath = Path.GetDirectoryName(d.FileName);
                    mainform.setunsavedchanges(true);
                    updatesizes();
                    pictureBox_foto.Refresh();
                }
            }
            d.Dispose();
        }

        private void but_fotoentfernen_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || klasse.sitzplan.klassenfoto == null)
            {
                return;
            }
            if (MessageBox.Show(mainform, "Soll das Klassenfoto entfernt werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            setundopoint("Klassenfoto entfernen");
            klasse.sitzplan.klassenfoto = null;
            // Labels are removed together with the photo, since their positions refer to it.
            klasse.sitzplan.klassenfotolabels.Clear();
            selectedlabel = -1;
            mainform.setunsavedchanges(true);
            updatesizes();
            pictureBox_foto.Refresh();
        }

        private void but_drehen_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || klasse.sitzplan.klassenfoto == null)
            {
                return;
            }
            setundopoint("Klassenfoto drehen");
            // The undo point is recorded before rotating; the plan is marked unsaved only when
            // rotateklassenfoto returns true, while sizes and display are refreshed either way.
            if (klasse.rotateklassenfoto(RotateFlipType.Rotate90FlipNone))
            {
                mainform.setunsavedchanges(true);
            }
            updatesizes();
            pictureBox_foto.Refresh();
        }

        private void setzoom(int delta)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || klasse.sitzplan.klassenfoto == null)
            {
                return;
            }
            // Zoom stays between 10 and 400 in steps of the given delta and applies only when a
            // photo is loaded; changing it does not call setunsavedchanges.
            klasse.sitzplan.currentfotozoom = Math.Max(10, Math.Min(400, klasse.sitzplan.currentfotozoom + delta));
            updatesizes();
            pictureBox_foto.Refresh();
        }

        private void but_zoomplus_Click(object sender, EventArgs e)
        {
            setzoom(10);
        }

        private void but_zoomminus_Click(object sender, EventArgs e)
        {
            setzoom(-10);
        }

        private void but_beschriftung_Click(object sender, EventArgs e)
        {
            ClassKlasse klasse = getklasse();
            if (klasse == null || klasse.sitzplan.klassenfoto == null)
            {
                return;
            }
            string text;
            // Cancelling or entering only whitespace returns before the undo point; the text is
            // stored trimmed.
            if (!mainform.frminput.inputquery("Beschriftung hinzufügen", "Geben Sie den Text der Beschriftung ein:", "", out text, false, 100) || string.IsNullOrEmpty(text.Trim()))
            {
                return;
            }
            setundopoint("Beschriftung hinzufügen");
            // The new label is placed at the upper left of the visible part of the photo.
            float zoom = klasse.sitzplan.currentfotozoom / 100f;
            // The visible top left plus 20 px is converted into unzoomed photo coordinates;
            // scrolled 400 px right at 200 % gives (210, 10).
            Point p = new Point((int)((-panel_foto.AutoScrollPosition.X + 20) / zoom), (int)((-panel_foto.AutoScrollPosition.Y + 20) / zoom));
            klasse.sitzplan.addfotolabel(text.Trim(), p);
            // The last label in the list becomes the selection, so it is drawn with the selection
            // frame and can be deleted at once.
            selectedlabel = klasse.sitzplan.klassenfotolabels.Count - 1;
            mainform.setunsavedchanges(true);
            pictureBox_foto.Refresh();
        }

        private void but_beschriftungloeschen_Click(object sender, EventArgs e)
        {
            // Calls delete(false), which on the photo tab removes the selected label.
            delete(false);
        }
    }
}

/*
 * Paints the cells of the pupil grid and keeps the selected cell, the new entry columns and the
 * privacy view in step with the class data in mainform. GridView_CellPainting lets the grid draw
 * each cell first and then draws over it: the first column's status, the corner markers, the thick
 * frames around end-grade columns and the current-row underline. GridView_SelectionChanged stores
 * the current cell's tag in currenteintragung and lastcell, then invalidates the old and new rows
 * so that painting picks up the change. createeintragung adds entries to the class model and
 * inserts matching columns at the position found by getinsertcolumnidx, and jumpto moves the
 * current cell. Throughout, canshowvalues decides which rows may show values and markers.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {
        /// <summary>
        /// Maps each grid row index directly to the pupil at the same index in the current class's
        /// schueler list. It returns after the default paint, with no custom drawing, for header
        /// cells, when no class is selected and for rows beyond that list. Below those checks
        /// currentschueler is set.
        /// </summary>
        private void GridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // With no rows, no pupil can be looked up, so only the grid's own painting is done.
            if (GridView.RowCount == 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                return;
            }

            // Smoothing is reset for each cell so that lines and images stay crisp. It is switched
            // to AntiAlias only just before a corner marker is drawn.
            e.Graphics.SmoothingMode = SmoothingMode.None;
            // The default paint runs first, so all custom drawing below lands on top of it.
            // Setting e.Handled later only keeps the grid from painting the cell a second time.
            e.Paint(e.ClipBounds, e.PaintParts);

            ClassKlasse currentklasse;
            ClassSchueler currentschueler = null;
            // Header cells (RowIndex -1) and rows without a matching pupil leave here. Everything
            // below can therefore use currentschueler without a null check on the lookup.
            if (e.RowIndex > -1 && e.RowIndex < GridView.Rows.Count && GridView.Columns.Count > 0)
            {
                if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
                {
                    currentklasse = mainform.klassen[mainform.currentklassenidx];
                    if (e.RowIndex < 0 || e.RowIndex >= currentklasse.schueler.Count) return;
                    currentschueler = currentklasse.schueler[e.RowIndex];
                }
                else
                    return;
            }
            else
                return;


            if (GridView.Columns.Count > 0)
            {

                System.Drawing.Font f1;
                System.Drawing.Color c;
                SolidBrush greybrush;
                LinearGradientBrush mybrush;

                // Bold 8 pt font, used only for the row number. It is created for each painted
                // cell and disposed at the end of this block.
                f1 = new System.Drawing.Font(GridView.Font.Name, 8, System.Drawing.FontStyle.Bold);

                #region "firstcol"
                // First column: gradient background, active icon, pupil images, zero-padded row
                // number and bottom line. The cell is marked handled here.
                if (getcolumtag(e.ColumnIndex).Equals("FIRSTCOL") && e.RowIndex >= 0)
                {
                    greybrush = new SolidBrush(GridView.DefaultCellStyle.BackColor);
                    if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
                    {
                        currentklasse = mainform.klassen[mainform.currentklassenidx];
                        if (e.RowIndex < currentklasse.schueler.Count)
                        {
                            currentschueler = currentklasse.schueler[e.RowIndex];

                            // Centres the icon vertically from the resource's height. For example,
                            // a cell 22 px high with a 16 px icon puts it at Top + 3. The icon
                            // itself is then drawn at a fixed 16 x 16.
                            Point point = new Point(e.CellBounds.Left + 2, e.CellBounds.Top + (e.CellBounds.Height / 2 - Properties.Resources.ok3.Height / 2));
                            string nr = "";


                            // Colour priority: white while the row is hidden by privacy mode.
                            // Otherwise it is the pupil's colour, or Gainsboro for an inactive
                            // pupil when the class option is set. The selection colour on the
                            // current row overrides both.
                            Color rectColor = Color.White;
                            if (canshowvalues(e.RowIndex))
                            {
                                rectColor = currentschueler.color;
                                if (!currentschueler.aktiv && currentklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren)
                                    rectColor = Color.Gainsboro;

                                if (GridView.CurrentCell != null)
                                    if (GridView.CurrentCell.RowIndex == e.RowIndex)
                                        rectColor = mainform.database.colors.selection;

                            }

                            // The gradient runs at 45 degrees from the grid background to the
                            // chosen colour across the whole cell.
                            mybrush = new LinearGradientBrush(e.CellBounds, GridView.BackgroundColor, rectColor, 45.0f);
                            e.Graphics.FillRectangle(mybrush, e.CellBounds);
                            mybrush.Dispose();

                            // Active pupils get the full icon and inactive ones the light variant.
                            if (currentschueler.aktiv == true)
                                e.Graphics.DrawImage(Properties.Resources.ok3, point.X, point.Y, 16, 16);
                            else
                                e.Graphics.DrawImage(Properties.Resources.ok3_light, point.X, point.Y, 16, 16);

                            // Hidden rows show the leer image in place of the pupil images.
                            if (!canshowvalues(e.RowIndex))
                            {
                                point.X = e.CellBounds.Left + Properties.Resources.ok3.Width + 7;
                                e.Graphics.DrawImage(Properties.Resources.leer, point);
                            }
                            else
                            {
                                point.X = e.CellBounds.Left + Properties.Resources.ok3.Width + 7;
                                if (!String.IsNullOrEmpty(currentschueler.imagename))
                                {
                                    // imagename is a comma-separated list of names resolved
                                    // through mainform.getschuelerimage. Names with no image are
                                    // skipped without leaving a gap, because imgcounter only
                                    // advances after a drawn image. Images are 18 x 18 at a 19 px
                                    // step: with a 16 px wide icon they start at Left + 23, then
                                    // Left + 42, and so on.
                                    string[] imgnames = currentschueler.imagename.Split(',');

                                    int imgcounter = point.X;
                                    for (int ii = 0; ii < imgnames.Length; ii++)
                                    {
                                        if (mainform.getschuelerimage(imgnames[ii]) != null)
                                        {
                                            // Inactive pupils get their images in greyscale
                                            // through common.MakeGrayscale3.
                                            if (currentschueler.aktiv == false)
                                            {
                                                e.Graphics.DrawImage(common.MakeGrayscale3((Bitmap)mainform.getschuelerimage(imgnames[ii])), new Rectangle(imgcounter, point.Y - 1, 18, 18));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawImage(mainform.getschuelerimage(imgnames[ii]), new Rectangle(imgcounter, point.Y - 1, 18, 18));
                                            }

                                            imgcounter += 19;
                                        }
                                    }
                                }
                            }

                            // Row numbers are 1-based and padded to two digits: row 0 shows "01."
                            // and row 9 shows "10.".
                            if (e.RowIndex + 1 < 10)
                                nr = "0" + (e.RowIndex + 1).ToString();
                            else
                                nr = (e.RowIndex + 1).ToString();

                            // Right-aligns the number by measuring the text together with its
                            // trailing dot.
                            point.X = e.CellBounds.Right - TextRenderer.MeasureText(nr + ".", f1).Width;


                            // Inactive pupils get a grey number.
                            c = Color.Black;
                            if (currentschueler.aktiv == false)
                                c = Color.Gray;
                            TextRenderer.DrawText(e.Graphics, nr + ".", f1, point, c);

                            // FillRectangle covered the whole cell, including the border drawn by
                            // e.Paint, so the bottom grid line is drawn again.
                            e.Graphics.DrawLine(new System.Drawing.Pen(GridView.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));

                            e.Handled = true;
                        }
                    }
                }
                #endregion

                #region "schuelerspalte"
                // The pupil name cell gets a blue top-right marker when the pupil has a comment
                // and the row may show values.
                if (getcolumtag(e.ColumnIndex).Equals("SCHUELER"))
                {
                    if (currentschueler.schuelerinfo.kommentar.Length > 0 && canshowvalues(e.RowIndex))
                    {
                        Rectangle rectangle = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 2, e.CellBounds.Height - 1);
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        common.drawmarkierung(e.Graphics, rectangle, "topright", System.Drawing.Color.Blue);
                    }
                }
                #endregion

                #region "endnotespalten/zelle eintragen"
                // Two painting modes: the end-grade area here, and every other area in the else
                // branch below.
                if (currentleistungsbereich.Equals("ENDNOTE"))
                {
                    // Only end-grade columns are decorated here; VERRECHNUNG columns, the first
                    // column and the "*" column are skipped.
                    if (getcolumtag(e.ColumnIndex).IndexOf("VERRECHNUNG|") == -1)
                    {
                        if (!getcolumtag(e.ColumnIndex).Equals("FIRSTCOL") && !getcolumtag(e.ColumnIndex).Equals("*"))
                        {
                            if (e.ColumnIndex < GridView.Columns.Count)
                            {
                                if (e.RowIndex > -1 && e.RowIndex < GridView.Rows.Count)
                                {
                                    bool handled = false;
                                    string columntag = getcolumtag(e.ColumnIndex);

                                    // The ENDNOTE column gets a 2 px left border and a 1 px right
                                    // border. The right border becomes 2 px when no PAEDNOTE
                                    // column exists, so the thick frame closes after the last
                                    // grade column. With both columns present, PAEDNOTE draws the
                                    // thick right edge instead.
                                    if (columntag.Equals("ENDNOTE"))
                                    {
                                        e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2), new Point(e.CellBounds.Left, e.CellBounds.Top), new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1));
                                        e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(e.CellBounds.Right - 1, e.CellBounds.Top), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));
                                        if (!columntagexists("PAEDNOTE"))
                                            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2), new Point(e.CellBounds.Right - 1, e.CellBounds.Top), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));
                                        handled = true;
                                    }
                                    if (columntag.Equals("PAEDNOTE"))
                                    {
                                        e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2), new Point(e.CellBounds.Right - 1, e.CellBounds.Top), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));
                                        handled = true;
                                    }
                                    // FQ gets a thick right edge, and FREITEXT below gets a dark
                                    // grey left edge to set it apart.
                                    if (columntag.Equals("FQ"))
                                    {
                                        e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2), new Point(e.CellBounds.Right - 1, e.CellBounds.Top), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));
                                        handled = true;
                                    }
                                    if (columntag.Equals("FREITEXT"))
                                    {
                                        e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.DarkGray, 2), new Point(e.CellBounds.Left, e.CellBounds.Top), new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1));
                                        handled = true;
                                    }

                                    // The remaining end-grade columns show a blue marker when the
                                    // pupil has a manual grade for that column's tag.
                                    if (!handled)
                                    {
                                        if (currentschueler.hasmanuellenote(columntag) && canshowvalues(e.RowIndex))
                                        {
                                            Rectangle rectangle = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 3, e.CellBounds.Height - 1);
                                            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                                            common.drawmarkierung(e.Graphics, rectangle, "topright", System.Drawing.Color.Blue);
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region "normalespalten/zelle eintragen"
                else
                {
                    // Normal areas: the first column is skipped here because its own branch has
                    // already drawn it.
                    if (!getcolumtag(e.ColumnIndex).Equals("FIRSTCOL") && !e.Handled)
                    {
                        bool handled = false;

                        // The "*" column draws its own frame: black outer lines left and right, a
                        // grid-coloured inner right line and a grid-coloured bottom line. Its
                        // marker shows a manual grade for the whole area or, failing that, an
                        // individual weighting. Both cases use the same blue marker.
                        if (getcolumtag(e.ColumnIndex).Equals("*"))
                        {
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(e.CellBounds.Right - 1, e.CellBounds.Top), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom));
                            e.Graphics.DrawLine(new System.Drawing.Pen(GridView.GridColor), new Point(e.CellBounds.Right - 2, e.CellBounds.Top), new Point(e.CellBounds.Right - 2, e.CellBounds.Bottom));
                            e.Graphics.DrawLine(new System.Drawing.Pen(GridView.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(e.CellBounds.Left, e.CellBounds.Top), new Point(e.CellBounds.Left, e.CellBounds.Bottom));
                            e.Handled = true;
                            handled = true;

                            if (currentschueler.hasmanuellenote(currentleistungsbereich) && canshowvalues(e.RowIndex))
                            {
                                Rectangle rectangle = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 3, e.CellBounds.Height);
                                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                                common.drawmarkierung(e.Graphics, rectangle, "topright", System.Drawing.Color.Blue);
                            }
                            else if (canshowvalues(e.RowIndex) && currentschueler.hasindividuellegewichtung(currentleistungsbereich))
                            {
                                Rectangle rectangle = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 3, e.CellBounds.Height);
                                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                                common.drawmarkierung(e.Graphics, rectangle, "topright", System.Drawing.Color.Blue);
                            }
                        }

                        // A tag containing "VERRECHNUNG|LAST|" also matches the general
                        // VERRECHNUNG test below. The last VERRECHNUNG column therefore gets both
                        // the black right edge and the manual-grade check.
                        if (getcolumtag(e.ColumnIndex).IndexOf("VERRECHNUNG|LAST|") > -1)
                        {
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(e.CellBounds.Right - 1, e.CellBounds.Top), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom));
                            e.Graphics.DrawLine(new System.Drawing.Pen(GridView.GridColor), new Point(e.CellBounds.Right - 2, e.CellBounds.Top), new Point(e.CellBounds.Right - 2, e.CellBounds.Bottom));
                            e.Handled = true;
                            handled = true;

                        }
                        if (getcolumtag(e.ColumnIndex).IndexOf("VERRECHNUNG|") > -1)
                        {
                            // getcolumntagverrechnung supplies the key under which the manual
                            // grade for this VERRECHNUNG column is looked up.
                            if (currentschueler.hasmanuellenote(getcolumntagverrechnung(e.ColumnIndex)) && canshowvalues(e.RowIndex))
                            {
                                Rectangle rectangle = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 3, e.CellBounds.Height - 1);
                                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                                common.drawmarkierung(e.Graphics, rectangle, "topright", System.Drawing.Color.Blue);
                            }
                        }


                        // Ordinary entry columns: only cells where the pupil has an entry get
                        // decorations. Each corner carries its own marker, so all four can show at
                        // once.
                        if (!handled)
                        {
                            string columntag = getcolumtag(e.ColumnIndex);
                            if (currentschueler.haseintragung(currentleistungsbereich, columntag))
                            {
                                if (canshowvalues(e.RowIndex))
                                {
                                    Rectangle rectangle;

                                    // Inset by 1 px on the left, right and bottom so that the
                                    // markers stay inside the grid lines.
                                    rectangle = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 2, e.CellBounds.Height - 1);

                                    if (!String.IsNullOrEmpty(currentschueler.geteintrag(currentleistungsbereich, columntag).kommentar))
                                    {
                                        // AntiAlias is switched on only here. The flag markers
                                        // below are smoothed only when a comment marker was drawn
                                        // first in this cell.
                                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                                        common.drawmarkierung(e.Graphics, rectangle, "topright", System.Drawing.Color.Blue);
                                    }
                                    if (currentschueler.isflagset(currentleistungsbereich, columntag, "MRK_HAVERGESSEN"))
                                        common.drawmarkierung(e.Graphics, rectangle, "topleft", System.Drawing.Color.Red);
                                    if (currentschueler.isflagset(currentleistungsbereich, columntag, "MRK_VERSPAETET"))
                                        common.drawmarkierung(e.Graphics, rectangle, "bottomright", System.Drawing.Color.DimGray);
                                    if (currentschueler.isflagset(currentleistungsbereich, columntag, "MRK_USER"))
                                        common.drawmarkierung(e.Graphics, rectangle, "bottomleft", mainform.database.colors.usermarkierung);

                                    // The check and cross images are centred at 16 x 16: a 40 px
                                    // wide cell puts them at Left + 12.
                                    if (currentschueler.geteintrag(currentleistungsbereich, columntag).haken)
                                    {
                                        e.Graphics.DrawImage(Properties.Resources.ok__2_, new Rectangle(e.CellBounds.Left + (e.CellBounds.Width / 2 - 8), e.CellBounds.Top + (e.CellBounds.Height / 2 - 8), 16, 16));
                                    }
                                    if (currentschueler.geteintrag(currentleistungsbereich, columntag).nohaken)
                                    {
                                        e.Graphics.DrawImage(Properties.Resources.delete_16_h, new Rectangle(e.CellBounds.Left + (e.CellBounds.Width / 2 - 8), e.CellBounds.Top + (e.CellBounds.Height / 2 - 8), 16, 16));
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                // On the current row, each cell draws a 2 px black line from x = 0 to the clip's
                // right edge along the row's bottom. Every cell with a current cell present is
                // then marked handled, since e.Paint has already drawn it.
                if (GridView.CurrentCell != null && e.RowIndex > -1 & e.ColumnIndex >= 0)
                {
                    if (e.RowIndex == GridView.CurrentCell.RowIndex)
                        e.Graphics.DrawLine(new System.Drawing.Pen(Color.Black, 2), new Point(0, e.CellBounds.Bottom - 1), new Point(e.ClipBounds.Right, e.CellBounds.Bottom - 1));
                    e.Handled = true;
                }

                // Releases the per-cell font created above.
                f1.Dispose();
            }
        }

        /// <summary>
        /// Updates the shared selection state that CellPainting reads. Any exception is written to
        /// the log and not rethrown.
        /// </summary>
        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so it stays empty when there is no current cell.
                currenteintragung = "";
                if (GridView.CurrentCell != null)
                {
                    currenteintragung = getcolumtag(GridView.CurrentCell.ColumnIndex);

                    // The previous row is repainted to remove its highlight. The bounds check
                    // covers rows that have been removed since lastcell was stored.
                    if (lastcell != null)
                        if (lastcell.RowIndex > -1 && lastcell.RowIndex < GridView.Rows.Count)
                            GridView.InvalidateRow(lastcell.RowIndex);

                    // The new row is repainted with the selection colour and underline. lastcell
                    // then records it for the next change.
                    GridView.InvalidateRow(GridView.CurrentCell.RowIndex);
                    lastcell = GridView.CurrentCell;
                }

                // The menu buttons and the multipanel are updated even when no cell is current.
                setmenubuttons();
                mainform.updatemultipanel();
            }
            catch (Exception ex) { mainform.addtolog("Leistungserfassung SelectionChanged ERROR: " + ex.Message, false); }

        }

        private void toolStripDropDownButton5_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {

        }

        private void toolStripDropDownButton3_ButtonClick(object sender, EventArgs e)
        {
            // The result of creating the entry is not used here.
            createneweintragung();
        }

        /// <summary>
        /// Checks that entries may be added in the current area, saves an undo point named after
        /// this method, then opens the single-entry dialog by passing null. Returns true only when
        /// createeintragung returns a non-empty entry id.
        /// </summary>
        private bool createneweintragung()
        {

            // Shows a notice and returns false when the current area or the end-grade area does
            // not accept entries.
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKENDNOTENBEREICH"))
            {
                MessageBox.Show(this, "In diesem Bereich können keine Eintragungen eingefügt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // The undo point is saved before anything is created, so the new entry can be undone
            // as one step.
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            if (!String.IsNullOrEmpty(createeintragung(null)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// ermittelt die spalte, die in der Gridview als Einfügepunkt verwendet werden soll
        /// </summary>
        /// <param name="inseraftereintragung">das Columntag, nach dem eine neue Spalte eingeführt werden soll</param>
        /// <param name="defaultidx">falls der Einfügepunkt nicht gefunden werden kann</param>
        private int getinsertcolumnidx(string inseraftereintragung, int defaultidx)
        {
            // Finds the column whose Tag equals inseraftereintragung, then returns the first later
            // column whose entry in the current area is not a separator. It falls back to
            // defaultidx when the name is empty or no column matches. For example, if column 3
            // follows the match and holds a separator while column 4 holds an ordinary entry, 4 is
            // returned. It expects mainform.currentklassenidx to index mainform.klassen.
            if (String.IsNullOrEmpty(inseraftereintragung))
                return defaultidx;

            int returnidx = defaultidx;


            ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];
            for (int i = 0; i < GridView.Columns.Count; i++)
            {
                if (GridView.Columns[i].Tag != null && !String.IsNullOrEmpty(GridView.Columns[i].Tag.ToString()) && GridView.Columns[i].Tag.ToString().Equals(inseraftereintragung))
                {
                    int newidx = i + 1;
                    // When the matching column is the last, the result is the column count, which
                    // callers treat as append.
                    if (newidx >= GridView.Columns.Count)
                    {
                        returnidx = GridView.Columns.Count;
                        break;
                    }
                    else
                    {
                        // Scans past separators and past columns whose tag names no entry in this
                        // area. When no suitable column follows, the result is the column count.
                        bool selecttagok = false;
                        for (int ii = newidx; ii < GridView.Columns.Count; ii++)
                        {
                            if (GridView.Columns[ii].Tag != null)
                            {
                                string tag = GridView.Columns[ii].Tag.ToString();

                                if (currentklasse.geteintragung(currentleistungsbereich, tag) != null)
                                {
                                    if (!currentklasse.geteintragung(currentleistungsbereich, tag).separator)
                                    {
                                        returnidx = ii;
                                        selecttagok = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (selecttagok)
                            break;
                        else
                        {
                            returnidx = GridView.Columns.Count;
                            break;
                        }
                    }
                }
            }

            return returnidx;
        }


        /// <summary>
        /// erstellt einen neue(n) Eintragung(en)
        /// Wenn eine Eintragung nicht erstellt werden kann (z.b. Tag schon vorhanden) wird ein leerer String zurückgegeben
        ///  und bei mehreren Eintragungen wird nur die letzte erstellte zurückgegeben
        /// </summary>
        private string createeintragung(List<string> eintragungen, bool autosize = true, string inseraftereintragung = "")
        {
            // The class's entry limit is checked once on entry, before either the dialog path or
            // the list paths. The string values left empty here are filled by the dialog on the
            // single-entry path.
            if (!cancontinue("CHECKENDNOTENBEREICH,CHECKCURRENTLEISTUNGSBEREICH"))
                return "";

            string value = "";
            string vorgabewert = "";
            string kommentar = "";
            string titletag = string.Empty;
            // Defaults used by the list paths: weight 1, counted in both the grade and the
            // absence-rate calculations.
            decimal gewichtung = 1;
            bool innotenberechnung = true;
            bool infehlquotenberechnung = true;
            int width = ClassKlasse.eintragungswidth_default;
            string eintragung = "";

            titletag = string.Empty;

            ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];



            if (currentklasse.getleistungsbereichsinfo(currentleistungsbereich).eintragungen.Count >= ClassKlasse.maxeintragungencount)
            {
                MessageBox.Show(this, "Es können höchstens " + ClassKlasse.maxeintragungencount.ToString() + " Eintragungen pro Leistungsbereich erstellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }


            #region "einzelne Eintragung"
            if (eintragungen == null)
            {
                // A cancelled dialog returns false, and nothing is created.
                if (!frminput.inputqueryeintragung(eintragung, "Geben Sie die Bezeichnung der neuen Eintragung ein:", titletag, "", out value, out kommentar, out vorgabewert, out gewichtung, out innotenberechnung, out infehlquotenberechnung, 100))
                    return "";

                width = ClassKlasse.eintragungswidth_default;
                // The column width comes from the header text measured at 8 pt regular plus 5 px.
                // An empty name keeps the default width.
                if (value.Length > 0)
                    width = TextRenderer.MeasureText(value, new Font(GridView.ColumnHeadersDefaultCellStyle.Font.Name, 8, System.Drawing.FontStyle.Regular)).Width + 5;

                // The entry is stored in the class model first. The returned id becomes the
                // column's Tag, and an empty id means the entry was not created.
                string eintragungid = currentklasse.editeintragung(currentleistungsbereich, value, gewichtung, kommentar, innotenberechnung, infehlquotenberechnung, width, null, true, inseraftereintragung);

                // A default value, when given, is entered for every pupil under the new entry
                // straight away.
                if (!String.IsNullOrEmpty(vorgabewert))
                {
                    for (int si = 0; si < currentklasse.schueler.Count; si++)
                    {
                        currentklasse.schueler[si].editeintrag(currentleistungsbereich, eintragungid, true, vorgabewert, "", "", _enabled: true);
                    }
                }


                if (!String.IsNullOrEmpty(eintragungid))
                {
                    DataGridViewColumn column = createnewgridviewcolumn(value, new Size(width, 100), eintragungid, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false);

                    // The insert position starts at the first entry column and is then moved after
                    // inseraftereintragung when that is given.
                    int insertpos = -1;
                    for (int i = 0; i < GridView.Columns.Count; i++)
                    {
                        if (iscolumeintragung(i))
                        {
                            insertpos = i;
                            break;
                        }
                    }
                    if (insertpos > -1)
                    {
                        insertpos = getinsertcolumnidx(inseraftereintragung, insertpos);

                        // A position past the last index appends instead of inserting,
                        // matching what getinsertcolumnidx returns for "at the end". Without an
                        // entry to insert after, the new entry is stored first and its column goes
                        // before the first entry column, even when that is the last column.
                        if (insertpos >= GridView.Columns.Count && !String.IsNullOrEmpty(inseraftereintragung))
                            GridView.Columns.Add(column);
                        else
                            GridView.Columns.Insert(insertpos, column);
                    }
                    else
                    {
                        // With no entry column yet, the new column is appended, and its index is
                        // the last one.
                        GridView.Columns.Add(column);
                        insertpos = GridView.Columns.Count - 1;
                    }

                    // The new column's cell is selected in the row that was current, or in row 0.
                    // A refused cell change is ignored, and focus still returns to the grid.
                    int currentrow = -1;
                    if (GridView.CurrentCell != null)
                        currentrow = GridView.CurrentCell.RowIndex;
                    else
                        currentrow = 0;

                    if (GridView.Rows.Count > 0 && GridView.Columns.Count > 0)
                    {
                        try
                        {
                            GridView.CurrentCell = GridView[insertpos, currentrow];
                        }
                        catch { }

                        GridView.Focus();
                    }

                    return eintragungid;
                }
            }
            #endregion
            #region "mehrere Eintragungen"
            else
            {
                // A single-item list uses weight 1 and passes -1 as the width to the model. The
                // grid column gets the default width, and no dialog is shown.
                if (eintragungen.Count == 1)
                {
                    string editeintragung = currentklasse.editeintragung(currentleistungsbereich, eintragungen[0], 1, "", true, true, -1, null, true, inseraftereintragung);
                    if (editeintragung != "")
                    {
                        DataGridViewColumn fc = createnewgridviewcolumn(eintragungen[0], new Size(ClassKlasse.eintragungswidth_default, 100), editeintragung, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false);

                        int insertpos = -1;
                        for (int i = 0; i < GridView.Columns.Count; i++)
                        {
                            if (iscolumeintragung(i))
                            {
                                insertpos = i;
                                break;
                            }
                        }
                        if (insertpos > -1)
                        {
                            insertpos = getinsertcolumnidx(inseraftereintragung, insertpos);

                            if (insertpos >= GridView.Columns.Count && !String.IsNullOrEmpty(inseraftereintragung))
                                GridView.Columns.Add(fc);
                            else
                                GridView.Columns.Insert(insertpos, fc);
                        }
                        else
                        {
                            GridView.Columns.Add(fc);
                            insertpos = GridView.Columns.Count - 1;
                        }

                        int currentrow = -1;
                        if (GridView.CurrentCell != null)
                            currentrow = GridView.CurrentCell.RowIndex;
                        else
                            currentrow = 0;

                        if (GridView.Rows.Count > 0 && GridView.Columns.Count > 0)
                        {
                            try
                            {
                                GridView.CurrentCell = GridView[insertpos, currentrow];
                            }
                            catch { }

                            GridView.Focus();
                        }

                        return editeintragung;
                    }
                }
                else
                {
                    // Each name's width is measured with the header font when autosize is on, then
                    // clamped between eintragungswidth_min and eintragungswidth_max. The clamped
                    // width goes to the model, while the grid column is created at the default
                    // width.
                    string editeintragung = "";
                    for (int i = 0; i < eintragungen.Count; i++)
                    {
                        width = ClassKlasse.eintragungswidth_default;
                        if (autosize)
                            width = TextRenderer.MeasureText(eintragungen[i], new Font(GridView.ColumnHeadersDefaultCellStyle.Font, GridView.ColumnHeadersDefaultCellStyle.Font.Style)).Width;

                        if (width < ClassKlasse.eintragungswidth_min)
                            width = ClassKlasse.eintragungswidth_min;
                        if (width > ClassKlasse.eintragungswidth_max)
                            width = ClassKlasse.eintragungswidth_max;


                        // Every entry is placed after the same inseraftereintragung.
                        // editeintragung holds the id of the most recent attempt, which is empty
                        // if that attempt failed.
                        editeintragung = currentklasse.editeintragung(currentleistungsbereich, eintragungen[i], 1, "", true, true, width, null, true, inseraftereintragung);

                        if (editeintragung != "")
                        {
                            DataGridViewColumn fc = createnewgridviewcolumn(eintragungen[i], new Size(ClassKlasse.eintragungswidth_default, 100), editeintragung, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false);

                            int insertpos = -1;
                            for (int ii = 0; ii < GridView.Columns.Count; ii++)
                            {
                                if (iscolumeintragung(ii))
                                {
                                    insertpos = ii;
                                    break;
                                }
                            }
                            if (insertpos > -1)
                            {
                                insertpos = getinsertcolumnidx(inseraftereintragung, insertpos);

                                // Unlike the other two paths, this one appends whenever the
                                // position is past the last column, with or without
                                // inseraftereintragung.
                                if (insertpos >= GridView.Columns.Count)
                                    GridView.Columns.Add(fc);
                                else
                                    GridView.Columns.Insert(insertpos, fc);
                            }
                            else
                            {
                                GridView.Columns.Add(fc);
                                insertpos = GridView.Columns.Count - 1;
                            }

                            int currentrow = -1;
                            if (GridView.CurrentCell != null)
                                currentrow = GridView.CurrentCell.RowIndex;
                            else
                                currentrow = 0;

                            if (GridView.Rows.Count > 0 && GridView.Columns.Count > 0)
                            {
                                try
                                {
                                    GridView.CurrentCell = GridView[insertpos, currentrow];
                                }
                                catch { }

                                GridView.Focus();
                            }
                        }
                    }

                    //scroll bis zur letzten spalte/Eintragung
                    int currenttschueleridx = -1;
                    // The row is taken from the first selected cell before loadleistungen runs. -1
                    // when nothing is selected, which jumpto turns into row 0.
                    if (GridView.SelectedCells.Count > 0)
                        currenttschueleridx = GridView.SelectedCells[0].RowIndex;

                    // currenteintragung is cleared before loadleistungen(false), and jumpto then
                    // selects the last entry's column in the saved row.
                    currenteintragung = "";
                    loadleistungen(false);
                    jumpto(currenttschueleridx, editeintragung);

                    // Returns the id from the last attempt in the list, which is empty when that
                    // last creation failed even if earlier ones succeeded.
                    return editeintragung;
                }
            }
            #endregion

            // Reached when the dialog path's model call returns an empty id, or when the
            // single-item list fails.
            return "";
        }

        /// <summary>
        /// schueler may be "FIRST", "NEXT" or a row index; eintragung may be "FIRST", a column tag
        /// or a column index. Any other value, a null or an index out of range falls back to row 0
        /// or column 0. Does nothing when the grid is empty or no area is selected.
        /// </summary>
        private void jumpto(object schueler, object eintragung)
        {
            if (GridView.Rows.Count == 0 || GridView.Columns.Count == 0)
                return;
            if (String.IsNullOrEmpty(currentleistungsbereich))
                return;

            int schuelernewindex = -1;
            int eintragungsnewindex = -1;

            //schüler
            if (schueler != null)
            {
                if (schueler is String)
                {
                    if (((String)schueler).Equals("FIRST"))
                        schuelernewindex = 0;

                    // "NEXT" wraps around: with 25 rows and the current pupil at 24, index 25 is
                    // not below 25 and becomes 0.
                    if (((String)schueler).Equals("NEXT"))
                    {
                        int index = getcurrentschueleridx() + 1;
                        if (index >= GridView.Rows.Count)
                            index = 0;
                        schuelernewindex = index;
                    }
                }
                if (schueler is Int32)
                {
                    schuelernewindex = (int)schueler;
                }
            }

            //eintragung
            if (eintragung != null)
            {
                if (eintragung is String)
                {
                    // "FIRST" selects the first entry column; any other string is matched against
                    // the column tags with object equality.
                    if (((String)eintragung).Equals("FIRST"))
                    {
                        for (int i = 0; i < GridView.Columns.Count; i++)
                        {
                            if (iscolumeintragung(i))
                            {
                                eintragungsnewindex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < GridView.Columns.Count; i++)
                        {
                            if (GridView.Columns[i].Tag.Equals(eintragung))
                            {
                                eintragungsnewindex = i;
                                break;
                            }
                        }
                    }
                }
                if (eintragung is Int32)
                {
                    eintragungsnewindex = (int)eintragung;
                }
            }



            // Out-of-range or missing targets fall back to the first row and first column.
            if (schuelernewindex >= GridView.Rows.Count || schuelernewindex < 0)
                schuelernewindex = 0;
            if (eintragungsnewindex >= GridView.Columns.Count || eintragungsnewindex < 0)
                eintragungsnewindex = 0;

            lastcell = GridView.CurrentCell;
            // A refused cell change is ignored, and the current cell stays where it was.
            try
            {
                GridView.CurrentCell = GridView[eintragungsnewindex, schuelernewindex];
            }
            catch
            { }

            // The target row is repainted so the selection colour shows, and lastcell is aligned
            // for the next SelectionChanged.
            GridView.InvalidateRow(GridView.CurrentCell.RowIndex);
            lastcell = GridView.CurrentCell;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Forces a full repaint, so GridView_CellPainting runs again for every visible cell.
            GridView.Refresh();
        }



        /// <summary>
        /// Outside privacy mode every row may show values. In privacy mode only the current pupil's
        /// row may: with pupil 3 selected, row 3 returns true and row 4 returns false. CellPainting
        /// uses this to hide colours, images and markers on the other rows.
        /// </summary>
        private bool canshowvalues(int schueleridx)
        {
            if (!mainform.privacymode)
                return true;
            else
            {
                if (getcurrentschueleridx() == schueleridx)
                    return true;
                else
                    return false;
            }
        }

    }
}

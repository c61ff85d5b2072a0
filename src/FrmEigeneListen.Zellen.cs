/*
 * Runs the cell grid of the custom-list form. Rows are the students of the class picked on the
 * main form, and each column's tag names an entry of the list held in currentliste. Values are
 * supplied on demand: CellValueNeeded reads them from each student's list entries, CellFormatting
 * picks colours and alignment, and CellPainting draws over the default paint with icons, images,
 * row numbers, comment markers and a line under the current row. Changes go back through
 * CellValuePushed, setcellkommentar and deletecells, each of which saves an undo point on the main
 * form first. In privacy mode only the current row shows values, so every selection change must
 * repaint both the old and the new current row.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace Notenverwaltung2014
{
    public partial class FrmEigeneListen : System.Windows.Forms.Form
    {

#region  "Form Events"

        /// <summary>
        /// Decides whether an action may run. With no flags it checks five things: a valid class
        /// index, a non-empty class list, no loading, no processing, and that the current list
        /// exists in the class. With flags it runs only the named checks and returns false at the
        /// first one that fails. The flags must be separated by bare commas: only the whole string
        /// is trimmed, so a part such as " CHECKROWS" matches no check and is skipped.
        /// </summary>
        private bool cancontinue(string flags = "")
        {
            bool ret = true;

            if (string.IsNullOrEmpty(flags))
            {
                if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count || mainform.klassen.Count == 0 || mainform.isloading || processing)
                {
                    ret = false;
                }
                // The ret test comes first so the class index is used only after the bounds check
                // above has passed.
                if (ret && mainform.klassen[mainform.currentklassenidx].geteigeneliste(currentliste) == null)
                    return false;
            }
            else
            {
                // Upper-casing the flags lets callers write them in any case, for example
                // "checkcurrentcell".
                flags = flags.Trim().ToUpper();
                string[] flaglist = flags.Split(',');

                for (int i = 0; i < flaglist.Length; i ++)
                {
                    if (flaglist[i].CompareTo("CHECKSTANDARD") == 0)
                    {
                        if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count || mainform.klassen.Count == 0 || mainform.isloading || processing)
                        {
                            ret = false;
                            break;
                        }
                    }

                    if (flaglist[i].CompareTo("CHECKCURRENTCELL") == 0)
                    {
                        if (GridView.CurrentCell == null)
                        {
                            ret = false;
                            break;
                        }
                    }

                    if (flaglist[i].CompareTo("CHECKCURRENTLEISTUNGSBEREICH") == 0)
                    {
                        if (currentliste == "")
                        {
                            ret = false;
                            break;
                        }
                    }

                    if (flaglist[i].CompareTo("CHECKSELECTEDCELLS") == 0)
                    {
                        if (GridView.SelectedCells.Count == 0)
                        {
                            ret = false;
                            break;
                        }
                    }

                    if (flaglist[i].CompareTo("CHECKCOLUMNS") == 0)
                    {
                        if (GridView.Columns.Count == 0)
                        {
                            ret = false;
                            break;
                        }
                    }

                    if (flaglist[i].CompareTo("CHECKROWS") == 0)
                    {
                        if (GridView.Rows.Count == 0)
                        {
                            ret = false;
                            break;
                        }
                    }

                    // Unlike the other checks, this one ignores the loading and processing state
                    // and does not break, so any flags after it are still checked.
                    if (flaglist[i].CompareTo("IGNORELOADING") == 0)
                    {
                        if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                        {
                            ret = false;
                        }
                    }

                    // This check also does not break. It rejects the action when the current
                    // column is a separator.
                    if (flaglist[i].CompareTo("CHECKIFSEPARATOR") == 0)
                    {
                        if (iscurrentcolumnseparator())
                        {
                            ret = false;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Fills the comment panel for one list. If the class has no list with this id, the panel
        /// is disabled and emptied. Otherwise its visibility and text come from the list. The text
        /// box holds the "LOADING" tag only while its text is set from code.
        /// </summary>
        private void loadbereichskommentar(ClassKlasse klasse, string listenid)
        {
            if (klasse.haseigeneliste(listenid) == false)
            {
                this.textBox_kommentar.Tag = "LOADING";
                this.panel_kommentar.Enabled = false;
                this.textBox_kommentar.Text = "";
                this.textBox_kommentar.Tag = null;
                return;
            }



            if (klasse.geteigeneliste(listenid) != null)
            {
                this.panel_kommentar.Enabled = true;
                this.textBox_kommentar.Tag = "LOADING";
                this.panel_kommentar.Visible = klasse.geteigeneliste(listenid).kommentarpanelvisible;
                // Stored comments use bare "\n" line breaks. They are changed to
                // Environment.NewLine so a multi-line TextBox shows them as separate lines.
                this.textBox_kommentar.Text = klasse.geteigeneliste(listenid).kommentar.Replace("\n", System.Environment.NewLine);
                this.textBox_kommentar.Tag = null;
                
            }

        }
        /// <summary>
        /// Paints each cell in two layers. First the grid's default paint, then custom drawing on
        /// top that depends on the cell's column tag and on the student shown in that row.
        /// </summary>
        private void GridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // An empty grid only gets the default paint, so no student lookup is tried.
            if (GridView.RowCount == 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                return;
            }

            try
            {
                e.Graphics.SmoothingMode = SmoothingMode.None;

                // The default paint runs before the overlays so the icons and markers end up on
                // top of the standard cell content.
                e.Paint(e.ClipBounds, e.PaintParts);

                ClassKlasse schklasse;
                ClassSchueler schueler = null;
               Color col = Color.Black;
            
                // Header cells (row -1) and rows with no valid class return after the default
                // paint, and e.Handled stays false.
                if (e.RowIndex > -1 && e.RowIndex < GridView.Rows.Count && GridView.Columns.Count > 0 && mainform.currentklassenidx >= 0 && mainform.currentklassenidx  < mainform.klassen.Count)
                {
                    schklasse = mainform.klassen[mainform.currentklassenidx];
                    // The grid can hold more rows than the class has students. Those extra rows
                    // keep only the default paint.
                    if (e.RowIndex < 0 || e.RowIndex >= schklasse.schueler.Count)
                        return;

                    schueler = schklasse.schueler[e.RowIndex];
                }
                else
                {
                    return;
                }

                if (GridView.Columns.Count > 0)
                {
                    // An 8-point bold font for the row number. It is disposed at the end of this
                    // block.
                    Font rowfont = new System.Drawing.Font(GridView.Font.Name, 8.0f, FontStyle.Bold);
                    if (getcolumtag(e.ColumnIndex).Equals("FIRSTCOL") & e.RowIndex >= 0)
                    {
                        SolidBrush br = null;
                        br = new SolidBrush(GridView.DefaultCellStyle.BackColor);



                        if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
                        {
                            schklasse = mainform.klassen[mainform.currentklassenidx];
                            if (e.RowIndex < schklasse.schueler.Count)
                            {

                                schueler = schklasse.schueler[e.RowIndex];

                                Point pt = new Point(0, 0);
                                string txt = "";
                                Color selcol = Color.White;

                                pt.X = e.CellBounds.Left + 2;
                                // Centres the icon vertically. For example, a cell 22 pixels high
                                // with a 16-pixel icon gives Top + (11 - 8) = Top + 3.
                                pt.Y = e.CellBounds.Top + ((e.CellBounds.Height / 2) - (Notenverwaltung2014.Properties.Resources.ok3.Height / 2));

                                // In privacy mode, rows other than the current one keep white as
                                // the gradient end colour, so a student's own colour is not shown.
                                if (canshowvalues(e.RowIndex))
                                {
                                    selcol = schueler.color;
                                    if (schueler.aktiv == false && schklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren)
                                    {
                                        selcol = Color.Gainsboro;
                                    }


                                    if (GridView.CurrentCell != null && GridView.CurrentCell.RowIndex == e.RowIndex)
                                    {
                                        selcol = mainform.database.colors.selection;
                                    }
                                }

                                // The fill runs at 45 degrees from the grid background colour to
                                // the chosen row colour. It covers the whole cell, including the
                                // default content painted above.
                                LinearGradientBrush lbrush = new LinearGradientBrush(e.CellBounds, GridView.BackgroundColor, selcol, 45, false);
                                e.Graphics.FillRectangle(lbrush, e.CellBounds);
                                lbrush.Dispose();

                                // Active students get the normal tick icon; inactive students get
                                // the light version.
                                if (schueler.aktiv)
                                    e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.ok3, pt.X, pt.Y, 16, 16);
                                else
                                    e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.ok3_light, pt.X, pt.Y, 16, 16);

                                // Images start 7 pixels after the status icon's width.
                                pt.X = e.CellBounds.Left + Notenverwaltung2014.Properties.Resources.ok3.Width + 7;

                                // A hidden row shows the "leer" image in place of the student's
                                // own images.
                                if (canshowvalues(e.RowIndex) == false)
                                {
                                    e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.leer, pt);
                                }
                                else if (string.IsNullOrEmpty(schueler.imagename) == false)
                                {
                                    // imagename lists image names separated by commas. Each image
                                    // the main form can resolve is drawn at 18x18 and moves x on
                                    // by 19 pixels. A name that does not resolve is skipped and
                                    // leaves no gap.
                                    string[] imageparts = schueler.imagename.Split(',');
                                int x = pt.X;
                                    for (int i = 0; i < imageparts.Length; i++)
                                    {
                                        if (mainform.getschuelerimage(imageparts[i]) != null)
                                        {
                                            if (!schueler.aktiv)
                                                e.Graphics.DrawImage(common.MakeGrayscale3((System.Drawing.Bitmap)mainform.getschuelerimage(imageparts[i])), new Rectangle(x + 0, pt.Y - 1, 18, 18));
                                            else
                                                e.Graphics.DrawImage(mainform.getschuelerimage(imageparts[i]), new Rectangle(x + 0, pt.Y - 1, 18, 18));

                                            x += 18 + 1;
                                        }
                                    }
                                }

                                pt.X = pt.X + 24;

                                // Numbers below 10 get a leading zero. Row index 4 shows "05.",
                                // row index 11 shows "12.".
                                if (e.RowIndex + 1 < 10)
                                    txt = "0" + (e.RowIndex + 1).ToString();
                                else
                                    txt = (e.RowIndex + 1).ToString();

                                // Right-aligns the number. The start x is the cell's right edge
                                // minus the measured width of the text with its trailing dot.
                                pt.X = e.CellBounds.Right - TextRenderer.MeasureText(txt + ".", rowfont).Width;
                                col = Color.Black;
                                if (schueler.aktiv == false)
                                {
                                    col = Color.Gray;
                                }

                                TextRenderer.DrawText(e.Graphics, txt + ".", rowfont, pt, col);

                                // The gradient fill painted over the cell border, so the bottom
                                // grid line is drawn again by hand.
                                e.Graphics.DrawLine(new Pen(GridView.GridColor, 1), (new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1)), (new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1)));


                                // Marks the first-column cell as fully painted, so the grid does
                                // not paint it again with default content.
                                e.Handled = true;
                            }
                        }
                    }

                    // A student with a general comment gets a blue marker in the top-right corner
                    // of the name cell, but only while the row's values are visible.
                    if (getcolumtag(e.ColumnIndex).Equals("SCHUELER") && schueler.schuelerinfo.kommentar.Length > 0 && canshowvalues(e.RowIndex))
                    {
                        Rectangle rect = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 2, e.CellBounds.Height - 1);
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        common.drawmarkierung(e.Graphics, rect, "topright", System.Drawing.Color.Blue, 12, 12);
                    }


                    // Entry columns get overlays only when the student has an entry for this list
                    // and this column tag.
                    if (getcolumtag(e.ColumnIndex).Equals("FIRSTCOL") == false && e.Handled == false)
                    {
                        Color bgcol = Color.White;
                        Color color = Color.Black;
                        Rectangle rect;
                        string flag = getcolumtag(e.ColumnIndex);



                        if (schueler.haseigenelisteneintragung(currentliste, flag))
                        {
                            if (canshowvalues(e.RowIndex))
                            {
                                bgcol = Color.White;
                                color = Color.Black;
                                if (schueler.geteigenelisteneintragung(currentliste, flag, true) != null)
                                {

                                    string val = schueler.geteigenelisteneintragung(currentliste, flag, true).wert;
                                    rect = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 2, e.CellBounds.Height - 1);

                                    // A non-empty entry comment is shown as a blue corner marker,
                                    // drawn the same way as the one on the student cell.
                                    if (string.IsNullOrEmpty(schueler.geteigenelisteneintragung(currentliste, flag, true).kommentar) == false)
                                    {
                                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        common.drawmarkierung(e.Graphics, rect, "topright", System.Drawing.Color.Blue, 12, 12);
                                    }


                                    // paint haken


                                    if (schueler.geteigenelisteneintragung(currentliste, flag, true).haken == true)
                                    {
                                        // Centres a 16x16 tick. For a cell 60 wide at Left = 100,
                                        // x = 100 + 30 - 8 = 122.
                                        e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.ok__2_, new Rectangle(e.CellBounds.Left + ((e.CellBounds.Width / 2) - 8), e.CellBounds.Top + ((e.CellBounds.Height / 2) - 8), 16, 16));
                                    }

                                    // The cross is checked separately from the tick. If both flags
                                    // are set, the cross is drawn over the tick.
                                    if (schueler.geteigenelisteneintragung(currentliste, flag, true).nohaken == true)
                                    {
                                        e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.delete_16_h, new Rectangle(e.CellBounds.Left + ((e.CellBounds.Width / 2) - 8), e.CellBounds.Top + ((e.CellBounds.Height / 2) - 8), 16, 16));
                                    }
                                }
                            }
                        }
                    }

              

                    rowfont.Dispose();
                }

                // Every data cell in the current row gets a 2-pixel black line along its bottom,
                // drawn from x = 0 to the clip edge, so the whole row looks underlined. Handled is
                // set for every data cell because the default paint has already run above.
                if (GridView.CurrentCell != null && e.RowIndex > -1 & e.ColumnIndex >= 0)
                {
                    if (e.RowIndex == GridView.CurrentCell.RowIndex)
                    {
                        e.Graphics.DrawLine(new Pen(Color.Black, 2), (new Point(0, e.CellBounds.Bottom - 1)), (new Point(e.ClipBounds.Right, e.CellBounds.Bottom - 1)));
                    }

                    e.Handled = true;
                }

            }
            catch (System.Exception ex)
            {
                // A painting error is logged and not rethrown, so the grid keeps painting the
                // other cells.
                mainform.addtolog("EigeneListen: CellPainting ERROR: " + ex.Message,false);
            }
        }

        /// <summary>
        /// Treats every column tag except "FIRSTCOL", "*" and "SCHUELER" as a list-entry column,
        /// including an empty tag.
        /// </summary>
        public bool iscolumeintragung(int colidx)
        {
            string t = getcolumtag(colidx);
            if (!t.Equals("FIRSTCOL") && !t.Equals("*") && !t.Equals("SCHUELER"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Outside privacy mode every row is visible. In privacy mode only the current student's
        /// row is, and no row is when there is no current cell, because the index is then -1.
        /// </summary>
        private bool canshowvalues(int schueleridx)
        {
            if (mainform.privacymode == false)
                return true;

            return (getcurrentschueleridx() == schueleridx);
        }

        /// <summary>
        /// Sets the background, text colour and alignment of a cell. The defaults are white, black
        /// and centred. Later steps override earlier ones, so the order of the blocks sets which
        /// colour wins.
        /// </summary>
        private void GridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            try
            {
                Color bgcol = Color.White;
                Color txtcol = Color.Black;
                DataGridViewContentAlignment align = DataGridViewContentAlignment.MiddleCenter;

                // A new font is built on every call, so a change to the table font size in the
                // options shows at the next repaint.
                e.CellStyle.Font = new Font(GridView.DefaultCellStyle.Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);


                if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
                {
                    ClassKlasse schklasse = mainform.klassen[mainform.currentklassenidx];

                    if (e.RowIndex > -1 && e.RowIndex < schklasse.schueler.Count)
                    {
                        ClassSchueler schueler = null;
                        schueler = schklasse.schueler[e.RowIndex];

                        // The name column is left-aligned and takes the student's colour when the
                        // row is visible.
                        if (getcolumtag(e.ColumnIndex).Equals("SCHUELER"))
                        {
                            align = DataGridViewContentAlignment.MiddleLeft;
                            if (canshowvalues(e.RowIndex))
                            {
                                bgcol = schueler.color;
                                txtcol = Color.Black;
                                if (schueler.aktiv == false && schklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren == true)
                                {
                                    if (canshowvalues(e.RowIndex) == false)
                                    {
                                        bgcol = Color.White;
                                        txtcol = Color.Silver;
                                    }
                                    else
                                    {
                                        bgcol = System.Drawing.Color.Gainsboro;
                                        txtcol = System.Drawing.Color.DimGray;
                                    }
                                }
                            }
                        }
                        else
                        {
                            e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            if (string.IsNullOrEmpty(getcolumtag(e.ColumnIndex)) == false)
                            {
                                string tag = getcolumtag(e.ColumnIndex);
                                bool sep = false;

                                // Whether a column is a separator comes from the class's
                                // definition of the list entry, not from the student's entry.
                                if (schklasse.geteigenelisteneintrag(currentliste, tag) != null)
                                    sep = schklasse.geteigenelisteneintrag(currentliste, tag).separator;

                                // Separator columns use the same colour for background and text,
                                // so any value in them is hidden. The entry's kommentar field can
                                // hold an HTML colour such as "#FF0000" or a known colour name. If
                                // it does not parse, DarkGray is kept.
                                if (sep == true)
                                {
                                    bgcol = Color.DarkGray;
                                    txtcol = Color.DarkGray;
                                    if (string.IsNullOrEmpty(schklasse.geteigenelisteneintrag(currentliste, tag).kommentar) == false)
                                    {
                                        try
                                        {
                                            bgcol = ColorTranslator.FromHtml(schklasse.geteigenelisteneintrag(currentliste, tag).kommentar);
                                            txtcol = bgcol;
                                        }
                                        catch
                                        {

                                        }
                                    }


                                }
                                else if (schueler.haseigenelisteneintragung(currentliste, tag) && canshowvalues(e.RowIndex))
                                {
                                    bgcol = Color.White;
                                    txtcol = Color.Black;
                                    string val = schueler.geteigenelisteneintragung(currentliste, tag, true).wert;

                                    // For an ordinary visible entry, the background is the colour
                                    // stored in the student's entry.
                                    bgcol = schueler.geteigenelisteneintragung(currentliste, tag, true).color;
                                }

                                // A hidden row gets silver text. CellValueNeeded shows "---" in
                                // those cells.
                                if (canshowvalues(e.RowIndex) == false)
                                {
                                    txtcol = Color.Silver;
                                }

                            }

                            if (schueler.aktiv == false && schklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren && canshowvalues(e.RowIndex))
                            {
                                bgcol = System.Drawing.Color.Gainsboro;
                                txtcol = System.Drawing.Color.DimGray;

                            }
                        }

                        // Inactive students always get dim grey text. Their background turns
                        // Gainsboro only when the class option for inactive students is on, and
                        // this overrides separator and entry colours too.
                        if (schueler.aktiv == false)
                        {
                            if (schklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren == true)
                            {
                                bgcol = System.Drawing.Color.Gainsboro;
                            }
                            txtcol = System.Drawing.Color.DimGray;
                        }
                    }

                    // Only columns 0 and 1 of the current row take the selection colour as
                    // background.
                    if (GridView.CurrentCell != null && e.RowIndex > -1 & e.ColumnIndex >= 0 && e.ColumnIndex <= 1)
                    {

                        if (e.RowIndex == GridView.CurrentCell.RowIndex)
                        {
                            bgcol = mainform.database.colors.selection;
                        }

                    }
                }

               

                e.CellStyle.Alignment = align;
                e.CellStyle.BackColor = bgcol;
                e.CellStyle.ForeColor = txtcol;
            }
            catch (System.Exception ex)
            {
                mainform.addtolog("EigeneListen: CellFormatting ERROR: " + ex.Message,false);
            }
        }

        /// <summary>
        /// Supplies cell values on demand and stores nothing. The name column shows the student's
        /// name, with "*" added when an individual weighting applies and the row is visible. Entry
        /// columns show the stored value, an empty string when there is no entry, or "---" for
        /// hidden rows. Columns tagged "FIRSTCOL" or "*" get no value.
        /// </summary>
        private void GridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (allesok() == false)
            {
                return;
            }

            try
            {
                ClassKlasse kl = null;
                kl = mainform.klassen[mainform.currentklassenidx];
                if (e.RowIndex > -1 && e.RowIndex < kl.schueler.Count)
                {
                    ClassSchueler sch = null;
                    sch = kl.schueler[e.RowIndex];

                    if (getcolumtag(e.ColumnIndex).Equals("SCHUELER"))
                    {
                        e.Value = sch.name;
                        if (canshowvalues(e.RowIndex) && sch.hasindividuellegewichtung(null,kl))
                            e.Value = e.Value + "*";
                    }

                    if (iscolumeintragung(e.ColumnIndex))
                    {
                        
                        string tag = getcolumtag(e.ColumnIndex);

                        if (canshowvalues(e.RowIndex))
                        {
                            if (sch.haseigenelisteneintragung(currentliste,tag))
                            {
                                e.Value = sch.geteigenelisteneintragung(currentliste, tag, true).wert;
                            }
                            else
                            {
                                e.Value = "";
                            }
                        }
                        else
                        {
                            e.Value = "---";
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // On an error the cell shows "?" and the message is logged.
                e.Value = "?";
                mainform.addtolog("EigeneListen: CellValueNeeded ERROR: " + ex.Message,false);
            }
        }

        /// <summary>
        /// Writes an edited cell back to the model. The undo point is saved before the row is
        /// validated, so an edit that is ignored for an out-of-range row still records one.
        /// </summary>
        private void GridView_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (allesok() == false)
            {
                return;
            }
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler sch = null;

                if (e == null)
                    return;

                if (e.RowIndex < 0 || e.RowIndex >= kl.schueler.Count)
                    return;

                // Turns a null value into an empty string so the string cast below works.
                if (e.Value == null)
                {
                    e.Value = "";
                }

                // Cleans the text through common.getcleanstring. The cast expects the edited value
                // to be a string; anything else throws and is logged below.
                e.Value = common.getcleanstring((string)e.Value, true);  

                sch = kl.schueler[e.RowIndex];

                if (getcolumtag(e.ColumnIndex).Equals("SCHUELER"))
                {
                    // The name column renames the student; every other tagged column writes into a
                    // list entry.
                    sch.setname(e.Value.ToString());
                }
                else
                {
                    string tag = getcolumtag(e.ColumnIndex);
                    if (string.IsNullOrEmpty(tag)==false)
                    {
                        string neuewert = e.Value.ToString();

                        string kommentar = null;

                        // Stores the new value with white as the colour, a null comment and false
                        // for both trailing flags.
                        sch.editeigenelisteneintragung(currentliste, tag, neuewert, Color.White, kommentar, false, false);
                    }
                }
            }
            catch (System.Exception ex)
            {
                mainform.addtolog("EigeneListen: CellValuePushed ERROR: " + ex.Message,false);
            }
        }

        /// <summary>
        /// Swallows Return on key-down so the grid does not move to the next row. GridView_KeyUp
        /// handles Return instead.
        /// </summary>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Repaints the previous and the new current row, since the row underline, the selection
        /// colours and privacy visibility all depend on which row is current. It then refreshes the
        /// menu buttons and the main form's multi panel.
        /// </summary>
        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            if (GridView.CurrentCell != null)
            {
                if (lastcell != null)
                {

                    // The previous row may have gone, for example after a student is deleted, so
                    // it is only invalidated while its index is still in range.
                    if (lastcell.RowIndex > -1 && lastcell.RowIndex < GridView.Rows.Count)
                    {
                        GridView.InvalidateRow(lastcell.RowIndex);
                    }
                }
                GridView.InvalidateRow(GridView.CurrentCell.RowIndex);
                lastcell = GridView.CurrentCell;
                setmenubuttons();
                mainform.updatemultipanel();
            }
        }

        /// <summary>
        /// Hides an open tooltip and records where a row drag may start. For a data row, draginfo
        /// keeps the row, the column and the column tag. mdrRect is a system DragSize box centred
        /// on the click: with a 4x4 size at (100, 50) it is (98, 48, 4, 4). A click outside the
        /// data rows clears the rectangle so no drag can begin.
        /// </summary>
        private void GridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (toolTip1.Active)
            {
                toolTip1.Tag = "";
                toolTip1.Hide(this);
            }

            if (allesok() == false)
            {
                return;
            }
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

            mdrIndex = GridView.HitTest(e.X, e.Y).RowIndex;
            if (mdrIndex != -1)
            {
                draginfo.rowidx = GridView.HitTest(e.X, e.Y).RowIndex;
                draginfo.colidx = GridView.HitTest(e.X, e.Y).ColumnIndex;
                draginfo.eintragungsid = getcolumtag(GridView.HitTest(e.X, e.Y).ColumnIndex);
                draginfo.empty = false;


                System.Drawing.Size dragSize = SystemInformation.DragSize;

                mdrRect = new Rectangle( new System.Drawing.Point(e.X - System.Convert.ToInt16(dragSize.Width / 2), e.Y - System.Convert.ToInt16(dragSize.Height / 2)), dragSize);

            }
            else
            {
                mdrRect = Rectangle.Empty;
                draginfo.empty = true;
            }
        }

        private void GridView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A drag starts only with the left button held and once the pointer leaves the drag
            // box. Small movements inside the box still count as a click.
            if (e.Button == MouseButtons.Left && mdrRect != Rectangle.Empty && !mdrRect.Contains(e.X, e.Y))
            {

                this.lastcell = this.GridView.CurrentCell;
                DataGridViewRow row = GridView.Rows[mdrIndex];

                // The DataGridViewRow itself is the drag data, with Move as the only allowed
                // effect.
                GridView.DoDragDrop(row, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Handles keys on release and needs a current cell. Apps opens the context menu for the
        /// current column. Return either starts editing or clears the edited flag. Delete and
        /// Backspace clear or remove entries. Shift+Space and Ctrl+Space call setcellhaken with
        /// true and false.
        /// </summary>
        private void GridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (cancontinue("CHECKCURRENTCELL") == false)
                return;

            if (e.KeyCode == Keys.Apps)
            {
                if (GridView.CurrentCell != null)
                    showcontextmenu(GridView.CurrentCell.ColumnIndex);

                return;
            }



            if (e.KeyCode == Keys.Return)
            {
                // When edited is set, the Return that ended an edit only clears the flag and does
                // not start a new edit at once.
                if (edited == false)
                {
                    if ((Control.ModifierKeys & Keys.Control) != 0)
                    {

                        setcellkommentar();
                    }
                    else
                    {
                        // Column 0 is the painted status column, so editing starts in column 1
                        // instead.
                        if (GridView.CurrentCell.ColumnIndex == 0)
                            GridView.CurrentCell = GridView[1, GridView.CurrentCell.RowIndex];

                        GridView.BeginEdit(true);
                    }
                }
                else
                {
                    edited = false;
                }
            }


            if (e.KeyCode==Keys.Delete)
            {
                // Delete clears the selected values; Backspace uses DELSPECIAL, which removes
                // entries and can delete a student.
                deletecells("");
            }
            if (e.KeyCode==Keys.Back)
            {
                deletecells("DELSPECIAL");
            }

            if (e.KeyCode==Keys.Space && e.Shift == true && GridView.IsCurrentCellInEditMode == false)
            {
                setcellhaken(true);
            }
            if (e.KeyCode == Keys.Space && e.Control == true && GridView.IsCurrentCellInEditMode == false)
            {
                setcellhaken(false);
            }
        }

        /// <summary>
        /// Sets comments on the selected cells. With several cells selected, one prompt of up to
        /// 1000 characters sets the same comment on all of them. With one cell, the prompt shows
        /// the current comment and allows 255 characters. Cancelling a prompt stops the loop, and
        /// cells already changed keep their new comment.
        /// </summary>
        public void setcellkommentar()
        {
            if (cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR") == false)
                return;

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;
                string column = "";
                string txt = "";

                bool ask = true;

                // For example, with three cells selected the user sees a single dialog, and ask is
                // set to false so the loop below asks no more.
                if (GridView.SelectedCells.Count > 1)
                {
                    if (mainform.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den Kommentar für die gewählten Werte ein:", "", out txt, true, 1000) == false)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    ask = false;
                }



                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {
                    // Cells in the first or name column set the student's general comment and not
                    // a list entry.
                    if (getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("FIRSTCOL") || getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("SCHUELER"))
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < kl.schueler.Count)
                        {
                            schueler = kl.schueler[GridView.SelectedCells[i].RowIndex];  
                            if (ask)  
                            if (mainform.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den neuen Kommentar ein:", schueler.schuelerinfo.kommentar, out txt, true, 255) == false)
                            {
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            schueler.schuelerinfo.kommentar = txt;
                        }
                    }


                    bool eintrgunggefunden = false;

                    if (iscolumeintragung(GridView.SelectedCells[i].ColumnIndex))
                    {
                        schueler = kl.schueler[GridView.SelectedCells[i].RowIndex];
                        column = getcolumtag(GridView.SelectedCells[i].ColumnIndex);


                        // Searches the student's entries for one matching both the current list id
                        // and the column tag, and puts the comment there.
                        for (int j = 0; j < schueler.eigenelisteeintragungen.Count; j++)
                        {
                            if (schueler.eigenelisteeintragungen[j].listenid.Equals(currentliste) && schueler.eigenelisteeintragungen[j].eintragungsid.Equals(column))
                            {
                                if (ask)
                                if (mainform.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den neuen Kommentar ein:", schueler.eigenelisteeintragungen[j].kommentar, out txt, true, 255) == false)
                                    {
                                    this.Cursor = Cursors.Default;
                                    return;
                                }

                                schueler.eigenelisteeintragungen[j].kommentar = txt;
                                eintrgunggefunden = true;
                                break;
                            
                            }
                        }
                        // With no matching entry, a new one is created with a null value and the
                        // comment. It keeps the colour that geteigenelisteneintragung returns, or
                        // white.
                        if (eintrgunggefunden == false)
                        {
                            if (ask)
                            if (mainform.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den neuen Kommentar ein:","", out txt, true, 255) == false)
                            {
                                this.Cursor = Cursors.Default;
                                return;
                            }

                            
                            Color col = Color.White;
                            if (schueler.geteigenelisteneintragung(currentliste, column, false) != null)
                                col = schueler.geteigenelisteneintragung(currentliste, column, false).color;

                            schueler.editeigenelisteneintragung(currentliste, column, null, col, txt, false, false);
                            eintrgunggefunden = true;
                        }
                    }

                    // Each changed cell is repainted at once so its comment marker appears.
                    GridView.InvalidateCell(GridView.SelectedCells[i]);
                }
            }
            catch (System.Exception ex)
            {
                mainform.addtolog("EigeneListen: SetCellKommentar ERROR: " + ex.Message, false);
            }
          
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removes a student from the class and its row from the grid. Each removal has its own
        /// bounds check.
        /// </summary>
        private void deleteschueler(ClassKlasse klasse, int idx)
        {
            if (idx > -1 && idx < klasse.schueler.Count)
            {
                klasse.removeschueler(idx);
            }

            if (idx > -1 && idx < GridView.Rows.Count)
            {
                GridView.Rows.RemoveAt(idx);
            }
        }

        /// <summary>
        /// Acts on every selected cell according to delflag. "" clears the entry and empties the
        /// name column. "DELMARKIERUNG" resets the colour and both tick flags and keeps the value.
        /// "DELSPECIAL" removes the entry, or deletes the whole student when a name or first-column
        /// cell is selected.
        /// </summary>
        public void deletecells(string delflag = "")
        {
            this.Cursor = Cursors.WaitCursor;

            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;
                string tag = "";


                

                if (GridView.SelectedCells.Count > 0)
                {
                    // Layout is suspended while looping so many cell changes cause a single layout
                    // pass.
                    GridView.SuspendLayout();
                    for (int i = 0; i < GridView.SelectedCells.Count; i++)
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < kl.schueler.Count)
                        {
                            schueler = kl.schueler[GridView.SelectedCells[i].RowIndex];
                            tag = getcolumtag(GridView.SelectedCells[i].ColumnIndex);
                            if (tag.Equals("SCHUELER") || tag.Equals("FIRSTCOL"))
                            {
                                if (delflag.Equals("DELSPECIAL"))
                                {
                                    deleteschueler(kl, GridView.SelectedCells[i].RowIndex);
                                    // Deleting a row changes the row indexes and the selection, so
                                    // the loop stops after the first student is deleted. Cells
                                    // later in the selection are left as they are.
                                    break;
                                }
                                else
                                {                                    
                                    kl.schueler[GridView.SelectedCells[i].RowIndex].name = "";
                                }
                                GridView.InvalidateRow(GridView.SelectedCells[i].RowIndex);
                            }
                            if ((tag.Length > 0) && (schueler.haseigenelisteneintragung(currentliste,tag)))
                            {
                                    if (delflag.Equals("DELMARKIERUNG"))
                                    {
                                        schueler.geteigenelisteneintragung(currentliste, tag, false).color = System.Drawing.Color.White;
                                        schueler.geteigenelisteneintragung(currentliste, tag, false).haken = false;
                                        schueler.geteigenelisteneintragung(currentliste, tag, false).nohaken = false;

                                    }
                                    else if (delflag.Equals("DELSPECIAL"))
                                    {
                                        schueler.removeeigenelisteneintragung(currentliste, tag, true);
                                    }
                                    else
                                    {
                                        schueler.cleareigenelisteneintragung(currentliste, tag);
                                    }

                                GridView.InvalidateCell(GridView.SelectedCells[i]);
                            }
                        }
                    }

                    GridView.ResumeLayout();
                    this.Cursor = Cursors.Default;
                }
                setmenubuttons();
            }
            catch (System.Exception ex)
            {
                mainform.addtolog("EigeneListen: DeleteCells ERROR: " + ex.Message, false);
            }
        }

    #endregion
    #region  "Form Functions"



    /// <summary>
    /// Returns the row index of the current student, or -1 when there is no current cell, no valid
    /// class, or the row lies beyond the class's students.
    /// </summary>
    private int getcurrentschueleridx()
        {
            if (GridView.CurrentCell == null)
                return -1;

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];

                if (GridView.CurrentCell.RowIndex < 0 || GridView.CurrentCell.RowIndex >= kl.schueler.Count)
                    return -1;

                return GridView.CurrentCell.RowIndex;
            }
            return -1;
        }

        /// <summary>
        /// Moves the current cell. schueler can be "FIRST", "NEXT" or a row index, and eintragung
        /// can be "FIRST", a column tag or a column index. "NEXT" wraps around: with 5 rows and
        /// current row 4 it gives 5, which becomes 0. Any row or column left unset or out of range
        /// falls back to 0.
        /// </summary>
        private void jumpto(object schueler, object eintragung)
        {
            if ((GridView.Rows.Count == 0 || GridView.Columns.Count == 0) || String.IsNullOrEmpty(currentliste))
            {
                return;
            }

            int ri = -1;
            int ci = -1;

            if (schueler != null)
            {
                if (schueler.GetType() == typeof(string))
                {
                    if (((string)schueler).Equals("FIRST"))
                    {
                        ri = 0;
                    }

                    if (((string)schueler).Equals("NEXT"))
                    {
                        int i = getcurrentschueleridx() + 1;
                        if (i >= GridView.Rows.Count)
                            i = 0;

                        ri = i;
                    }
                }
                if (schueler.GetType() == typeof(int))
                    ri = (int)schueler;
            }

            if (eintragung != null)
            {
                if (eintragung.GetType() == typeof(string))
                {
                    if (((string)eintragung).Equals("FIRST"))
                    {
                        // "FIRST" for eintragung picks the leftmost list-entry column, skipping
                        // the first, name and "*" columns.
                        for (int i = 0; i < GridView.Columns.Count; i++)
                        {
                            if (iscolumeintragung(i))
                            {
                                ci = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < GridView.Columns.Count; i++)
                        {
                            if (GridView.Columns[i].Tag.Equals(((string)eintragung)))
                            {
                                ci = i;
                                break;
                            }
                        }
                    }
                }
                if (eintragung.GetType() == typeof(int))
                {
                    ci = (int)eintragung;
                }
            }

            if (ri >= GridView.Rows.Count || ri < 0)
                ri = 0;

            if (ci >= GridView.Columns.Count || ci < 0)
                ci = 0;


            // lastcell is set both before and after the move so it ends up at the new cell. Only
            // the new row is repainted here.
            lastcell = GridView.CurrentCell;
            GridView.CurrentCell = GridView[ci, ri];
            GridView.InvalidateRow(GridView.CurrentCell.RowIndex);
            lastcell = GridView.CurrentCell;
        }

    #endregion

    /// <summary>
    /// Accepts any drag entering the grid as a move, whatever data it carries.
    /// </summary>
    private void GridView_DragEnter(object sender, DragEventArgs e)
    {
                e.Effect = DragDropEffects.Move;
        
    }
    }
}

/*
 * Shows the students of several selected classes in one read-only grid. Students with the same
 * name are merged into one collapsible entry, with one sub-row per class they appear in.
 * builduebersicht turns the selected class ids into uebersichtitems, and loaduebersicht builds the
 * columns and empty rows from them. The grid runs in virtual mode: it pulls text through
 * CellValueNeeded and is styled and drawn through CellFormatting and CellPainting. Each row's Tag
 * holds its state: student rows hold "SCHUELER|item index|OPEN or CLOSE", sub-rows hold
 * "KLASSE|class index|student index", and both index into mainform.klassen, which must not change
 * between build and display.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Notenverwaltung2014
{
  public partial class FrmUebersicht : Form
  {
    /// <summary>
    /// Owning main form. It supplies klassen, currentklassenidx, database, privacy mode and
    /// logging, and the methods here read its lists directly rather than copies.
    /// </summary>
    Form1 mainform;
    /// <summary>
    /// Helper instance used for toolstrip enabling, grayscale images, corner markers and flow panel
    /// layout.
    /// </summary>
    Common common = new Common();
    /// <summary>
    /// Width in pixels of the frozen first column. It is reset to 70 on each column build and
    /// raised to the widest value any selected class reports.
    /// </summary>
    public int firstcolwidth = 70;

    /// <summary>
    /// One entry per distinct student name. Field 1 of a student row's Tag is a position in this
    /// list, so the list must not be rebuilt or reordered while those rows exist without reloading
    /// the grid.
    /// </summary>
    public List<UebersichtItem> uebersichtitems = new List<UebersichtItem>();

    /// <summary>
    /// Only keeps the main form; nothing is shown until loaduebersicht runs.
    /// </summary>
    public FrmUebersicht(Form1 mainform)
    {
      InitializeComponent();
      this.mainform = mainform;
    }


    /// <summary>
    /// True only when there is at least one class and currentklassenidx lies inside klassen; with
    /// Count 3, index 3 fails. Nearly every handler returns early on false, so the overview stays
    /// empty without a current class even if other classes are selected.
    /// </summary>
    bool allesok()
    {
      return (((mainform.currentklassenidx > -1) && (mainform.currentklassenidx < mainform.klassen.Count)) && (mainform.klassen.Count > 0));
    }

    /// <summary>
    /// Linear search by class id. Returns "" for an unknown id, which builduebersicht uses to leave
    /// such ids out of the flags text.
    /// </summary>
    string getklassenname(string id)
    {
      for (int i = 0; i < mainform.klassen.Count; i++)
        if (mainform.klassen[i].klassenid.Equals(id)) return mainform.klassen[i].name;

      return "";
    }

    /// <summary>
    /// Click handler for each class entry in the drop-down; the entry's Tag carries the class id.
    /// After handing the id to the database, it reopens the drop-down, which closes on click, so
    /// several classes can be picked in a row. The grid itself is rebuilt only through the rebuild
    /// command.
    /// </summary>
    void checkklasse(object sender, EventArgs e)
    {
      string klassenid = ((ToolStripMenuItem)sender).Tag.ToString();

      mainform.database.adduebersichtsklasse(klassenid, true);

      button_klassen.ShowDropDown();

      // The selection lives in the database, so changing it marks the document as unsaved.
      mainform.setunsavedchanges(true);
      setklassenbuttontext();
    }

    /// <summary>
    /// Exact, case-sensitive comparison of the id against every stored selection entry.
    /// </summary>
    bool isklassegewaehlt(string klassenid)
    {
      if (mainform.database.uebersicht.gewaehlteklassen.Count == 0) return false;

      for (int i = 0; i < mainform.database.uebersicht.gewaehlteklassen.Count; i++)
        if (mainform.database.uebersicht.gewaehlteklassen[i].Equals(klassenid)) return true;

      return false;
    }

    /// <summary>
    /// Checks both indices of an item against the current class and student lists before a caller
    /// indexes with them. An item from an earlier build that now points past a shortened list gives
    /// false instead of an exception.
    /// </summary>
    bool uebersichtsitemdataok(int itemidx)
    {
      if ((itemidx < 0) || (itemidx >= uebersichtitems.Count)) return false;

      if ((uebersichtitems[itemidx].klassenidx > -1) && (uebersichtitems[itemidx].klassenidx < mainform.klassen.Count))
      {
        ClassKlasse klasse = mainform.klassen[uebersichtitems[itemidx].klassenidx];

        if ((uebersichtitems[itemidx].schueleridx > -1) && (uebersichtitems[itemidx].schueleridx < klasse.schueler.Count))
          return true;
      }

      return false;
    }


    /// <summary>
    /// Custom painting for every cell. Handled is set only in branches that draw the cell
    /// themselves; other cells get the grid's default painting. Any exception is only logged.
    /// </summary>
    private void GridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      try
      {
        if (GridView.RowCount == 0) return;

        ClassSchueler tmpschueler = null;
        // Header cells arrive with RowIndex -1 and are left to the default painter, as is
        // everything while there is no current class.
        if ((e.RowIndex <= -1) || (e.RowIndex >= GridView.Rows.Count) || (GridView.Columns.Count <= 0) || (!allesok())) return;

        int tmpitemidx = -1;
        int tmpschuelerix = -1;
        int tmpklassenidx = -1;

        bool tmpaktiv = false;
        Color tmpschuelercolor = Color.White;


        // On student rows Tag field 1 is the item index, and index, colour and active state come
        // from the merged item. On sub-rows the same field is the class index and goes into
        // tmpklassenidx, while tmpschuelerix stays -1.
        if (isrowschuelerzeile(e.RowIndex))
        {
          tmpitemidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());

          if ((tmpitemidx > -1) && (tmpitemidx < uebersichtitems.Count))
          {
            // A stale item returns without Handled, so the grid paints the cell by default.
            if (uebersichtsitemdataok(tmpitemidx))
            {
              tmpschuelerix = uebersichtitems[tmpitemidx].schueleridx;
              tmpklassenidx = uebersichtitems[tmpitemidx].klassenidx;

              tmpaktiv = uebersichtitems[tmpitemidx].aktiv;
              tmpschuelercolor = uebersichtitems[tmpitemidx].schuelercolor;
            }
            else return;
          }
        }
        else
        {
          tmpklassenidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());
        }


        ClassKlasse tmpklasse = null;

        // Bold font at the table font size for the running number. It is disposed near the end of
        // the method.
        Font rulerfont = new Font(GridView.Font.Name, mainform.database.options.tablefontsize, FontStyle.Bold);

        if (GridView.Columns.Count > 0)
        {
          if (getcolumtag(e.ColumnIndex).Equals("FIRSTCOL"))
          {
            if (isrowschuelerzeile(e.RowIndex))
            {
              if ((tmpschuelerix > -1) && (tmpklassenidx > -1) && (tmpklassenidx < mainform.klassen.Count))
              {
                tmpklasse = mainform.klassen[tmpklassenidx];
                tmpschueler = tmpklasse.schueler[tmpschuelerix];

                // Centres the 16 pixel checkmark vertically from the resource height; for a 32 px
                // row and a 16 px image the icon starts 8 px below the cell top.
                Point drawpoint = new Point(e.CellBounds.Left + 2, e.CellBounds.Top + (e.CellBounds.Height / 2 - Notenverwaltung2014.Properties.Resources.ok3.Height / 2));

                string itemnumber = "";

                // Colour priority: white in privacy mode, otherwise the item colour. Inactive
                // students turn gray when their class option asks for it, and the current row
                // overrides everything with the selection colour.
                Color gridcellcolor = Color.White;
                if (!mainform.privacymode) gridcellcolor = tmpschuelercolor;

                if ((!tmpaktiv) && (tmpklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren)) gridcellcolor = Color.Gainsboro;

                if (((GridView.CurrentCell != null) && (GridView.CurrentCell.RowIndex == e.RowIndex)))
                  gridcellcolor = mainform.database.colors.selection;


                // The gradient runs at 45 degrees from the grid background to the chosen colour,
                // so the colour fades in across the cell.
                LinearGradientBrush brusch = new LinearGradientBrush(e.CellBounds,
                      GridView.BackgroundColor, gridcellcolor, 45,
                      false);

                e.Graphics.FillRectangle(brusch, e.CellBounds);
                brusch.Dispose();


                // The checkmark follows the merged status, which is true if the student is active
                // in any selected class.
                if (tmpaktiv) e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.ok3, drawpoint.X, drawpoint.Y, 16, 16);
                else e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.ok3_light, drawpoint.X, drawpoint.Y, 16, 16);

                drawpoint.X = e.CellBounds.Left + Notenverwaltung2014.Properties.Resources.ok3.Width + 7;
                if (!String.IsNullOrEmpty(tmpschueler.imagename))
                {
                  // imagename may hold several names separated by commas. Each image that
                  // getschuelerimage finds is drawn at 18x18 and the next starts 17 px further
                  // right, so neighbours overlap by a pixel; names it cannot resolve take no
                  // space. Grayscale follows the aktiv flag of this first record, not the merged
                  // status.
                  string[] tmpimages = tmpschueler.imagename.Split(new char[] { ',' });
                  int imgloc = drawpoint.X;

                  for (int x = 0; x < tmpimages.Length; x++)
                  {
                    if (mainform.getschuelerimage(tmpimages[x]) != null)
                    {
                      if (!tmpschueler.aktiv)
                      {
                        e.Graphics.DrawImage(common.MakeGrayscale3((Bitmap)mainform.getschuelerimage(tmpimages[x])),
                                         new Rectangle(imgloc, drawpoint.Y - 1, 18, 18));
                      }
                      else
                        e.Graphics.DrawImage(mainform.getschuelerimage(tmpimages[x]),
                                            new Rectangle(imgloc, drawpoint.Y - 1, 18, 18));

                      imgloc += 17;
                    }
                  }
                }

                drawpoint.X = drawpoint.X + 24;

                // Tabellenzahl
                tmpschuelerix = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString()) + 1;

                // The running number is the item index plus one, padded to two digits: index 4
                // shows "05.", index 11 shows "12.". It is right-aligned by subtracting its
                // measured width from the cell's right edge.
                if (tmpschuelerix < 10) itemnumber = "0" + tmpschuelerix.ToString();
                else itemnumber = tmpschuelerix.ToString();

                drawpoint.X = e.CellBounds.Right - TextRenderer.MeasureText(itemnumber + ".", rulerfont).Width;
                e.Graphics.DrawString(itemnumber + ".", rulerfont, new SolidBrush(Color.Black), drawpoint);

                // Drawn info - schülerzelle
                e.Graphics.DrawLine(new Pen(GridView.GridColor, 1), new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1));

                e.Handled = true;
              }
            }
            else
            {
              // Sub-rows draw a tree connector in the first column instead of content. A vertical
              // line runs 10 px in from the top to the middle, and a horizontal line runs to 20 px
              // before the right edge, tying the row to the student row above.
              e.Graphics.FillRectangle(getcellbrush(e.RowIndex, Brushes.WhiteSmoke), e.CellBounds);
              e.Graphics.DrawLine(Pens.Silver, new Point(e.CellBounds.Left + 10, e.CellBounds.Top), new Point(e.CellBounds.Left + 10, e.CellBounds.Top + (e.CellBounds.Height / 2)));
              e.Graphics.DrawLine(Pens.Silver, new Point(e.CellBounds.Left + 10, e.CellBounds.Top + (e.CellBounds.Height / 2)), new Point(e.CellBounds.Right - 20, e.CellBounds.Top + (e.CellBounds.Height / 2)));
              e.Graphics.DrawLine(Pens.Silver, new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right, e.CellBounds.Bottom - 1));

              e.Handled = true;
            }
          }

          if (getcolumtag(e.ColumnIndex).Equals("SCHUELER"))
          {
            if (isrowschuelerzeile(e.RowIndex))
            {
              // tmpschuelerix is still -1 for stale items, which leaves this cell to the default
              // painter.
              if (tmpschuelerix > -1)
              {
                tmpklasse = mainform.klassen[tmpklassenidx];
                tmpschueler = tmpklasse.schueler[tmpschuelerix];

                // Default background and name text are painted first, then the decorations on top.
                e.PaintBackground(e.ClipBounds, true);
                e.PaintContent(e.ClipBounds);

                // A non-empty comment gets a blue corner marker; the text itself appears in the
                // tooltip built by GridView_CellMouseEnter.
                if (tmpschueler.schuelerinfo.kommentar.Length > 0)
                {
                  Rectangle kommentarrect = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top,
                                                            e.CellBounds.Width - 2, e.CellBounds.Height - 1);

                  e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                  common.drawmarkierung(e.Graphics, kommentarrect, "topright", Color.Blue, 12, 12);
                }

                // The icon mirrors the Tag state: minimize while the sub-rows are shown, maximize
                // while they are hidden.
                if (isrowopen(e.RowIndex))
                  e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.minimize,
                                    new Rectangle(e.CellBounds.Right - 20,
                                                  e.CellBounds.Top + ((e.CellBounds.Height / 2) - 8), 16, 16));
                else
                  e.Graphics.DrawImage(Notenverwaltung2014.Properties.Resources.maximize,
                                      new Rectangle(e.CellBounds.Right - 20,
                                                    e.CellBounds.Top + ((e.CellBounds.Height / 2) - 8), 16, 16));

                e.Handled = true;
              }
            }
            else
            {
              e.Graphics.FillRectangle(getcellbrush(e.RowIndex, Brushes.WhiteSmoke), e.CellBounds);

              e.PaintContent(e.ClipBounds);

              e.Graphics.DrawLine(Pens.Silver, new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right, e.CellBounds.Bottom - 1));
              e.Handled = true;
            }

          }

          // On student rows the grade columns become a plain gray band. CellValueNeeded fills
          // these columns only for sub-rows, so the PaintContent call below draws nothing there.
          if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE") || getcolumtag(e.ColumnIndex).Equals("PAEDNOTE") || getcolumtag(e.ColumnIndex).Equals("NOTENFREITEXT") || getcolumtag(e.ColumnIndex).Equals("FQ"))
          {
            if (isrowschuelerzeile(e.RowIndex))
            {
              e.Graphics.FillRectangle(getcellbrush(e.RowIndex, Brushes.Gainsboro), e.CellBounds);

              if (isrowopen(e.RowIndex)) e.Graphics.DrawLine(Pens.Silver, new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right, e.CellBounds.Bottom - 1));

              e.Handled = true;
            }
            else
            {
              // Sub-rows keep the default background and get a left and a bottom border.
              e.PaintBackground(e.ClipBounds, true);
              e.Graphics.DrawLine(Pens.Silver, new Point(e.CellBounds.Left, e.CellBounds.Top), new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1));
              e.Graphics.DrawLine(Pens.Silver, new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.CellBounds.Right, e.CellBounds.Bottom - 1));
              e.Handled = true;
            }

            e.PaintContent(e.ClipBounds);

            // Every sub-row endnote cell gets the blue marker, pointing to the per-area breakdown
            // that the tooltip shows.
            if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE") && (!isrowschuelerzeile(e.RowIndex)))
            {
              Rectangle kommentarrect = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top,
                                                            e.CellBounds.Width - 2, e.CellBounds.Height - 1);

              e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

              common.drawmarkierung(e.Graphics, kommentarrect, "topright", Color.Blue, 12, 12);
            }
          }
        }

        rulerfont.Dispose();

        // Open student rows get a black bottom line up to the clip edge, separating them from
        // their sub-rows. Sub-rows never match, because their Tag field 2 holds a student index.
        if (isrowopen(e.RowIndex))
          e.Graphics.DrawLine(Pens.Black, new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1), new Point(e.ClipBounds.Right, e.CellBounds.Bottom - 1));

      }
      catch (Exception ex)
      {
        mainform.addtolog("Uebersicht CellPaint ERROR: " + ex.Message, false);
      }
    }

    /// <summary>
    /// Selected rows get a new solid brush in the configured selection colour; any other row, or an
    /// index outside the rows, gets the passed default brush.
    /// </summary>
    Brush getcellbrush(int rowidx, Brush defaultbrush)
    {
      if ((rowidx < 0) || (rowidx >= GridView.Rows.Count)) return defaultbrush;

      if (GridView.Rows[rowidx].Selected)
        return new SolidBrush(mainform.database.colors.selection);

      return defaultbrush;
    }

    /// <summary>
    /// Returns "" for indices outside the columns, such as -1 for row headers, and for columns
    /// without a Tag. Callers can therefore compare the result with Equals without null checks.
    /// </summary>
    string getcolumtag(int colidx)
    {
      if ((colidx < 0) || (colidx >= GridView.Columns.Count)) return "";

      if (GridView.Columns[colidx].Tag == null) return "";

      string result = GridView.Columns[colidx].Tag.ToString();
      if (result == null) result = "";

      return result;
    }

    /// <summary>
    /// Rebuilds the whole grid. Without a current class, both strips are disabled and the
    /// placeholder covers the grid. Otherwise it recomputes the items with builduebersicht(false),
    /// creates the columns and adds the rows. It passes false because builduebersicht(true) calls
    /// back into this method. Errors clear rows and columns and are logged.
    /// </summary>
    public void loaduebersicht()
    {
      try
      {
        if (!allesok())
        {
          common.settoolstrip(toolStrip_editklassen, false);
          common.settoolstrip(toolStrip_ausgabe, false);

          // The placeholder is docked to fill and was added to panel2 before the grid, which puts
          // it above the grid, so making it visible hides the grid.
          button_noklassen.Visible = true;
        }
        else
        {
          common.settoolstrip(toolStrip_editklassen, true);
          common.settoolstrip(toolStrip_ausgabe, true);

          button_noklassen.Visible = false;

          // Drop-down entries are rebuilt each time the menu opens, so clearing here only removes
          // stale entries.
          button_klassen.DropDownItems.Clear();

          GridView.Rows.Clear();
          GridView.Columns.Clear();

          GridView.SuspendLayout();


          // UEbersichtsliste von nicht aktuellen klassen bereinigen
          mainform.database.checkuebersichtklassen(mainform.klassen);

          // With no selected class left, for instance after checkuebersichtklassen removed every
          // id, the placeholder is shown and the edit and output strips are disabled.
          if (mainform.database.uebersicht.gewaehlteklassen.Count <= 0)
          {
            common.settoolstrip(toolStrip_ausgabe, false);
            button_noklassen.Visible = true;

            common.settoolstrip(toolStrip_edit, false);
            common.settoolstrip(toolStrip_ausgabe, false);
          }
          else
          {
            builduebersicht(false);
            if (uebersichtitems.Count > 0)
            {
              creategridviewcolumns();

              // Student rows start OPEN with their sub-rows visible. For example, if item 0 occurs
              // in classes 0 and 2, the rows read "SCHUELER|0|OPEN|", "KLASSE|0|3", "KLASSE|2|5",
              // then "SCHUELER|1|OPEN|" and so on, with the student indices found in each class.
              for (int i = 0; i < uebersichtitems.Count; i++)
              {
                GridView.Rows.Add();
                // Field 1 is the position in uebersichtitems, so painting and value lookup can
                // find the item from the row alone.
                GridView.Rows[GridView.Rows.Count - 1].Tag = "SCHUELER|" + i.ToString() + "|OPEN|";

                for (int k = 0; k < uebersichtitems[i].subitems.Count; k++)
                {
                  GridView.Rows.Add();
                  // Sub-row fields 1 and 2 index mainform.klassen and that class's schueler list,
                  // not uebersichtitems.
                  GridView.Rows[GridView.Rows.Count - 1].Tag = "KLASSE|" + uebersichtitems[i].subitems[k].klassenidx.ToString() + "|" + uebersichtitems[i].subitems[k].schueleridx.ToString();
                  GridView.Rows[GridView.Rows.Count - 1].Visible = true;
                }
              }
            }
          }


          setklassenbuttontext();

          // Re-lays the toolbar groups after the enabled state of the strips changed.
          common.setflowpanelcontrols(flowLayoutPanel_editcontrols);

          // This sets heights for all rows first; the loop below then overrides only the student
          // rows.
          mainform.SetGridviewRowsToFontSize(GridView, true);

          Font rowfont = new Font(GridView.Font.Name, (mainform.database.options.tablefontsize + 1), FontStyle.Bold);

          int rowheight = 20;
          for (int i = 0; i < GridView.Rows.Count; i++)
          {
            if (isrowschuelerzeile(i))
            {
              // Student rows get 1.5 times the height of "###" in the table font one point larger
              // and bold. A measured 21 px gives 31.5, which Convert.ToInt16 rounds to 32.
              rowheight =  Convert.ToInt16(TextRenderer.MeasureText("###", rowfont).Height * 1.5);
              GridView.Rows[i].Height = rowheight;
            }
          }

          rowfont.Dispose();

          GridView.ResumeLayout();
        }
      }
      catch (Exception ex)
      {
        // A failed load leaves an empty grid instead of rows that may point at a half-built item
        // list.
        GridView.Rows.Clear();
        GridView.Columns.Clear();


        mainform.addtolog("Uebersicht GetUebersicht ERROR: " + ex.Message, false);
      }
    }

    /// <summary>
    /// The caption shows how many class ids are stored, for example "Gewählte Klassen: 3", or the
    /// prompt when none are.
    /// </summary>
    void setklassenbuttontext()
    {
      if (mainform.database.uebersicht.gewaehlteklassen.Count <= 0)
        button_klassen.Text = "Klassen wählen...";
      else button_klassen.Text = "Gewählte Klassen: " + mainform.database.uebersicht.gewaehlteklassen.Count.ToString();
    }


    /// <summary>
    /// The row kind comes from the first Tag field. Rows without a Tag, and indices outside the
    /// rows, count as non-student rows.
    /// </summary>
    bool isrowschuelerzeile(int rowidx)
    {
      if ((rowidx < 0) || (rowidx >= GridView.Rows.Count)) return false;

      if (GridView.Rows[rowidx].Tag != null)
        if (GridView.Rows[rowidx].Tag.ToString().Split(new char[] { '|' })[0].Equals("SCHUELER")) return true;

      return false;
    }


    /// <summary>
    /// Recreates the fixed column set: a frozen FIRSTCOL image column and SCHUELER text column,
    /// then ENDNOTE, PAEDNOTE, FQ and NOTENFREITEXT. Virtual mode is switched on here, so cell text
    /// is never stored and always comes from GridView_CellValueNeeded. The column Tags are the keys
    /// that painting, formatting, tooltips and value lookup compare against.
    /// </summary>
    void creategridviewcolumns()
    {
      try
      {
        GridView.VirtualMode = true;
        GridView.DataSource = null;
        GridView.AllowUserToAddRows = false;
        GridView.Rows.Clear();
        GridView.Columns.Clear();

        GridView.DefaultCellStyle.SelectionBackColor = mainform.database.colors.selection;
        GridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        GridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        GridView.AlternatingRowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        GridView.ColumnHeadersHeight = 25;
        GridView.AllowUserToResizeRows = false;
        GridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
        GridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        // The layout settings above still apply when returning here without adding columns.
        if (!allesok()) return;


        // If the selected classes report 64 and 92, the width becomes 92; values below 70 leave it
        // at 70.
        firstcolwidth = 70;

        for (int i = 0; i < mainform.database.uebersicht.gewaehlteklassen.Count; i++)
          for (int k = 0; k < mainform.klassen.Count; k++)
            if (mainform.klassen[k].klassenid.Equals(mainform.database.uebersicht.gewaehlteklassen[i]))
            {
              if (mainform.klassen[k].getfirstcolwidth(16) > firstcolwidth)
                firstcolwidth = mainform.klassen[k].getfirstcolwidth(16);

              // Stops at the first class whose id matches the selected id.
              break;
            }

        GridView.DefaultCellStyle.Font = new Font(Font.Name, mainform.database.options.tablefontsize, FontStyle.Bold);

        DataGridViewCellStyle tmpheaderstyle = new DataGridViewCellStyle();
        tmpheaderstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        tmpheaderstyle.Font = new Font(Font.Name, mainform.database.options.tablefontsize, FontStyle.Bold);


        DataGridViewImageColumn chkcolumn = new DataGridViewImageColumn();
          chkcolumn.CellTemplate = new DataGridViewImageCell();
          chkcolumn.HeaderText = "";
          chkcolumn.Width = firstcolwidth;
          chkcolumn.DefaultCellStyle.NullValue = null;
          chkcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
          chkcolumn.Resizable = DataGridViewTriState.False;
          chkcolumn.HeaderCell.Style = tmpheaderstyle;
          // Frozen columns stay in place while the grade columns scroll horizontally.
          chkcolumn.Frozen = true;
          chkcolumn.Tag = "FIRSTCOL";
          chkcolumn.ReadOnly = true;
          GridView.Columns.Add(chkcolumn);


          DataGridViewColumn tmpcolumn = new DataGridViewColumn();

          tmpheaderstyle.Alignment = DataGridViewContentAlignment.TopLeft;
          tmpheaderstyle.Font = new Font(Font.Name, mainform.database.options.tablefontsize, FontStyle.Bold);

          tmpcolumn.CellTemplate = new DataGridViewTextBoxCell();
          tmpcolumn.HeaderText = "Schüler / Klasse";
          tmpcolumn.Width = 250;
          tmpcolumn.Frozen = true;
          tmpcolumn.HeaderCell.Style = tmpheaderstyle;
          tmpcolumn.Frozen = true;
          tmpcolumn.Tag = "SCHUELER";
          tmpcolumn.ReadOnly = true;
          GridView.Columns.Add(tmpcolumn);

          // The "\n" in these header texts gives two-line headers, which is why the header height
          // is raised to 40 afterwards.
          GridView.Columns.Add(createnewgridviewcolumn("Kalkulierte\nEndnote",80, "ENDNOTE"));
          GridView.Columns.Add(createnewgridviewcolumn("Pädagogische\nEndnote", 80, "PAEDNOTE"));
          GridView.Columns.Add(createnewgridviewcolumn("Fehlquote\n(FQ [f \\ e])", 80, "FQ"));
          GridView.Columns.Add(createnewgridviewcolumn("Notenfreitext", 200, "NOTENFREITEXT"));
          GridView.ColumnHeadersHeight = 40;
        
      }
      catch (Exception ex)
      {
        mainform.addtolog("Uebersicht CreateColumns ERROR: " + ex.Message, false);
      }
    }


    /// <summary>
    /// Returns the number in the second '|' field of a row Tag, or -1 for an empty tag or a
    /// non-numeric field. That number is the item index on student rows and the class index on
    /// sub-rows; for example "KLASSE|2|5" gives 2.
    /// </summary>
    int getuebersichtitemidxbyrow(string tag)
    {
      if (String.IsNullOrEmpty(tag)) return -1;

      string[] tagcontents = tag.Split(new char[] { '|' });

      int result = -1;
      if (!Int32.TryParse(tagcontents[1], out result)) result = -1;

      return result;
    }

    /// <summary>
    /// Reads the third Tag field. Sub-rows carry a student index there, so they always report
    /// closed.
    /// </summary>
    bool isrowopen(int rowidx)
    {
      if ((rowidx < 0) || (rowidx >= GridView.Rows.Count)) return false;

      string[] tmp = GridView.Rows[rowidx].Tag.ToString().Split(new char[] { '|' });

      if (tmp[2].Equals("OPEN")) return true;

      return false;
    }

    /// <summary>
    /// Toggles a student row between OPEN and CLOSE and shows or hides every following row up to
    /// the next student row. With searchforschuelerzeile, a sub-row hands the call to the row
    /// above, recursing upward until a student row is reached. Row 0 is always a student row in a
    /// grid built by loaduebersicht. Returns false when nothing was toggled.
    /// </summary>
    bool opencloserow(int rowidx, bool searchforschuelerzeile = false, bool autoselectschuelerzeile = false)
    {
      if ((rowidx < 0) || (rowidx >= GridView.Rows.Count)) return false;

      if (isrowschuelerzeile(rowidx))
      {
        int tmpidx = getuebersichtitemidxbyrow(GridView.Rows[rowidx].Tag.ToString());

        string[] tmp = GridView.Rows[rowidx].Tag.ToString().Split(new char[] { '|' });
        bool tmpopen = tmp[2].Equals("OPEN");

        // The Tag is rebuilt from its first two fields, so "SCHUELER|3|OPEN|" becomes
        // "SCHUELER|3|CLOSE" without the trailing separator.
        if (!tmpopen) GridView.Rows[rowidx].Tag = tmp[0] + "|" + tmpidx.ToString() + "|OPEN";
        else GridView.Rows[rowidx].Tag = tmp[0] + "|" + tmpidx.ToString() + "|CLOSE";

        // subrows bis zu nächsten schuelerzeile
        for (int i = (rowidx + 1); i < GridView.Rows.Count; i++)
        {
          if (isrowschuelerzeile(i)) break;

          // Closing hides the sub-rows and opening shows them, because the new visibility is the
          // inverse of the old OPEN state.
          GridView.Rows[i].Visible = !tmpopen;
        }

        // Used when the toggle started on a sub-row. The current cell moves to the student row,
        // keeping its column (column 1 if there is no current cell), so focus does not stay on a
        // row that was just hidden.
        if (autoselectschuelerzeile)
        {
          int curc = 1;
          if (GridView.CurrentCell != null) curc = GridView.CurrentCell.ColumnIndex;
          if (GridView.Rows[rowidx].Visible) GridView.CurrentCell = GridView[curc, rowidx];
        }

        return true;
      }
      else
      {
        // The recursive call passes true for both flags, so the student row it finds is also
        // selected.
        if (searchforschuelerzeile) return opencloserow(rowidx - 1, true, true);
      }

      return false;
    }


    /// <summary>
    /// Builds a read-only text column keyed by _tag. NOTENFREITEXT fills the remaining width with
    /// left-aligned, wrapping header text; every other column sizes to its header and centres. Cell
    /// fonts use the table font size in regular weight.
    /// </summary>
    DataGridViewTextBoxColumn createnewgridviewcolumn(string text, int width, string _tag)
    {
      DataGridViewTextBoxColumn tmpcolumn = new DataGridViewTextBoxColumn();
      DataGridViewCellStyle tmpstyle = new DataGridViewCellStyle();

      tmpcolumn.CellTemplate = new DataGridViewTextBoxCell();
      tmpcolumn.HeaderText = text;
      tmpcolumn.MaxInputLength = 0;
      tmpcolumn.Width = width;
      tmpcolumn.Tag = _tag;
      tmpcolumn.MinimumWidth = 15;
      tmpcolumn.ReadOnly = true;


      if (_tag.Equals("NOTENFREITEXT"))
      {
        tmpstyle.Alignment = DataGridViewContentAlignment.TopLeft;
        tmpstyle.WrapMode = DataGridViewTriState.True;
        tmpstyle.Font = new Font(Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);

        tmpcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        tmpcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      }
      else
      {
        tmpstyle.Alignment = DataGridViewContentAlignment.TopCenter;
        tmpstyle.WrapMode = DataGridViewTriState.True;
        tmpstyle.Font = new Font(Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);

        tmpcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        tmpcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
      }


      tmpcolumn.DefaultCellStyle.Font = new Font(Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);
      tmpcolumn.Resizable = DataGridViewTriState.False;

      tmpcolumn.HeaderCell.Style = tmpstyle;

      return tmpcolumn;
    }


    /// <summary>
    /// Rebuilds the class menu on each opening. Classes are sorted by name under German collation,
    /// and each entry shows its check state, is bold when selected and shows the class image when
    /// that resolves. A separator, a rebuild entry and a reset entry follow.
    /// </summary>
    private void button_klassen_DropDownOpening(object sender, EventArgs e)
    {
      try
      {
        button_klassen.DropDownItems.Clear();

        if (!allesok()) return;

        // Auswahlmenu erstellen
        ToolStripMenuItem klassenbut;
        ToolStripSeparator separator;

        List<string> tmplist = new List<string>();
        // The list index is appended after the name so the sorted strings still lead back to their
        // class; "7b|0" and "7a|1" sort to "7a|1", "7b|0".
        for (int i = 0; i < mainform.klassen.Count; i++) tmplist.Add(mainform.klassen[i].name + "|" + i.ToString());

        // Sort's default string comparison uses the current culture, so German rules apply. The
        // culture change stays on the UI thread after this method returns.
        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

        tmplist.Sort();

        ClassKlasse tmpklasse = null;
        int tmpidx = -1;
        for (int i = 0; i < tmplist.Count; i++)
        {
          // A non-numeric index field yields -1 and the entry is skipped.
          if (!Int32.TryParse(tmplist[i].Split(new char[] { '|' })[1], out tmpidx)) tmpidx = -1;
          if (tmpidx > -1)
          {
            tmpklasse = mainform.klassen[tmpidx];
            klassenbut = new ToolStripMenuItem();
            klassenbut.Text = mainform.getklassenwahlbuttontext(tmpklasse, false);
            klassenbut.Tag = tmpklasse.klassenid;
            klassenbut.Click += new EventHandler(checkklasse);
            klassenbut.Checked = isklassegewaehlt(tmpklasse.klassenid);
            // These fonts use a fixed 9 point size, independent of the table font size.
            if (klassenbut.Checked) klassenbut.Font = new Font(button_klassen.Font.Name, 9, FontStyle.Bold);
            else klassenbut.Font = new Font(button_klassen.Font.Name, 9, FontStyle.Regular);


            // An image name that does not resolve leaves Image unset; only an empty name clears it
            // explicitly.
            if (!String.IsNullOrEmpty(tmpklasse.optionen.darstellung.imagename))
            {
              if (mainform.getschuelerimage(tmpklasse.optionen.darstellung.imagename) != null)
              {
                klassenbut.Image = mainform.getschuelerimage(tmpklasse.optionen.darstellung.imagename);
              }
            }
            else klassenbut.Image = null;

      

            button_klassen.DropDownItems.Add(klassenbut);
          }

        }

        separator = new ToolStripSeparator();
        button_klassen.DropDownItems.Add(separator);

        klassenbut = new ToolStripMenuItem();
        klassenbut.Text = "Übersicht neu erstellen...";
        klassenbut.Image = Notenverwaltung2014.Properties.Resources.reload;
        // Uses the same handler as the rebuild toolbar button, so both recompute items and reload
        // the grid.
        klassenbut.Click += new EventHandler(toolStripButton2_Click);
        button_klassen.DropDownItems.Add(klassenbut);

        klassenbut = new ToolStripMenuItem();
        klassenbut.Text = "Auswahl zurücksetzen";
        klassenbut.Image = Notenverwaltung2014.Properties.Resources.delete_16_h;
        klassenbut.Click += new EventHandler(clearubersichtitems);
        button_klassen.DropDownItems.Add(klassenbut);
      }
      catch (Exception ex)
      {
        // On error the menu is emptied rather than left half built.
        button_klassen.DropDownItems.Clear();


        mainform.addtolog("Uebersicht CreateDropDown ERROR: " + ex.Message, false);
      }
    }

    /// <summary>
    /// Empties the stored selection and reloads, which brings up the placeholder. It then reopens
    /// the drop-down so classes can be picked again at once.
    /// </summary>
    void clearubersichtitems(object sender, EventArgs e)
    {
      mainform.database.uebersicht.gewaehlteklassen.Clear();
      loaduebersicht();

      button_klassen.ShowDropDown();
    }


    /// <summary>
    /// Supplies cell text for virtual mode. Student rows show only the name in the SCHUELER column,
    /// taken from the item's first record. Sub-rows show "class name - fach" there, plus the
    /// grades, absence quota and free text of that class's student record, found through Tag fields
    /// 1 and 2. Cells left unset stay empty, and errors show "?".
    /// </summary>
    private void GridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {
      if ((!allesok()) || (GridView.Rows.Count == 0)) return;

      try
      {
        if (getcolumtag(e.ColumnIndex).Equals("SCHUELER"))
        {
          if (isrowschuelerzeile(e.RowIndex))
          {
            int tmpidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());

            if ((tmpidx > -1) && (tmpidx < uebersichtitems.Count))
            {
              if (uebersichtsitemdataok(tmpidx))
              {
                ClassKlasse klasse = mainform.klassen[uebersichtitems[tmpidx].klassenidx];
                e.Value = klasse.schueler[uebersichtitems[tmpidx].schueleridx].name;
              }
            }
          }
          else
          {
            int tmpidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());
            if ((tmpidx > -1) && (tmpidx < mainform.klassen.Count))
            {
              ClassKlasse tmpklasse = mainform.klassen[tmpidx];
              e.Value = (tmpklasse.name + " - " + tmpklasse.information.fach);
            }
          }
        }

        if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE") || getcolumtag(e.ColumnIndex).Equals("PAEDNOTE"))
        {
          if (!isrowschuelerzeile(e.RowIndex))
          {
            int tmpidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());
            if ((tmpidx > -1) && (tmpidx < mainform.klassen.Count))
            {
              string[] tmpnoteninfo = GridView.Rows[e.RowIndex].Tag.ToString().Split(new char[] { '|' });

              ClassKlasse tmpklasse = mainform.klassen[tmpidx];
              int tmpnotenidx = -1;
              // decimal.MinValue stands for no grade and is replaced only when the column tag
              // matches.
              decimal notenvalue = decimal.MinValue;

              if (!Int32.TryParse(tmpnoteninfo[2], out tmpnotenidx)) tmpnotenidx = -1;

              if ((tmpnotenidx > -1) && (tmpnotenidx < tmpklasse.schueler.Count))
              {
                if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE"))
                  notenvalue = tmpklasse.schueler[tmpnotenidx].noten.endnote;

                if (getcolumtag(e.ColumnIndex).Equals("PAEDNOTE"))
                  notenvalue = tmpklasse.schueler[tmpnotenidx].noten.paedagogischenote;

                // getnotentext turns the stored decimal into display text using the database's
                // calculation tables.
                e.Value = tmpklasse.getnotentext(mainform.database.berechnungstabellen, notenvalue, false, true);
              }
            }
          }
        }


        if (getcolumtag(e.ColumnIndex).Equals("FQ"))
        {
          if (!isrowschuelerzeile(e.RowIndex))
          {
            int tmpidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());
            if ((tmpidx > -1) && (tmpidx < mainform.klassen.Count))
            {
              string[] tmpnoteninfo = GridView.Rows[e.RowIndex].Tag.ToString().Split(new char[] { '|' });

              ClassKlasse tmpklasse = mainform.klassen[tmpidx];
              int tmpnotenidx = -1;

              if (!Int32.TryParse(tmpnoteninfo[2], out tmpnotenidx)) tmpnotenidx = -1;

              if ((tmpnotenidx > -1) && (tmpnotenidx < tmpklasse.schueler.Count))
              {
                // The absence quota text comes ready-formatted from the student record.
                e.Value = tmpklasse.schueler[tmpnotenidx].getfehlquotenstring();
              }
            }
          }
        }

        if (getcolumtag(e.ColumnIndex).Equals("NOTENFREITEXT"))
        {
          if (!isrowschuelerzeile(e.RowIndex))
          {
            int tmpidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());
            if ((tmpidx > -1) && (tmpidx < mainform.klassen.Count))
            {
              string[] tmpnoteninfo = GridView.Rows[e.RowIndex].Tag.ToString().Split(new char[] { '|' });

              ClassKlasse tmpklasse = mainform.klassen[tmpidx];
              int tmpnotenidx = -1;

              if (!Int32.TryParse(tmpnoteninfo[2], out tmpnotenidx)) tmpnotenidx = -1;

              if ((tmpnotenidx > -1) && (tmpnotenidx < tmpklasse.schueler.Count))
              {
                e.Value = tmpklasse.schueler[tmpnotenidx].noten.notenfreitext;
              }
            }
          }
        }
      }

      catch (Exception ex)
      {
        e.Value = "?";
        mainform.addtolog("Uebersicht ValueNeeded ERROR: " + ex.Message, false);
      }

      // end try
    }


    /// <summary>
    /// Double-clicking a student row toggles it. Sub-rows do nothing here because
    /// searchforschuelerzeile is false. The invalidation repaints the toggle icon.
    /// </summary>
    private void GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if ((e.RowIndex < 0) || (e.RowIndex >= GridView.Rows.Count)) return;
      
      if (opencloserow(e.RowIndex, false)) GridView.InvalidateRow(e.RowIndex);
    }

    private void GridView_KeyPress(object sender, KeyPressEventArgs e)
    {

    }

    /// <summary>
    /// Both Left and Right toggle a student row, whatever its current state; on sub-rows the keys
    /// do nothing.
    /// </summary>
    private void GridView_KeyUp(object sender, KeyEventArgs e)
    {
      if ((GridView.CurrentCell != null) && (isrowschuelerzeile(GridView.CurrentCell.RowIndex)))
      { 
        if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
        {
            opencloserow(GridView.CurrentCell.RowIndex, false);
        }
      }
    }



    /// <summary>
    /// Recomputes the items with reload, so the grid is rebuilt from the new list as well.
    /// </summary>
    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      builduebersicht(true);
    }

    /// <summary>
    /// Finds an existing item by comparing the name of each item's first record exactly and
    /// culture-sensitively under de-DE. With only one class in klassen it always returns null, so
    /// every student gets an own item even if names repeat.
    /// </summary>
    UebersichtItem itemexists(string schuelername)
    {
      System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

      if (mainform.klassen.Count > 1)
        for (int i = 0; i < uebersichtitems.Count; i++)
        {
          if (uebersichtsitemdataok(i))
          {
            ClassKlasse klasse = mainform.klassen[uebersichtitems[i].klassenidx];

            if (String.Compare(schuelername, klasse.schueler[uebersichtitems[i].schueleridx].name) == 0)
            {
              return uebersichtitems[i];
            }
          }
        }
      // end for
      return null;
      // end function
    }


    /// <summary>
    /// Recomputes uebersichtitems from the selected class ids. For each id in selection order, the
    /// matching class recalculates its grades, and each student either starts a new item or joins
    /// the item with the same name; either way a sub-item records the class and student index. The
    /// item keeps the indices of its first occurrence and the merged status. Afterwards the current
    /// class's _currentflags lists the selected class names.
    /// </summary>
    void builduebersicht(bool reloaduebersicht)
    {
      try
      {
        uebersichtitems.Clear();

        if (mainform.database.uebersicht.gewaehlteklassen.Count == 0)
        {
          GridView.Rows.Clear();
          GridView.Columns.Clear();

          common.settoolstrip(toolStrip_edit, false);
          common.settoolstrip(toolStrip_ausgabe, false);
        }
        else
        {
          common.settoolstrip(toolStrip_edit, true);
          common.settoolstrip(toolStrip_ausgabe, true);


          UebersichtItem tmpitem;
          UebersichtSubItem tmpsubitem;
          string schuelername = "";

          bool newitem = false;

          for (int i = 0; i < mainform.database.uebersicht.gewaehlteklassen.Count; i++)
            for (int j = 0; j < mainform.klassen.Count; j++)
              if (mainform.klassen[j].klassenid.Equals(mainform.database.uebersicht.gewaehlteklassen[i]))
              {
                // Grades are recalculated before rows are built so the endnote columns show
                // current values.
                mainform.klassen[j].berechnenoten(mainform.database.berechnungstabellen, -1);

                for (int k = 0; k < mainform.klassen[j].schueler.Count; k++)
                {
                  schuelername = mainform.klassen[j].schueler[k].name;

                  // With Anna selected in 7a and 7b, the first pass creates an item with a 7a
                  // sub-item. The second finds it again and adds a 7b sub-item, giving one student
                  // row with two sub-rows.
                  if (itemexists(schuelername) == null)
                  {
                    tmpitem = new UebersichtItem();
                    tmpitem.klassenidx = j;
                    tmpitem.schueleridx = k;

                    // getschuelerstatus returns null only after catching an exception; that case
                    // falls back to an active, white entry without an image.
                    if (getschuelerstatus(schuelername, mainform.database.uebersicht.gewaehlteklassen) != null)
                    {
                      tmpitem.imagename = getschuelerstatus(schuelername, mainform.database.uebersicht.gewaehlteklassen).imagename;
                      tmpitem.aktiv = getschuelerstatus(schuelername, mainform.database.uebersicht.gewaehlteklassen).schueleraktiv;
                      tmpitem.schuelercolor = getschuelerstatus(schuelername, mainform.database.uebersicht.gewaehlteklassen).schuelercolor;
                    }
                    else
                    {
                      tmpitem.imagename = "";
                      tmpitem.aktiv = true;
                      tmpitem.schuelercolor = Color.White;
                    }

                    // The new item is added only after its first sub-item is attached.
                    newitem = true;
                  }
                  else
                  {
                    tmpitem = itemexists(schuelername);
                    newitem = false;
                  }

                  tmpsubitem = new UebersichtSubItem();
                  tmpsubitem.klassenidx = j;
                  tmpsubitem.schueleridx = k;
                  tmpitem.subitems.Add(tmpsubitem);

                  if (newitem) uebersichtitems.Add(tmpitem);
                }
              }
          // end for
          if (allesok())
          {
            // For selected ids belonging to 7a and 7b, the flags become "7a;7b"; ids with no
            // matching class name are left out.
            ClassKlasse tmpklasse = mainform.klassen[mainform.currentklassenidx];
            tmpklasse._currentflags = "";

            if (mainform.database.uebersicht.gewaehlteklassen.Count > 0)
              for (int i = 0; i < mainform.database.uebersicht.gewaehlteklassen.Count; i++)
              {
                if (!String.IsNullOrEmpty(getklassenname(mainform.database.uebersicht.gewaehlteklassen[i])))
                {
                  if (i > 0) tmpklasse._currentflags += (";" + getklassenname(mainform.database.uebersicht.gewaehlteklassen[i]));
                  else tmpklasse._currentflags += (getklassenname(mainform.database.uebersicht.gewaehlteklassen[i]));
                }
              }
            else tmpklasse._currentflags = "n.v.";
          }
          // end if
          if (reloaduebersicht) loaduebersicht();
          // end if
          setmenubuttons();
        }
        // end if           
      }

      catch (Exception ex)
      {
        // On error the item list is left empty rather than partly filled.
        uebersichtitems.Clear();

        mainform.addtolog("Uebersicht BuildUebersicht ERROR: " + ex.Message, false);
      }
    }


    /// <summary>
    /// The edit and output strips are enabled only while at least one class is selected.
    /// </summary>
    void setmenubuttons()
    {
      bool show = (mainform.database.uebersicht.gewaehlteklassen.Count > 0);

      common.settoolstrip(toolStrip_edit, show);
      common.settoolstrip(toolStrip_ausgabe, show);
    }


    /// <summary>
    /// For a sub-row, returns the student record addressed by Tag field 1 (class index) and field 2
    /// (student index), or null if either is out of range or not numeric.
    /// </summary>
    ClassSchueler getuebersichtitem_schueler(int rowidx)
    {
      int itemidx = getuebersichtitemidxbyrow(GridView.Rows[rowidx].Tag.ToString());

      if ((itemidx > -1) && (itemidx < mainform.klassen.Count))
      {
        string[] tagconnents = GridView.Rows[rowidx].Tag.ToString().Split(new char[] { '|' });
        ClassKlasse listkl = mainform.klassen[itemidx];
        int tmpschuelerix = -1;

        if (!Int32.TryParse(tagconnents[2], out tmpschuelerix)) tmpschuelerix = -1;

        if ((tmpschuelerix > -1) && (tmpschuelerix < listkl.schueler.Count)) return listkl.schueler[tmpschuelerix];
      }

      return null;
    }

    /// <summary>
    /// Returns the class addressed by Tag field 1, or null when it is outside klassen.
    /// </summary>
    ClassKlasse getuebersichtitem_klasse(int rowidx)
    {
      int itemidx = getuebersichtitemidxbyrow(GridView.Rows[rowidx].Tag.ToString());
      if ((itemidx > -1) && (itemidx < mainform.klassen.Count)) return mainform.klassen[itemidx];

      return null;
    }


    /// <summary>
    /// Sets per-cell styles before painting. All cells get the table font size, student rows show a
    /// blue, one point larger name on the student's colour, and endnote cells of sub-rows are
    /// coloured by their grade.
    /// </summary>
    private void GridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if ((GridView.Columns.Count == 0) || (GridView.RowCount == 0)) return;

      try
      {
        e.CellStyle.Font = new Font(GridView.DefaultCellStyle.Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);

        if ((e.RowIndex <= -1) || (e.RowIndex >= GridView.Rows.Count) || (GridView.Columns.Count <= 0) || (!allesok())) return;

        if (getcolumtag(e.ColumnIndex).Equals("SCHUELER") && (isrowschuelerzeile(e.RowIndex)))
        {
          int tmpschuelerix = -1;
          int tmpklasseix = -1;

          // The item is looked up through the Tag index without a range check; an index outside
          // uebersichtitems throws here and is only logged by the catch.
          tmpklasseix = uebersichtitems[getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString())].klassenidx;
          tmpschuelerix = uebersichtitems[getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString())].schueleridx;

          if ((tmpklasseix > -1) && (tmpklasseix < mainform.klassen.Count))
          {
            ClassKlasse tmpklasse = mainform.klassen[tmpklasseix];

            if ((tmpschuelerix > -1) && (tmpschuelerix < tmpklasse.schueler.Count))
            {

              ClassSchueler tmpschueler = tmpklasse.schueler[tmpschuelerix];


              // Privacy mode replaces the student colour with white.
              if (mainform.privacymode) e.CellStyle.BackColor = Color.White;
              else e.CellStyle.BackColor = uebersichtitems[getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString())].schuelercolor;

              e.CellStyle.ForeColor = Color.Blue;
              e.CellStyle.Font = new Font(GridView.DefaultCellStyle.Font.Name, GridView.DefaultCellStyle.Font.Size + 1, FontStyle.Regular);

              // Unlike the checkmark, this uses the aktiv flag of the item's first record rather
              // than the merged status.
              if (!tmpschueler.aktiv)
              {
                if (tmpklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren) e.CellStyle.BackColor = Color.Gainsboro;

                e.CellStyle.ForeColor = Color.DimGray;
              }
            }
          }
        }


        if (getcolumtag(e.ColumnIndex).Equals("FQ")) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE") || getcolumtag(e.ColumnIndex).Equals("PAEDNOTE"))
        {
          e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
          if (!isrowschuelerzeile(e.RowIndex))
          {
            if (getuebersichtitem_schueler(e.RowIndex) != null)
            {
              ClassSchueler tmpschueler = getuebersichtitem_schueler(e.RowIndex);
              ClassKlasse tmpklasse = getuebersichtitem_klasse(e.RowIndex);
              decimal tmpnotenvalue = decimal.MinValue;


              if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE")) tmpnotenvalue = tmpschueler.noten.endnote;
              if (getcolumtag(e.ColumnIndex).Equals("PAEDNOTE")) tmpnotenvalue = tmpschueler.noten.paedagogischenote;

              // When no pedagogical grade is set, the calculated grade colours the cell
              // background. Once one exists, the background turns WhiteSmoke and getnotenfarbe is
              // called with false and a black default to colour the text instead. PAEDNOTE always
              // passes true with a WhiteSmoke default.
              if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE"))
                if (common.isdecimalminvalue(tmpschueler.noten.paedagogischenote))
                {
                  e.CellStyle.BackColor = tmpklasse.getnotenfarbe(true, tmpnotenvalue, Color.WhiteSmoke, mainform.database.berechnungstabellen);
                  e.CellStyle.ForeColor = Color.Black;
                }
                else
                {
                  e.CellStyle.BackColor = Color.WhiteSmoke;
                  e.CellStyle.ForeColor = tmpklasse.getnotenfarbe(false, tmpnotenvalue, Color.Black, mainform.database.berechnungstabellen);
                }
              else e.CellStyle.BackColor = tmpklasse.getnotenfarbe(true, tmpnotenvalue, Color.WhiteSmoke, mainform.database.berechnungstabellen);
            }
          }
          else e.CellStyle.BackColor = Color.Gainsboro;
        }
      }
      catch (Exception ex)
      {
        mainform.addtolog("Uebersicht FormatCell ERROR: " + ex.Message, false);
      }
    }

    /// <summary>
    /// The main part of the split button copies only the current selection.
    /// </summary>
    private void menubut_copy_ButtonClick(object sender, EventArgs e)
    {
      copygridtoclipboard(true);
    }


    bool copygridtoclipboard(bool selectedonly = true)
    {
      // Returns false when nothing is selected and only the selection is copied.
      if ((GridView.Columns.Count == 0) || (selectedonly && GridView.SelectedCells.Count == 0)) return false;

      // A full copy includes the column headers, while a selection copy leaves them out.
      DataGridViewClipboardCopyMode tmpclipboardcopymode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
      if (selectedonly) tmpclipboardcopymode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

      GridView.ClipboardCopyMode = tmpclipboardcopymode;
      // For a full copy everything is selected temporarily and the selection is cleared again
      // afterwards, so the previous selection is not restored.
      if (!selectedonly) GridView.SelectAll();

      DataObject tmpdataobject = GridView.GetClipboardContent();

      // Passing true keeps the data on the clipboard after the application exits; when
      // GetClipboardContent yields nothing, the method still returns true.
      if (tmpdataobject != null)
        Clipboard.SetDataObject(tmpdataobject, true);

      if (!selectedonly) GridView.ClearSelection();

      return true;
    }


    /// <summary>
    /// The drop-down entry copies the whole grid with headers.
    /// </summary>
    private void toolStripMenuItem35_Click(object sender, EventArgs e)
    {
      copygridtoclipboard(false);
    }

    /// <summary>
    /// Both export entries share this code and differ only in their Tag, which is converted and
    /// passed to exportasimage together with the measured grid size.
    /// </summary>
    private void alsBilddateiSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!allesok()) return;

      mainform.exportasimage(Convert.ToInt16(((ToolStripMenuItem)sender).Tag), "Übersicht", GridView, common.getgridviewsize(GridView));
    }

    private void inZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!allesok()) return;

      mainform.exportasimage(Convert.ToInt16(((ToolStripMenuItem)sender).Tag), "Übersicht", GridView, common.getgridviewsize(GridView));
    }


    /// <summary>
    /// Shared by the Alles schließen and Alles öffnen entries, whose Tags are CLOSE and OPEN. The
    /// Tag text is written into field 2 of every student row, and all sub-rows are shown only for
    /// OPEN.
    /// </summary>
    private void allesSchließenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string tmpopt = ((ToolStripMenuItem)sender).Tag.ToString();

      for (int i = 0; i < GridView.Rows.Count; i++)
      {
        if (isrowschuelerzeile(i))
        {
          string[] tmptag = GridView.Rows[i].Tag.ToString().Split(new char[] { '|' });
          GridView.Rows[i].Tag = tmptag[0] + "|" + tmptag[1] + "|" + tmpopt;

          // Repaints the row so its toggle icon matches the new state.
          GridView.InvalidateRow(i);
        }
        else GridView.Rows[i].Visible = tmpopt.Equals("OPEN");
      }
    }

    /// <summary>
    /// Hover styling shared by all toolbar items through the common helper.
    /// </summary>
    private void button_klassen_MouseEnter(object sender, EventArgs e)
    {
      common.ToolStripMouseEnter(sender, e);
    }

    private void button_klassen_MouseLeave(object sender, EventArgs e)
    {
      common.ToolStripMouseLeave(sender, e);
    }

    /// <summary>
    /// Sums the column widths from column 0 through uptocol inclusive; widths 70, 250, 80 with
    /// uptocol 1 give 320. An index beyond the last column sums every column.
    /// </summary>
    int getcolumnswidthsumme(int uptocol)
    {
      if (GridView.Columns.Count == 0) return 0;

      int tmpresult = 0;
      for (int i = 0; i < GridView.Columns.Count; i++)
      {
        tmpresult += GridView.Columns[i].Width;
        if (i == uptocol) break;
      }

      return tmpresult;
    }

    /// <summary>
    /// Shows a tooltip when the mouse enters a cell. On the first two columns of student rows it
    /// shows the student's comment; on ENDNOTE sub-rows it lists the area grades that feed into the
    /// final grade. Nothing is shown when the text would be empty.
    /// </summary>
    private void GridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
    {
      if ((!allesok()) || (GridView.Rows.Count == 0) || (GridView.Columns.Count == 0) || (e.ColumnIndex < 0) || (e.RowIndex < 0)) return;

      try
      {
        // Hides the tip from the previous cell first, so it never lingers over a cell without
        // content.
        toolTip1.Hide(this);

        toolTip1.ToolTipIcon = ToolTipIcon.Info;


        string sb = "";
        string titletext = "";

        Point irel = new Point(0, 0);
        int x = 0;

        // Cursor position in grid coordinates; only its Y is used, while X is derived from the
        // column widths.
        irel = GridView.PointToClient(Cursor.Position);

        if (getcolumtag(e.ColumnIndex).Equals("SCHUELER") || getcolumtag(e.ColumnIndex).Equals("FIRSTCOL"))
        {
          if (isrowschuelerzeile(e.RowIndex))
          {
            int itemidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());

            if ((itemidx > -1) && (itemidx < uebersichtitems.Count))
            {
              if (uebersichtsitemdataok(itemidx))
              {
                ClassKlasse tmpklasse = mainform.klassen[uebersichtitems[itemidx].klassenidx];

                // Comment line breaks are converted to Environment.NewLine for the tooltip.
                if (tmpklasse.schueler[uebersichtitems[itemidx].schueleridx].schuelerinfo.kommentar.Trim() != "")
                  sb += tmpklasse.schueler[uebersichtitems[itemidx].schueleridx].schuelerinfo.kommentar.Trim().Replace("\n", Environment.NewLine);

                // With a first column of 70 and SCHUELER at 250, column 1 gives x = 305, placing
                // the tip near the cell's right edge.
                x = x + getcolumnswidthsumme(e.ColumnIndex) - 15;
                titletext = "Kommentar:";
              }
            }
          }
        }

        if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE") && (!isrowschuelerzeile(e.RowIndex)))
        {
          x = x + getcolumnswidthsumme(e.ColumnIndex) - 15;

          int itemidx = getuebersichtitemidxbyrow(GridView.Rows[e.RowIndex].Tag.ToString());
          if ((itemidx > -1) && (itemidx < mainform.klassen.Count))
          {
            string[] tagconnents = GridView.Rows[e.RowIndex].Tag.ToString().Split(new char[] { '|' });

            ClassKlasse tmpklasse = mainform.klassen[itemidx];
            int tmpnotenidx = -1;
            decimal notenvalue = decimal.MinValue;

            if (!Int32.TryParse(tagconnents[2], out tmpnotenidx)) tmpnotenidx = -1;

            if ((tmpnotenidx > -1) && (tmpnotenidx < tmpklasse.schueler.Count))
            {
              bool hatverrech = false;
              titletext = "Endnoten der aktiven Leistungsbereiche:";

              // An area is listed only when its info exists, verrechnenmit is empty and
              // innotenberechnung is set. Its line reads caption, weight with "x" and the grade
              // text, one area per line.
              for (int i = 0; i < tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten.Count; i++)
              {

                if (tmpklasse.getleistungsbereichsinfo(tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten[i].bereichsid) != null)
                {
                  // Any area of this student with linkages switches the title, even when that area
                  // itself is not listed.
                  if (tmpklasse.hasleistungsbereichverlinkungen(tmpklasse.getleistungsbereichsinfo(tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten[i].bereichsid).bereichsid, true)) hatverrech = true;

                  if ((String.IsNullOrEmpty(tmpklasse.getleistungsbereichsinfo(tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten[i].bereichsid).verrechnenmit)) && (tmpklasse.getleistungsbereichsinfo(tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten[i].bereichsid).innotenberechnung))
                  {
                    notenvalue = tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten[i].berechnetenotemitverlinkungen;

                    sb += tmpklasse.getleistungsbereichsinfo(tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten[i].bereichsid).caption + " [" + tmpklasse.getleistungsbereichsinfo(tmpklasse.schueler[tmpnotenidx].noten.leistungsbereichsnoten[i].bereichsid).gewichtung.ToString() + "x]: " +
                          tmpklasse.getnotentext(mainform.database.berechnungstabellen,
                                                 notenvalue, true, true) + "\n";
                  }
                }
              }

              if (hatverrech) titletext = "Endnoten der aktiven Leistungsbereiche, inkl. Verrechnungen:";
            }
          }
        }

        if (!String.IsNullOrEmpty(sb))
        {
          toolTip1.ToolTipTitle = titletext;
          // Shown relative to the form, with x from the column widths and y from grid coordinates.
          toolTip1.Show(sb, this, x, irel.Y);
        }
        else
          if (toolTip1.Active) toolTip1.Hide(this);

      }
      catch (Exception ex)
      {
        mainform.addtolog("Uebersicht CellMouseEnter ERROR: " + ex.Message, false);
      }
    }


    /// <summary>
    /// Status of one student name, merged across all selected classes.
    /// </summary>
    class TSchuelerStatus
    {
      public string imagename;
      public bool schueleraktiv;
      public Color schuelercolor;
    }

    /// <summary>
    /// One occurrence of a student in one selected class; each becomes one sub-row.
    /// </summary>
    public class UebersichtSubItem
    {
      public int klassenidx = -1;
      public int schueleridx = -1;
    }

    /// <summary>
    /// One student row: the indices of the first occurrence, the merged status, and one sub-item
    /// per class occurrence, including the first.
    /// </summary>
    public class UebersichtItem
    {
      public int klassenidx = -1;
      public int schueleridx = -1;
      public string imagename = "";
      public bool aktiv = true;
      public Color schuelercolor = Color.White;
      public List<UebersichtSubItem> subitems = new List<UebersichtSubItem>();
    }

    /// <summary>
    /// Merges a student's status across the given classes, matching the trimmed name
    /// case-insensitively under de-DE. The result is active if any matching record is active. The
    /// image comes from the last class whose matching record has one, and the colour from the last
    /// class whose matching record is not white. Per class only the first matching record counts,
    /// since both branches end the inner loop. Returns null after an exception.
    /// </summary>
    TSchuelerStatus getschuelerstatus(string schuelername, List<string> klassenids)
    {
      try
      {
        TSchuelerStatus tmpresult = new TSchuelerStatus();
        tmpresult.imagename = "";
        tmpresult.schueleraktiv = false;
        tmpresult.schuelercolor = Color.White;

        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

        // An empty id list returns the default, which counts as inactive.
        if (klassenids.Count == 0) return tmpresult;

        for (int i = 0; i < mainform.klassen.Count; i++)
        {
          if ((mainform.klassen[i].schueler.Count > 0) && (klassenids.IndexOf(mainform.klassen[i].klassenid) > -1))
            for (int k = 0; k < mainform.klassen[i].schueler.Count; k++)
              if (String.Compare(schuelername.Trim(), mainform.klassen[i].schueler[k].name, true) == 0)
              {
                if (!String.IsNullOrEmpty(mainform.klassen[i].schueler[k].imagename))
                {
                  tmpresult.imagename = mainform.klassen[i].schueler[k].imagename;
                }


                if (mainform.klassen[i].schueler[k].aktiv) tmpresult.schueleraktiv = true;

                if (mainform.klassen[i].schueler[k].color.Equals(Color.White)) break;

                tmpresult.schuelercolor = mainform.klassen[i].schueler[k].color;
                break;
              }
        }

        return tmpresult;
      }
      catch (Exception ex)
      {
        mainform.addtolog("Uebersicht GetSchuelerStatus ERROR: " + ex.Message, false);
        return null;
      }
    }

    /// <summary>
    /// Hands over to the main form's print preview area.
    /// </summary>
    private void toolStripButton7_Click(object sender, EventArgs e)
    {
      if (!allesok()) return;

      mainform.loadbereich("printpreview");
    }

    private void GridView_LocationChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Also wired to the grid's Leave event, so the tip is hidden when keyboard focus leaves the
    /// grid as well.
    /// </summary>
    private void GridView_MouseLeave(object sender, EventArgs e)
    {
      if (toolTip1.Active) toolTip1.Hide(this);
    }

    /// <summary>
    /// Reached through the Ctrl+Space shortcut. It works from sub-rows too, because
    /// searchforschuelerzeile walks up to the student row and selects it.
    /// </summary>
    private void aktuellenEintragÖffnenschließenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (GridView.CurrentCell == null) return;

      opencloserow(GridView.CurrentCell.RowIndex, true);
    }

    /// <summary>
    /// Only the first dropped file is passed to mainform.loadfile; any others are ignored.
    /// </summary>
    private void FrmUebersicht_DragDrop(object sender, DragEventArgs e)
    {
      string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);

      if (fileNames.Length >= 1)
      {
        mainform.loadfile(fileNames[0]);
        return;
      }
    }

    /// <summary>
    /// The Copy effect is set only for file drops. Other data keeps the effect None, and the drop
    /// is then not accepted.
    /// </summary>
    private void FrmUebersicht_DragEnter(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        e.Effect = DragDropEffects.Copy;
      }
    }

    /// <summary>
    /// The grid accepts drops itself and repeats the form's handling, loading only the first file.
    /// </summary>
    private void GridView_DragDrop(object sender, DragEventArgs e)
    {
      string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);

      if (fileNames.Length >= 1)
      {
        mainform.loadfile(fileNames[0]);
        return;
      }
    }

    /// <summary>
    /// Re-arranges the toolbar groups whenever the panel's size changes.
    /// </summary>
    private void flowLayoutPanel_editcontrols_SizeChanged(object sender, EventArgs e)
    {
      common.setflowpanelcontrols((FlowLayoutPanel)sender);
    }
  }
}

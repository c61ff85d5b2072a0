/*
 * Lets the user edit comments, markers and colours on selected cells of the grade-entry grid, and
 * chooses the back and fore colour of every grid cell as it is drawn. Each editing method checks
 * cancontinue first, then stores the method name in mainform.debuginfo and saves an undo point
 * before it changes anything. It then walks GridView.SelectedCells, maps the row index to
 * klasse.schueler and the column tag to an entry id within currentleistungsbereich. Column tags
 * such as "SCHUELER", "FIRSTCOL", "*" and "VERRECHNUNG|…" decide which rule a cell follows, with
 * iscolumeintragung as the shared test. Exceptions are caught and written to mainform's log rather
 * than passed on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {

        // Kommentar bearbeiten

        public void setcellkommentar()
        {

            // Returns before anything changes when cancontinue rejects the listed checks, so a
            // refused call leaves no undo point behind.
            if (cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKSELECTEDCELLS,CHECKIFSEPARATOR") == false) return;

            // The undo point is saved once, before the loop, under this method's name, so undoing
            // restores the state from before the whole batch of selected cells.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;

                string bereichsid = "";
                string eintragungsid = "";
                string text = "";


              
                // Set to true once the current cell's entry has received the text, so the
                // entry-creation branch below is skipped for that cell.
                bool currentcellhaskomm = false;

                // True means each cell gets its own prompt, prefilled with its current comment;
                // false means one shared text, asked once, is written to every selected cell.
                bool geteinzelnerintext = true;

                // With several cells selected, one prompt with an empty default is shown up front.
                // Cancelling it returns before any cell is touched.
                if (GridView.SelectedCells.Count > 1)
                {
                    if (this.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den Kommentar für die gewählten Werte ein:", "",out text , true, 1000) == false)  return; // Kommentar abfragen
                    geteinzelnerintext = false;
                }

                // Each selected cell falls into at most one of the two branches below, because
                // iscolumeintragung is false for "SCHUELER" and "FIRSTCOL" columns.
                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {
                    // Wenn Spalte SCHUELER => Schuelerkomment bearbeiten

                    currentcellhaskomm = false;

                    if (getcolumtag(GridView.SelectedCells[i].ColumnIndex) == "SCHUELER" || getcolumtag(GridView.SelectedCells[i].ColumnIndex) == "FIRSTCOL")
                    {
                        // The grid row index is used directly as the index into klasse.schueler,
                        // so rows past the student list, such as an extra new row, are skipped.
                        if (GridView.SelectedCells[i].RowIndex > -1 & GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {

                            schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];

                            if (geteinzelnerintext == true)
                            {
                              

                                // Cancelling here returns in the middle of the loop; cells handled
                                // earlier in this call keep their new comments, and the saved undo
                                // point is the way back.
                                if (this.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den neuen Kommentar ein:", schueler.schuelerinfo.kommentar, out text, true, 1000) == false)  return; // Kommentar abfragen


                              
                            }

                            // In multi-cell mode text still holds the shared text from the first
                            // prompt, so every student cell gets the same comment.
                            schueler.schuelerinfo.kommentar = text;


                        }
                    }

                    // Wenn ein Einzelwert => Einzelwertkomment bearbeiten

                    if (iscolumeintragung(GridView.SelectedCells[i].ColumnIndex) == true)
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 & GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {

                            schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];
                            // An entry is identified by the pair of current area id and column
                            // tag; both must match.
                            bereichsid = currentleistungsbereich;
                            eintragungsid = getcolumtag(GridView.SelectedCells[i].ColumnIndex);

                            // Linear search that stops at the first entry matching both ids, so
                            // only that entry gets the comment.
                            for (int ii = 0; ii < schueler.eintragungen.Count; ii++)
                            {
                                if (schueler.eintragungen[ii].bereichsid == bereichsid & schueler.eintragungen[ii].eintragungsid == eintragungsid)
                                {
                                 

                                    // Single-cell prompts for entries are limited to 255
                                    // characters, against 1000 for the shared and the student
                                    // prompts.
                                    if (geteinzelnerintext == true)
                                        if (this.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den neuen Kommentar ein:", schueler.eintragungen[ii].kommentar, out text, true, 255) == false)  return; // Kommentar abfragen

                                    
                                    schueler.eintragungen[ii].kommentar = text;
                                    currentcellhaskomm = true;
                                    break;
                                }
                            }

                            // Wenn Zelle keinen Eintrag hat, erstellen wir ihn als Eintragung des Typs *

                            if (currentcellhaskomm == false && schueler.haseintragung(bereichsid, eintragungsid) == false)
                            {
                             

                                // Reached only when the search found no match and haseintragung
                                // also reports none, so an existing entry is never duplicated.
                                if (geteinzelnerintext == true)
                                    if (this.frminput.inputquery("Kommentar bearbeiten", "Geben Sie hier den neuen Kommentar ein:", "", out text , true, 255) == false)  return; // Kommentar abfragen

                               

                                // The comment is passed as the fifth argument, with the other
                                // string arguments empty.
                                schueler.editeintrag(bereichsid, eintragungsid, true, "", text, "", true, null);
                                currentcellhaskomm = true;

                            }


                        }
                    }
                    // Invalidating the cell makes the grid repaint it, which runs
                    // GridView_CellFormatting again for that cell.
                    GridView.InvalidateCell(GridView.SelectedCells[i]);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop; cells already changed stay changed and only the
                // message is logged.
                mainform.addtolog("Leistungserfassung: SetCellKommentar: ERROR " + ex.Message);
            }
        }




        // Is Coluimzeichneiintrag ?

        public bool iscolumeintragung(int colidx,bool auchverrechnung = false)
        {

            // A column counts as a value column when its tag is none of "FIRSTCOL", "SCHUELER" or
            // "*" and the current area is not "ENDNOTE". By default "VERRECHNUNG|" columns are
            // excluded as well; auchverrechnung = true admits them. Example: tag "VERRECHNUNG|M1"
            // gives false by default and true with the flag; in the "ENDNOTE" area every column
            // gives false.
            string type;
            type = getcolumtag(colidx);

            if (!auchverrechnung) {
                 // The single & operators evaluate every comparison, including the IndexOf call,
                 // before the result is combined.
                 if (type != "FIRSTCOL" & type.IndexOf("VERRECHNUNG|") == -1 & type != "*" & type != "SCHUELER" & currentleistungsbereich != "ENDNOTE") {
                    return true;
                
                }
            } else {
                if (type != "FIRSTCOL" & type != "*" & type != "SCHUELER" & currentleistungsbereich != "ENDNOTE") {
                    return true;
                
                }
            }

            return false;
    
        }

        // Is ColumSeparatoneneintrag ?

        public bool iscolumseparator(int colidx)
        {
            if (cancontinue("") == false) return false;
            string type = getcolumtag(colidx);

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            // True only when the class has an entry definition for the current area and this
            // column tag and that definition has separator set. geteintragung is called twice with
            // the same arguments.
            return klasse.geteintragung(currentleistungsbereich, type) != null && klasse.geteintragung(currentleistungsbereich, type).separator == true;


        }


        // Markierung eines Eintrags

        public void setcellmarkierung(string flagtoset)
        {

            // Same order as setcellkommentar: checks, then debuginfo and undo point, then changes.
            if (cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKSELECTEDCELLS,CHECKIFSEPARATOR") == false) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {

               
                // The initial true is replaced on the next line; only the two absence flags make
                // the cursor move on after marking, so absences can be entered row after row.
                bool cellflagisfehlend = true;

                // Bei Fehlterminen springen wir anschließend in die nächste Zelle
                cellflagisfehlend = (flagtoset == "MRK_FEHLTERMIN" || flagtoset == "MRK_FEHLTERMIN_ENTSCHULDIGT");

                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;

                string bereichsid = "";
                string eintragungsid = "";
                bool ueberschreiben = false;



                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {

                    // Wenn es sich um die Schuelerspalte handelt - Row Markieren
                    if (getcolumtag(GridView.SelectedCells[i].ColumnIndex) == "SCHUELER")
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 & GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {
                            schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];


                            if (flagtoset.Equals("CLEARALL")) {
                                schueler.schuelerinfo.kommentar = "";
                            }
                            
                           
                        }
                    }


                    if (iscolumeintragung(GridView.SelectedCells[i].ColumnIndex) == true)
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 & GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {

                            eintragungsid = getcolumtag(GridView.SelectedCells[i].ColumnIndex);
                            bereichsid = currentleistungsbereich;

                            schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];
                            // When an entry exists, setflag addresses it by the id pair; the loop
                            // only confirms a matching entry and stops at the first one.
                            if (schueler.haseintragung(bereichsid, eintragungsid) == true)
                            {

                                for (int ii = 0; ii < schueler.eintragungen.Count; ii++)
                                {
                                    if (schueler.eintragungen[ii].bereichsid.Equals(bereichsid) & schueler.eintragungen[ii].eintragungsid.Equals(eintragungsid))
                                    {
                                        schueler.setflag(bereichsid,eintragungsid,flagtoset,true);

                                        ueberschreiben = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Without an existing entry, a new one is created that carries the
                                // flag as its sixth argument.
                                schueler.editeintrag(bereichsid, eintragungsid, true, "", "", flagtoset, true, null);
                                ueberschreiben = true;
                            }


                        }
                    }
                }
                // Recalculation of the class grades runs once after the loop, not per cell, and
                // only if at least one entry got a flag; the whole grid is then repainted.
                if (ueberschreiben)
                {
                    klasse.berechnenoten(mainform.database.berechnungstabellen);
                    GridView.Refresh();
                }
                // The jump to the next cell needs at least one student and an absence flag;
                // getcurrenteintragungsid supplies the column to keep.
                if (klasse.schueler.Count > 0 & cellflagisfehlend == true)
                {
                    jumpto("NEXT", getcurrenteintragungsid());
                }

            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: SetCellMarkierung: ERROR " + ex.Message);
            }
        }

        private void kommentarBearbeitenToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        // Zellfarbe ändern

        public void setcellcolor(string _farbe)
        {
            if (cancontinue("CHECKSELECTEDCELLS,CHECKCURRENTLEISTUNGSBEREICH,CHECKIFSEPARATOR") == false) return;

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;


                bool nofarbe = false;

                // Color.FromName does not throw on an unknown name, so "CLEARALL" first yields an
                // unusable colour, which the block below replaces with White.
                System.Drawing.Color farbe = Color.FromName(_farbe);

                // Farben aus den Zellen entfernen?
                if (string.Compare(_farbe, "CLEARALL") == 0)
                {
                    nofarbe = true;
                    farbe = Color.White;
                }

                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {


                    // Wenn es sich um die Schuelerspalte handelt - Row Markieren
                    if (getcolumtag(GridView.SelectedCells[i].ColumnIndex) == "SCHUELER")
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 & GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {
                            schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];
                            // Student cells always take the colour; with "CLEARALL" that is White.
                            schueler.color = farbe;
                        }
                    }

                    if (iscolumeintragung(GridView.SelectedCells[i].ColumnIndex) == true)
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 & GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {
                            schueler = klasse.schueler[GridView.SelectedCells[i].RowIndex];
                            // geteintrag is looked up again on each line with the same arguments;
                            // an existing entry gets the new colour, and with "CLEARALL" its haken
                            // and nohaken flags are reset too.
                            if (schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)) != null)
                            {
                                schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).color = farbe;
                                if (nofarbe == true)
                                {
                                    schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).haken = false;
                                    schueler.geteintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex)).nohaken = false;


                                }
                            }
                            else
                            {
                                // A cell without an entry gets a new one that carries the colour
                                // as its last argument, so colouring an empty cell creates data.
                                schueler.editeintrag(currentleistungsbereich, getcolumtag(GridView.SelectedCells[i].ColumnIndex), true, "", "", "", true, farbe);

                            }

                        }
                    }
                }
                // The cursor always moves to the next cell after colouring, unlike
                // setcellmarkierung, which does so only for absence flags.
                jumpto("NEXT", getcurrenteintragungsid());
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: SetCellColor: ERROR " + ex.Message);
            }
        }

        public void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            string code;
            // The clicked item's Tag holds the code, so the menu item must be a ToolStripMenuItem
            // with a string Tag.
            code = (string)((ToolStripMenuItem)sender).Tag;

            // From this handler "CLEARALL" goes to setcellcolor, which resets colours and haken
            // flags; every other tag is treated as a marker flag.
            if (code.Equals("CLEARALL"))
            {
                setcellcolor(code);
                return;

            }
            setcellmarkierung(code);
        }

        public void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            string code;
            // Every tag from this menu is passed on as a colour name, for example "Red" for
            // Color.FromName("Red"), or "CLEARALL" to reset.
            code = (string)((ToolStripMenuItem)sender).Tag;

            setcellcolor(code);
        }

        private void GridView_Move(object sender, EventArgs e)
        {

        }

        private void GridView_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void GridView_MouseEnter(object sender, EventArgs e)
        {

        }

        private void GridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

            try
            {
                // Nothing is handled while no valid class is selected.
                if (!(mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count))
                {
                    return;
                }

                // Drag Drop von Spalten


                if (e.RowIndex == -1 && string.IsNullOrEmpty(drageintragung) == false && iscolumeintragung(e.ColumnIndex) == true)
                {

                    // A release on the header row (RowIndex -1) while drageintragung holds an
                    // entry id, over a value column, completes a column drag; this check comes
                    // before the row bounds check below, which would reject -1.
                    if (mainform.database.options.showbaloontips == true)
                    {
                        this.toolTip1.Active = true;
                    }

                    ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

                    // The drop target is the id of the entry definition behind the column the
                    // mouse was released on.
                    string targetid = klasse.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).id;

                    mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The undo point is saved before moveeintragung, so the move can be reverted.
                    mainform.saveundopoint(mainform.debuginfo);

                    // The grid is rebuilt only when moveeintragung reports success.
                    if (klasse.moveeintragung(currentleistungsbereich, drageintragung, targetid) == true)
                    {
                        loadleistungen(false);
                    }
                    // The drag id is cleared in every case, so a later header click is not taken
                    // as another drop.
                    drageintragung = "";

                    return;

                }

                if (e.RowIndex < 0 || e.RowIndex >= GridView.Rows.Count || GridView.Columns.Count <= 0 || GridView.Rows.Count <= 0) return;
                if (e.ColumnIndex < 0 || e.ColumnIndex >= GridView.Columns.Count) return;


                if (e.Button == MouseButtons.Left)
                {
                    // A left click in column 0 moves the current cell to column 1 of the same row,
                    // ignoring any failure, then calls setschueleractivestatus and recalculates
                    // the whole class before updating the multipanel.
                    if (e.ColumnIndex == 0)
                    {
                        try { GridView.CurrentCell = GridView[1, e.RowIndex]; }
                        catch { }
                        setschueleractivestatus();
                        mainform.klassen[mainform.currentklassenidx].berechnenoten(mainform.database.berechnungstabellen);
                        mainform.updatemultipanel();
                    }
                }


                // A right click opens the context menu that fits the column under the mouse.
                if (e.Button == MouseButtons.Right)
                {                  
                    showcontextmenu(e.ColumnIndex);             
                }



            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: CellMouseUp: ERROR " + ex.Message);
            }

        }

        private  void showcontextmenu(int colidx) {

              // Kommentar Schueler /  Eintrag bearbeiten
            if (getcolumtag(colidx) == "FIRSTCOL" | getcolumtag(colidx) == "SCHUELER")
                {
                    if (GridView.SelectedCells.Count > 0)
                    {
                        // The row of the first selected cell is stored in the student menu's Tag,
                        // so its handlers can find the student; the menu opens at the mouse
                        // position.
                        mainform.contextMenu_Schuelermenu.Tag = GridView.SelectedCells[0].RowIndex;
                        mainform.contextMenu_Schuelermenu.Show(System.Windows.Forms.Cursor.Position);

                    }
                }

              // contextMenu für Eintrag ausgeben

              if (iscolumeintragung(colidx) == true)
             {                  
                   // Value columns get the value menu instead; student and first columns never
                   // reach it because iscolumeintragung is false for them.
                   contextMenuStrip_Wert.Show(System.Windows.Forms.Cursor.Position);
              }
        }

        private void GridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (sender == null || e == null) return;
            try
            {

                // Rows whose values may not be shown are drawn silver on white in every column
                // except the name columns, and the method returns before the font is set for them.
                if (canshowvalues(e.RowIndex) == false && getcolumtag(e.ColumnIndex) != "FIRSTCOL" && getcolumtag(e.ColumnIndex) != "SCHUELER")
                {
                    e.CellStyle.BackColor = Color.White;
                    e.CellStyle.ForeColor = Color.Silver;
                    return;
                }


                // A new Font is built on each formatting call, with the grid's default font name
                // and the size from the options.
                e.CellStyle.Font = new Font(GridView.DefaultCellStyle.Font.Name, (float)mainform.database.options.tablefontsize, System.Drawing.FontStyle.Regular);

                // Set once a column-specific rule has chosen the colours, so the fallback rules
                // below skip the cell.
                bool setcolorfinal = false;


                // White on black is kept when no class is selected or the row is outside the
                // student list.
                System.Drawing.Color bgcolor = Color.White;
                System.Drawing.Color fgcolor = Color.Black;


                if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
                {
                    ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

                    if (e.RowIndex > -1 & e.RowIndex < klasse.schueler.Count)
                    {

                        // Farb und Hinterlegungscodes




                        ClassSchueler schueler = null;

                        {



                            schueler = klasse.schueler[e.RowIndex];
                            // In the "ENDNOTE" area the columns are final-grade columns tagged by
                            // area id or fixed tags; in any other area they are the entry columns
                            // of currentleistungsbereich.
                            if (currentleistungsbereich.Equals("ENDNOTE"))
                            {

                                // A null Tag becomes "", so the cast and the Equals calls below
                                // work.
                                if (this.GridView.Columns[e.ColumnIndex].Tag == null) this.GridView.Columns[e.ColumnIndex].Tag = "";


                                string columntag = (string)GridView.Columns[e.ColumnIndex].Tag;


                                bgcolor = System.Drawing.Color.White;
                                fgcolor = System.Drawing.Color.Black;
                                setcolorfinal = false;

                                // Vorname Namenspalte

                                if (columntag.Equals("SCHUELER"))
                                {
                                  
                                        if (canshowvalues(e.RowIndex) == false)
                                        {
                                            bgcolor = System.Drawing.Color.White;

                                        }
                                        else
                                        {
                                            bgcolor = schueler.color;
                                        }

                                    
                                    setcolorfinal = true;
                                }

                                // EndNote
                                if (columntag.Equals("ENDNOTE"))
                                {
                                    if (canshowvalues(e.RowIndex) == false)
                                    {
                                        bgcolor = System.Drawing.Color.White;
                                        fgcolor = System.Drawing.Color.Silver;

                                    }
                                    else
                                    {
                                        // decimal.MinValue marks a missing grade. Without a
                                        // pedagogical grade, the final grade colours the
                                        // background, with Gainsboro as fallback; with one, the
                                        // background turns pale (WhiteSmoke if a final grade
                                        // exists, otherwise Gainsboro) and the final-grade colour
                                        // moves to the text.
                                        if (common.isdecimalminvalue(schueler.noten.paedagogischenote) == true)
                                        {
                                            bgcolor = klasse.getnotenfarbe(true, schueler.noten.endnote, System.Drawing.Color.Gainsboro, mainform.database.berechnungstabellen);

                                        }
                                        else
                                        {
                                            if (common.isdecimalminvalue(schueler.noten.endnote) == false)
                                            {
                                                bgcolor = System.Drawing.Color.WhiteSmoke;
                                            }
                                            else
                                            {
                                                bgcolor = System.Drawing.Color.Gainsboro;
                                            }
                                            fgcolor = klasse.getnotenfarbe(false, schueler.noten.endnote, System.Drawing.Color.DarkGray, mainform.database.berechnungstabellen);
                                        }
                                    }


                                    setcolorfinal = true;
                                }
                                // FQ

                                if (columntag.Equals("FQ"))
                                {

                                    // An absence rate of 0 or less is shown grey. Red applies only
                                    // when the threshold lies strictly between 0 and 100. Example:
                                    // threshold 20 and rate 25 give red; threshold 0 never gives
                                    // red. The column leaves setcolorfinal unset, so the fallback
                                    // block below still runs for it.
                                    if (schueler.noten.fehlquote <= (decimal)0)
                                    {
                                        fgcolor = System.Drawing.Color.Gray;
                                    }
                                    if (schueler.noten.fehlquote >= ((decimal)klasse.optionen.darstellung.rotefehlquote) && ((decimal)klasse.optionen.darstellung.rotefehlquote) > 0 && ((decimal)klasse.optionen.darstellung.rotefehlquote) < 100)
                                    {
                                        fgcolor = System.Drawing.Color.Red;
                                    }

                                }



                                // Paedagogische Note

                                if (columntag.Equals("PAEDNOTE"))
                                {
                                    if (canshowvalues(e.RowIndex) == false)
                                    {
                                        bgcolor = System.Drawing.Color.White;
                                        fgcolor = System.Drawing.Color.Silver;

                                    }
                                    else
                                    {
                                        bgcolor = klasse.getnotenfarbe(true, schueler.noten.paedagogischenote, System.Drawing.Color.Gainsboro, mainform.database.berechnungstabellen);
                                    }

                                    setcolorfinal = true;
                                }

                                // FReitext

                                if (columntag.Equals("FREITEXT"))
                                {
                                    if (canshowvalues(e.RowIndex) == false)
                                    {
                                        fgcolor = System.Drawing.Color.Silver;

                                    }

                                    setcolorfinal = true;
                                }


                                // Inactive students with the deactivation option turned on get
                                // grey cells in every column, overriding the colours chosen above.
                                if (schueler.aktiv == false && klasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren == true)
                                {
                                    if (canshowvalues(e.RowIndex) == false)
                                    {
                                        bgcolor = System.Drawing.Color.White;
                                        fgcolor = System.Drawing.Color.Silver;
                                    }
                                    else
                                    {
                                        bgcolor = System.Drawing.Color.Gainsboro;
                                        fgcolor = System.Drawing.Color.DimGray;
                                    }
                                    setcolorfinal = true;
                                }




                                // The fallback treats the column tag as an area id and looks up
                                // the student's grade for that area.
                                if (setcolorfinal == false)
                                {

                                    if (canshowvalues(e.RowIndex) == false)
                                    {
                                        bgcolor = System.Drawing.Color.White;
                                        fgcolor = System.Drawing.Color.Silver;
                                    }
                                    else
                                    {
                                        decimal col_note = decimal.MinValue;
                                        int leistungsbereichsnotenidx = -1;
                                        for (int i = 0; i < schueler.noten.leistungsbereichsnoten.Count; i++)
                                        {
                                            if (schueler.noten.leistungsbereichsnoten[i].bereichsid.Equals(columntag))
                                            {
                                                leistungsbereichsnotenidx = i;
                                                break;
                                            }
                                        }

                                        if ((leistungsbereichsnotenidx > -1) && (leistungsbereichsnotenidx < schueler.noten.leistungsbereichsnoten.Count))
                                        {
                                            // The manual grade wins over the grade with links,
                                            // which wins over the computed grade. Example:
                                            // computed 2.0, with links 2.5, no manual grade gives
                                            // 2.5; a manual grade of 3.0 would give 3.0.
                                            col_note = schueler.noten.leistungsbereichsnoten[leistungsbereichsnotenidx].berechnetenote;

                                            if (!(common.isdecimalminvalue(schueler.noten.leistungsbereichsnoten[leistungsbereichsnotenidx].berechnetenotemitverlinkungen)))
                                            {
                                                col_note = schueler.noten.leistungsbereichsnoten[leistungsbereichsnotenidx].berechnetenotemitverlinkungen;

                                            }


                                            if (!(common.isdecimalminvalue(schueler.noten.leistungsbereichsnoten[leistungsbereichsnotenidx].manuellenote)))
                                            {
                                                col_note = schueler.noten.leistungsbereichsnoten[leistungsbereichsnotenidx].manuellenote;

                                            }



                                            fgcolor = klasse.getnotenfarbe(false, col_note, System.Drawing.Color.Black, mainform.database.berechnungstabellen);


                                            // An area that is not part of the grade calculation
                                            // gets a WhiteSmoke background.
                                            if (klasse.getleistungsbereichsinfo(columntag) != null && !klasse.getleistungsbereichsinfo(columntag).innotenberechnung)
                                            {
                                                bgcolor = System.Drawing.Color.WhiteSmoke;

                                            }

                                        }

                                        // A manual grade marks the cell LightYellow, even when no
                                        // grade entry was found above.
                                        if (schueler.hasmanuellenote(columntag) == true)
                                        {
                                            bgcolor = System.Drawing.Color.LightYellow;
                                        }



                                    }

                                }

                                // This runs for every column in the "ENDNOTE" area: an inactive
                                // student always gets DimGray text and gets a Gainsboro background
                                // only with the option on.
                                if (schueler.aktiv == false)
                                {
                                    if (klasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren == true)
                                    {
                                        bgcolor = System.Drawing.Color.Gainsboro;
                                    }
                                    fgcolor = System.Drawing.Color.DimGray;
                                }

                            }
                            else
                            {
                                setcolorfinal = false;




                                // Spalte für Leistungsbereichsverchnung


                                if (getcolumtag(e.ColumnIndex) != null)
                                {
                                    // A "VERRECHNUNG|" column shows the colour of the area named
                                    // after the prefix; getcolumntagverrechnung strips the prefix
                                    // to get the area id.
                                    if (getcolumtag(e.ColumnIndex).IndexOf("VERRECHNUNG|") > -1)
                                    {
                                        if (canshowvalues(e.RowIndex) == false)
                                        {
                                            bgcolor = System.Drawing.Color.White;
                                        }
                                        else
                                        {
                                            // A manual grade or an individual weighting for that
                                            // area marks the cell LightYellow instead of a grade
                                            // colour.
                                            if (schueler.hasmanuellenote(getcolumntagverrechnung(e.ColumnIndex)) == true || schueler.hasindividuellegewichtung(getcolumntagverrechnung(e.ColumnIndex)) == true)
                                            {
                                                bgcolor = System.Drawing.Color.LightYellow;
                                            }
                                            else
                                            {

                                                // Areas with links and areas without them call
                                                // getleistungsbereichsnote with a different second
                                                // argument; only the second case passes the extra
                                                // "VERRECHNUNGSFARBE" key to getnotenfarbe.
                                                if (klasse.hasleistungsbereichverlinkungen(getcolumntagverrechnung(e.ColumnIndex), true) == true)
                                                {
                                                
                                                    bgcolor = klasse.getnotenfarbe(true, schueler.getleistungsbereichsnote(getcolumntagverrechnung(e.ColumnIndex), false, false), Color.Gainsboro, mainform.database.berechnungstabellen);

                                                }
                                                else
                                                {
                                                    bgcolor = klasse.getnotenfarbe(true, schueler.getleistungsbereichsnote(getcolumntagverrechnung(e.ColumnIndex), true, false),Color.Gainsboro, mainform.database.berechnungstabellen,"VERRECHNUNGSFARBE");
                                                }

                                            }
                                          
                                           



                                            // Whatever background was chosen, LightYellow
                                            // included, is lightened once more, so these columns
                                            // always look paler than the "*" column.
                                            bgcolor = ControlPaint.LightLight(bgcolor);


                                        }
                                        setcolorfinal = true;
                                    }
                                }

                                // Zelle muss Farben des Leistungsbereichs anzeigen
                                if (getcolumtag(e.ColumnIndex) != null)
                                {
                                    // The "*" column shows the current area's grade colour for the
                                    // row, by the same rules as the "VERRECHNUNG|" column but
                                    // without lightening.
                                    if (getcolumtag(e.ColumnIndex) == "*")
                                    {


                                        bool grundfarbezeigen = true;

                                        // Inactive students with the deactivation option get
                                        // Gainsboro here instead of a grade colour.
                                        if (schueler.aktiv == false && klasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren == true)
                                        {
                                            grundfarbezeigen = false;
                                        }

                                        if (grundfarbezeigen == true)
                                        {

                                            if (canshowvalues(e.RowIndex) == false)
                                            {
                                                bgcolor = System.Drawing.Color.White;
                                            }
                                            else
                                            {
                                                if (schueler.hasmanuellenote(currentleistungsbereich) == true || schueler.hasindividuellegewichtung(currentleistungsbereich) == true)
                                                {
                                                    bgcolor = System.Drawing.Color.LightYellow;
                                                }
                                                else
                                                {
                                                    if (klasse.hasleistungsbereichverlinkungen(currentleistungsbereich, true) == true)
                                                    {
                                                        bgcolor = klasse.getnotenfarbe(true, schueler.getleistungsbereichsnote(currentleistungsbereich, false, false), System.Drawing.Color.Gainsboro, mainform.database.berechnungstabellen);
                                                    }
                                                    else
                                                    {
                                                        bgcolor = klasse.getnotenfarbe(true, schueler.getleistungsbereichsnote(currentleistungsbereich, true, false), System.Drawing.Color.Gainsboro, mainform.database.berechnungstabellen);

                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            bgcolor = System.Drawing.Color.Gainsboro;
                                        }

                                        setcolorfinal = true;
                                    }

                                }
                                // The remaining columns are handled in this order: student name,
                                // separator, then an ordinary value cell.
                                if (setcolorfinal == false)
                                {




                                    if (getcolumtag(e.ColumnIndex) == "SCHUELER")
                                    {
                                        if (canshowvalues(e.RowIndex) == false)
                                        {
                                            bgcolor = System.Drawing.Color.White;

                                        }
                                        else
                                        {
                                            bgcolor = schueler.color;
                                            fgcolor = System.Drawing.Color.Black;
                                        }

                                    }
                                    else if (iscolumseparator(e.ColumnIndex) == true)
                                    {
                                        // Separators use the same colour for text and background,
                                        // so any text in them stays hidden. The colour comes from
                                        // the kommentar of the entry definition when one exists.
                                        bgcolor = common.getseparatorcolor("");
                                        fgcolor = common.getseparatorcolor("");

                                        if (klasse.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)) != null)
                                        {
                                            bgcolor = common.getseparatorcolor(klasse.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).kommentar);
                                            fgcolor = bgcolor;

                                        }

                                    }
                                    else
                                    {
                                        // An empty tag keeps the white-on-black defaults.
                                        if (string.IsNullOrEmpty(getcolumtag(e.ColumnIndex)) == false)
                                        {

                                            if (canshowvalues(e.RowIndex) == false)
                                            {
                                                bgcolor = System.Drawing.Color.White;
                                                fgcolor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                string eintragungsid = getcolumtag(e.ColumnIndex);
                                                // getcellcolor is called twice with the same
                                                // arguments, once for each colour.
                                                bgcolor = schueler.getcellcolor(klasse, currentleistungsbereich, eintragungsid, Color.White, Color.Black).backcolor;
                                                fgcolor = schueler.getcellcolor(klasse, currentleistungsbereich, eintragungsid, Color.White, Color.Black).forecolor;
                                            }

                                        }

                                    }

                                    // The inactive override applies only to cells that reached
                                    // this fallback; the "*" and "VERRECHNUNG|" columns handled
                                    // above keep their own colours.
                                    if (schueler.aktiv == false)
                                    {
                                        if (klasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren == true)
                                        {
                                            bgcolor = System.Drawing.Color.Gainsboro;
                                        }
                                        fgcolor = System.Drawing.Color.DimGray;
                                    }
                                }

                            }

                        }

                    }
                    // The first two columns of the current row get the selection colour,
                    // overriding every rule above.
                    if ((GridView.CurrentCell != null))
                    {
                        if ((e.RowIndex > -1 & e.ColumnIndex >= 0 && e.ColumnIndex <= 1 && e.RowIndex == GridView.CurrentCell.RowIndex))
                        {
                            bgcolor = mainform.database.colors.selection;

                        }
                    }

                   

                }
                // The colours are assigned only at the end; if an exception occurs earlier, the
                // cell keeps the style it already had.
                e.CellStyle.BackColor = bgcolor;
                e.CellStyle.ForeColor = fgcolor;



            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: CellFormatting: ERROR " + ex.Message);
            }
        }

 

        /// <summary>
        /// Accepts either a column index (int) or a tag string and returns the area id with the
        /// "VERRECHNUNG|" and "LAST|" markers removed and trimmed. Example: "VERRECHNUNG|M1" gives
        /// "M1". Null, an empty string, an index out of range, a column without a Tag, or any other
        /// argument type gives "".
        /// </summary>
        private string getcolumntagverrechnung(object colidx)
        {
            if (colidx == null) return "";

            if (colidx is int)
            {
                int idx = (int)colidx;
                if (idx < 0 || idx >= GridView.Columns.Count)
                {
                    return "";
                }
                if (GridView.Columns[idx].Tag == null)
                {
                    return "";
                }
                string temp = GridView.Columns[idx].Tag.ToString();
                if (temp == null) temp = "";

                // Both markers are removed wherever they appear in the tag, in any order.
                temp = temp.Replace("VERRECHNUNG|", "").Replace("LAST|","");
                return temp.Trim();
            }
            else if (colidx is string && (string.IsNullOrEmpty((string)colidx) == false))
            {
                return ((string)colidx).Replace("VERRECHNUNG|", "").Replace("LAST|","").Trim();
            }
            return "";

        }

        /// <summary>
        /// Adds up the widths of columns 0 through uptocol inclusive, by column index rather than
        /// display order, and hidden columns count too. Example: widths 100, 50, 80 with uptocol 1
        /// give 150. A negative or too large uptocol never hits the break, so every column is
        /// summed.
        /// </summary>
        private int getcolumnswidthsumme(int uptocol)
        {
            if (GridView.Columns.Count == 0) return 0;
            int tempmaxwidth = 0;
                        
            for (int i = 0; i < GridView.Columns.Count; i++)
            {
                tempmaxwidth = tempmaxwidth + GridView.Columns[i].Width;
                if (i == uptocol)break;           
            }
            return tempmaxwidth;
        }

    }
}

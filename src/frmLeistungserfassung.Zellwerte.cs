using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {
        /// <summary>
        /// Returns the Tag of the grid column as text, or "" for an invalid index or a column
        /// without Tag.
        /// </summary>
        public string getcolumtag(int colidx)
        {
            if (colidx < 0 || colidx >= GridView.Columns.Count)
            {
                return "";
            }
            if (GridView.Columns[colidx].Tag == null)
            {
                return "";
            }
            string text = GridView.Columns[colidx].Tag.ToString();
            if (text == null)
            {
                text = "";
            }
            return text;
        }

        /// <summary>
        /// Opens the area editor. editid is an area id, or an entry (column) id of the current
        /// area; with verrechnung set, editid is a calculation column and the calculated area
        /// is opened.
        /// </summary>
        private void editleistungsbereiche(string editid, bool verrechnung)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                MessageBox.Show(this, "Der Editor für Leistungsbereiche kann nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (editid == null)
            {
                editid = "";
            }
            // The current cell is remembered so the grid returns to it after the editor is closed.
            jumptoafterloading.setactive(GridView.CurrentCell, currentleistungsbereich);

            string jumpid = "";
            if (verrechnung)
            {
                jumpid = getcolumntagverrechnung(editid);
            }
            else if (klasse.hasleistungsbereich(editid))
            {
                jumpid = editid;
            }
            else if (!currentleistungsbereich.Equals("ENDNOTE"))
            {
                jumpid = currentleistungsbereich;
                if (!String.IsNullOrEmpty(editid))
                {
                    jumpid += "|" + editid;
                }
            }
            mainform.loadbereich("editleistungsbereiche", jumpid);
        }

        /// <summary>
        /// Removes the student from the class and its row from the grid, so row indexes keep
        /// matching the student list.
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
        /// Acts on the selected cells. "DELSPECIAL" removes the entries (and the student, when a
        /// name cell is selected), "DELMARKIERUNG" only clears colour, check marks and markers,
        /// anything else empties the values.
        /// </summary>
        private void deletecells(string delflag = "")
        {
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKSELECTEDCELLS")) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                ClassSchueler schueler = null;
                string tag = "";
                bool changed = false;
                GridView.SuspendLayout();
                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {
                    int rowidx = GridView.SelectedCells[i].RowIndex;
                    if (rowidx < 0 || rowidx >= klasse.schueler.Count)
                        continue;
                    schueler = klasse.schueler[rowidx];
                    tag = getcolumtag(GridView.SelectedCells[i].ColumnIndex);
                    if (tag.Equals("SCHUELER") || tag.Equals("FIRSTCOL"))
                    {
                        // Removing a student shifts the following rows, so at most one student
                        // is deleted per call.
                        if (delflag.Equals("DELSPECIAL"))
                        {
                            deleteschueler(klasse, rowidx);
                            changed = true;
                            break;
                        }
                        if (!delflag.Equals("DELMARKIERUNG"))
                        {
                            schueler.name = "";
                            changed = true;
                        }
                        GridView.InvalidateRow(rowidx);
                        continue;
                    }
                    if (!iscolumeintragung(GridView.SelectedCells[i].ColumnIndex, false) || !schueler.haseintragung(currentleistungsbereich, tag))
                        continue;
                    if (delflag.Equals("DELMARKIERUNG"))
                    {
                        ClassSchueler.Eintragung eintrag = schueler.geteintrag(currentleistungsbereich, tag);
                        eintrag.color = System.Drawing.Color.White;
                        eintrag.haken = false;
                        eintrag.nohaken = false;
                        eintrag.flags = "";
                    }
                    else if (delflag.Equals("DELSPECIAL"))
                    {
                        schueler.removeeintrag(currentleistungsbereich, tag);
                    }
                    else
                    {
                        schueler.geteintrag(currentleistungsbereich, tag).wert = "";
                    }
                    changed = true;
                    GridView.InvalidateCell(GridView.SelectedCells[i]);
                }
                GridView.ResumeLayout();
                if (changed)
                {
                    klasse.berechnenoten(mainform.database.berechnungstabellen, -1);
                    GridView.Refresh();
                }
                setmenubuttons();
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: DeleteCells: ERROR " + ex.Message, false);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the symbol of every student whose name or symbol cell is selected; "" removes it.
        /// </summary>
        public void setschuelericon(string newimagename)
        {
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKSELECTEDCELLS,CHECKIFSEPARATOR")) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            try
            {
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                for (int i = 0; i < GridView.SelectedCells.Count; i++)
                {
                    if (getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("SCHUELER") ||
                        getcolumtag(GridView.SelectedCells[i].ColumnIndex).Equals("FIRSTCOL"))
                    {
                        if (GridView.SelectedCells[i].RowIndex > -1 && GridView.SelectedCells[i].RowIndex < klasse.schueler.Count)
                        {
                            klasse.schueler[GridView.SelectedCells[i].RowIndex].imagename = newimagename;
                        }
                    }
                    GridView.InvalidateCell(GridView.SelectedCells[i]);
                }
                // The width of the symbol column depends on the symbols shown.
                if (GridView.Columns.Count >= 1)
                {
                    GridView.Columns[0].MinimumWidth = klasse.getfirstcolwidth(16);
                    GridView.Columns[0].Width = klasse.getfirstcolwidth(16);
                }
                GridView.Refresh();
            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: SetSchuelerIcon: ERROR " + ex.Message, false);
            }
        }

        /// <summary>
        /// The grid runs in virtual mode: each cell's text comes from the class, as the HTML
        /// export writes the same table.
        /// </summary>
        private void GridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (e.RowIndex < 0 || e.RowIndex >= klasse.schueler.Count) return;
            ClassSchueler schueler = klasse.schueler[e.RowIndex];
            List<ClassDatabase.Berechnungstabelle> tabellen = mainform.database.berechnungstabellen;
            string tag = getcolumtag(e.ColumnIndex);
            if (tag.Equals("FIRSTCOL")) return;
            if (tag.Equals("SCHUELER")) { e.Value = schueler.getname(false); return; }
            if (tag.Equals("*")) { e.Value = klasse.getnotentext(tabellen, schueler.getleistungsbereichsnote(currentleistungsbereich, false, false), false, true, "KALKULIERTE_NOTE"); return; }
            if (tag.Equals("ENDNOTE")) { e.Value = klasse.getnotentext(tabellen, schueler.noten.endnote, false, true, "KALKULIERTE_NOTE"); return; }
            if (tag.Equals("PAEDNOTE")) { e.Value = klasse.getnotentext(tabellen, schueler.noten.paedagogischenote, false, true); return; }
            if (tag.Equals("FQ")) { e.Value = schueler.getfehlquotenstring(klasse.leistungserfassung.endnote.modusfqspalte); return; }
            if (tag.Equals("FREITEXT")) { e.Value = schueler.noten.notenfreitext; return; }
            if (tag.StartsWith("VERRECHNUNG|"))
            {
                e.Value = klasse.getnotentext(tabellen, schueler.getleistungsbereichsnote(tag.Substring(tag.LastIndexOf('|') + 1), true, false), false, true, "KALKULIERTE_NOTE");
                return;
            }
            if (currentleistungsbereich.Equals("ENDNOTE"))
            {
                e.Value = klasse.getnotentext(tabellen, schueler.getleistungsbereichsnote(tag, false, false), false, true);
                return;
            }
            ClassSchueler.Eintragung eintrag = schueler.geteintrag(currentleistungsbereich, tag);
            if (eintrag != null) e.Value = schueler.getnotentext(klasse, eintrag.wert, currentleistungsbereich, tag);
        }

        /// <summary>
        /// A typed value is stored as the paste from the clipboard stores it: "f" and "e" mark a
        /// missed (excused) date, anything else goes through the grading table. A value equal to
        /// the one shown changes nothing.
        /// </summary>
        private void GridView_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (e.RowIndex < 0 || e.RowIndex >= klasse.schueler.Count) return;
            ClassSchueler schueler = klasse.schueler[e.RowIndex];
            string tag = getcolumtag(e.ColumnIndex);
            string wert = e.Value == null ? "" : e.Value.ToString().Trim();
            DataGridViewCellValueEventArgs gespeichert = new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex);
            GridView_CellValueNeeded(sender, gespeichert);
            if (wert.Equals(gespeichert.Value == null ? "" : gespeichert.Value.ToString().Trim())) return;
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            decimal dec;
            if (tag.Equals("SCHUELER"))
            {
                schueler.setname(wert);
            }
            else if (tag.Equals("FREITEXT"))
            {
                schueler.noten.notenfreitext = wert;
            }
            else if (tag.Equals("PAEDNOTE"))
            {
                schueler.noten.paedagogischenote = decimal.TryParse(klasse.setnotentext(mainform.database.berechnungstabellen, wert), out dec) ? dec : decimal.MinValue;
            }
            else if (currentleistungsbereich.Equals("ENDNOTE") && schueler.getschuelerleistungsbereichsnote(tag) != null)
            {
                // An area column of the final-grade view takes the area grade, as the paste does.
                schueler.getschuelerleistungsbereichsnote(tag).manuellenote = decimal.TryParse(klasse.setnotentext(mainform.database.berechnungstabellen, wert), out dec) ? dec : decimal.MinValue;
            }
            else if (!currentleistungsbereich.Equals("ENDNOTE") && !tag.StartsWith("VERRECHNUNG|"))
            {
                string flag = "";
                if (wert.Equals("f")) { wert = ""; flag = "MRK_FEHLTERMIN"; }
                if (wert.Equals("e")) { wert = ""; flag = "MRK_FEHLTERMIN_ENTSCHULDIGT"; }
                if (!string.IsNullOrEmpty(wert)) wert = klasse.setnotentext(mainform.database.berechnungstabellen, wert);
                ClassSchueler.Eintragung eintrag = schueler.geteintrag(currentleistungsbereich, tag);
                if (eintrag == null) schueler.editeintrag(currentleistungsbereich, tag, true, wert, null, flag);
                else
                {
                    // A filled cell keeps its markers, check marks and state; the update clears
                    // the absence flags with the grade, so a typed "f" or "e" sets its flag anew.
                    schueler.editeintrag(currentleistungsbereich, tag, false, wert, null, eintrag.flags, eintrag.enabled, null, eintrag.haken, eintrag.nohaken);
                    if (flag != "") schueler.setflag(currentleistungsbereich, tag, flag, false);
                }
            }
            klasse.berechnenoten(mainform.database.berechnungstabellen);
            GridView.Invalidate();
            mainform.updatemultipanel();
        }
    }
}

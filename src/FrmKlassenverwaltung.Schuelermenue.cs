/*
 * Event handlers for the class management form's student grid and class option controls. Most grid
 * actions follow the same path: require a selected cell and a valid currentklassenidx into
 * mainform.klassen, save an undo point named after the handler, change the matching students, then
 * repaint the affected rows or call mainform.updatemultipanel. Grid row indexes are used directly
 * as indexes into the current class's schueler list. Option controls instead write back through
 * saveoptions for the current class and enable button_setforall_fq. Portrait, symbol and table
 * edits hand off to dialog forms owned by mainform and act only on a positive result.
 */
namespace Notenverwaltung2014
{
    public partial class FrmKlassenverwaltung : System.Windows.Forms.Form
    {
        private void alleUnter18ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The item is disabled and unchecked first, so every early return leaves it unavailable.
        /// It is enabled only when a valid class with at least one student is selected, and then
        /// its check mark mirrors the stored under-18 option.
        /// </summary>
        private void toolStripButton14_DropDownOpening(object sender, System.EventArgs e)
        {
            mi_opt_schueler.Enabled = false;
            mi_opt_schueler.Checked = false;
            if (mainform.klassen.Count == 0)
            {
                return;
            }

            // The non-short-circuit | is harmless here because both sides are plain comparisons;
            // any negative index or one past the last class stops the handler.
            if ((currentklassenidx < 0) | (currentklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            if (mainform.klassen[currentklassenidx].schueler.Count == 0)
            {
                return;
            }

            mi_opt_schueler.Enabled = true;
            mi_opt_schueler.Checked = mainform.database.options.schueleru18markieren;
        }

        /// <summary>
        /// Toggles the global under-18 marking option and reapplies it to the current class; it
        /// does nothing without a valid class that has students.
        /// </summary>
        private void mi_opt_schueler_Click(object sender, System.EventArgs e)
        {
            if (mainform.klassen.Count == 0)
            {
                return;
            }

            if ((currentklassenidx < 0) | (currentklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            ClassKlasse thisklasse = mainform.klassen[currentklassenidx];
            if (thisklasse.schueler.Count == 0)
            {
                return;
            }

            // The handler's own name labels the undo point, and the point is saved before the
            // option flips so that undo restores the earlier marking state.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.options.schueleru18markieren = !mainform.database.options.schueleru18markieren;
            // The toggled value picks the last argument: an empty string when marking is now on,
            // "DEACTIVATE" when it has just been turned off.
            thisklasse.schuelermarkieren(true, "UNTER18", mainform.database.options.schueleru18markieren ? "" : "DEACTIVATE");
            // Reloading the class options brings the controls on the form in line with the changed
            // option.
            loadklassenoptions(currentklassenidx);
        }

        private void toolStripButton19_Click_1(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Any change to the absence-quota settings is written at once for the current class and
        /// enables the button that applies them to all classes.
        /// </summary>
        private void checkBox_deakschuelerohnehaken_Click_1(object sender, System.EventArgs e)
        {
            button_setforall_fq.Enabled = true;
            saveoptions(currentklassenidx, false);
        }

        private void comboBox_fehlquote_DropDownClosed_1(object sender, System.EventArgs e)
        {
            button_setforall_fq.Enabled = true;
            saveoptions(currentklassenidx, false);
        }

        /// <summary>
        /// The combobox index must fall inside berechnungstabellen; the options are reloaded only
        /// when the table editor reports a change.
        /// </summary>
        private void toolStripButton23_Click(object sender, System.EventArgs e)
        {
            if (combobox_tabellen.SelectedIndex > -1 && combobox_tabellen.SelectedIndex < mainform.database.berechnungstabellen.Count)
            {
                if (mainform.frmberechnungstabellenoptionen.edittabelle(mainform.database.berechnungstabellen[combobox_tabellen.SelectedIndex]))
                {
                    loadklassenoptions(currentklassenidx);
                }
            }
        }

        /// <summary>
        /// Sets the row colour of every selected student to the colour held in the clicked menu
        /// item's Tag.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];

            // The Tag is either an HTML colour string, for example "#FF0000", which FromHtml turns
            // into red, or "CLEARALL", which keeps the default White.
            string thiscolor = ((System.Windows.Forms.ToolStripMenuItem)sender).Tag.ToString();
            System.Drawing.Color thisdrawingcolor = System.Drawing.Color.White;
            if (!thiscolor.Equals("CLEARALL"))
            {
                thisdrawingcolor = System.Drawing.ColorTranslator.FromHtml(thiscolor);
            }

            for (int tt = 0, loopTo = dataGridView_schueler.SelectedCells.Count - 1; tt <= loopTo; tt++)
            {
                // Cells whose row lies outside the student list are skipped, and only the changed
                // rows are invalidated rather than the whole grid.
                if ((dataGridView_schueler.SelectedCells[tt].RowIndex > -1) & (dataGridView_schueler.SelectedCells[tt].RowIndex < thisklasse.schueler.Count))
                {
                    thisklasse.schueler[dataGridView_schueler.SelectedCells[tt].RowIndex].color = thisdrawingcolor;
                    dataGridView_schueler.InvalidateRow(dataGridView_schueler.SelectedCells[tt].RowIndex);
                }
            }
        }

        private void toolStripDropDownButton3_DropDownOpening(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The text is copied into the Tag before saving, so the Tag always holds the last chosen
        /// colour when saveoptions runs.
        /// </summary>
        private void fehlquotenfarbe_SelectedItemChanged(object sender, System.EventArgs e)
        {
            textbox_fehlquotenfarbe.Tag = textbox_fehlquotenfarbe.Text;

            saveoptions(currentklassenidx, false);
            button_setforall_fq.Enabled = true;
        }

        /// <summary>
        /// The quota label and colour box are usable only while the red-quota checkbox is checked;
        /// the setting is saved right away.
        /// </summary>
        private void checkBox_rotefehlquote_Click(object sender, System.EventArgs e)
        {
            label_fehlquote.Enabled = checkBox_rotefehlquote.Checked;
            textbox_fehlquotenfarbe.Enabled = checkBox_rotefehlquote.Checked;
            button_setforall_fq.Enabled = true;
            saveoptions(currentklassenidx, false);
        }

        /// <summary>
        /// Applies common.swapname to the name of each selected student within range. Because names
        /// can change in many rows, the whole grid is refreshed instead of single rows.
        /// </summary>
        private void nameVornameVertauschenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];

            for (int tt = 0, loopTo = dataGridView_schueler.SelectedCells.Count - 1; tt <= loopTo; tt++)
            {
                if ((dataGridView_schueler.SelectedCells[tt].RowIndex > -1) & (dataGridView_schueler.SelectedCells[tt].RowIndex < thisklasse.schueler.Count))
                {
                    thisklasse.schueler[dataGridView_schueler.SelectedCells[tt].RowIndex].name = common.swapname(thisklasse.schueler[dataGridView_schueler.SelectedCells[tt].RowIndex].name);
                }
            }

            dataGridView_schueler.Refresh();
        }

        /// <summary>
        /// Both portrait items start disabled. Delete is enabled only if the first selected student
        /// has an image, and the class-photo item only if the class has a class photo.
        /// </summary>
        private void toolStripButton16_DropDownOpening(object sender, System.EventArgs e)
        {
            mi_schuelerportrait_klassenfoto.Enabled = false;
            mi_schuelerportrait_delete.Enabled = false;
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];
            mi_schuelerportrait_delete.Enabled = thisklasse.schueler[dataGridView_schueler.SelectedCells[0].RowIndex].schuelerinfo.image != null;
            mi_schuelerportrait_klassenfoto.Enabled = thisklasse.sitzplan.klassenfoto != null;
        }

        /// <summary>
        /// An undo point is saved only when there is a portrait to remove. The bitmap is disposed
        /// before the reference is cleared so its resources are released, and then the multi panel
        /// is redrawn.
        /// </summary>
        private void mi_schuelerportrait_delete_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];

            if (thisklasse.schueler[dataGridView_schueler.SelectedCells[0].RowIndex].schuelerinfo.image != null)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                thisklasse.schueler[dataGridView_schueler.SelectedCells[0].RowIndex].schuelerinfo.image.Dispose();
                thisklasse.schueler[dataGridView_schueler.SelectedCells[0].RowIndex].schuelerinfo.image = null;
                mainform.updatemultipanel();
            }
        }

        /// <summary>
        /// Only the first selected cell's student is shown in the portrait window.
        /// </summary>
        private void portraitAnzeigenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];
            mainform.frmportrait.showportrait(thisklasse.schueler[dataGridView_schueler.SelectedCells[0].RowIndex]);
        }

        private void mi_schuelerportrait_klassenfoto_Click(object sender, System.EventArgs e)
        {
            // The special target is cleared so that loadbereich opens the seating plan in
            // photo-selection mode only; there the portrait is cut from the class photo.
            mainform.specialloadbereich = "";
            mainform.loadbereich("sitzplan", "selectfoto");
            // Passing this handler's sender makes the cut handler hand the class photo to
            // getportrait instead of null.
            ausDateiAusschneidenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The undo point is saved before the load attempt. The multi panel is refreshed only when
        /// common.loadschuelerpic returns true.
        /// </summary>
        private void ausDateiLadenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            if (common.loadschuelerpic(mainform.database, thisklasse.schueler[dataGridView_schueler.SelectedCells[0].RowIndex]))
                mainform.updatemultipanel();
        }

        /// <summary>
        /// The cut dialog opens first and is given the class photo only when the call came from the
        /// class-photo menu item; with null it works without a source photo. The selection and
        /// index checks run only after the dialog returns a bitmap.
        /// </summary>
        private void ausDateiAusschneidenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            var picturetocut = mainform.frmschuelerpiccut.getportrait(sender == mi_schuelerportrait_klassenfoto ? mainform.klassen[currentklassenidx].sitzplan.klassenfoto : null);
            if (picturetocut != null)
            {
                if (dataGridView_schueler.SelectedCells.Count == 0)
                {
                    return;
                }

                int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

                int thisklassenidx = currentklassenidx;
                if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
                {
                    return;
                }

                ClassKlasse thisklasse = mainform.klassen[thisklassenidx];
                // The row must also lie inside the student list, because the portrait is stored by
                // row index.
                if (thisklasse.schueler.Count == 0 | thisrowidx < 0 | thisrowidx >= thisklasse.schueler.Count)
                {
                    return;
                }

                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                var thisschueler = thisklasse.schueler[thisrowidx];
                // The student's old portrait is disposed before being replaced. A clone is stored
                // and the bitmap returned by the dialog is disposed, so the student owns its own
                // copy.
                if (thisschueler.schuelerinfo.image != null)
                    thisschueler.schuelerinfo.image.Dispose();
                thisschueler.schuelerinfo.image = (System.Drawing.Bitmap)picturetocut.Clone();
                picturetocut.Dispose();
                mainform.updatemultipanel();
            }
        }

        /// <summary>
        /// Refills the school combobox. With an invalid class index the list stays empty, with no
        /// selection.
        /// </summary>
        private void setschulcombobox()
        {
            comboBox_schule.Items.Clear();
            if (currentklassenidx < 0 || currentklassenidx >= mainform.klassen.Count)
                return;
            var thisklasse = mainform.klassen[currentklassenidx];
            // Entry 0 is "-Stammschule-", so the school at list position t sits at combobox index
            // t+1.
            comboBox_schule.Items.Add("-Stammschule-");
            var thisschulen = mainform.getschulen();
            int index = -1;
            for (int t = 0, loopTo = thisschulen.Count - 1; t <= loopTo; t++)
            {
                comboBox_schule.Items.Add(thisschulen[t]);
                // The comparison ignores case, and a later duplicate overwrites an earlier match.
                if (string.Compare(thisschulen[t], thisklasse.information.schule, true) == 0)
                    index = t;
            }
            // An empty school selects entry 0. A match at t=2 selects index 3. With no match,
            // index stays -1, so index+1 is 0 and "-Stammschule-" is selected as well.
            if (string.IsNullOrEmpty(thisklasse.information.schule))
                comboBox_schule.SelectedIndex = 0;
            else if (index + 1 < comboBox_schule.Items.Count)
                comboBox_schule.SelectedIndex = index + 1;
            else
                comboBox_schule.SelectedIndex = 0;
        }


        private void sonstigeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Offers only the special symbol list, preselected from the first selected student, with
        /// up to four choices. The result is then written to every selected student in range.
        /// </summary>
        private void spezialsymboleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];
            if (thisrowidx < 0 | thisrowidx >= thisklasse.schueler.Count)
                return;
            var thisschueler = thisklasse.schueler[thisrowidx];

            string thisresult;
            if (mainform.frmchooseicon.choosesymbol("Symbol wählen", "Wählen Sie bis zu vier Schülersymbole oder klicken Sie unten auf \"(keines)\".", mainform.imageList_schueler_spezial, thisschueler.imagename, 4, out thisresult))
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                for (int tt = 0, loopTo = dataGridView_schueler.SelectedCells.Count - 1; tt <= loopTo; tt++)
                {
                    if ((dataGridView_schueler.SelectedCells[tt].RowIndex > -1) & (dataGridView_schueler.SelectedCells[tt].RowIndex < thisklasse.schueler.Count))
                    {
                        thisklasse.schueler[dataGridView_schueler.SelectedCells[tt].RowIndex].imagename = thisresult;
                        dataGridView_schueler.InvalidateRow(dataGridView_schueler.SelectedCells[tt].RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Like the special-symbol handler, but offers both the special and the normal student
        /// image lists.
        /// </summary>
        private void but_schuelericon_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_schueler.SelectedCells.Count == 0)
            {
                return;
            }

            int thisrowidx = dataGridView_schueler.SelectedCells[0].RowIndex;

            int thisklassenidx = currentklassenidx;
            if ((thisklassenidx < 0) | (thisklassenidx >= mainform.klassen.Count))
            {
                return;
            }

            ClassKlasse thisklasse = mainform.klassen[thisklassenidx];
            if (thisrowidx < 0 | thisrowidx >= thisklasse.schueler.Count)
                return;
            var thisschueler = thisklasse.schueler[thisrowidx];

            string thisresult;
            if (mainform.frmchooseicon.choosesymbol("Symbol wählen", "Wählen Sie bis zu vier Schülersymbole oder klicken Sie unten auf \"(keines)\".", new System.Collections.Generic.List<System.Windows.Forms.ImageList> { mainform.imageList_schueler_spezial, mainform.imageList_schueler }, thisschueler.imagename, 4, out thisresult))
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                for (int tt = 0, loopTo = dataGridView_schueler.SelectedCells.Count - 1; tt <= loopTo; tt++)
                {
                    if ((dataGridView_schueler.SelectedCells[tt].RowIndex > -1) & (dataGridView_schueler.SelectedCells[tt].RowIndex < thisklasse.schueler.Count))
                    {
                        thisklasse.schueler[dataGridView_schueler.SelectedCells[tt].RowIndex].imagename = thisresult;
                        dataGridView_schueler.InvalidateRow(dataGridView_schueler.SelectedCells[tt].RowIndex);
                    }
                }
                // After the symbols change, the first column's minimum and current width are
                // recalculated from the class with the argument 16, so the symbols fit in the
                // column.
                if (dataGridView_schueler.Columns.Count >= 1)
                {
                    dataGridView_schueler.Columns[0].MinimumWidth = thisklasse.getfirstcolwidth(16);
                    dataGridView_schueler.Columns[0].Width = thisklasse.getfirstcolwidth(16);
                }
            }
        }

        /// <summary>
        /// The class symbol name lives in the picture box's Tag. The old name preselects the
        /// dialog, which allows one choice. Refresh repaints the box from the new Tag before
        /// saveoptions stores it.
        /// </summary>
        private void button15_Click(object sender, System.EventArgs e)
        {
            string oldthissymbol = (string)pictureBox_klassensymbol.Tag;
            string thisresult;
            if (mainform.frmchooseicon.choosesymbol("Symbol wählen", "Wählen Sie ein Klassensymbol oder klicken Sie unten auf \"(keines)\".", new System.Collections.Generic.List<System.Windows.Forms.ImageList> { mainform.imageList_klassen }, oldthissymbol, 1, out thisresult))
            {
                pictureBox_klassensymbol.Tag = thisresult;
                pictureBox_klassensymbol.Refresh();
                saveoptions(currentklassenidx, false);
            }
        }

        /// <summary>
        /// Clears to the back colour and draws the symbol only when the Tag is a string that
        /// mainform.getschuelerimage resolves to an image.
        /// </summary>
        private void pictureBox_klassensymbol_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.Clear(pictureBox_klassensymbol.BackColor);
            if (pictureBox_klassensymbol.Tag != null && pictureBox_klassensymbol.Tag is string && mainform.getschuelerimage((string)pictureBox_klassensymbol.Tag) != null)
            {
                int border = 2;
                // The image starts 2 pixels in and is 6 pixels smaller in each direction. A 40x40
                // box gives a 34x34 image spanning pixels 2 to 36, leaving 4 pixels on the right
                // and bottom.
                System.Drawing.Rectangle thisrec = new System.Drawing.Rectangle(border, border, pictureBox_klassensymbol.Width - border * 3, pictureBox_klassensymbol.Height - border * 3);
                e.Graphics.DrawImage(mainform.getschuelerimage((string)pictureBox_klassensymbol.Tag), thisrec);
            }
        }

        private void toolStripButton17_Click(object sender, System.EventArgs e)
        {
            // Opens the print preview area on the student management page.
            mainform.loadbereich("printpreview", "schuelerverwaltung");
        }

        private void toolStripMenuItem5_Click(object sender, System.EventArgs e)
        {
            // Exports the current class's student management view as HTML.
            mainform.myhtml.tohtml_schuelerverwaltung(currentklassenidx);
        }
        /// <summary>
        /// Disposes the designer's component container when disposing managed resources, then lets
        /// the base form release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

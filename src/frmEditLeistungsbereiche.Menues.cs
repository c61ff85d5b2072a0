/*
 * Event handlers for the performance-area editor's toolbar drop-downs, context menus, help labels
 * and separator colour, all working on the class at mainform.currentklassenidx. Several drop-downs
 * are cleared and rebuilt every time they open, so their generated items always match the current
 * data. Each generated item's Tag carries what its shared click handler needs: a bereichsid, a
 * "target|entry|bool" string, or a template index. Handlers that add or remove areas, entries or
 * templates first record an undo point through mainform.saveundopoint, labelled with the method
 * name from reflection, and most then call setunsavedchanges. Templates can be saved, loaded into
 * the class in place of its areas, deleted, or imported from another database file, up to
 * MAX_VORLAGEN.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Notenverwaltung2014
{
    public partial class frmEditLeistungsbereiche : Form
    {
        /// <summary>
        /// Rebuilds the drop-down of areas that can be chosen for offsetting each time it opens.
        /// </summary>
        private void toolStripButton1_DropDownOpening(object sender, EventArgs e)
        {
            // Clearing and disabling first means every early return or exception leaves an empty,
            // disabled menu rather than stale items from a previous class.
            mi_verrechnungsbereiche.DropDownItems.Clear();
            mi_verrechnungsbereiche.Enabled = false;
            try
            {
                // An out-of-range class index returns here; the finally-less try still leaves the
                // menu cleared and disabled from the lines above.
                if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                    return;
                ClassKlasse k = mainform.klassen[mainform.currentklassenidx];
                // With no areas at all the menu stays disabled; with areas it is enabled even if
                // the filter below adds no item.
                if (k.leistungserfassung.leistungsbereiche.Count > 0)
                {
                    ToolStripMenuItem mi; 
                    for (int n = 0; n < k.leistungserfassung.leistungsbereiche.Count; n++)
                    {
                        // Only areas whose verrechnenmit is null or empty are offered, so areas
                        // already set to be offset into another area are left out.
                        if (String.IsNullOrEmpty(k.leistungserfassung.leistungsbereiche[n].verrechnenmit))
                        {
                            mi = new ToolStripMenuItem();
                            mi.Text = k.leistungserfassung.leistungsbereiche[n].caption;
                            // The Tag holds the area's bereichsid, which the shared
                            // selectsubbereich handler reads to tell the items apart.
                            mi.Tag = k.leistungserfassung.leistungsbereiche[n].bereichsid;
                            mi.Click += new EventHandler(this.selectsubbereich);
                            List<string> bereiche = k.getleistungsbereichverlinkungen(k.leistungserfassung.leistungsbereiche[n].bereichsid, false, false);
                            // An area whose link list from getleistungsbereichverlinkungen has 5
                            // or more entries is shown but disabled and marked as not possible;
                            // with 4 links it stays clickable.
                            mi.Enabled = (bereiche.Count < 5);
                            if (!mi.Enabled)
                                mi.Text += " (nicht möglich)";
                            bereiche.Clear();
                            mi_verrechnungsbereiche.DropDownItems.Add(mi);
                        }
                    }
                    // Reached only when the loop finishes, so an exception inside the loop leaves
                    // the menu disabled.
                    mi_verrechnungsbereiche.Enabled = true;
                }
            }
            catch (Exception fe)
            {
                // Partial items added before the failure are removed so the menu never shows a
                // half-built list.
                mi_verrechnungsbereiche.DropDownItems.Clear();
                mainform.addtolog("EditLeistungsbereiche CreateSubBereicheDropdown ERROR: " + fe.Message, false);
            }
        }

        /// <summary>
        /// Shared handler for the colour items of the separator colour menu; each item's Tag holds
        /// an HTML colour code.
        /// </summary>
        private void rotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string color = ((ToolStripMenuItem)sender).Tag.ToString();
            this.setsepcolor(color);
        }

        /// <summary>
        /// The button's colour and Tag are both set before saveeintragung runs with the key
        /// "SEPARATOR".
        /// </summary>
        private void setsepcolor(string htmlcolorcode)
        {
            // ColorTranslator.FromHtml accepts forms such as "#FF0000" or named colours; a code it
            // cannot parse throws here before Tag or the save are touched.
            button_sepcolor.BackColor = ColorTranslator.FromHtml(htmlcolorcode);
            button_sepcolor.Tag = htmlcolorcode;
            this.saveeintragung("SEPARATOR");
        }

        private void button_sepcolor_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, which is what ContextMenuStrip.Show(Point)
            // expects, so the menu opens at the mouse pointer.
            this.contextMenu_sepcolor.Show(Cursor.Position);
        }

        /// <summary>
        /// Adds a separator entry at the top of the currently selected area's entry list.
        /// </summary>
        private void trennzeichenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                return;
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
            // The area is looked up by the combo box index, which must line up with the class's
            // area order.
            if (kl.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).eintragungen.Count >= ClassKlasse.maxeintragungencount)
            {
                // Nothing is added once the area already holds ClassKlasse.maxeintragungencount
                // entries.
                MessageBox.Show(this, "Die maximale Anzahl von Eintragungen (" + ClassKlasse.maxeintragungencount.ToString() + ") wurde ereicht.",
                    "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string bereichsid = kl.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;
                // The separator is stored as an ordinary entry with the text "#SEP#" and weight 1;
                // the list box shows it as _SEPARATOR instead.
                string s = "#SEP#";
                if (bereichsid != "")
                {
                    // The undo point is taken before editeintragung so an undo restores the list
                    // without the separator.
                    this.mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
                    this.mainform.saveundopoint(mainform.debuginfo);
                    try
                    {
                        // An empty or null id means the entry was not created; in that case the
                        // list box is left untouched.
                        string newid = kl.editeintragung(bereichsid, s, Decimal.One, "", true, true, -1, null, true, "");
                        if (!String.IsNullOrEmpty(newid))
                        {
                            // The new item goes to index 0, matching the top position chosen for
                            // the new entry in the class data.
                            this.listBox_eintragungen.Items.Insert(0, _SEPARATOR);
                            if (this.listBox_eintragungen.Items.Count > 0)
                                this.listBox_eintragungen.SelectedIndex = 0;
                            this.textBox_eintragung_bezeichnung.Focus();
                            this.mainform.setunsavedchanges(true);
                            // The list box allows several selected items, so every selected item
                            // other than the new current one is deselected to leave exactly the
                            // separator selected.
                            for (int index = 0; index < listBox_eintragungen.Items.Count; ++index)
                            {
                                if ((index != common.getlistboxselectedidx(this.listBox_eintragungen)) && this.listBox_eintragungen.GetSelected(index))
                                    this.listBox_eintragungen.SetSelected(index, false);
                            }
                        }
                    }
                    catch (Exception fe)
                    {
                        this.mainform.addtolog("EditLeistungsbereiche AddEintragung ERROR: " + fe.Message, false);
                    }
                }
            }
        }

        /// <summary>
        /// Shared click handler for the move and copy items built in
        /// contextMenu_eintragung_Opening. The Tag is "targetid|entryid|True" for move and
        /// "...|False" for copy; e.g. "B2|E7|True" gives sendtoid "B2", id "E7", movetarget true.
        /// </summary>
        private void sendtoitem_click(object sender, EventArgs e)
        {
            string[] par = ((ToolStripMenuItem)sender).Tag.ToString().Split(new char[]{'|'});
            // A Tag without exactly two '|' separators is ignored.
            if (par.Length != 3) { return; }
            string sendtoid = par[0];
            string id = par[1];
            // Convert.ToBoolean parses the "True" or "False" text that bool-to-string
            // concatenation produced when the Tag was built.
            bool movetarget = Convert.ToBoolean(par[2]);
            if (String.IsNullOrEmpty(id)) return;
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
            if (kl.getleistungsbereichsinfo(sendtoid) == null || String.IsNullOrEmpty(sendtoid)) return;
            // The target's entry count is checked once here against maxeintragungencount before
            // any entry is sent.
            if (kl.getleistungsbereichsinfo(sendtoid).eintragungen.Count >= ClassKlasse.maxeintragungencount)
            {
                MessageBox.Show(this, "Die maximale Anzahl von Eintragungen (" + ClassKlasse.maxeintragungencount.ToString() + ") wurde ereicht.", "Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (kl.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex) == null) return;
                string bereich = kl.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;
                if (kl.getleistungsbereichsinfo(bereich) == null) return;
                // Sending to the same area the entries come from is ignored.
                if (bereich.Equals(sendtoid) || String.IsNullOrEmpty(bereich)) return;
                // One undo point covers the whole batch, so a single undo reverts all entries sent
                // by this click.
                this.mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
                this.mainform.saveundopoint(mainform.debuginfo);
                // Each selected list index i is taken as the i-th entry of the source area; the id
                // parsed from the Tag is overwritten by each selected entry's own id.
                for (int i = 0; i < this.listBox_eintragungen.Items.Count; i++)
                {
                    if (listBox_eintragungen.GetSelected(i))
                    {
                        if (kl.geteintragung(bereich, i) != null)
                        {
                            id = kl.geteintragung(bereich, i).id;
                            // On the first failure a message is shown, the failing item and every
                            // later one are deselected, and the loop stops, so no further entries
                            // are sent.
                            if (kl.moveeintragungtonewbereich(bereich, sendtoid, id, movetarget) == false)
                            {
                                MessageBox.Show(this, "Die Aktion ist fehlgeschlagen.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                for (int j = i; j < this.listBox_eintragungen.Items.Count; j++)
                                    this.listBox_eintragungen.SetSelected(j, false);
                                break;
                            }
                        }
                    }
                }
                // For a move, deleteselectedeintragung runs on what is still selected; items
                // deselected after a failure are no longer part of that selection.
                if (movetarget == true) this.deleteselectedeintragung(true);
            }
        }

        /// <summary>
        /// Fills the Move to and Copy to submenus of the entry context menu with one item per other
        /// area, or cancels opening.
        /// </summary>
        private void contextMenu_eintragung_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mi_item_moveto.DropDownItems.Clear();
            mi_item_copyto.DropDownItems.Clear();
            // With an empty list, or a selected index outside the list, setting e.Cancel stops the
            // context menu from appearing at all.
            if ((this.listBox_eintragungen.Items.Count == 0))
            {
                e.Cancel = true;
                return;
            }
            if(common.getlistboxselectedidx(listBox_eintragungen) == -1 || common.getlistboxselectedidx(listBox_eintragungen) >= listBox_eintragungen.Items.Count)
            {
                e.Cancel = true;
                return;
            }

            mi_item_moveto.Enabled = true;
            mi_item_copyto.Enabled = true;
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
            // With one area or none there is no other area to send to, so both submenus are
            // disabled and left empty.
            if (kl.leistungserfassung.leistungsbereiche.Count <= 1)
            {
                this.mi_item_moveto.Enabled = false;
                this.mi_item_copyto.Enabled = false;
                return;
            }
            if (kl.getleistungsbereichsinfo(this.comboBox_leistungsbereiche.SelectedIndex) == null) return;
            String actualbereichsid = kl.getleistungsbereichsinfo(this.comboBox_leistungsbereiche.SelectedIndex).bereichsid;
            if (!String.IsNullOrEmpty(actualbereichsid))
            {
                for (int i = 0; i < kl.leistungserfassung.leistungsbereiche.Count; i++)
                {
                    // The current area is skipped, and items are only built while the selected
                    // entry can be found in it.
                    if (!kl.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(actualbereichsid)
                        && kl.geteintragung(actualbereichsid, common.getlistboxselectedidx(this.listBox_eintragungen)) != null)
                    {
                        ToolStripMenuItem mi_item = new ToolStripMenuItem();
                        // The move item's Tag appends bool true, which concatenation turns into
                        // "True"; sendtoitem_click parses it back with Convert.ToBoolean.
                        mi_item.Tag = kl.leistungserfassung.leistungsbereiche[i].bereichsid + "|" + kl.geteintragung(actualbereichsid, common.getlistboxselectedidx(this.listBox_eintragungen)).id + "|" + true;
                        mi_item.Text = kl.leistungserfassung.leistungsbereiche[i].caption;
                        // Areas without a caption get a placeholder text so the menu item is not
                        // blank.
                        if (string.IsNullOrEmpty(mi_item.Text)) mi_item.Text = "(ohne Bezeichnung)";
                        mi_item.Click += new EventHandler(this.sendtoitem_click);
                        this.mi_item_moveto.DropDownItems.Add(mi_item);
                        mi_item = new ToolStripMenuItem();
                        // Same target and entry as the move item, but ending in "False" so the
                        // shared handler copies instead of moving.
                        mi_item.Tag = kl.leistungserfassung.leistungsbereiche[i].bereichsid + "|" + kl.geteintragung(actualbereichsid, common.getlistboxselectedidx(this.listBox_eintragungen)).id + "|" + false;
                        mi_item.Text = kl.leistungserfassung.leistungsbereiche[i].caption;
                        if (String.IsNullOrEmpty(mi_item.Text)) mi_item.Text = "(ohne Bezeichnung)";
                        mi_item.Click += new EventHandler(this.sendtoitem_click);
                        this.mi_item_copyto.DropDownItems.Add(mi_item);
                    }
                }
            }
        }

        private void flowLayoutPanel2_SizeChanged(object sender, EventArgs e)
        {
            // Relayout of the panel's child controls is handed to common.setflowpanelcontrols
            // whenever the panel resizes.
            common.setflowpanelcontrols((FlowLayoutPanel)sender);
        }

        /// <summary>
        /// Together with MouseLeave this turns the help label red under the pointer and blue
        /// otherwise, like a link.
        /// </summary>
        private void label3_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.Red;
        }

        private void label3_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.Blue;
        }

        /// <summary>
        /// Shows help text on how an area's overall grade is calculated and weighted, for both the
        /// final-grade case and the case of offsetting into another area.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            string mymsg = "Sie können hier einstellen, wie die jeweilige Gesamtnote des Leistungsbereichs errechnet wird und mit welcher Gewichtung der Leistungsbereich z.B. beim Errechnen der Endnote berücksichtigt wird." + "\n"
           + "\n"
           + "Standardfall:" + "\n"
           + "---------------" + "\n"
           + "Wählen Sie im Feld \"Verrechnen mit\" den Wert \"Endnote\" aus." + "\n"
           + "\n"
           + "Beschreibung:" + "\n"
           + "Der Leistungsbereich (z.B. Klausuren) geht in die Endnote des Schülers ein, die sich z.B. aus \"Mündliche Leistungen\" und \"Klausuren\" zusammensetzt. Dabei kann hier eingestellt werden, dass die Klausuren nur zu 1/3 gewichtet werden, während die mündlichen Leistungen 2/3 ausmachen." + "\n"
           + "\n"
           + "\n"
           + "Sonderfall:" + "\n"
           + "---------------" + "\n"
           + "Wählen Sie im Feld \"Verrechnen mit\" einen anderen Leistungsbereich, außer \"Endnote\", aus." + "\n"
           + "\n"
           + "Beschreibung:" + "\n"
           + "Sie können einzelne Leistungsbereiche auch so konfigurieren, dass die jeweilige Endnote des Bereichs mit den Endnoten von untergeordneten Leistungsbereichen verrechnet wird. Das bedeutet, dass sich die Endnote aus mehreren Teilnoten (ggf. mit unterschiedlicher Gewichtung) zusammensetzt." + "\n"
           + "\n"
           + "Beispiel: Die Note des Leistungsbereichs \"Klausuren\" setzt sich zusammen aus den jeweiligen Klausurnoten, aber auch aus dem Leistungsbereichen \"Vokabeltests\" und \"Lernkontrollen\", welche jeweils 1/3 der Klausurnote ausmachen." + "\n"
           + "\n"
           + "Auch hier können Sie jeweils unterschiedliche Gewichtungen angeben: Wählen Sie dazu den untergeordneten Bereich (z.B. \"Vokabeltest\") aus und geben Sie im Feld \"Gewichtung in verrechneten Bereichen\" an, wie stark dieser gewichtet wird.";  
            MessageBox.Show(this, mymsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Toggles the visual schema panel and flips the stored showleistungsbereichschema option;
        /// both are negated separately, not copied from each other.
        /// </summary>
        private void visuellesSchemaAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.splitContainer2.Panel2Collapsed = (this.splitContainer2.Panel2Collapsed == false);
            this.mainform.database.options.showleistungsbereichschema = (this.mainform.database.options.showleistungsbereichschema == false);
            // The option lives in the database options, so the change is marked as unsaved for it
            // to be written out.
            this.mainform.setunsavedchanges(true);
        }

        private void verrechneteBereicheAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton_benotungsschema_DropDownOpening(object sender, EventArgs e)
        {
            // Syncs the menu check mark with the stored option every time the drop-down opens.
            this.mi_optionen_showvisual.Checked = this.mainform.database.options.showleistungsbereichschema;
        }

        private void checkBox_showeintragung_Click(object sender, EventArgs e)
        {
            // Passes the key "SIZE" so saveeintragung knows which field of the current entry to
            // store.
            this.saveeintragung("SIZE");
        }

        private void checkBox_eintragung_aktiv_Click(object sender, EventArgs e)
        {
            // Passes the key "AKTIV" for the active flag of the current entry.
            this.saveeintragung("AKTIV");
        }

        /// <summary>
        /// Opens the template form for the selected area, unless the template list is already at
        /// MAX_VORLAGEN.
        /// </summary>
        private void aktuelleLeistungsbereicheAlsVorlageSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                return;
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
            if (kl.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex) == null) return;
            if (mainform.database.leistungsbereichvorlagen.Count >= mainform.database.MAX_VORLAGEN)
            {
                showmsg_maxvorlagenreached();
            }
            else
            {
                string bereichsid = kl.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;
                // The form receives only the bereichsid; the template itself is created there.
                this.frmnewleistungsbereichtempplate.showform(bereichsid);
            }
        }

        private void frmEditLeistungsbereiche_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Replaces all areas of the current class with copies of the chosen template after the
        /// user confirms.
        /// </summary>
        private void loadvorlage(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                return;
            // The Tag is the template's index boxed as int by
            // stripbutton_templates_DropDownOpening; it is checked against the current list length
            // before use.
            int idx = (int)((ToolStripMenuItem)sender).Tag;
            if (idx < 0 || idx >= mainform.database.leistungsbereichvorlagen.Count) return;
            DialogResult antwort = MessageBox.Show(this, "Die Vorlage \"" + mainform.database.leistungsbereichvorlagen[idx].caption
                + "\" wird jetzt geladen. Dabei werden bereits erstellte Leistungsbereiche, Eintragungen und Werte der Schüler entfernt.",
                "Bestätigen", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (antwort != DialogResult.OK) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            // The undo point is taken after confirmation but before anything is removed, so the
            // whole replacement can be undone.
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
            // Areas, the students' area grades and every student's entry list are all cleared, so
            // nothing of the old setup survives the load.
            kl.removeleistungsbereich("ALL");
            kl.clearschuelerleistungsbereichsnoten();
            for (int i = 0; i < kl.schueler.Count; i++)
                kl.schueler[i].eintragungen.Clear();
            string selbereichid = "";
            ClassKlasse.Leistungsbereich copy;
            int n = 0;
            for (int i = 0; i < mainform.database.leistungsbereichvorlagen[idx].leistungsbereiche.Count; i++)
            {
                // Each template area is copied through copyleistungsbereich with true rather than
                // added directly, so the class gets its own area objects.
                copy = mainform.database.copyleistungsbereich(mainform.database.leistungsbereichvorlagen[idx].leistungsbereiche[i], true);
                kl.leistungserfassung.leistungsbereiche.Add(copy);
                // n counts the added areas for the final message, e.g. a template with 3 areas
                // reports 3.
                n++;
            }
            // Student grade slots are recreated only after all copied areas exist, so each new
            // area gets its slots.
            kl.addschuelerleistungsbereichsnoten();
            // selbereichid stays empty here, so loadbereiche is called with no area to preselect.
            this.loadbereiche(selbereichid);
            mainform.setunsavedchanges(true);
            MessageBox.Show(this, "Die Vorlage wurde geladen. Neu erstellte Leistungsbereiche: " + n.ToString(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


        /// <summary>
        /// Removes one template from the database after a Yes answer; the Tag is the template's
        /// index, checked against the list length.
        /// </summary>
        private void deletevorlage(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                return;
            int idx = (int)((ToolStripMenuItem)sender).Tag;
            if (idx < 0 || idx >= mainform.database.leistungsbereichvorlagen.Count) return;
            DialogResult antwort = MessageBox.Show(this, "Die Vorlage \"" + mainform.database.leistungsbereichvorlagen[idx].caption
                + "\" aus der Datenbank entfernen?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (antwort != DialogResult.Yes) return;
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // No menu refresh is needed because the templates menu is rebuilt on each opening,
            // which renumbers the index Tags.
            mainform.database.leistungsbereichvorlagen.RemoveAt(idx);
            mainform.setunsavedchanges(true); 
        }

        /// <summary>
        /// Rebuilds the load and delete template submenus on every opening, starting from all three
        /// template items disabled.
        /// </summary>
        private void stripbutton_templates_DropDownOpening(object sender, EventArgs e)
        {
            this.mi_vorlagenentfernen.Enabled = false;
            this.mi_vorlagenladen.Enabled = false;
            this.mi_vorlagenspeichern.Enabled = false;
            this.mi_vorlagenladen.DropDownItems.Clear();
            this.mi_vorlagenentfernen.DropDownItems.Clear();
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                return;
            // Saving a template is only offered when the current class has at least one area.
            if (mainform.klassen[mainform.currentklassenidx].leistungserfassung.leistungsbereiche.Count > 0) this.mi_vorlagenspeichern.Enabled = true;
            ToolStripMenuItem mi;
            // With no templates, a disabled placeholder item is added and the load and delete
            // menus stay disabled.
            if (mainform.database.leistungsbereichvorlagen.Count == 0)
            {
                mi = new ToolStripMenuItem();
                mi.Text = "(keine Vorlagen erstellt)";
                mi.Enabled = false;
                this.mi_vorlagenladen.DropDownItems.Add(mi);
            }
            else
            {
                mi_vorlagenentfernen.Enabled = true;
                this.mi_vorlagenladen.Enabled = true;
                for (int i = 0; i < mainform.database.leistungsbereichvorlagen.Count; i++)
                {
                    mi = new ToolStripMenuItem();
                    mi.Text = mainform.database.leistungsbereichvorlagen[i].caption;
                    // Each template gets one load and one delete item, both tagged with its
                    // current list index i; the handlers cast it back with (int).
                    mi.Tag = i;
                    mi.Click += new EventHandler(this.loadvorlage);
                    this.mi_vorlagenladen.DropDownItems.Add(mi);
                    mi = new ToolStripMenuItem();
                    mi.Text = mainform.database.leistungsbereichvorlagen[i].caption;
                    mi.Tag = i;
                    mi.Click += new EventHandler(this.deletevorlage);
                    this.mi_vorlagenentfernen.DropDownItems.Add(mi);
                }
            }
        }

        private void label17_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Hier können Sie Leistungsbereiche einrichten, die als Grundlage zur Notenkalkulation dienen; ebenso können Sie Eintragungen für einzelne Leistungen wie Klausuren oder Tage einrichten." + "\n"
                + "Beispielsweise können Sie einen Bereich einrichten, in dem Sie stundenweise Noten notieren, kombiniert mit einem Bereich für schriftliche Leistungen bzw. Klausuren." + "\n" + "\n"
                + "Sie können diese Bereiche umfangreich konfigurieren, z.B. die Gewichtung mit anderen Bereichen oder inwiefern Eintragungen dieses Bereichs in die Erfassung der Fehlquote eingehen." + "\n"
                + "Unter \"Extras\" können Sie eine bestimmte Konfiguration als Vorlage für andere Klassen speichern.",
                "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Deletes every area of the current class after a Yes answer, then reloads the editor with
        /// no area preselected.
        /// </summary>
        private void mi_deleteall_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                return;
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
            // A class without areas returns before the question is asked.
            if (kl.leistungserfassung.leistungsbereiche.Count == 0) return;
            DialogResult antwort = MessageBox.Show(this, "Alle Leistungsbereiche löschen?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (antwort == DialogResult.Yes)
            {
                mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                // The string "ALL" is passed to removeleistungsbereich in place of a single
                // bereichsid.
                kl.removeleistungsbereich("ALL");
                mainform.setunsavedchanges(true);
                this.loadbereiche("");
            }
        }

        private void toolStripButton10_DropDownOpening(object sender, EventArgs e)
        {
            // Delete-all starts disabled, stays so for an invalid class index, and is enabled only
            // when the class has areas.
            this.mi_deleteall.Enabled = false;
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                return;
            ClassKlasse kl = mainform.klassen[mainform.currentklassenidx];
            this.mi_deleteall.Enabled = (kl.leistungserfassung.leistungsbereiche.Count > 0);
        }

        /// <summary>
        /// Imports templates from another database file picked by the user into this database.
        /// </summary>
        private void vorlagenAusDatenbankImportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string newdbpath = "";
            if (mainform.openFileDialog_database.ShowDialog() == DialogResult.OK)
            {
                newdbpath = mainform.openFileDialog_database.FileName;
            }
            else
            {
                return;
            }
            if (String.IsNullOrEmpty(newdbpath) || !File.Exists(newdbpath)) return;
            // The chosen file's folder becomes the dialog's starting folder for the next import.
            mainform.openFileDialog_database.InitialDirectory = Path.GetDirectoryName(newdbpath); 
            List<ClassDatabase.LeistungsbereichVorlage> newvorlagen = mainform.importvorlagen(newdbpath);
            // If the file yields no templates, nothing is changed and no undo point is taken.
            if (newvorlagen.Count == 0) return;

            if (mainform.database.leistungsbereichvorlagen.Count > 0)
            {
                // Yes clears the current templates before import, No appends to them, Cancel
                // aborts before any undo point or change.
                DialogResult res = MessageBox.Show(this, "Sollen die Vorlagen dieser Datenbank vor dem Import entfernt werden?",
                    "Bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Cancel) return;
                mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                // The undo point is taken before the clear, so an undo restores the templates
                // removed here.
                if (res == DialogResult.Yes) mainform.database.leistungsbereichvorlagen.Clear();
            }
            else
            {
                mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
            }

            
            // A list that is already full, e.g. after answering No with MAX_VORLAGEN templates
            // present, stops before adding anything.
            if (mainform.database.leistungsbereichvorlagen.Count >= mainform.database.MAX_VORLAGEN)
            {
                this.showmsg_maxvorlagenreached(); 
                return;
            }

            for (int i = 0; i < newvorlagen.Count; i++)
            {
                // Each imported template is copied with copyvorlage before being added, rather
                // than the imported object itself.
                mainform.database.leistungsbereichvorlagen.Add(mainform.database.copyvorlage(newvorlagen[i]));
                // The limit is checked after each add; with MAX_VORLAGEN 10, 8 existing and 5
                // imported, two are added (9, then 10) before the loop stops with the message.
                if (mainform.database.leistungsbereichvorlagen.Count >= mainform.database.MAX_VORLAGEN)
                {
                    this.showmsg_maxvorlagenreached();
                    break;
                }
            }
            mainform.setunsavedchanges(true);
            // The editor is reloaded with no area preselected after the templates change.
            this.loadbereiche("");
            MessageBox.Show(this, "Import erfolgreich. Importierte Vorlagen: " + newvorlagen.Count.ToString(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shared limit message used by the template save path and both import checks; the limit
        /// shown is read from MAX_VORLAGEN each time.
        /// </summary>
        private void showmsg_maxvorlagenreached()
        {
            MessageBox.Show(this, "Die maximale Anzahl an Vorlagen (" + mainform.database.MAX_VORLAGEN.ToString() + ") wurde erreicht.", "Import nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Standard form disposal: designer components are released only when called with disposing
        /// true, then the base Form disposes its own resources.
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

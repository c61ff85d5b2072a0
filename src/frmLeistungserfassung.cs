/*
 * Shows the recorded entries of the class selected in the main form as a grid, one area at a time,
 * and sets the toolbar buttons to match. loadleistungen is the entry point. It reads the class at
 * mainform.currentklassenidx and settles which area id to show: a pending jump target, the id
 * already shown, the id remembered in the class's userdata, or the special "ENDNOTE" id. It then
 * calls klasse.berechnenoten, rebuilds the area buttons and the table, and restores a selected
 * cell and the area comment. setmenubuttons enables or disables the toolbar from
 * currentleistungsbereich and currenteintragung, so both fields must be current before it runs.
 * getleistungsbereichtooltip builds the hover text for one area from the same class.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;






namespace Notenverwaltung2014 {
    public partial class frmLeistungserfassung : Form {

        private Rectangle mdrRect;
        private int mdrIndex;
        private MyDragInfo draginfo;
        /// <summary>
        /// Main form that supplies the class list, the selected class index, the database options
        /// and the log used by every method here.
        /// </summary>
        private Form1 mainform;
        private frmEditLeistungsbereiche frmeditleistungsbereiche;
        private frmInput frminput;
        /// <summary>
        /// True from the start of the rebuild in loadleistungen until the end of its successful
        /// path. It is public, so other code can check it while the grid is being filled.
        /// </summary>
        public bool loading = false;
        private Common common = new Common();
        /// <summary>
        /// Pending target made of an area id, a column index and a row index. loadleistungen
        /// switches to that area if it can, applies the cell after building the table, and
        /// deactivates the target.
        /// </summary>
        public JumptoAfterLoading jumptoafterloading = new JumptoAfterLoading();
        /// <summary>
        /// Cell selected after the last load. It is null while a table is rebuilt and when
        /// selecting a jump target throws.
        /// </summary>
        private System.Windows.Forms.DataGridViewCell lastcell = null;
        private bool edited;
        private int sortoperator = 1;
        public String sortfilter = "";
        /// <summary>
        /// Id of the selected entry. setmenubuttons treats "*" and any id containing "VERRECHNUNG|"
        /// differently from other ids.
        /// </summary>
        public String currenteintragung = "";
        /// <summary>
        /// Cleared at the start of every call to loadleistungen.
        /// </summary>
        private String drageintragung = "";
        /// <summary>
        /// Id of the area shown in the grid, or "ENDNOTE". The field is kept across loads and class
        /// switches, so loadleistungen checks it against the current class and mirrors valid ids
        /// into the class's userdata.
        /// </summary>
        public String currentleistungsbereich = "";
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem leistungsbereichHinzufügenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Wert;
        internal System.Windows.Forms.ToolStripMenuItem kommentarBearbeitenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem kopierenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem einfügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
        private System.Windows.Forms.ToolStripSplitButton menubut_createeintragung;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem33;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem34;
        private System.Windows.Forms.ToolStrip toolStrip_edit;
        private System.Windows.Forms.ToolStripSplitButton menubut_copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem check_copyheadertext;
        private System.Windows.Forms.ToolStripSplitButton menubut_del;
        private System.Windows.Forms.ToolStripMenuItem menubut_deletemarkierteschueler;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem39;
        private System.Windows.Forms.ToolStripSplitButton menubut_edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem41;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem42;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem43;
        private System.Windows.Forms.ContextMenuStrip contextMenu_header;
        private System.Windows.Forms.ToolStripMenuItem menuitem_editbereich;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_menu;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Shown when a load starts and when a load throws. It is hidden once a load gets past the
        /// class check.
        /// </summary>
        private System.Windows.Forms.Button button_noleistungsbereiche;
        public System.Windows.Forms.ToolStrip toolStrip_neu;
        private System.Windows.Forms.ToolStripMenuItem schnelleinfügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestrigesDatumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem heutigesDatumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem morgigesDatumToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton menubutton_paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mi_createkurshefteintrag;
        /// <summary>
        /// Made visible by each load that gets past the class check. setmenubuttons disables it
        /// when no valid class is selected.
        /// </summary>
        private System.Windows.Forms.Panel panel_kommentar;
        private System.Windows.Forms.Button button_closekommentar;
        private System.Windows.Forms.TextBox textBox_kommentar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mi_fillup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mi_owntext;
        private System.Windows.Forms.ToolStripMenuItem mi_delete;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStrip toolStrip_stundenplan_ausgabe;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton8;
        private System.Windows.Forms.ToolStripMenuItem alsBilddateiSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem entfernenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mi_innotenberechnung;
        private System.Windows.Forms.ToolStripMenuItem mi_eintragaktiv;
        internal System.Windows.Forms.ToolStripMenuItem alleMarkierungenEntfernenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem markierungSetzenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        public System.Windows.Forms.ToolStripMenuItem mi_contextmenu_eigenemarkierung;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem oKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nichtOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        internal System.Windows.Forms.ContextMenuStrip contextMenu_endnote;
        internal System.Windows.Forms.ToolStripMenuItem mi_hidecolumn;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        internal System.Windows.Forms.ToolStripMenuItem mi_copycoltoclipbrd;
        internal System.Windows.Forms.ToolStripMenuItem mi_fqanzeigemodus;
        internal System.Windows.Forms.ToolStripMenuItem mi_fqanzeigemodus0;
        internal System.Windows.Forms.ToolStripMenuItem mi_fqanzeigemodus1;
        internal System.Windows.Forms.ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem gesamteSpalteAuswählenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mi_debug;
        /// <summary>
        /// Enabled at the end of a successful load, after loading has been set back to false.
        /// </summary>
        private System.Windows.Forms.Timer timer_setfocus;
        private System.Windows.Forms.ToolStripMenuItem trennzeichenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gesamteSpalteKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.ToolStrip toolStrip_func;
        private System.Windows.Forms.ToolStripDropDownButton menubut_sort;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem59;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem60;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem61;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem62;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem63;
        private System.Windows.Forms.ToolStripMenuItem menuitem_sortwitchlinks;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem65;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem66;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem67;
        private System.Windows.Forms.ToolStripDropDownButton menubut_options;
        private System.Windows.Forms.ToolStripMenuItem menubut_endnotenspalten;
        private System.Windows.Forms.ToolStripMenuItem menubut_endnotenspalten_endnote;
        private System.Windows.Forms.ToolStripMenuItem menubut_endnotenspalten_paednote;
        private System.Windows.Forms.ToolStripMenuItem menubut_endnotenspalten_fq;
        private System.Windows.Forms.ToolStripMenuItem menubut_endnotenspalten_freitext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mi_fehlquotenspalte;
        private System.Windows.Forms.ToolStripMenuItem mi_fqmodus0;
        private System.Windows.Forms.ToolStripMenuItem mi_fqmodus1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem mi_einfaerbungfq;
        private System.Windows.Forms.ToolStripMenuItem keineHervorhebungStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem ab5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab15ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab25ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab35ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab40ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab45ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab55ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab60ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab65ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab70ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab75ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab80ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab85ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab90ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ab95ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem mi_showkommentar;
        private System.Windows.Forms.ToolStripMenuItem mi_showeintragungskommentar;
        private System.Windows.Forms.ToolStripMenuItem mi_showbaloontips;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripMenuItem eintragungUndTrennzeichenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem31;
        private System.Windows.Forms.ToolStripMenuItem mi_showverrechnetebereiche;
        private System.Windows.Forms.PictureBox pictureBox_hiddenentries;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem32;
        private System.Windows.Forms.ToolStripMenuItem mi_fqmodus2;
        private System.Windows.Forms.ToolStripMenuItem mi_fqmodus3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem38;
        private System.Windows.Forms.ToolStripMenuItem mi_fqanzeigemodus2;
        private System.Windows.Forms.ToolStripMenuItem mi_fqanzeigemodus3;
        private System.Windows.Forms.ToolStripMenuItem mi_endnote_editleistungsbereich;
        private System.Windows.Forms.ToolStripMenuItem mi_showverrechnungen;
        private System.Windows.Forms.ToolStripMenuItem mi_infqberechnung;
        private System.Windows.Forms.ToolStripMenuItem mi_gewichtung;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem6;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem3;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem4;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem5;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem7;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem37;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem8;
        internal System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem9;
        internal System.Windows.Forms.ToolStripMenuItem menuitem_inserteintrag;
        private System.Windows.Forms.ToolStrip toolStrip_bereiche;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton menubut_sethaken;
        private System.Windows.Forms.ToolStripButton menubut_setnohaken;
        private System.Windows.Forms.ToolStripDropDownButton menubut_markierung;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_verspaetet;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_ha;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_fehl_f;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_fehl_e;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_eigenemarkierung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_red;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_green;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_orange;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_yellow;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_blue;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_purple;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_gray;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripMenuItem menuitem_mrk_color_clear;
        private System.Windows.Forms.ContextMenuStrip contextMenu_leistungsbereich;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        internal System.Windows.Forms.ToolStripMenuItem menuitem_inserttrennzeichen;

        /// <summary>
        /// Builds the designer controls first, because every later method reads or changes them.
        /// Then it stores the main form and starts with draginfo marked empty.
        /// </summary>
        public frmLeistungserfassung(Form1 theform) {
            InitializeComponent();
            mainform = theform;
            draginfo.empty = true;
        }

        /// <summary>
        /// Returns true when the grid was rebuilt. Returns false when no valid class is selected or
        /// when any step throws; the exception message goes to the main form's log instead of
        /// propagating. selectfirstleistungsbereich only matters while no area id is set: the
        /// class's first area is then chosen. The method calls itself when a pending jump names a
        /// different area from the one settled on.
        /// </summary>
        public bool loadleistungen(bool selectfirstleistungsbereich = false) {
            // A stale drag entry is dropped on every call, including calls that return early at
            // the class check.
            drageintragung = "";
            // The log entry opened here is closed by addoktolog on success or by addfailtolog in
            // the catch block.
            mainform.addtolog("Leistungserfassung: LoadLeistungen (\"" + currentleistungsbereich + "\")...", false);
            try {
                // Tooltips follow the option again on every load, so a changed option takes effect
                // the next time the grid is loaded.
                toolTip1.Active = mainform.database.options.showbaloontips;
                button_noleistungsbereiche.Visible = true;
                // Guards the index before klassen is read. With an out-of-range index, nothing is
                // rebuilt and false is returned.
                if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) {
                    return false;
                }
                this.Cursor = Cursors.WaitCursor;
                loading = true;
                ClassKlasse klasse = null;
                if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) {
                    return false;
                }
                klasse = mainform.klassen[mainform.currentklassenidx];
                // The remembered cell is cleared before the table is rebuilt. It is taken again
                // from GridView.CurrentCell once the new table exists.
                lastcell = null;
                // Area selection only runs when the class has at least one area. Otherwise the id
                // is forced to "ENDNOTE" further down.
                if (klasse.leistungserfassung.leistungsbereiche.Count > 0) {
                    // A pending jump switches the shown area only when its id is non-empty,
                    // differs from the current id and exists in this class. A jump to an id this
                    // class lacks stays active here and is resolved after the table is built. When
                    // no jump is active, or its id is empty, the jump data is deactivated.
                    if (jumptoafterloading.aktiv && !String.IsNullOrEmpty(jumptoafterloading.bereich)) {
                        if (!jumptoafterloading.bereich.Equals(currentleistungsbereich)) {
                            if (klasse.hasleistungsbereich(jumptoafterloading.bereich)) {
                                currentleistungsbereich = jumptoafterloading.bereich;
                            }
                        }
                    } else {
                        jumptoafterloading.deactivate();
                    }
                    // Applies when nothing is selected yet and the caller asked for the first
                    // area. The empty id is replaced by the class's first area id, and any pending
                    // jump is deactivated so it does not compete with that choice.
                    if (selectfirstleistungsbereich && String.IsNullOrEmpty(currentleistungsbereich)) {
                        currentleistungsbereich = "ENDNOTE";
                        jumptoafterloading.deactivate();
                        if (mainform.currentklassenidx > -1 && mainform.currentklassenidx < mainform.klassen.Count) {
                            if (klasse.leistungserfassung.leistungsbereiche.Count > 0) {
                                // ----- hinterher button für ungültigen Leistungsbereich ausblenden
                                button_noleistungsbereiche.Visible = false;
                                currentleistungsbereich = klasse.getfirstleistungsbereichid(true);
                            } else {
                                // ----- hinterher button für ungültigen Leistungsbereich anzeigen
                                button_noleistungsbereiche.Visible = true;
                            }
                        }
                    }
                    // The id may be left over from another class or an earlier load, so it is
                    // checked against this class's areas unless it is "ENDNOTE".
                    bool lbfound = false;
                    if (!currentleistungsbereich.Equals("ENDNOTE")) {
                        for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++) {
                            if (klasse.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(currentleistungsbereich)) {
                                lbfound = true;
                                // A valid id is remembered in the class's userdata. That stored id
                                // is the fallback used below on a later load.
                                klasse.userdata.currentleistungsbereich = currentleistungsbereich;
                                break;
                            }
                        }
                        // Fallback order for an id this class lacks: first the id remembered in
                        // userdata, then "ENDNOTE". Example: "B" was shown and the new class has
                        // areas "A" and "C" with userdata holding "C", so "C" is shown. If
                        // userdata held "B" as well, "ENDNOTE" is shown and written back to
                        // userdata. A pending jump is deactivated in both cases.
                        if (!lbfound) {
                            bool foundcurrentlb = false;
                            for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++) {
                                if (klasse.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(klasse.userdata.currentleistungsbereich)) {
                                    currentleistungsbereich = klasse.userdata.currentleistungsbereich;
                                    foundcurrentlb = true;
                                    break;
                                }
                            }
                            if (foundcurrentlb) {
                                jumptoafterloading.deactivate();
                            } else {
                                jumptoafterloading.deactivate();
                                currentleistungsbereich = "ENDNOTE";
                                klasse.userdata.currentleistungsbereich = currentleistungsbereich;
                            }
                        }
                    }
                }
                // These two visibility settings apply on every path past the class check, whatever
                // the block above set for the button.
                panel_kommentar.Visible = true;
                button_noleistungsbereiche.Visible = false;
                // A class without areas can only show the "ENDNOTE" view, whatever the jump target
                // or the flag asked for.
                if (klasse.leistungserfassung.leistungsbereiche.Count == 0) {
                    selectfirstleistungsbereich = false;
                    currentleistungsbereich = "ENDNOTE";
                }
                // Runs with the database's berechnungstabellen before the buttons and the table
                // are created, so both are built after this call for the class.
                klasse.berechnenoten(mainform.database.berechnungstabellen, -1);
                createleistungsbereichsbuttons(klasse);
                createleistungstabelle(currentleistungsbereich, -1);
                // When the new table comes up with no selected cell, jumpto("FIRST", "FIRST")
                // picks a starting cell. setmenubuttons and lastcell then work from that
                // selection.
                if (GridView.SelectedCells.Count == 0) {
                    jumpto("FIRST", "FIRST");
                }
                // ----- Buttons in Eintragungen without focus anpassen
                setmenubuttons();
                lastcell = GridView.CurrentCell;
                // Applies a pending jump once the table exists. If its area is the one shown, the
                // flag is cleared and the stored column and row are selected. If its area differs,
                // for example because this class lacked that id earlier, the id is switched and
                // the whole load runs again with selectfirstleistungsbereich false. The nested
                // call checks the id itself and may fall back to userdata or "ENDNOTE".
                if (klasse.leistungserfassung.leistungsbereiche.Count > 0 && jumptoafterloading.aktiv) {
                    if (jumptoafterloading.bereich.Equals(currentleistungsbereich)) {
                        jumptoafterloading.aktiv = false;
                        int colidx = jumptoafterloading.colidx;
                        int rowidx = jumptoafterloading.rowidx;
                        // Both indices must be non-negative and below Columns.Count and
                        // Rows.Count. Example: rowidx 30 in a 25-row grid skips both the selection
                        // and the repaint.
                        if (colidx > -1 && colidx < GridView.Columns.Count && rowidx < GridView.Rows.Count && rowidx > -1) {
                            try {
                                GridView.CurrentCell = GridView[colidx, rowidx];
                                lastcell = GridView.CurrentCell;
                            } catch {
                                lastcell = null;
                            }
                            // Repaints the row of the jumped-to cell so it shows the new
                            // selection.
                            GridView.InvalidateRow(rowidx);
                        }
                    } else {
                        currentleistungsbereich = jumptoafterloading.bereich;
                        // The jump is deactivated before the nested call, so that call handles the
                        // new id through the normal checks above.
                        jumptoafterloading.deactivate();
                        // After the nested call returns, this call carries on below. It loads the
                        // comment and flags for whatever id the nested call settled on.
                        loadleistungen(false);
                    }
                }
                if (klasse != null) {
                    // The area comment and klasse._currentflags follow the final id, so they are
                    // set only after all jump handling.
                    loadbereichskommentar(klasse, currentleistungsbereich);
                    klasse._currentflags = currentleistungsbereich;
                }
                common.setflowpanelcontrols(flowLayoutPanel_menu);
                this.Cursor = Cursors.Default;
                loading = false;
                // The focus timer is started only after loading has been set back to false.
                timer_setfocus.Enabled = true;
                mainform.addoktolog();
            } catch (Exception ex) {
                // On any exception, the wait cursor is reset and the button is shown again before
                // false is returned.
                this.Cursor = Cursors.Default;
                button_noleistungsbereiche.Visible = true;
                mainform.addfailtolog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Buttons in Eintragungen without focus anpassen
        /// </summary>
        private void setmenubuttons() {
            // Without a valid class, only the comment panel is disabled, and the toolbar buttons
            // keep whatever state they had.
            if (mainform.klassen.Count == 0 || mainform.currentklassenidx == -1 || mainform.currentklassenidx >= mainform.klassen.Count) {
                panel_kommentar.Enabled = false;
                return;
            } else {
                panel_kommentar.Enabled = true;
            }
            // cancopy is false in the "ENDNOTE" view, for the entry id "*", and for any entry id
            // containing "VERRECHNUNG|". cannotendnote excludes only "ENDNOTE" and "*". Example:
            // entry "VERRECHNUNG|x" in an ordinary area gives cancopy false and cannotendnote
            // true, so edit and delete stay enabled while paste, check marks and markers are off.
            bool cancopy = !currentleistungsbereich.Equals("ENDNOTE") && currenteintragung.IndexOf("VERRECHNUNG|") == -1 && !currenteintragung.Equals("*");
            bool cannotendnote = !currentleistungsbereich.Equals("ENDNOTE") && !currenteintragung.Equals("*");
            // A class without students has no cells to act on. Every cell action is disabled, and
            // only "create entry" stays enabled outside the summary view. Copy and sort are also
            // disabled here, and the branch below enables them again.
            if (mainform.klassen[mainform.currentklassenidx].schueler.Count == 0) {
                cancopy = false;
                menubut_copy.Enabled = cancopy;
                menubut_createeintragung.Enabled = !currentleistungsbereich.Equals("ENDNOTE");
                menubut_del.Enabled = cancopy;
                menubut_edit.Enabled = cancopy;
                menubutton_paste.Enabled = cancopy;
                menubut_sort.Enabled = cancopy;
                menubut_markierung.Enabled = cancopy;
                menubut_sethaken.Enabled = cancopy;
                menubut_setnohaken.Enabled = cancopy;
                return;
            }
            // With students present, copy and sort are enabled in every view, including "ENDNOTE".
            // Paste, check marks, markers and deleting marked students follow cancopy. Edit and
            // delete follow cannotendnote.
            menubut_sethaken.Enabled = cancopy;
            menubut_copy.Enabled = true;
            menubut_sort.Enabled = true;
            menubutton_paste.Enabled = cancopy;
            menubut_setnohaken.Enabled = cancopy;
            // Creating an entry depends only on the shown area, not on the selected entry.
            menubut_createeintragung.Enabled = !currentleistungsbereich.Equals("ENDNOTE");
            menubut_deletemarkierteschueler.Enabled = cancopy;
            menubut_markierung.Enabled = cancopy;
            menubut_edit.Enabled = cannotendnote;
            menubut_del.Enabled = cannotendnote;
        }

        /// <summary>
        /// Builds the tooltip text for the area at idx in the current class: caption, weighting,
        /// number of active entries, linked areas and the area comment. Returns an empty string
        /// when cancontinue("IGNORELOADING") is false, when balloon tips are off, or when the class
        /// returns no info for idx.
        /// </summary>
        private String getleistungsbereichtooltip(int idx) {
            if (cancontinue("IGNORELOADING") == false) { return ""; }
            if (mainform.database.options.showbaloontips == false) { return ""; }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            String s;
            String gewichtungstring = "";
            String asterisk = "";
            s = "";
            if (klasse.getleistungsbereichsinfo(idx) != null) {
                // The asterisk after the caption points to the footnote, starting with "*", that
                // lists the linked areas further down the text.
                if (klasse.hasleistungsbereichverlinkungen(klasse.getleistungsbereichsinfo(idx).bereichsid, true)) {
                    asterisk = "*";
                }
                // Example: gewichtung 2 gives "2x". When innotenberechnung is false, the fixed
                // note text replaces it, so no weight is shown.
                s = klasse.getleistungsbereichsinfo(idx).gewichtung.ToString() + "x";
                if (klasse.getleistungsbereichsinfo(idx).innotenberechnung == false) {
                    s = "(fließt nicht in Notenberechnung ein)";
                }
                // Example for caption "Tests", gewichtung 2, three active entries and no links:
                // "Tests\nGewichtung: 2x\nAktive Eintragungen: 3\n".
                gewichtungstring = klasse.getleistungsbereichsinfo(idx).caption + asterisk + "\nGewichtung: " + s + "\nAktive Eintragungen: " + klasse.getactiveeintragungen(idx).ToString() + "\n";
                if (klasse.hasleistungsbereichverlinkungen(klasse.getleistungsbereichsinfo(idx).bereichsid, true)) {
                    // Linked area names are copied into a list, and each becomes a bullet line in
                    // quotes. Two line breaks follow this block even when the list is empty.
                    var itemverlinkungen = new List<String>(klasse.getleistungsbereichverlinkungen(klasse.getleistungsbereichsinfo(idx).bereichsid, true, true));
                    if (itemverlinkungen.Count > 0) {
                        gewichtungstring += "\n*Die Durchschnittsnote dieses Bereichs bildet sich durch Verrechnung mit folgenden Bereichen:\n";
                        for (int i = 0; i < itemverlinkungen.Count; i++) {
                            gewichtungstring += "● \"" + itemverlinkungen[i] + "\"\n";
                        }
                    }
                    gewichtungstring += "\n\n";
                }
                if (klasse.getleistungsbereichsinfo(idx) != null && !String.IsNullOrEmpty(klasse.getleistungsbereichsinfo(idx).kommentar)) {
                    // "\n" is turned into Environment.NewLine first. The comment is then passed to
                    // common.getshortenedstring with half the main form's width and a 9-point
                    // Arial font.
                    gewichtungstring += "Kommentar: \n" + common.getshortenedstring(klasse.getleistungsbereichsinfo(idx).kommentar.Replace("\n", Environment.NewLine), mainform.Width / 2, new Font("Arial", 9), true);
                }
            }
            return gewichtungstring;
        }

    }
}

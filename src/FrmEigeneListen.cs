/*
 * Shows the custom lists (eigenelisten) of the class picked in the main form. It draws a toolbar
 * with an options button and one button per list, and a virtual-mode DataGridView whose columns
 * come from the chosen list's entries and whose rows match the class's pupils. loadeigenelisten
 * decides which list is current. It tries a pending jump target first, then the user's stored
 * choice, then the first list. It then rebuilds the buttons through setlistenbutton and the grid
 * through loadliste, and finally moves to a pending cell. All methods share mainform.klassen with
 * mainform.currentklassenidx, the currentliste id and jumptoafterloading. deactivateall puts the
 * form back into its "no lists" state when there is no valid class or no list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Linq;
using Notenverwaltung2014.Properties;

namespace Notenverwaltung2014
{
    public partial class FrmEigeneListen : Form
    {
        /// <summary>
        /// Owner form. Its klassen collection and currentklassenidx select the class that every
        /// method here reads and changes.
        /// </summary>
        Form1 mainform;
        /// <summary>
        /// Id of the list shown in the grid. deactivateall sets it to null, and loadeigenelisten
        /// sets it to "" before choosing a list. setlistenbutton compares each list id against it
        /// to highlight the active button.
        /// </summary>
        public string currentliste;
        /// <summary>
        /// Grid cell that was current after the last load; loadeigenelisten resets it to null
        /// before loading.
        /// </summary>
        DataGridViewCell lastcell;
        int sortoperator = 1;
        public string sortfilter = "";
        private int mdrIndex;
        private MyDragInfo draginfo;
        private Rectangle mdrRect;
        /// <summary>
        /// Cleared to "" at the start of every loadeigenelisten call.
        /// </summary>
        string drageintragung = "";
        /// <summary>
        /// Pending target (list id, column and row) that loadeigenelisten applies once after
        /// loading and then deactivates. showschuelerprotokoll fills it so that coming back lands
        /// on the same cell.
        /// </summary>
        public JumptoAfterLoading jumptoafterloading = new JumptoAfterLoading();
        bool edited = false;
        /// <summary>
        /// Set to false only at the end of a successful loadliste.
        /// </summary>
        bool processing;
        /// <summary>
        /// Helper used to enable or disable whole toolstrips and to lay out the menu flow panel.
        /// </summary>
        private Common common = new Common();

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel_menu;
        public ToolStrip toolStrip_neu;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripSplitButton menubut_createeintragung;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem schnelleinfügenToolStripMenuItem;
        private ToolStripMenuItem gestrigesDatumToolStripMenuItem;
        private ToolStripMenuItem heutigesDatumToolStripMenuItem;
        private ToolStripMenuItem morgigesDatumToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem34;
        private Panel panel7;
        private ToolStrip toolStrip_edit;
        private ToolStripSplitButton menubut_copy;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem check_copyheadertext;
        private ToolStripButton toolStripSplitButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSplitButton menubut_del;
        private ToolStripMenuItem menubut_selectedschueler;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripSplitButton menubut_edit;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem toolStripMenuItem43;
        private Panel panel8;
        private ToolStrip toolStrip_func;
        private ToolStripDropDownButton menubut_sort;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripMenuItem toolStripMenuItem62;
        public DataGridView GridView;
        private Button button_nolisten;
        private Panel panel_kommentar;
        private TextBox textBox_kommentar;
        private Panel panel2;
        private Button button_closekommentar;
        private Panel panel9;
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenu_header;
        private ToolStripMenuItem menuitem_editbereich;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem gesamteSpalteAuswählenToolStripMenuItem;
        private ToolStripMenuItem mi_fillup;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mitEigenemTextAusfüllenToolStripMenuItem;
        private ToolStripMenuItem löschenToolStripMenuItem;
        private ToolStrip toolStrip_ausgabe;
        private ToolStripButton toolStripButton7;
        private ToolStripDropDownButton toolStripButton8;
        private ToolStripMenuItem alsBilddateiSpeichernToolStripMenuItem;
        private ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip_Wert;
        private ToolStripMenuItem kommentarBearbeitenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem26;
        private ToolStripMenuItem kopierenToolStripMenuItem;
        private ToolStripMenuItem einfügenToolStripMenuItem;
        private ToolStripMenuItem entfernenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem alleMarkierungenEntfernenToolStripMenuItem;
        private ToolStripMenuItem markierungSetzenToolStripMenuItem;
        public ToolStripMenuItem toolStripMenuItem5;
        public ToolStripMenuItem toolStripMenuItem7;
        public ToolStripMenuItem toolStripMenuItem8;
        public ToolStripMenuItem toolStripMenuItem9;
        public ToolStripMenuItem toolStripMenuItem10;
        public ToolStripMenuItem toolStripMenuItem11;
        public ToolStripMenuItem toolStripMenuItem12;
        private ToolStripDropDownButton menubut_options;
        private ToolStripMenuItem mi_showkommentar;
        private ToolStripMenuItem hakenSetzenToolStripMenuItem;
        private ToolStripMenuItem oKToolStripMenuItem;
        private ToolStripMenuItem nichtOKToolStripMenuItem;
        private ToolStripMenuItem überschriftInZwischenablageKopierenToolStripMenuItem;
        private ToolStripMenuItem mi_showbaloontips;
        private ToolStripMenuItem trennzeichenToolStripMenuItem;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button button2;
        private FlowLayoutPanel flowLayoutPanel4;
        private Button button3;
        private FlowLayoutPanel flowLayoutPanel5;
        private Button button4;
        private FlowLayoutPanel flowLayoutPanel6;
        private Button button5;
        private Panel panel11;
        private Panel panel3;
        private Panel panel4;
        private ToolStrip toolStrip_eigenelisten;
        private FlowLayoutPanel toolStrip_markierung_flow;
        private ToolStrip toolStrip_markierung;
        private ToolStripButton menubut_markierung_check_ok;
        private ToolStripButton menubut_markierung_check_notok;
        private ToolStripDropDownButton menubut_markierung;
        private ToolStripSeparator toolStripSeparator7;
        public ToolStripMenuItem toolStripMenuItem18;
        private Button button1;
        public ToolStripMenuItem toolStripMenuItem4;
        public ToolStripMenuItem toolStripMenuItem6;
        public ToolStripMenuItem toolStripMenuItem13;
        public ToolStripMenuItem toolStripMenuItem14;
        public ToolStripMenuItem toolStripMenuItem15;
        public ToolStripMenuItem toolStripMenuItem16;
        public ToolStripMenuItem toolStripMenuItem17;
        private Panel panel1;
        private ContextMenuStrip contextMenu_listenbearbeiten;
        private ToolStripMenuItem bearbeitenToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripSeparator toolStripMenuItem20;

        public FrmEigeneListen(Form1 _mainform)
        {
            // The designer controls exist after this call, but no list is loaded until
            // loadeigenelisten runs.
            InitializeComponent();
            mainform = _mainform;
        }
        private bool allesok()
        {
            // True only when currentklassenidx addresses an existing class. For example, with 3
            // classes only indices 0 to 2 pass, and with no classes every index fails.
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count || mainform.klassen.Count == 0)
            {
                return false;
            }
            return true;
        }
        private void deactivateall(bool addfirstlisteenabled=true)
        {
            // Clears the list id and removes every button from the list toolbar. With
            // addfirstlisteenabled true, only the options button and its separator are put back.
            // With false, the grid is unbound instead and the toolbar stays empty.
            currentliste = null;
            toolStrip_eigenelisten.Items.Clear();
            if (addfirstlisteenabled)
            {
                addconfigbutton();
            }
            else
            {
               
                GridView.DataSource = null;
            }
            // The placeholder button covers the grid area, and the comment panel is hidden with
            // it.
            button_nolisten.Text = "Es wurden noch keine eigenen Listen angelegt.";
            button_nolisten.Visible = true;
            panel_kommentar.Visible = false;
            // All five toolstrips are disabled, including the marking strip, so no command can run
            // against a missing list.
            common.settoolstrip(toolStrip_neu, false);
            common.settoolstrip(toolStrip_func, false);
            common.settoolstrip(toolStrip_edit, false);
            common.settoolstrip(toolStrip_ausgabe, false);
            common.settoolstrip(toolStrip_markierung, false);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lädt alle eigenen Listen und lädt die aktuelle Liste im DataGridView
        /// </summary>
        public void loadeigenelisten(bool selectfirstliste = false)
        {
            // Order of work: reset drag state, check the class index, choose the current list,
            // rebuild the buttons and the grid, then apply any pending jump. An invalid class
            // index unbinds the grid and leaves only the placeholder.
            drageintragung = "";
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                deactivateall(false);
                return;
            }
            try
            {

                // Balloon tooltips on the list buttons follow the user's option at every reload.
                toolTip1.Active = mainform.database.options.showbaloontips;

                ClassKlasse currentklasse = null;
                currentklasse = mainform.klassen[mainform.currentklassenidx];
             
                // Starting from "" means the list is always chosen anew, either from the jump
                // target or from the fallback selection below.
                currentliste = "";
              
                lastcell = null;
                // When no class is valid, the whole form is disabled and left without a list.
                if (!allesok())
                {
                    Enabled = false;
                    return;
                }
                Cursor = Cursors.WaitCursor;
                if (!this.Enabled)
                {
                    this.Enabled = true;
                }

               // The jump target is used only when it is active, names a list, and the class still
               // has that list. If any of these fails, the target is dropped, including the case
               // of a class with no lists.
               if (jumptoafterloading.aktiv && !string.IsNullOrEmpty(jumptoafterloading.liste) && currentklasse.eigenelisten.Count > 0)
                {
                        if (!jumptoafterloading.liste.Equals(currentliste))
                        {
                            if (currentklasse.haseigeneliste(jumptoafterloading.liste))
                            {
                                currentliste = jumptoafterloading.liste;
                            }
                        }
                }
                else
                {
                    jumptoafterloading.deactivate();
                }
                // With no lists, only the options button and a "create list" button remain. The
                // create button's click goes to addeigeneliste. The early return skips loadliste,
                // so the grid is not rebuilt.
                if (currentklasse.eigenelisten.Count == 0)
                {
                    deactivateall(true);
                    ToolStripButton toolstriptemplate;
                    toolstriptemplate = new ToolStripButton();
                    toolstriptemplate.Tag = "ADDNEW";
                    toolstriptemplate.Text = "Eigene Liste erstellen";
                    toolstriptemplate.Image = Resources.gui_add;
                    toolstriptemplate.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    toolstriptemplate.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                    toolstriptemplate.AutoSize = true;
                    toolstriptemplate.Height = 24;
                    toolstriptemplate.MouseEnter += new EventHandler(toolStripSplitButton1_MouseEnter);
                    toolstriptemplate.MouseLeave += new EventHandler(toolStripSplitButton1_MouseLeave);
                    toolstriptemplate.Click += new EventHandler(addeigeneliste);
                    toolStrip_eigenelisten.Items.Add(toolstriptemplate);
                    toolStrip_eigenelisten.Items.Add(new ToolStripSeparator());
                    // Under Mono, buttons added while the form is hidden stay at X = 0 and hidden
                    // until the strip is laid out.
                    toolStrip_eigenelisten.PerformLayout();
                   return;
                }
                else
                {
                    // With at least one list, the placeholder is hidden and four toolstrips are
                    // enabled; the marking strip is not among them.
                    button_nolisten.Visible = false;
                    panel_kommentar.Visible = !button_nolisten.Visible;
                    common.settoolstrip(toolStrip_neu, true);
                    common.settoolstrip(toolStrip_func, true);
                    common.settoolstrip(toolStrip_edit, true);
                    common.settoolstrip(toolStrip_ausgabe, true);
                }

                    bool found = false;
                    // The fallback runs when the caller asks for it or no jump target was taken.
                    // It uses the stored userdata.currenteigeneliste if that id still exists,
                    // otherwise the first list. For example, if the stored id was deleted, the
                    // first list's id is used.
                    if (selectfirstliste || string.IsNullOrEmpty(currentliste))
                    {
                        found = false;

                        for (int i = 0; i < currentklasse.eigenelisten.Count; i++)
                        {
                            if (currentklasse.eigenelisten[i].id.Equals(currentklasse.userdata.currenteigeneliste))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (found)
                        {
                            currentliste = currentklasse.userdata.currenteigeneliste;
                        }
                        else if (currentklasse.eigenelisten.Count > 0)
                        {
                            currentliste = currentklasse.eigenelisten[0].id;
                        }
                       
                    }


                    // A second check ensures currentliste names an existing list. If it does not,
                    // the jump is cancelled and the same fallback picks the stored or first list.
                    found = false;
                    for (int i = 0; i < currentklasse.eigenelisten.Count; i++)
                    {
                        if (currentklasse.eigenelisten[i].id.Equals(currentliste))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        jumptoafterloading.deactivate();
                        for (int i = 0; i < currentklasse.eigenelisten.Count; i++)
                        {
                            if (currentklasse.eigenelisten[i].id.Equals(currentklasse.userdata.currenteigeneliste))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (found)
                        {
                            currentliste = currentklasse.userdata.currenteigeneliste;
                        }
                        else if (currentklasse.eigenelisten.Count > 0)
                        {
                            currentliste = currentklasse.eigenelisten[0].id;
                        }
                    }

                // loadliste calls setlistenbutton again once it has settled the list id, so the
                // highlight stays correct even if the id changes there.
                setlistenbutton(currentklasse);
                // Row 0 is passed, so the first pupil's name cell becomes current whenever the
                // class has pupils.
                loadliste(currentliste, 0);

                lastcell = GridView.CurrentCell;
                // A pending jump either lands on its cell here or forces one reload.
                if (jumptoafterloading.aktiv)
                {
                    if (jumptoafterloading.liste.Equals(currentliste))
                    {
                        jumptoafterloading.aktiv = false;
                        int colidx = jumptoafterloading.colidx;
                        int ridx = jumptoafterloading.rowidx;
                        // The stored cell is used only when both indices fall inside the rebuilt
                        // grid. InvalidateRow repaints that row so the new current cell shows at
                        // once.
                        if (colidx > -1 && colidx < GridView.Columns.Count && ridx < GridView.Rows.Count && ridx > -1)
                        {
                            GridView.CurrentCell = GridView[colidx, ridx];
                            lastcell = GridView.CurrentCell;
                            GridView.InvalidateRow(ridx);
                        }
                    }
                    else
                    {
                        // The jump is deactivated before the nested call. The nested call then
                        // drops the target instead of using it and cannot recurse again, so at
                        // most one extra reload happens.
                        currentliste = jumptoafterloading.liste;
                        jumptoafterloading.deactivate();
                        loadeigenelisten(false);
                    }
                }

                Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                // On any exception, the placeholder shows an error text, the comment panel is
                // hidden and the message is written to the main form's log.
                button_nolisten.Text = "Fehler beim Laden der eigenen Listen.";
                button_nolisten.Visible = true;
                mainform.addtolog("EigeneListen: LoadListen ERROR: " + ex.Message, false);
                panel_kommentar.Visible = !button_nolisten.Visible;
            }
            // Runs after both the normal path and the catch, but not after the early returns.
            common.setflowpanelcontrols(flowLayoutPanel_menu);
        }

        private void button_addfirstliste_Click(object sender, EventArgs e)
        {
            // Asks for a title; cancelling the dialog creates nothing.
            if (!allesok())
            {
                return;
            }
            string antwort = "";
            if (!mainform.frminput.inputquery("Neue Liste erstellen", "Geben Sie den Titel der neuen Liste an:", "Neue Liste", out antwort, false, 50))
            {
                return;
            }
            // The method name goes into debuginfo and becomes the label of the undo point. The
            // undo point is saved before the list is created, so the creation can be undone.
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.klassen[mainform.currentklassenidx].createeigeneliste(antwort, true, true, new Font(this.Font.Name, 8F, FontStyle.Regular));
            // Reloading with selectfirstliste true chooses the stored list if it still exists,
            // otherwise the first one.
            loadeigenelisten(true);
        }

        public void showschuelerprotokoll()
        {
            // The flag string tells cancontinue which checks to apply before leaving this view.
            if (!cancontinue("CHECKSELECTEDCELLS,CHECKIFSEPARATOR"))
            {
                return;
            }
            // Remembers the current cell and list so the next loadeigenelisten returns to them.
            jumptoafterloading.setactive(GridView.CurrentCell, currentliste);
            // The row index is handed over as text; "0" is used when no cell is current.
            string idx = "0";
            if (GridView.CurrentCell != null)
            {
                idx = GridView.CurrentCell.RowIndex.ToString();
            }
            mainform.loadbereich("schuelerprotokoll",idx);
        }
        private void addconfigbutton()
        {
            // Builds a fixed 48×24, image-only options button that opens the list editor through
            // button_editlisten_Click. It is always the first item on the list toolbar and is
            // followed by a separator.
            ToolStripButton toolstriptemplate = new ToolStripButton();
            toolstriptemplate.Tag = "OPTIONS";
            toolstriptemplate.Text = "Eigene Listen bearbeiten";
            toolstriptemplate.Image = Resources.gui_16_options;
            toolstriptemplate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolstriptemplate.ImageScaling = ToolStripItemImageScaling.None;
            toolstriptemplate.AutoSize = false;
            toolstriptemplate.Size = new Size(48, 24);
            toolstriptemplate.Click += new EventHandler(button_editlisten_Click);
            toolstriptemplate.MouseEnter += new EventHandler(toolStripSplitButton1_MouseEnter);
            toolstriptemplate.MouseLeave += new EventHandler(toolStripSplitButton1_MouseLeave);
            toolStrip_eigenelisten.Items.Add(toolstriptemplate);
            toolStrip_eigenelisten.Items.Add(new ToolStripSeparator());
        }
        private void setlistenbutton(ClassKlasse klasse)
        {
            try
            {
                // Rebuilds the toolbar from scratch: the options button, then one button and
                // separator per list in the class's order. Each button's Tag holds the list id,
                // which listenclick reads back.
                toolStrip_eigenelisten.Items.Clear();
                addconfigbutton();
                for (int i = 0; i < klasse.eigenelisten.Count; i++)
                {
                    ToolStripButton toolstriptemplate = new ToolStripButton();
                    toolstriptemplate.Tag = klasse.eigenelisten[i].id;
                    toolstriptemplate.Text = klasse.eigenelisten[i].bezeichnung;
                    toolstriptemplate.Image = null;
                    // The active list is shown blue and underlined at 9 pt; the other lists use
                    // the plain 9 pt font.
                    if (currentliste.Equals(klasse.eigenelisten[i].id))
                    {
                        toolstriptemplate.ForeColor = Color.Blue;
                        toolstriptemplate.Font = new Font(toolStrip_eigenelisten.Font.Name, 9, FontStyle.Underline);
                    }
                    else
                    {
                        toolstriptemplate.Font = new Font(toolStrip_eigenelisten.Font.Name, 9);
                    }
                    // Lists left out of grade calculation turn dim gray. This check runs after the
                    // highlight, so an excluded active list is gray but still underlined.
                    if (!klasse.getleistungsbereichsinfo(i).innotenberechnung)
                    {
                        toolstriptemplate.ForeColor = Color.DimGray;
                    }
                    // An image is shown only when imageindex falls inside the main form's image
                    // list; -1 or an out-of-range value leaves the button without an image.
                    if (klasse.eigenelisten[i].imageindex > -1 && klasse.eigenelisten[i].imageindex < mainform.imageList_klassen.Images.Count)
                    {
                        toolstriptemplate.Image = mainform.imageList_klassen.Images[klasse.eigenelisten[i].imageindex];
                    }
                    toolstriptemplate.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    toolstriptemplate.ImageScaling =  ToolStripItemImageScaling.SizeToFit;
                    toolstriptemplate.AutoSize = true;
                    toolstriptemplate.Height = 24;
                    // Clicks are handled on MouseUp, so the handler receives the mouse button that
                    // was used.
                    toolstriptemplate.MouseUp += new MouseEventHandler(listenbuttonclick);
                    toolstriptemplate.MouseEnter += new EventHandler(toolStripSplitButton1_MouseEnter);
                    toolstriptemplate.MouseLeave += new EventHandler(toolStripSplitButton1_MouseLeave);
                    // The tooltip is looked up by position i, so it matches the button only while
                    // list order and index agree.
                    toolstriptemplate.ToolTipText = gettooltip(i);
                    toolStrip_eigenelisten.Items.Add(toolstriptemplate);
                    toolStrip_eigenelisten.Items.Add(new ToolStripSeparator());

                }
                // Laid out as in the branch without lists (loadeigenelisten).
                toolStrip_eigenelisten.PerformLayout();
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so the toolbar may end up partly filled; the error
                // is only logged.
                mainform.addtolog("EigeneListen: SetListenButton ERROR: " + ex.Message,false);
            }
        }

        private void addeigeneliste(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            // Hard limit of 15 lists per class. With 15 already present, a message is shown and
            // nothing is created.
            if (klasse.eigenelisten.Count >= 15)
            {
                MessageBox.Show(this, "Es können maximal 15 eigene Listen angelegt werden.", "Erstellen nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            // Returns the new list's index, or a negative value when creation fails.
            int idx = klasse.createeigeneliste("AUTO", true, true, new Font(this.Font.Name, 9.0F, FontStyle.Regular));
            if (idx < 0)
            {
                MessageBox.Show(this, "Es konnte keine neue Liste erstellt werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // The new list becomes current and the editor opens straight away. The
                // unsaved-changes flag is set after the editor call returns.
                currentliste = klasse.geteigeneliste(idx).id;
                editlisten("");
                mainform.setunsavedchanges(true);
            }
        }

        private void listenclick(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                deactivateall(false);
                return;
            }
            string listenid = "";
            // Both menu items and toolbar buttons carry the list id in their Tag. Any other sender
            // leaves the id empty, and the method returns.
            if (sender is ToolStripMenuItem)
            {
                listenid = ((ToolStripMenuItem)sender).Tag.ToString();
            }
            if (sender is ToolStripButton)
            {
                listenid = ((ToolStripButton)sender).Tag.ToString();
            }
            if (string.IsNullOrEmpty(listenid))
            {
                return;
            }

            int currow = -1;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            currentliste = listenid;
            // Storing the id in the user data makes later reloads choose this list through the
            // fallback.
            klasse.userdata.currenteigeneliste = currentliste;
            // Remembers the row of the first selected cell, or -1 when nothing is selected.
            // loadliste runs with -1 so it sets no cell itself, and jumpto then receives the
            // remembered row and column 0.
            if (GridView.SelectedCells.Count > 0)
            {
                currow = GridView.SelectedCells[0].RowIndex;
            }
            else
            {
                currow = -1;
            }
            loadliste(currentliste, -1);
            jumpto(currow,0);
        }
       

        /// <summary>
        /// Lädt die eigene Liste mit der übergebenen listenid in den GridView
        /// </summary>
        /// <param name="listenid"></param>
        private void loadliste(string listenid, int jumptoschueler = -1)
        {
            // Rebuilds the grid for one list. The layout is suspended while everything is reset.
            // Then come a frozen image column tagged FIRSTCOL, a frozen "Schüler" column tagged
            // SCHUELER, and one text column per entry of the list. After that it sets the header
            // height, adds one row per pupil, and refreshes the buttons and menus.
            try
            {
                // Set while rows and columns are rebuilt. The early return and the catch below
                // both leave it true; both resume the layout.
                processing = true;
                // In virtual mode the cells store no values; the grid asks for each value when it
                // paints.
                GridView.VirtualMode = true;
               
                GridView.SuspendLayout();
                // The DataSource is cleared first because WinForms refuses to clear the Rows
                // collection of a data-bound grid.
                GridView.DataSource = null;
                GridView.AllowUserToAddRows = false;
                GridView.Rows.Clear();
                GridView.Columns.Clear();
                GridView.DefaultCellStyle.SelectionBackColor = mainform.database.colors.selection;
                GridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                GridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                GridView.AlternatingRowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                GridView.ColumnHeadersHeight = 25;
                GridView.AllowUserToResizeRows = false;
                GridView.AllowUserToResizeColumns = true;
                GridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;

                // If this check fails, the grid stays emptied with no columns and the buttons are
                // not refreshed.
                if (! cancontinue("IGNORELOADING"))
                {
                    GridView.ResumeLayout();
                    return;
                }
                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
                GridView.DefaultCellStyle.Font = new Font(this.Font.Name, mainform.database.options.tablefontsize, FontStyle.Bold);

                // An empty id falls back to the first list of the class.
                if (listenid == "")
                {
                    if (klasse.eigenelisten.Count > 0)
                    {
                        listenid = klasse.eigenelisten[0].id;
                    }
                }

                // For an unknown id, no columns or rows are built, but the buttons and menus below
                // are still refreshed.
                if (klasse.haseigeneliste(listenid))
                {
                    

                    // The id of the list being loaded is recorded in klasse._currentflags.
                    klasse._currentflags = listenid;

                    //Create the image column
                    DataGridViewCellStyle headercellstyle = new DataGridViewCellStyle();
                    headercellstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    headercellstyle.Font = new Font(this.Font.Name, 8F, FontStyle.Bold);
                    DataGridViewImageColumn imagecol = new DataGridViewImageColumn();
                    imagecol.CellTemplate = new DataGridViewImageCell();
                    imagecol.HeaderText = "";
                    imagecol.Width = klasse.getfirstcolwidth(16);
                    imagecol.DefaultCellStyle.NullValue = null;
                    imagecol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    imagecol.Resizable = DataGridViewTriState.False;
                    imagecol.HeaderCell.Style = headercellstyle;
                    imagecol.Frozen = true;
                    imagecol.Tag = "FIRSTCOL";
                    imagecol.ReadOnly = true;
                    GridView.Columns.Add(imagecol);


                    //Schüler
                    DataGridViewColumn textcol = new DataGridViewColumn();
                    headercellstyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    headercellstyle.Font = new Font(this.Font.Name, mainform.database.options.tablefontsize, FontStyle.Bold);
                    textcol.CellTemplate = new DataGridViewTextBoxCell();
                    textcol.HeaderText = "Schüler";
                    textcol.Width = 150;
                    textcol.Frozen = true;
                    textcol.HeaderCell.Style = headercellstyle;
                    textcol.Frozen = true;
                    textcol.Tag = "SCHUELER";
                    GridView.Columns.Add(textcol);

                    //Eintragunsspalten
                    headercellstyle = new DataGridViewCellStyle();
                    headercellstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    headercellstyle.Font = new Font(this.Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);

                    DataGridViewCellStyle cellstyle = new DataGridViewCellStyle();
                    cellstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    cellstyle.WrapMode = DataGridViewTriState.True;
                    cellstyle.Font = new Font(this.Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);

                    if (klasse.geteigeneliste(listenid) != null)
                    {
                        if (klasse.geteigeneliste(listenid).eintragungen.Count > 0)
                        {
                            for (int eintragidx = 0; eintragidx < klasse.geteigeneliste(listenid).eintragungen.Count; eintragidx++)
                            {
                                // Each entry becomes a column captioned with the entry's caption.
                                // Its width goes through seteintragungswidth and its Tag is the
                                // entry's id. The header style set by createnewgridviewcolumn is
                                // then replaced by the one in the table font size.
                                textcol = createnewgridviewcolumn(klasse.geteigeneliste(listenid).eintragungen[eintragidx].caption, klasse.seteintragungswidth(klasse.geteigeneliste(listenid).eintragungen[eintragidx].width, ""), klasse.geteigeneliste(listenid).eintragungen[eintragidx].id);
                                textcol.HeaderCell.Style = cellstyle;
                                textcol.DefaultCellStyle.Font = new Font(this.Font.Name, mainform.database.options.tablefontsize, FontStyle.Regular);
                                // A null tag becomes "", so code reading column tags never finds
                                // null on entry columns.
                                if (textcol.Tag == null)
                                {
                                    textcol.Tag = "";
                                }
                               
                                GridView.Columns.Add(textcol);
                            }
                           
                        }
                       
                    }
                    // Each list keeps its own header height, which replaces the 25 px set during
                    // the reset.
                    GridView.ColumnHeadersHeight = klasse.geteigeneliste(listenid).height;

                    //zeilen hinzufügen
                    if (klasse.schueler.Count > 0)
                    {
                        // Adds one empty row per pupil in the order of klasse.schueler; their
                        // values come later through virtual mode.
                        GridView.Rows.Add(klasse.schueler.Count);
                    }

                    // Column 1 is the pupil name column. The default of -1, or any index past the
                    // last row, leaves the current cell alone.
                    if (jumptoschueler > -1 && jumptoschueler < GridView.Rows.Count)
                    {
                        GridView.CurrentCell = GridView.Rows[jumptoschueler].Cells[1];
                    }
                   
                    currentliste = listenid;

                    loadbereichskommentar(klasse, currentliste);
                }
                // Buttons are rebuilt here because currentliste may have changed just above, for
                // example from "" to the first list's id.
                setlistenbutton(klasse);
                setmenubuttons();
                // processing is cleared before the row heights are adjusted to the table font size
                // and the layout resumes.
                processing = false;
                mainform.SetGridviewRowsToFontSize(GridView,true);
                GridView.ResumeLayout();
            }
            catch (Exception ex)
            {
                // On failure, the grid is unbound, its layout resumed and repainted, and the error
                // logged; rows and columns may be half built.
                GridView.DataSource = null;
                GridView.ResumeLayout();
                GridView.Refresh();
                mainform.addtolog("EigeneListen: LoadListe ERROR: " + ex.Message, false);
            }
        }


        private string gettooltip(int idx)
        {
            // Returns "" when cancontinue refuses, so the button gets no tooltip.
            if (!cancontinue("STANDARD"))
            {
                return "";
            }
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            string tip = "";
            if (klasse.geteigeneliste(idx) != null)
            {
                // The tooltip is the list's name, plus its comment when that is not empty. Bare
                // "\n" line breaks in the comment become Environment.NewLine. The comment is then
                // shortened to half the main window width in Arial 9; with a 1200 px main window
                // that is 600 px.
                tip = klasse.geteigeneliste(idx).bezeichnung;
                if (!string.IsNullOrEmpty(klasse.geteigeneliste(idx).kommentar))
                {
                    tip += "\n\nKommentar: \n" + common.getshortenedstring(klasse.geteigeneliste(idx).kommentar.Replace("\n", Environment.NewLine), mainform.Width / 2, new Font("Arial", 9F), true);
                }
            }
            return tip;
        }

        private string getcolumtag(int colidx)
        {
            // Returns "" for an index outside the columns or a column without a tag. Otherwise it
            // returns the tag text, such as FIRSTCOL, SCHUELER or an entry id.
            if(colidx < 0 || colidx >= GridView.Columns.Count)
            {
                return "";
            }
            if(GridView.Columns[colidx].Tag == null)
            {
                return "";
            }
            string text = GridView.Columns[colidx].Tag.ToString();
            // ToString may return null in general, so the result is still forced to "".
            if(text == null)
            {
                text = "";

            }
            return text;

        }

        private DataGridViewTextBoxColumn createnewgridviewcolumn(string text, int width, string _tag)
        {
            // Builds an entry column: centered, wrapping, 8 pt header style, at least 15 px wide,
            // with the given caption and tag.
            DataGridViewCellStyle cellstyle = new DataGridViewCellStyle();
            cellstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellstyle.WrapMode = DataGridViewTriState.True;
            cellstyle.Font = new Font(this.Font.Name, 8, FontStyle.Regular);
           
            DataGridViewTextBoxColumn textcol = new DataGridViewTextBoxColumn();
            textcol.CellTemplate = new DataGridViewTextBoxCell();
            textcol.HeaderText = text;


            // Typed input is limited to 50 characters. Tag "*" or "FIRSTCOL" sets the limit to 0
            // instead.
            int maxchars = 50;

            if (_tag.Equals("SCHUELER"))
            {
                maxchars = 50;
            }
            if (_tag.Equals("*") || _tag.Equals("FIRSTCOL"))
            {
                maxchars = 0;
            }
            textcol.MaxInputLength = maxchars;

            // Widths above ClassKlasse.eintragungswidth_max are cut down to that maximum; smaller
            // widths pass unchanged.
            if (width > ClassKlasse.eintragungswidth_max)
            {
                width = ClassKlasse.eintragungswidth_max;
            }
            textcol.Width = width;
            textcol.Tag = _tag;

            textcol.MinimumWidth = 15;
            textcol.HeaderCell.Style = cellstyle;
            textcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // A column captioned "#SEP#" becomes a blank 4 px divider that cannot be resized. This
            // overrides both the width clamp and the 15 px minimum.
            if (text.Equals("#SEP#"))
            {
                textcol.HeaderText = "";
                textcol.MinimumWidth = 4;
                textcol.Width = 4;
                textcol.Resizable = DataGridViewTriState.False;
            }
            return textcol;
        }
    }
}

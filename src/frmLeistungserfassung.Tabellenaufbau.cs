/*
 * Builds the toolbar of performance-area buttons and the grid columns for either one area or the
 * final-grade view. The shared field currentleistungsbereich holds the area being shown. It must
 * be set before createleistungsbereichsbuttons runs, because that method underlines the matching
 * button. A click goes through leistungsbereichbuttonclick or straight to leistungsbereichclick,
 * which stores the new area in the field and in the class's userdata, remembers the selected cell,
 * calls loadleistungen and then jumpto. createleistungstabelle resets GridView and hands column
 * building to tabelle_filldata or tabelle_filldata_endnote, both of which create text columns
 * through createnewgridviewcolumn. Column tags such as "FIRSTCOL", "SCHUELER", "*",
 * "VERRECHNUNG|…" or entry ids name each column for later lookup by tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {
         /// <summary>
         /// Rebuilds toolStrip_bereiche in this order: the options button, a separator, the "-
         /// Endnoten -" button and a separator. After that comes one button per area, or a single
         /// create button when the class has no areas. Each item's Tag holds the identifier that
         /// leistungsbereichclick dispatches on, so area ids must not collide with the reserved
         /// tags "OPTIONS", "ENDNOTE" and "ADDNEW".
         /// </summary>
         private void createleistungsbereichsbuttons(ClassKlasse klasse)
       {

            // Clearing first makes repeated calls rebuild the strip instead of appending a second
            // set of buttons.
            toolStrip_bereiche.Items.Clear();

            // Optionsbutton
            ToolStripButton button = new ToolStripButton();
            // "OPTIONS" is reserved: leistungsbereichclick opens the area editor for it instead of
            // switching areas.
            button.Tag = "OPTIONS";
            button.Text   = "Leistungsbereiche bearbeiten";
            button.Image = Properties.Resources.gui_16_options;
            button.DisplayStyle = ToolStripItemDisplayStyle.Image;
            button.ImageScaling = ToolStripItemImageScaling.None;
            // AutoSize is turned off so the fixed 48x24 size below takes effect; with AutoSize on,
            // the item would size itself to its content.
            button.AutoSize = false;
            button.Size = new Size(48, 24);
            // The options, endnote and create buttons react to Click, while area buttons react to
            // MouseUp so that a right click can open the context menu.
            button.Click += new EventHandler(this.leistungsbereichclick);
            button.MouseEnter += new EventHandler(this.toolStripButtoMouseEnter);
            button.MouseLeave += new EventHandler(this.toolStripButtoMouseLeave);
            button.ForeColor   = Color.Black;
            toolStrip_bereiche.Items.Add(button);

            ToolStripSeparator toolstripseparator = new ToolStripSeparator();
            toolStrip_bereiche.Items.Add(toolstripseparator);

            // Endnote
            button = new ToolStripButton();
            button.Tag   = "ENDNOTE";
            button.Text  = "- Endnoten -";
            button.Image = null;
            // The endnote view is highlighted when currentleistungsbereich holds the reserved id
            // "ENDNOTE".
            if (currentleistungsbereich.Equals("ENDNOTE")) {
                button.ForeColor = Color.Blue;
                button.Font = new Font(toolStrip_bereiche.Font.Name, 9, FontStyle.Bold | FontStyle.Underline);
            } else {
                button.Font  = new Font(toolStrip_bereiche.Font.Name, 9, FontStyle.Bold);
            }
            
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.ImageScaling = ToolStripItemImageScaling.None;
            button.AutoSize = true;
            button.Height = 24;
            button.Click += new EventHandler(this.leistungsbereichclick);
            button.MouseEnter += new EventHandler(this.toolStripButtoMouseEnter) ;
            button.MouseLeave += new EventHandler(this.toolStripButtoMouseLeave);
            button.ToolTipText ="Die Übersicht aller eingetragenen Noten.";

            button.ForeColor = Color.Black;

            
            toolStrip_bereiche.Items.Add(button);

            toolstripseparator = new ToolStripSeparator();

            toolStrip_bereiche.Items.Add(toolstripseparator);

            // With at least one area, buttons are built per area; otherwise only the create button
            // is shown.
            if (klasse.leistungserfassung.leistungsbereiche.Count > 0) 
            {
                for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
                {
                    // Indexes whose getleistungsbereichsinfo(i) returns null get no button at all.
                    if (klasse.getleistungsbereichsinfo(i) != null)
                    {
                        // A non-empty verrechnenmit holds the bereichsid of the area this one is
                        // merged into. Such an area becomes an arrow label plus button placed
                        // directly after its parent's button, and it gets no separator of its own.
                        if (klasse.getleistungsbereichsinfo(i).verrechnenmit != "")
                        {
                            // Pfeil~Button
                            for (int j = 0; j < toolStrip_bereiche.Items.Count; j++)
                            {
                                // The type check runs first, so separators and labels are never
                                // asked for their Tag. The parent is found only if its button is
                                // already in the strip, so it has to come earlier in
                                // leistungsbereiche than the child. A child whose parent has no
                                // button yet gets no button.
                                if (toolStrip_bereiche.Items[j] is ToolStripButton && toolStrip_bereiche.Items[j].Tag.Equals(klasse.getleistungsbereichsinfo(i).verrechnenmit))
                                {
                                    ToolStripLabel label = new ToolStripLabel();
                                    label.Image = Properties.Resources.arrow_95_16_light;

                                    button = new ToolStripButton();
                                    button.Tag = klasse.getleistungsbereichsinfo(i).bereichsid;
                                    button.Text = klasse.getleistungsbereichsinfo(i).caption;
                                    button.Image = null;
                                    if (currentleistungsbereich.Equals(klasse.getleistungsbereichsinfo(i).bereichsid))
                                    {
                                        button.ForeColor = Color.Blue;
                                        button.Font = new Font(toolStrip_bereiche.Font.Name, 9, FontStyle.Underline);
                                    }
                                    else
                                    {
                                        button.Font = new Font(toolStrip_bereiche.Font.Name, 9);
                                    }
                                    button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                                    button.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                                    button.AutoSize = true;
                                    button.Height = 24;
                                    button.ForeColor = Color.Black;
                                    button.MouseEnter += new EventHandler(this.toolStripButtoMouseEnter);
                                    button.MouseLeave += new EventHandler(this.toolStripButtoMouseLeave);

                                    // Areas that do not count in the grade calculation get gray
                                    // text.
                                    if (!(klasse.getleistungsbereichsinfo(i).innotenberechnung))
                                    {
                                        button.ForeColor = Color.DimGray;
                                    }

                                    // imageidx is range-checked against the main form's image
                                    // list; -1 or any index past the end leaves the button without
                                    // an image.
                                    if (klasse.getleistungsbereichsinfo(i).imageidx > -1 && klasse.getleistungsbereichsinfo(i).imageidx < mainform.imageList_klassen.Images.Count) { button.Image = mainform.imageList_klassen.Images[klasse.getleistungsbereichsinfo(i).imageidx]; }
                                    // The tooltip text comes from getleistungsbereichtooltip.
                                    // AutoToolTip is switched off so the strip shows that text
                                    // rather than the button's own Text.
                                    button.MouseUp += new MouseEventHandler(this.leistungsbereichbuttonclick);
                                    button.ToolTipText = getleistungsbereichtooltip(i);
                                    button.AutoToolTip = false;

                                    // Both inserts use index j+1, so the label pushes the button
                                    // one place to the right and the order becomes parent, arrow,
                                    // child. A second child of the same parent lands in front of
                                    // the first. Example: with parent P at index 4, child A gives
                                    // P, arrow, A, and child B then gives P, arrow, B, arrow, A.
                                    if ((j+1) < toolStrip_bereiche.Items.Count && (j+1) > -1)
                                    {
                                        toolStrip_bereiche.Items.Insert(j + 1, button);
                                        toolStrip_bereiche.Items.Insert(j + 1, label);
                                    }
                                    else
                                    {
                                        // When the parent is the last item, button and label are
                                        // appended in that order instead.
                                        toolStrip_bereiche.Items.Add(button);
                                        toolStrip_bereiche.Items.Add(label);
                                    }
                                    // Stops after the first matching parent so each child is added
                                    // at most once.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (klasse.getleistungsbereichsinfo(i) != null)
                            {
                                // A top-level area is appended in list order, followed by its own
                                // separator. Children inserted later sit between it and that
                                // separator.
                                button = new ToolStripButton();
                                button.Tag = klasse.getleistungsbereichsinfo(i).bereichsid;
                                button.Text = klasse.getleistungsbereichsinfo(i).caption;
                                button.Image = null;
                                button.ForeColor = Color.Black;

                                // An underlined blue font marks the area that is currently shown.
                                if (currentleistungsbereich.Equals(klasse.getleistungsbereichsinfo(i).bereichsid))
                                {
                                    button.ForeColor = Color.Blue;
                                    button.Font = new Font(toolStrip_bereiche.Font.Name, 9, FontStyle.Underline);
                                }
                                else
                                {
                                    button.Font =  new Font(toolStrip_bereiche.Font.Name, 9); 
                                }

                                if (!(klasse.getleistungsbereichsinfo(i).innotenberechnung))
                                {
                                    button.ForeColor = Color.DimGray;
                                }

                                if (klasse.getleistungsbereichsinfo(i).imageidx > -1 &&
                                    klasse.getleistungsbereichsinfo(i).imageidx < mainform.imageList_klassen.Images.Count)
                                { button.Image = mainform.imageList_klassen.Images[klasse.getleistungsbereichsinfo(i).imageidx];}

                                button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                                button.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                                button.AutoSize = true;
                                button.Height = 24;
                                button.MouseUp   += new MouseEventHandler(this.leistungsbereichbuttonclick);
                                button.MouseEnter += new EventHandler(this.toolStripButtoMouseEnter);
                                button.MouseLeave += new EventHandler(this.toolStripButtoMouseLeave);
                                button.ToolTipText = getleistungsbereichtooltip(i);


                                toolStrip_bereiche.Items.Add(button);

                                toolstripseparator = new ToolStripSeparator();
                                toolStrip_bereiche.Items.Add(toolstripseparator);
                            }
                        }
                    }
                }
            }
            else
            {
                // Noch gar keine Bereiche. Zeige nur den "+"-Button
                button = new ToolStripButton();
                // "ADDNEW" is reserved: leistungsbereichclick calls addleistungsbereich for it.
                button.Tag = "ADDNEW";
                button.Text = "Leistungsbereich erstellen";
                button.Image = Properties.Resources.gui_add;
                button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                button.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                button.AutoSize = true;
                button.Height = 24;
                button.MouseEnter += new EventHandler(this.toolStripButtoMouseEnter);
                button.MouseLeave += new EventHandler(this.toolStripButtoMouseLeave);
                button.Click += new EventHandler(this.leistungsbereichclick);
                toolStrip_bereiche.Items.Add(button);

                toolstripseparator = new ToolStripSeparator();

                toolStrip_bereiche.Items.Add(toolstripseparator);
            }
            // Under Mono, buttons added while the form is hidden stay at X = 0 and hidden until
            // the strip is laid out.
            toolStrip_bereiche.PerformLayout();
       }

         /// <summary>
         /// MouseUp handler for area buttons. A left release behaves like a click on the area. A
         /// right release stores the clicked button in contextMenu_leistungsbereich.Tag and then
         /// opens that menu at the cursor. Other mouse buttons do nothing.
         /// </summary>
         private void leistungsbereichbuttonclick(object sender, MouseEventArgs e)
         {
             if (sender == null || e == null) { return; }
             // Passing null for the EventArgs is harmless because leistungsbereichclick never
             // reads its second argument.
             if (e.Button == MouseButtons.Left) { leistungsbereichclick(sender, null); }
             if (e.Button == MouseButtons.Right) 
             { 
                 contextMenu_leistungsbereich.Tag = sender;
                 contextMenu_leistungsbereich.Show(System.Windows.Forms.Cursor.Position);
             }
         }
         private void pictureBox1_Paint(object sender, PaintEventArgs e)
         {

         }

         /// <summary>
         /// Shared handler for strip buttons and menu items. It reads the sender's Tag, opens the
         /// editor for "OPTIONS" or creates an area for "ADDNEW", and treats any other tag,
         /// "ENDNOTE" included, as the area to show. It returns without doing anything when
         /// cancontinue("") refuses or the tag is empty.
         /// </summary>
         private void leistungsbereichclick(object sender, EventArgs e)
         {
             if (!(cancontinue(""))) { return; }
             string clickedleistungsbereich = "";
             // Every sender must carry a non-null Tag, because ToString is called on it directly.
             if (sender is ToolStripMenuItem){ clickedleistungsbereich = ((ToolStripMenuItem)sender).Tag.ToString(); }
             if (sender is ToolStripButton) { clickedleistungsbereich = ((ToolStripButton)sender).Tag.ToString(); }
             if (String.IsNullOrEmpty(clickedleistungsbereich)) {return; }
             if (clickedleistungsbereich.Equals("OPTIONS")) { this.editleistungsbereiche("", false); return; }
             if (clickedleistungsbereich.Equals("ADDNEW"))    { this.addleistungsbereich(); return; }

             // The choice is stored both in this form's field and in the current class's userdata.
             currentleistungsbereich = clickedleistungsbereich;
             mainform.klassen[mainform.currentklassenidx].userdata.currentleistungsbereich = currentleistungsbereich;

             // The row index and the column tag of the first selected cell are captured before
             // loadleistungen rebuilds the grid, and jumpto receives them afterwards. Without a
             // selection, oldindex is -1 and oldcoltag stays empty.
             int oldindex;
             string oldcoltag = "";

             if (GridView.SelectedCells.Count > 0)
             { 
                oldindex = GridView.SelectedCells[0].RowIndex;
                oldcoltag = this.getcolumtag(GridView.SelectedCells[0].ColumnIndex);
             }  
             else
             { oldindex = -1; }

             this.loadleistungen(false);

             this.jumpto(oldindex, oldcoltag);

         }

         /// <summary>
         /// Adds an area with default values to the current class and opens the editor on it. It
         /// does nothing when currentklassenidx is out of range. When getrootleistungsbereiche
         /// reports 6 or more, it shows the limit message instead.
         /// </summary>
         private void addleistungsbereich()
         {
             if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) { return; }

             ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
             if (klasse.getrootleistungsbereiche() >= 6) { frmeditleistungsbereiche.showmaxrootleistungsbereichsmsg(0); return; }
             // The method's own name, "addleistungsbereich", is obtained through reflection and
             // becomes the label of the undo point saved before the change.
             mainform.debuginfo = MethodBase.GetCurrentMethod().Name;
             mainform.saveundopoint(mainform.debuginfo);
             string newid = klasse.editleistungsbereich("Neuer Leistungsbereich", -1, "", 1, "", true, true, false, "", 1);

             // An empty id means no area was created: a message is shown and the unsaved-changes
             // flag is left as it was.
             if (String.IsNullOrEmpty(newid)) { MessageBox.Show(this, "Es konnte kein neuer Bereich erstellt werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

             this.editleistungsbereiche(newid, false);
             mainform.setunsavedchanges(true);
         }
         
         /// <summary>
         /// The hover handlers only forward to common, which applies the strip's shared hover
         /// behavior.
         /// </summary>
         private void toolStripButtoMouseEnter(object sender, EventArgs e)
        {
                common.ToolStripMouseEnter(sender, e);
        }
         private void toolStripButtoMouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);

        }

         private void toolStripButton2_MouseEnter(object sender, EventArgs e) { }
         
     

         private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
         {
             // Bearbeiten
             this.editleistungsbereiche("", false);
         }

         private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
         {

         }

         /// <summary>
         /// Creates the two dialogs once per form instance and disposes them when this form is
         /// disposed, through the Disposed event.
         /// </summary>
         private void frmLeistungserfassung_Load(object sender, EventArgs e)
         {
             frmeditleistungsbereiche = new frmEditLeistungsbereiche(this, mainform);
             frminput = new frmInput(mainform);
             Disposed += (o, a) => { frmeditleistungsbereiche.Dispose(); frminput.Dispose(); };
         }

         /// <summary>
         /// Builds a text column. WidthAndMaxInputLength carries the width in Width and the maximum
         /// input length in Height, and a Height of 0 also makes the column read-only. The width is
         /// capped at ClassKlasse.eintragungswidth_max, and the minimum width is 15. Example:
         /// Size(80, 0) gives a read-only column 80 wide; Size(200, 100) gives an editable column
         /// taking up to 100 characters.
         /// </summary>
         private DataGridViewTextBoxColumn createnewgridviewcolumn(String text, System.Drawing.Size WidthAndMaxInputLength, String _tag, 
             DataGridViewContentAlignment celltextalign, DataGridViewContentAlignment headertextalign, Boolean headertextbold, Boolean frozen = false)
         {
             // A null tag becomes "", so the Equals calls below and later tag lookups never meet
             // null.
             if (_tag == null) { _tag = ""; }
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            headerCellStyle.Alignment = headertextalign;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            if (headertextbold)
            {
                // The header font size follows the user option tablefontsize, the same size used
                // for grid cells.
                headerCellStyle.Font = new Font(this.Font.Name, (float)mainform.database.options.tablefontsize, FontStyle.Bold);
            }
            else
            {
                headerCellStyle.Font = new Font(this.Font.Name, (float)mainform.database.options.tablefontsize, FontStyle.Regular);
            }
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.CellTemplate = new DataGridViewTextBoxCell();
            column.HeaderText = text;
            // Columns stay at a fixed width while getcurrenteintragungsid() contains
            // "VERRECHNUNG|". The same applies to the fixed columns tagged "*", "FIRSTCOL",
            // "ENDNOTE", "PAEDNOTE" and "FQ".
            if (this.getcurrenteintragungsid().IndexOf("VERRECHNUNG|") > -1 || _tag.Equals("*") || _tag.Equals("FIRSTCOL") || _tag.Equals("ENDNOTE") || _tag.Equals("PAEDNOTE") || _tag.Equals("FQ") )
            {
                column.Resizable = DataGridViewTriState.False;
            }
            else
            {
                column.Resizable = DataGridViewTriState.True;
            }
            column.MaxInputLength = WidthAndMaxInputLength.Height;
            if (WidthAndMaxInputLength.Width > ClassKlasse.eintragungswidth_max)
            {column.Width = ClassKlasse.eintragungswidth_max;}else{column.Width = WidthAndMaxInputLength.Width;}
            column.Tag = _tag;
            column.MinimumWidth = 15;
            column.HeaderCell.Style = headerCellStyle;
            column.DefaultCellStyle.Alignment = celltextalign;
            column.Frozen = frozen;
            column.ReadOnly = (WidthAndMaxInputLength.Height == 0 || text.Equals("#SEP#"));
            column.CellTemplate.Style.Alignment = celltextalign;

            // "#SEP#" as header text produces a separator column: empty header, fixed 4 pixels and
            // read-only. This overrides the width, minimum width and resizable settings made
            // above.
            if (text.Equals("#SEP#")) { column.HeaderText = ""; column.MinimumWidth = 4; column.Width = 4; column.Resizable = DataGridViewTriState.False; }
            return column;
         }

         /// <summary>
         /// Builds the columns for one normal area in this order: the icon column, the student
         /// column, the read-only "*" summary column, then one column per linked area when the
         /// area's showverrechnetebereiche is set, then one column per visible entry. Finally it
         /// adds one empty row per student; the rows carry no values here, and VirtualMode is set
         /// by createleistungstabelle.
         /// </summary>
         private void tabelle_filldata(ClassKlasse klasse, String bereichsid)
         {
             //Tabellendesign festlegen
             DataGridViewCellStyle defaultstyle = new DataGridViewCellStyle();
             defaultstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
             defaultstyle.Font = new Font(this.Font.Name, (float)mainform.database.options.tablefontsize, FontStyle.Regular);

             List<String> verlinkungslist = new List<string>();

            // Das Symbol der Schüleransicht
             DataGridViewImageColumn firstcolumn = new DataGridViewImageColumn();
             firstcolumn.CellTemplate = new DataGridViewImageCell();
             firstcolumn.HeaderText = "";
             // The icon column is frozen and read-only, and its tag "FIRSTCOL" marks it as one of
             // the non-resizable fixed columns.
             firstcolumn.Width = klasse.getfirstcolwidth(16);
             firstcolumn.DefaultCellStyle.NullValue = null;
             firstcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
             firstcolumn.Resizable = DataGridViewTriState.False;
             firstcolumn.HeaderCell.Style = defaultstyle;
             firstcolumn.Frozen = true;
             firstcolumn.Tag = "FIRSTCOL";

                 
             firstcolumn.ReadOnly = true;
                 
                   
             GridView.Columns.Add(firstcolumn);
             DataGridViewTextBoxColumn column;

             // Schülercolumn
             column = createnewgridviewcolumn("Schüler", new System.Drawing.Size(klasse.leistungserfassung.schuelercolwidth, 50), "SCHUELER", DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.TopLeft, true, true);
             GridView.Columns.Add(column);
                       
             // For "ENDNOTE" only the icon and student columns are built here.
             if (!bereichsid.Equals("ENDNOTE"))
             {
                     verlinkungslist = klasse.getleistungsbereichverlinkungen(bereichsid, false, false);

                     // Durchschnitt/punkte
                     int columnwidth = 50;
                     // The "*" column starts at 50 pixels, gains 40 when linked areas exist and
                     // gains 20 when the calculation table also shows the decimal grade. With
                     // both, it is 110 wide.
                     if (verlinkungslist.Count > 0) { columnwidth += 40; }
                     if (mainform.database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].also_show_decimalnote) { columnwidth += 20; }

                     column = createnewgridviewcolumn("*", new System.Drawing.Size(columnwidth, 0), "*", DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, true, true);
                     column.ReadOnly = true;
                     GridView.Columns.Add(column);

                     if (verlinkungslist.Count > 0)
                     {
                         String vgewichtung = "";
                         for (int i = 0; i < verlinkungslist.Count; i++)
                         {
                             // The current area's showverrechnetebereiche setting is checked on
                             // every pass. When it is off, no linked columns are added at all.
                             if (klasse.getleistungsbereichsinfo(verlinkungslist[i]) != null && klasse.getleistungsbereichsinfo(bereichsid).showverrechnetebereiche)
                             {
                                 // The second header line shows "[inaktiv]" when the linked area
                                 // does not count or its weight is 0 or less. Otherwise it shows
                                 // the weight; a weight of 2 gives "[2x]".
                                 if (!(klasse.getleistungsbereichsinfo(verlinkungslist[i]).innotenberechnung) || klasse.getleistungsbereichsinfo(verlinkungslist[i]).gewichtung <= 0)
                                 {
                                     vgewichtung = Environment.NewLine + "[inaktiv]";
                                 }
                                 else
                                 {
                                     vgewichtung = Environment.NewLine + "[" + klasse.getleistungsbereichsinfo(verlinkungslist[i]).gewichtung + "x]";
                                 }

                                 // The last linked column gets the tag prefix "VERRECHNUNG|LAST|"
                                 // and the others "VERRECHNUNG|", each followed by the linked
                                 // bereichsid. All of them are frozen and accept up to 10
                                 // characters.
                                 if (i == (verlinkungslist.Count - 1))
                                 {
                                     column = createnewgridviewcolumn(klasse.getleistungsbereichsinfo(verlinkungslist[i]).caption + vgewichtung, new System.Drawing.Size(klasse.getleistungsbereichsinfo(verlinkungslist[i]).headersize.Width, 10), "VERRECHNUNG|LAST|" + verlinkungslist[i], DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, true, true);               
                                 }
                                 else
                                 {
                                     column = createnewgridviewcolumn(klasse.getleistungsbereichsinfo(verlinkungslist[i]).caption + vgewichtung, new System.Drawing.Size(klasse.getleistungsbereichsinfo(verlinkungslist[i]).headersize.Width, 10), "VERRECHNUNG|" + verlinkungslist[i], DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, true, true);               
                                 }
                                     column.ReadOnly = false;
                                     GridView.Columns.Add(column);
                             }
                         }
                     }

                     // Bereichsspalten
                     if (klasse.getleistungsbereichsinfo(bereichsid) != null)
                     {
                         // Entries with visible set to false get no column. Each entry column
                         // takes its width through klasse.seteintragungswidth, accepts up to 100
                         // characters and is tagged with the entry's id.
                         for (int k = 0; k < klasse.getleistungsbereichsinfo(bereichsid).eintragungen.Count; k++)
                         {
                             if (klasse.geteintragung(bereichsid, k) != null && klasse.geteintragung(bereichsid, k).visible)
                             {
                                 column = createnewgridviewcolumn(klasse.geteintragung(bereichsid, k).caption, new System.Drawing.Size(klasse.seteintragungswidth(klasse.geteintragung(bereichsid, k).width, ""), 100),klasse.geteintragung(bereichsid, k).id,
                                                                               DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false, false);
                                 GridView.Columns.Add(column);
                             }
                         }
                     }
             }

             // Schüler in die Datatable ziehen
             if (klasse.schueler.Count > 0)
             {
                // The guard matters because DataGridViewRowCollection.Add(int) throws for a count
                // below 1, so a class without students keeps an empty grid.
                GridView.Rows.Add(klasse.schueler.Count);
             }

         }

         /// <summary>
         /// Builds the final-grade layout. It starts with the icon column and a student column
         /// fixed at 150 pixels. Next come the optional columns "ENDNOTE" (read-only), "PAEDNOTE"
         /// (editable, up to 10 characters) and "FQ" (read-only), each switched by an option key in
         /// endnote.options that defaults to true. These are followed by area columns and an
         /// optional free-text column, with one empty row per student at the end.
         /// </summary>
         private void tabelle_filldata_endnote(ClassKlasse klasse, String bereichsid)
         {
             //Tabellendesign festlegen
             DataGridViewImageColumn firstcolumn = new DataGridViewImageColumn();
             firstcolumn.CellTemplate = new DataGridViewImageCell();
             firstcolumn.HeaderText = "";
             firstcolumn.Width = klasse.getfirstcolwidth(16);
             firstcolumn.DefaultCellStyle.NullValue = null;
             firstcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
             firstcolumn.Resizable = DataGridViewTriState.False;
             firstcolumn.Frozen = true;
             firstcolumn.Tag = "FIRSTCOL";

             firstcolumn.ReadOnly = true;
             
                 
             GridView.Columns.Add(firstcolumn);
             DataGridViewTextBoxColumn column;

             // Schülercolumn
             column = createnewgridviewcolumn("Schüler", new System.Drawing.Size(150, 50), "SCHUELER", DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.TopLeft, true, true);
             GridView.Columns.Add(column);                       
             
             if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_ENDNOTE", true))
             {
                column = createnewgridviewcolumn("Kalkulierte\nEndnote", new System.Drawing.Size(80, 0), "ENDNOTE", DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false, true);
                GridView.Columns.Add(column);
             }

             if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_PAEDNOTE", true))
             {
                column = createnewgridviewcolumn("Pädagog.\nEndnote", new System.Drawing.Size(80, 10), "PAEDNOTE", DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false, true);    
                GridView.Columns.Add(column);
             }

             if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_FQ", true))
             {
                 column = createnewgridviewcolumn(klasse.getfqcaption(), new System.Drawing.Size(80, 0), "FQ", DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false, false);     
                 GridView.Columns.Add(column);
             }
             
             // Bereichsspalten
             for (int k=0; k < klasse.leistungserfassung.leistungsbereiche.Count; k++ )
             {
                // && binds tighter than ||, so an area is shown when it counts and is not merged
                // into another, or when immerinendnotezeigen is set. A merged area with that flag
                // appears; a top-level area that does not count and lacks the flag does not.
                if (klasse.leistungserfassung.leistungsbereiche[k].innotenberechnung && String.IsNullOrEmpty(klasse.leistungserfassung.leistungsbereiche[k].verrechnenmit)
                    || klasse.leistungserfassung.leistungsbereiche[k].immerinendnotezeigen)
                {
                    // The header reads caption plus weight, for example "Mündlich [2x]". The
                    // column is tagged with the bereichsid.
                    column = createnewgridviewcolumn(klasse.leistungserfassung.leistungsbereiche[k].caption+ " [" + klasse.leistungserfassung.leistungsbereiche[k].gewichtung.ToString() + "x]", 
                                                     new System.Drawing.Size(klasse.leistungserfassung.leistungsbereiche[k].headersize.Width, 10),
                                                     klasse.leistungserfassung.leistungsbereiche[k].bereichsid,
                                                     DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.TopCenter, false, false);     
                    GridView.Columns.Add(column);
                }
            }

             // Freitext
             if (common.getoption(klasse.leistungserfassung.endnote.options, "COL_FREITEXT", true))
             {
                 column = createnewgridviewcolumn("Notentextfreitext", new System.Drawing.Size(200, 100), "FREITEXT", DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.TopLeft, false, false);
                 // Fill lets the free-text column take the width left over by the fixed-width
                 // columns.
                 column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                 GridView.Columns.Add(column);
             }

             // The header height comes from the stored endnote header size, replacing the value
             // set in createleistungstabelle.
             GridView.ColumnHeadersHeight = klasse.leistungserfassung.endnote.headersize.Height;
             // Schüler in die Datatable ziehen
             if (klasse.schueler.Count > 0)
             {
                 GridView.Rows.Add(klasse.schueler.Count);
             } 

         }


         /// <summary>
         /// Rebuilds GridView for bereichsid. It clears rows and columns, applies styles and asks
         /// cancontinue("IGNORELOADING") whether the class may be shown. Then it sets the header
         /// height, builds the columns, updates the hidden-entries picture, optionally moves to a
         /// student row and applies the font size to the rows. The header height is read from
         /// currentleistungsbereich, while the columns come from the bereichsid parameter.
         /// </summary>
         private void createleistungstabelle(String bereichsid, int jumptoschueler = -1)
         {


            // Removing any data source keeps the grid unbound, so the virtual mode set next
            // applies.
            GridView.DataSource = null; // Betrifft nur die Unbound-Mode!
            GridView.VirtualMode = true;
             GridView.SuspendLayout();
             GridView.AllowUserToAddRows = false;

             // Rows are cleared before columns, and both are rebuilt from scratch on every call.
             GridView.Rows.Clear();
             GridView.Columns.Clear();

             GridView.DefaultCellStyle.SelectionBackColor = mainform.database.colors.selection;
             GridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
             GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
             GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
             GridView.ColumnHeadersHeight = 25;
             GridView.AllowUserToResizeRows = false;
             GridView.AllowUserToResizeColumns = false;
             GridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
             GridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;


             // When cancontinue refuses, the grid stays empty with its styles applied, and layout
             // is resumed before returning.
             if (!this.cancontinue("IGNORELOADING")) { GridView.ResumeLayout(); return; } // Darf die Klasse angezeigt werden?

             // This line and the ones after it index klassen with currentklassenidx without a
             // range check, so the index must be valid here.
             ClassKlasse currentklasse = mainform.klassen[mainform.currentklassenidx];

             // The grid-wide default font is bold. Columns whose own styles set a font override
             // this.
             GridView.DefaultCellStyle.Font = new Font(this.Font.Name, (float)mainform.database.options.tablefontsize, FontStyle.Bold);
             
  
             // The stored header height applies only to normal areas that exist. Otherwise the 25
             // pixels set above stay in place until the endnote builder sets its own height.
             if (!currentleistungsbereich.Equals("ENDNOTE") && currentklasse.getleistungsbereichsinfo(currentleistungsbereich) != null)
             {
                    GridView.ColumnHeadersHeight = currentklasse.getleistungsbereichsinfo(currentleistungsbereich).headersize.Height;
                    // Falls dort ausgeblendete Spalten stehen 
                    if (currentklasse.hashiddenentries(bereichsid))
                    {
                         // When the area has hidden entries, the header is raised to at least 42
                         // pixels.
                         if (GridView.ColumnHeadersHeight < 42) { GridView.ColumnHeadersHeight = 42; }
                    }
                                       
             }

             if (bereichsid.Equals("ENDNOTE")) { this.tabelle_filldata_endnote(currentklasse, bereichsid); }
             else { this.tabelle_filldata(currentklasse, bereichsid); }
             
             this.sethiddenentriespic(currentklasse.hashiddenentries(bereichsid));
             
             // jumptoschueler is a row index; -1, its default, or any value beyond the last row
             // skips the jump. The cell chosen is column 1, the student column. Any exception from
             // setting CurrentCell is ignored, so a failed jump leaves the current cell as it was.
             if (jumptoschueler > -1 && jumptoschueler < GridView.Rows.Count  )
             {
                 try { GridView.CurrentCell = GridView.Rows[jumptoschueler].Cells[1]; } catch { }
             }

             mainform.SetGridviewRowsToFontSize(this.GridView, true);

             // This matches the SuspendLayout above. The early return before it resumes layout
             // itself.
             GridView.ResumeLayout();
         }

         /// <summary>
         /// Loads the comment text and the panel's visibility for an area or for the endnote view.
         /// Tag is set to "LOADING" while Text is assigned in code and cleared afterwards. An
         /// unknown area leaves both panel and text untouched. Stored "\n" breaks are turned into
         /// Environment.NewLine because a multiline TextBox only breaks lines on the full line
         /// separator.
         /// </summary>
         private void loadbereichskommentar(ClassKlasse klasse, String bereichsid)
         {
            textBox_kommentar.Tag = "LOADING";
            if (!bereichsid.Equals("ENDNOTE"))
            {
                if (klasse.getleistungsbereichsinfo(bereichsid) != null)
                {
                     panel_kommentar.Visible = klasse.getleistungsbereichsinfo(bereichsid).kommentarpanelvisible;
                     textBox_kommentar.Text  = klasse.getleistungsbereichsinfo(bereichsid).kommentar.Replace("\n", Environment.NewLine);
                }
            }
            else
            {
               panel_kommentar.Visible = klasse.leistungserfassung.endnote.kommentarpanelvisible;
               textBox_kommentar.Text  = klasse.leistungserfassung.endnote.kommentar.Replace("\n", Environment.NewLine);
            }
            textBox_kommentar.Tag = null;
         }

         /// <summary>
         /// Reports whether any grid column has exactly this tag. The search term is trimmed, and
         /// null or blank input returns false. String.Compare without options is case-sensitive, so
         /// "endnote" does not match "ENDNOTE". Every column needs a non-null Tag; all columns
         /// built in this class have one, since createnewgridviewcolumn replaces a null tag with
         /// "".
         /// </summary>
         private bool columntagexists(string searchfor)
         {
            if (searchfor == null) { searchfor = ""; }
            searchfor = searchfor.Trim();
            if (searchfor == "" || GridView.Columns.Count <= 0) { return false; }
            for (int i = 0; i < GridView.Columns.Count; i++)
            {
                if (String.Compare(GridView.Columns[i].Tag.ToString(), searchfor) == 0) { return true; }
            }

            return false;
         }
    }
}

/*
 * Takes the edits to one grading area (Leistungsbereich) and its entries (Eintragungen) from the
 * form's controls and stores them in the current ClassKlasse. It also draws the schema diagram
 * that shows how the areas feed into the final grade, and it handles deleting entries and areas.
 * The shared flag processing is set while the code rewrites combo box and list box items, and the
 * guards at the top of the save methods return early while it is set. Each paint of the schema
 * clears bereichsboxen and refills it with one rectangle per drawn area, tagged with that area's
 * bereichsid. The save and delete paths call mainform.saveundopoint before they change the class
 * and mainform.setunsavedchanges(true) afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class frmEditLeistungsbereiche : Form
    {
        /// <summary>
        /// Saves the area selected in comboBox_leistungsbereiche. It first checks that this form is
        /// visible and hosted in mainform.basepanel, then checks the selection and the class index.
        /// It applies the linking limits, calls klasse.editleistungsbereich, and then refreshes the
        /// combo item, the labels and the schema from what was stored.
        /// </summary>
        private void saveleistungsbereich(object sender, EventArgs e)
        {
            #region VALIDATION
            // The form counts as valid only while it is visible and is itself one of the controls
            // in basepanel; otherwise the handler does nothing.
            bool isvalid = true;
            if (this.Visible == false) isvalid = false;
            if (mainform.basepanel.Controls.Count == 0) isvalid = false;
            if (isvalid == true)
            {
                isvalid = false;
                for (int i = 0; i < mainform.basepanel.Controls.Count; i++)
                {
                    if (mainform.basepanel.Controls[i] is Form && mainform.basepanel.Controls[i] == this)
                    {
                        isvalid = true;
                        break;
                    };
                };
            };
            if (isvalid == false) return;
            #endregion

            // The index is cached because the combo item is removed and reinserted later, and that
            // changes SelectedIndex while it happens.
            int cachesel = comboBox_leistungsbereiche.SelectedIndex;
            if (this.Visible == false) return;
            if (processing == true) return;
            if (comboBox_leistungsbereiche.Items.Count == 0) return;
            if (cachesel >= comboBox_leistungsbereiche.Items.Count) return;
            if (cachesel < 0) return;
            if (comboBox_leistungsbereiche.SelectedIndex < 0) return;
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex) == null) return;
            string bereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;
            if (bereichsid == "") return;

            // The trimmed text is written back into the text boxes, so the form shows exactly what
            // is stored.
            textBox_leistung_bezeichnung.Text = textBox_leistung_bezeichnung.Text.Trim();
            textBox_leistung_kommentar.Text = textBox_leistung_kommentar.Text.Trim();
            // This flag is written straight onto the area info, so it is kept even when the method
            // later returns at the negative-weight check.
            klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).showverrechnetebereiche = checkBox_showverrechnet.Checked;

            decimal gewichtung = 0;
            // Unparsable text leaves gewichtung at 0, which passes the check below; only negative
            // values are rejected and the field is reset to the area's stored weight.
            decimal.TryParse(textbox_leistung_gewichtung.Text, out gewichtung);
            if (gewichtung < 0)
            {
                MessageBox.Show(this, "Geben Sie eine gültige Gewichtung ein, z.B. 1, 2, 2,5 usw. Die kleinste zulässige Gewichtung ist 1.", "Ungültige Gewichtung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabcontrol_leistungsbereiche.SelectedTab = tabPage1;
                // The text box is reset from the stored weight of the cached area index, so the
                // rejected text is discarded.
                textbox_leistung_gewichtung.Text = klasse.getleistungsbereichsinfo(cachesel).gewichtung.ToString();
                textbox_leistung_gewichtung.Focus();
                return;
            };

            // The method name, "saveleistungsbereich", becomes the label of the undo point.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);

            //setzt man hier eine neue verrechnung ( oder removed eine alte ) fügt man automatisch den bereich ein : Alternativer Bereich !!!
            try
            {
                // The Tag of comboBox_verrechnemit holds pipe-separated area ids in the same order
                // as its items. Index 0, or any index outside the tag array, leaves
                // preferedbereichsid empty, which means the area goes straight into the final
                // grade. Example: with Tag "|A|B" and SelectedIndex 2, the parent is "B".
                string[] tags = ((string)comboBox_verrechnemit.Tag).Split(new char[] { '|' });
                string preferedbereichsid = "";
                if (comboBox_verrechnemit.SelectedIndex > 0 && comboBox_verrechnemit.SelectedIndex < tags.Length) preferedbereichsid = tags[comboBox_verrechnemit.SelectedIndex];
                decimal gewichtungzuverrechnetenbereichen = 1;
                // TryParse sets its out value to 0 when parsing fails, so the starting value 1 is
                // overwritten and unparsable text gives a weight of 0.
                decimal.TryParse(textbox_leistung_gewichtung2.Text,out gewichtungzuverrechnetenbereichen);
                bool go = true;

                // An empty parent makes the area a root. The change is blocked only if there are
                // already six or more roots and the area currently has a parent, because only then
                // would it add a root. Example: six roots exist, the area is linked to X and the
                // user picks no parent; the area keeps X and message 0 is shown.
                if (string.IsNullOrEmpty(preferedbereichsid) == true)
                {
                    // Root
                    if (klasse.getrootleistungsbereiche() >= 6 && klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).verrechnenmit.Equals(preferedbereichsid) == false)
                    {
                        preferedbereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).verrechnenmit; // ursprüngliche beibehalten
                        showmaxrootleistungsbereichsmsg(0);
                        go = false;
                    }
                    // sonst ok



                }
                else if (klasse.getleistungsbereichverlinkungen(klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid, true, false).Count > 0)
                {
                    //darf nur geändert werden, wenn der bereich nicht andere bereiche verlinkt!!!! sonst wird zu viel !!!
                    preferedbereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).verrechnenmit; // ursprüngliche beibehalten
                    // Reached when a parent was chosen but other areas are already linked to this
                    // area. A parent may only be set for an area that nothing is combined into, so
                    // the original parent is kept and message 2 is shown.
                    showmaxrootleistungsbereichsmsg(2);
                    go = false;
                }

                else if (klasse.getleistungsbereichverlinkungen(preferedbereichsid, true, false).Count >= 5)
                {
                    // The chosen parent already has five or more areas linked to it, so the
                    // original parent is kept and message 1 is shown.
                    preferedbereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).verrechnenmit; // ursprüngliche beibehalten
                    go = false;
                    showmaxrootleistungsbereichsmsg(1);
                };



                // Runs only for an accepted change to a non-empty parent. When go is false,
                // preferedbereichsid already holds the original parent again and the links are
                // left as they are.
                if (go == true && string.IsNullOrEmpty(preferedbereichsid) == false) klasse.removeverlinkungen(bereichsid);





                // Windows line breaks in the comment are stored as a bare "\n". An empty return
                // value means nothing was saved, and the UI is then left unchanged.
                string gespeichertebereichsid = klasse.editleistungsbereich(

                    this.textBox_leistung_bezeichnung.Text,
                    this.comboBox_symbol.SelectedIndex,
                    bereichsid,
                    gewichtung,
                    this.textBox_leistung_kommentar.Text.Replace(Environment.NewLine, "\n").Trim(),
                    this.checkBox_leistung_aktiv.Checked,
                    this.checkBox_infehlquote_aktiv.Checked,
                    this.checkBox_leistungsbereich_endnoteimmerrunden.Checked,
                    preferedbereichsid,
                    gewichtungzuverrechnetenbereichen
                    );

                if (gespeichertebereichsid == "") return;

                // Red text marks an area that does not count in the grade calculation.
                if (this.checkBox_leistung_aktiv.Checked == false)
                    this.checkBox_leistung_aktiv.ForeColor = System.Drawing.Color.Red;
                else
                    this.checkBox_leistung_aktiv.ForeColor = System.Drawing.SystemColors.ControlText;

                // This flag is looked up by the id that editleistungsbereich returned, not by the
                // combo index.
                if (klasse.getleistungsbereichsinfo(gespeichertebereichsid) != null) klasse.getleistungsbereichsinfo(gespeichertebereichsid).immerinendnotezeigen = this.checkBox_showinendnote.Checked;

                int selidx = cachesel;
                // With processing set, handlers that check the flag ignore the selection changes
                // caused by removing and reinserting the item. The item is replaced at the same
                // index to show the stored caption, and the selection is then restored from
                // cachesel.
                processing = true;
                comboBox_leistungsbereiche.Items.RemoveAt(cachesel);
                comboBox_leistungsbereiche.Items.Insert(cachesel, klasse.getleistungsbereichsinfo(gespeichertebereichsid).caption);
                this.textBox_leistung_bezeichnung.Text = klasse.getleistungsbereichsinfo(gespeichertebereichsid).caption;
                comboBox_leistungsbereiche.SelectedIndex = selidx;
                processing = false;

                // An area with a parent shows its weight within that parent; a root area shows its
                // weight in the final grade.
                if (klasse.getleistungsbereichsinfo(cachesel).verrechnenmit != "")
                    this.label_gewichtungendnote.Text = "Gewichtung:";
                else
                    this.label_gewichtungendnote.Text = "Gewichtung in Endnote:";


                // Repaints the schema so the new weight, caption or link is visible.
                this.pictureBox_schema.Refresh();
                mainform.setunsavedchanges(true);

                // When a limit blocked the change, the area is reloaded from the class so the
                // controls show the parent that was kept.
                if (go == false) loadleistungsbereich(cachesel, ""); //nicht laden im normalfall !!
                // gruppe muss neu geladen werden, alten wert zurücksetzen

            }
            catch (Exception f)
            {
                // The flag is reset here, because otherwise every handler that checks processing
                // would keep returning early.
                processing = false;
                mainform.addtolog("EditLeistungsbereiche SaveLeistungsbereiche (" + bereichsid + ") ERROR: " + f.Message, false);
            };

        }


        /// <summary>
        /// Saves every selected entry of the current area. flags chooses which single field is
        /// taken from the controls: CAPTION, GEWICHTUNG, SIZE, KOMMENTAR, AKTIV, FQ or SEPARATOR.
        /// All other fields are copied from the stored entry, and only an entry that does not exist
        /// yet takes its values from the controls.
        /// </summary>
        private void saveeintragung(string flags = "")
        {
            if (processing == true) return;
            if (listBox_eintragungen.Items.Count == 0) return;
            if (common.getlistboxselectedidx(listBox_eintragungen) < 0) return;
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex) == null) return;
            string bereichsid = klasse.getleistungsbereichsinfo(this.comboBox_leistungsbereiche.SelectedIndex).bereichsid;
            if (bereichsid == "") return;


            // The guards above return before the flag is set, so an early return never leaves
            // processing switched on.
            processing = true;
            decimal gewicht = 0;
            string gewichtung = "";
            if (decimal.TryParse(textbox_eintragung_gewichtung.Text, out gewicht) == false) gewicht = 1;


            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);


            try
            {
                int width;
                bool visible = true;
                processing = true;
                bool selected = false;



                // The list index i is used directly as the entry's index within the area, so the
                // list order has to match the stored order.
                for (int i = 0; i < listBox_eintragungen.Items.Count; i++)
                {

                    selected = listBox_eintragungen.GetSelected(i);
                    if (selected == true)
                    {
                        string caption;
                        string kommentar;
                        bool innotenberechnung;
                        bool infehlquoteberechnung;
                        bool separator;
                        // For an existing entry every field is copied from the class, so with
                        // empty flags the save rewrites the entry's own values and only refreshes
                        // its list text.
                        if (klasse.geteintragung(bereichsid, i) != null)
                        {
                            caption = klasse.geteintragung(bereichsid, i).caption;
                            kommentar = klasse.geteintragung(bereichsid, i).kommentar;
                            width = klasse.geteintragung(bereichsid, i).width;
                            gewicht = klasse.geteintragung(bereichsid, i).gewichtung;


                            innotenberechnung = klasse.geteintragung(bereichsid, i).innotenberechnung;

                            infehlquoteberechnung = klasse.geteintragung(bereichsid, i).infehlquotenberechnung;
                            separator = klasse.geteintragung(bereichsid, i).separator;
                            visible = klasse.geteintragung(bereichsid, i).visible;
                        }
                        else
                        {
                            // No stored entry exists at this index, so the fields come from the
                            // controls, with the default width and no separator.
                            caption = this.textBox_eintragung_bezeichnung.Text.Trim();
                            kommentar = this.textBox_eintragung_kommentar.Text.Replace(Environment.NewLine, "\n").Trim();
                            innotenberechnung = this.checkBox_eintragung_aktiv.Checked;
                            if (this.checkBox_eintragung_aktiv.Checked == true)
                                this.checkBox_eintragung_aktiv.ForeColor = System.Drawing.SystemColors.ControlText;
                            else
                                this.checkBox_eintragung_aktiv.ForeColor = System.Drawing.Color.Red;
                            infehlquoteberechnung = this.checkBox_fehlquote.Checked;
                            width = ClassKlasse.eintragungswidth_default;
                            separator = false;
                        };
                        if (flags.Equals("CAPTION")) caption = this.textBox_eintragung_bezeichnung.Text.Trim();
                        if (flags.Equals("GEWICHTUNG")) if (decimal.TryParse(textbox_eintragung_gewichtung.Text, out gewicht) == false) gewicht = 1;
                        // The checkbox is inverted here: when checkBox_showeintragung is checked,
                        // the entry is saved with visible false.
                        if (flags.Equals("SIZE")) { width = (int)pictureBox_size.Tag; visible = !checkBox_showeintragung.Checked; };
                        if (flags.Equals("KOMMENTAR")) kommentar = this.textBox_eintragung_kommentar.Text.Replace(Environment.NewLine, "\n").Trim();
                        if (flags.Equals("AKTIV")) innotenberechnung = this.checkBox_eintragung_aktiv.Checked;
                        if (flags.Equals("FQ")) infehlquoteberechnung = this.checkBox_fehlquote.Checked;
                        // A separator entry stores the text form of button_sepcolor.Tag in
                        // kommentar and gets the fixed caption "#SEP#".
                        if (flags.Equals("SEPARATOR"))
                        {
                            separator = true;
                            kommentar = button_sepcolor.Tag.ToString();
                            caption = "#SEP#";
                        };



                        // The returned id is used below to read back the weight that was actually
                        // stored.
                        string gespeicherteeintragungsid = klasse.editeintragung(
                            bereichsid,
                            caption,
                            gewicht,
                            kommentar,
                            innotenberechnung,
                            infehlquoteberechnung,
                            width,
                            i,
                            visible);


                        if (this.checkBox_eintragung_aktiv.Checked == true)
                            this.checkBox_eintragung_aktiv.ForeColor = System.Drawing.SystemColors.ControlText;
                        else
                            this.checkBox_eintragung_aktiv.ForeColor = System.Drawing.Color.Red;

                        // The list suffix comes from the stored weight. For example, weight 2
                        // gives "  [2x]", and weight 1 gives no suffix at all.
                        gewicht = klasse.geteintragung(currentleistungsbereich, gespeicherteeintragungsid).gewichtung;
                        if (gewicht != 1)
                            gewichtung = "  [" + gewicht.ToString() + "x]";
                        else
                            gewichtung = "";




                        if (visible == false) gewichtung = "  [ausgeblendet]";  // hat immer wert 1
                        else if (String.IsNullOrEmpty(gewichtung))
                            gewichtung = "";

                        // Separator entries show the _SEPARATOR text instead of their caption.
                        if (separator == true)
                            this.listBox_eintragungen.Items[i] = _SEPARATOR;
                        else listBox_eintragungen.Items[i] = caption + gewichtung;
                    };
                    // Restores the selection read at the start of this iteration after the item
                    // text may have been replaced.
                    listBox_eintragungen.SetSelected(i, selected);
                };

                // After the loop the flag is cleared, and both picture boxes are repainted to show
                // the new widths and weights.
                processing = false;
                mainform.setunsavedchanges(true);
                pictureBox_schema.Refresh();
                pictureBox_size.Refresh();
            }
            catch (Exception e)
            {
                processing = false;
                mainform.addtolog("EditLeistungsbereiche SaveEintragung (" + flags + ") ERROR: " + e.Message, false);
            };
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {



        }

        private void listBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {



        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        private void toolStripButtoMouseEnter(object sender, EventArgs e)
        {
            // Mouse hover on the toolbar buttons is handled entirely by the shared helper in
            // common.
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripButtoMouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }

        private void button1_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Paints the schema. The final-grade box sits on the left, and the root areas (empty
        /// verrechnenmit) are stacked to its right. Each root has a weight box, an optional box for
        /// the weight of its linked areas and a connector line to the final grade, and
        /// drawsubbereiche draws its linked areas in a row. Every drawn area also gets a hit
        /// rectangle in bereichsboxen.
        /// </summary>
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillRectangle(new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Silver, Color.Gainsboro), e.ClipRectangle);
                e.Graphics.DrawRectangle(new Pen(System.Drawing.Color.DimGray), new System.Drawing.Rectangle(e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1));


                string s = "Endnote";
                System.Drawing.Font f = new System.Drawing.Font(this.Font.Name, 9, System.Drawing.FontStyle.Bold);

                // The width is measured with "#" added on each side to leave padding around the
                // word; the height is then fixed at 30.
                System.Drawing.Size size1 = new System.Drawing.Size(System.Windows.Forms.TextRenderer.MeasureText("#" + s + "#", f).Width, System.Windows.Forms.TextRenderer.MeasureText(s, f).Height);
                size1.Height = 30;

                // Cleared on each paint so that bereichsboxen only holds rectangles from the
                // current layout.
                bereichsboxen.Clear();

                // startpunkt
                int xstart = 0;



                // endbereich
                System.Drawing.Point gstart = new System.Drawing.Point(5, System.Convert.ToInt16(pictureBox_schema.Height / 2) - System.Convert.ToInt16(size1.Height / 2));
                // The final-grade box sits at x=5 and is centred vertically; for example, a height
                // of 200 gives y = 100 - 15 = 85. grec2 keeps this rectangle because grec is
                // reused for the root boxes.
                System.Drawing.Rectangle grec = new System.Drawing.Rectangle(gstart.X, gstart.Y, size1.Width, size1.Height);
                System.Drawing.Rectangle grec2 = grec; // fürs ende

                // gmax is the centre of the final-grade box, where every root connector line ends.
                System.Drawing.Point gmax = new System.Drawing.Point(gstart.X + grec.Width / 2, gstart.Y + grec.Height / 2);

                ClassKlasse k = mainform.klassen[mainform.currentklassenidx];

                List<Point> points = new List<Point>();

                // Root boxes start 45 px to the right of the final-grade box's width.
                xstart += 45 + grec.Width;

                int w = 125;
                int rootw = 30;
                System.Drawing.Color borderc = System.Drawing.Color.Blue;
                System.Drawing.Color backc = Color.LightYellow;
                System.Drawing.Color txtc = System.Drawing.Color.Black;
                int offset = 0;
                Rectangle rechteck;

                BereichsBox box;

                List<string> rootbereiche = new List<string>();
                if (k.leistungserfassung.leistungsbereiche.Count > 0)
                {
                    for (int i = 0; i < k.leistungserfassung.leistungsbereiche.Count; i++)
                    {
                        if (k.leistungserfassung.leistungsbereiche[i].verrechnenmit == "" && k.leistungserfassung.leistungsbereiche[i].bereichsid != "") rootbereiche.Add(k.leistungserfassung.leistungsbereiche[i].bereichsid);
                    };

                    if (rootbereiche.Count > 0)
                    {
                        // The height is split into equal bands, one per root, and each box is
                        // centred in its band. Example: a height of 300 with 3 roots gives bands
                        // of 100, so the boxes sit at y = 35, 135 and 235.
                        int max = pictureBox_schema.Height / rootbereiche.Count;
                        for (int i2 = 0; i2 < rootbereiche.Count; i2++)
                        {
                            points.Add(new Point(xstart, i2 * max + max / 2 - rootw / 2));
                        };

                        for (int i = 0; i < rootbereiche.Count; i++)
                        {
                            f = new System.Drawing.Font(this.Font.Name, 9, System.Drawing.FontStyle.Regular);
                            gstart = points[i];
                            grec = new System.Drawing.Rectangle(gstart.X, gstart.Y, w, rootw);
                            borderc = System.Drawing.Color.Blue;
                            // The 25 px box left of the caption shows the weight followed by "x".
                            // Its border is grey when the weight is 0 or less, and it shows "-"
                            // when the area does not count.
                            if (k.getleistungsbereichsinfo(rootbereiche[i]).gewichtung <= 0) borderc = System.Drawing.Color.DimGray;
                            f = new System.Drawing.Font(this.Font.Name, 8, System.Drawing.FontStyle.Regular);
                            s = k.getleistungsbereichsinfo(rootbereiche[i]).gewichtung.ToString() + "x";
                            if (k.getleistungsbereichsinfo(rootbereiche[i]).innotenberechnung == false)
                            {
                                borderc = System.Drawing.Color.DimGray;
                                s = "-";
                            };
                            rechteck = new Rectangle(grec.Left - 25, grec.Top, 25, grec.Height);
                            common.drawmyrectangle(e, rechteck, 1, Color.Black, Color.PaleGreen, f, borderc, s, true);
                            offset = 25;

                            // Only an area with linked areas gets the turquoise box on its right,
                            // which shows the weight given to those linked areas. offset grows
                            // from 25 to 50 so the hit rectangle also covers this box.
                            if (k.hasleistungsbereichverlinkungen(rootbereiche[i], true))
                            {
                                borderc = System.Drawing.Color.Blue;
                                if (k.getleistungsbereichsinfo(rootbereiche[i]).gewichtung <= 0) borderc = System.Drawing.Color.DimGray;
                                f = new System.Drawing.Font(this.Font.Name, 8, System.Drawing.FontStyle.Regular);
                                s = k.getleistungsbereichsinfo(rootbereiche[i]).gewichtungzuverrechnetenbereichen.ToString() + "x";
                                if (k.getleistungsbereichsinfo(rootbereiche[i]).innotenberechnung == false)
                                {
                                    borderc = System.Drawing.Color.DimGray;
                                    s = "-";
                                };
                                rechteck = new Rectangle(grec.Right, grec.Top, 25, grec.Height);
                                common.drawmyrectangle(e, rechteck, 1, Color.Black, Color.PaleTurquoise, f, borderc, s, true);
                                offset += 25;
                            };

                            borderc = Color.Black;
                            backc = Color.LightYellow;
                            if (k.getleistungsbereichsinfo(rootbereiche[i]).innotenberechnung == false)
                            {
                                borderc = Color.DarkGray;
                                backc = Color.Gainsboro;
                            }
                            else
                            {
                                // Only counting areas get a connector line: red when the area also
                                // counts toward the absence rate (Fehlquote), maroon when it does
                                // not. The line runs as a short stub to the left and then to the
                                // centre of the final-grade box.
                                System.Drawing.Color linienfarbe = System.Drawing.Color.Red;
                                if (k.getleistungsbereichsinfo(rootbereiche[i]).infehlquotenberechnung == false) linienfarbe = System.Drawing.Color.Maroon;
                                e.Graphics.DrawLine(new System.Drawing.Pen(linienfarbe, 2), new System.Drawing.Point(gstart.X - 25, gstart.Y + rootw / 2), new System.Drawing.Point(gstart.X - 30, gstart.Y + rootw / 2));
                                e.Graphics.DrawLine(new System.Drawing.Pen(linienfarbe, 2), new System.Drawing.Point(gstart.X - 30, gstart.Y + rootw / 2), gmax);
                            };


                            f = new System.Drawing.Font(this.Font.Name, 9, System.Drawing.FontStyle.Bold);
                            s = k.getleistungsbereichsinfo(rootbereiche[i]).caption;
                            txtc = Color.Black;
                            // The selected area is drawn in red. This relies on the combo box
                            // index being the same as the area's index in leistungsbereiche.
                            if (k.getleistungsbereichsindex(rootbereiche[i]).Equals(comboBox_leistungsbereiche.SelectedIndex))
                            {
                                borderc = Color.Red;
                                txtc = Color.Red;
                            };


                            common.drawmyrectangle(e, grec, 1, txtc, backc, f, borderc, s, true);
                            // The hit rectangle runs from the left weight box across the caption
                            // box and, when present, the right box.
                            rechteck = new Rectangle(grec.Left - 25, grec.Top, grec.Width + offset, grec.Height);
                            box = new BereichsBox(rechteck, k.getleistungsbereichsinfo(rootbereiche[i]).bereichsid);
                            this.bereichsboxen.Add(box);





                            // Linked areas are drawn in a row starting 35 px past the root box,
                            // with boxes of 105 by 25 px.
                            drawsubbereiche(k, e, new Point(gstart.X + w + 35, gstart.Y), rootbereiche[i], new Size(w - 20, 25));


                        };
                    };
                };





                f = new System.Drawing.Font(this.Font.Name, 9, System.Drawing.FontStyle.Bold);
                // The final-grade box is drawn last, so it lies over the ends of the connector
                // lines.
                common.drawmyrectangle(e, grec2, 2, Color.Black, Color.PaleGreen, f, Color.Black, "Endnote", true);

            }
            catch (Exception f3)
            {
                // On any error the whole surface is cleared and the message is logged instead of a
                // partial diagram being shown.
                e.Graphics.Clear(this.pictureBox_schema.BackColor);
                mainform.addtolog("EditLeistungsbereiche DrawSchema ERROR: " + f3.Message, false);
            };

        }

        /// <summary>
        /// Draws the areas whose verrechnenmit equals bereichsid in a row. A first pass finds the
        /// centre of the last of them, for an arrow back toward the parent; a second pass draws
        /// each one's weight box and caption box and records its hit rectangle.
        /// </summary>
        private void drawsubbereiche(ClassKlasse klasse, PaintEventArgs e, Point startpoint, string bereichsid, Size boxsize)
        {
            try
            {
                // prüfen ob bereich überhaupt unters. hat, dann draw
                bool exists = false;
                // Returns at once when no area is linked to this one, so nothing is drawn for it.
                for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
                {
                    if (klasse.leistungserfassung.leistungsbereiche[i].verrechnenmit == bereichsid)
                    {
                        exists = true;
                        break;
                    };
                };
                if (exists == false) return;



                startpoint.X += 10;



                System.Drawing.Pen m_pen1 = new System.Drawing.Pen(System.Drawing.Color.LightSalmon, 3);
                m_pen1.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                m_pen1.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;


                // startpunkt
                Point startp = new Point(startpoint.X - 20, startpoint.Y + boxsize.Height / 2);

                System.Drawing.Font f = new System.Drawing.Font(this.Font.Name, 7.5F, System.Drawing.FontStyle.Regular);
                string gewichtung = "";
                Rectangle grec = new Rectangle(startpoint.X + 25, startpoint.Y, boxsize.Width, boxsize.Height);

                System.Drawing.Color borderc = System.Drawing.Color.Blue;
                System.Drawing.Color backc = System.Drawing.Color.PaleTurquoise;



                System.Drawing.Color txtc = System.Drawing.Color.Black;
                Point gmax = new Point(0, 0);

                int backupx = startpoint.X;
                int spacen = 25;
                // Each step moves 105 + Convert.ToInt16(37.5) = 143 px, because Convert rounds the
                // .5 to the even value 38. After the loop gmax is the centre of the last linked
                // box.
                for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
                {
                    if (klasse.leistungserfassung.leistungsbereiche[i].verrechnenmit == bereichsid)
                    {
                        gmax = new System.Drawing.Point(startpoint.X + (boxsize.Width + 25) / 2, startpoint.Y + boxsize.Height / 2);
                        startpoint.X += boxsize.Width + System.Convert.ToInt16(1.5 * spacen);

                    };
                };

                if (klasse.hasleistungsbereichverlinkungen(bereichsid, true))
                {
                    // The arrow runs from the last linked box back to a point just left of the
                    // row, so its arrowhead sits next to the parent.
                    e.Graphics.DrawLine(m_pen1, gmax, startp);
                }

                // x is reset so the second pass starts from the same place as the first.
                startpoint.X = backupx;


                Rectangle rechteck;

                BereichsBox box;

                bool first = true;
                for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
                {
                    if (klasse.leistungserfassung.leistungsbereiche[i].verrechnenmit == bereichsid)
                    {
                        // getleistungsbereichsinfo is called with the list index i, so it reads
                        // the same area this loop is iterating over.
                        gewichtung = klasse.getleistungsbereichsinfo(i).gewichtung.ToString() + "x";
                        borderc = System.Drawing.Color.Blue;
                        if (klasse.getleistungsbereichsinfo(i).innotenberechnung == false)
                        {
                            borderc = Color.DimGray;
                            gewichtung = "-";
                        };
                        if (klasse.getleistungsbereichsinfo(i).gewichtung <= 0)
                        {
                            // A grey border marks an area with no weight.
                            borderc = Color.DimGray;
                            // An area without weight gets its weight box on GhostWhite; backc is
                            // set back to PaleTurquoise after that box is drawn.
                            backc = Color.GhostWhite;
                        };

                        txtc = Color.DarkGray;
                        // The weight box sits spacen (25 px) left of the caption box.
                        common.drawmyrectangle(e, new Rectangle(grec.Left - spacen, grec.Top, spacen, grec.Height), 1, Color.DarkGray, backc, f, borderc, gewichtung, true);



                        borderc = Color.Black;
                        backc = Color.PaleTurquoise;
                        if (klasse.getleistungsbereichsinfo(i).gewichtung <= 0 || klasse.getleistungsbereichsinfo(i).innotenberechnung == false) borderc = Color.DimGray;
                        if (this.comboBox_leistungsbereiche.SelectedIndex == i)
                        {
                            borderc = Color.Red;
                            txtc = Color.Red;
                        }
                        else txtc = Color.DarkGray;

                        common.drawmyrectangle(e, grec, 1, txtc, Color.Gainsboro, f, borderc, klasse.getleistungsbereichsinfo(i).caption, true);

                        rechteck = new Rectangle(grec.Left - spacen, grec.Top, grec.Width + spacen, grec.Height);
                        box = new BereichsBox(rechteck, klasse.getleistungsbereichsinfo(i).bereichsid);
                        this.bereichsboxen.Add(box);
                        startpoint.X += boxsize.Width + System.Convert.ToInt16(1.5 * spacen);

                        // The first box is drawn 25 px right of startpoint. Adding spacen once
                        // after it keeps the gap between all boxes at 143 px: the boxes start at
                        // +25, +168, +311 and so on.
                        if (first == true) startpoint.X += spacen;
                        grec = new System.Drawing.Rectangle(startpoint.X, startpoint.Y, boxsize.Width, boxsize.Height);
                        first = false;

                    };
                };

            }
            catch (Exception f3)
            {
                // On error only this row's first box area is painted white before the message is
                // logged.
                e.Graphics.FillRectangle(Brushes.White, new System.Drawing.Rectangle(startpoint.X, startpoint.Y, boxsize.Width, boxsize.Height));
                mainform.addtolog("EditLeistungsbereiche DrawSubBereich ERROR: " + f3.Message, false);
            };
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Forces the schema to be repainted.
            pictureBox_schema.Refresh();
        }

        private void frmEditLeistungsbereiche_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void frmEditLeistungsbereiche_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape calls toolStripButton17_Click with null arguments.
            if (e.KeyCode == Keys.Escape)
            {
                toolStripButton17_Click(null, null);
            };
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Calls common.gewichtungsselector with 0.5, 0 and 100, then saves the whole area; the
            // entry variant below passes 0.5 instead of 0 as its second value.
            common.gewichtungsselector(sender, e, 0.5F, 0F, 100F);
            saveleistungsbereich(null, null);
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            common.gewichtungsselector(sender, e, 0.5F, 0.5F, 100F);
            // Only the weight of the selected entries is taken from the controls, because of the
            // GEWICHTUNG flag.
            saveeintragung("GEWICHTUNG");
        }

        private void button2_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes all selected entries of the current area, reloads the area, and then selects the
        /// entry at the old position, or the last entry if that position no longer exists.
        /// </summary>
        private void deleteselectedeintragung(bool removeonlyfrombereich = false)
        {
            if (common.getlistboxselectedidx(listBox_eintragungen) == -1 || common.getlistboxselectedidx(listBox_eintragungen) >= listBox_eintragungen.Items.Count) return;
            listBox_eintragungen.Focus();

            int selidx = common.getlistboxselectedidx(listBox_eintragungen);


            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            string bereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;
            if (String.IsNullOrEmpty(bereichsid) == false)
            {
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                try
                {
                    // The loop runs backwards so that removing an entry does not shift the indices
                    // still to be visited. Example: with 1 and 3 selected, 3 is removed first;
                    // going forwards, the old entry 3 would have moved to index 2.
                    for (int i = listBox_eintragungen.Items.Count - 1; i > -1; i--)
                    {
                        if (listBox_eintragungen.GetSelected(i) == true) klasse.removeeintragung(bereichsid, i, removeonlyfrombereich);
                    };


                    // The flag is set before the reload and set again after it, so the selection
                    // change below runs while it is on.
                    processing = true;

                    loadleistungsbereich(this.comboBox_leistungsbereiche.SelectedIndex, "");

                    processing = true;
                    // Example: with 5 entries, deleting index 4 leaves 4 entries, so the selection
                    // moves to index 3.
                    if (selidx >= listBox_eintragungen.Items.Count) selidx = listBox_eintragungen.Items.Count - 1;
                    if (selidx > -1 && listBox_eintragungen.Items.Count > 0) listBox_eintragungen.SelectedIndex = selidx;




                    loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));

                    mainform.setunsavedchanges(true);
                    processing = false;
                }
                catch (Exception e)
                {
                    mainform.addtolog("EditLeistungsbereiche DeleteEintragung ERROR: " + e.Message, false);
                };
            };
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            deleteselectedeintragung();
        }

        /// <summary>
        /// msgidx 0 reports the limit of six roots, 1 the limit of five areas linked to one parent,
        /// and 2 that an area with linked areas cannot change its parent. Any other value shows no
        /// message.
        /// </summary>
        public void showmaxrootleistungsbereichsmsg(int msgidx)
        {
            if (msgidx == 0) MessageBox.Show(this, "Es können maximal sechs Leistungsbereiche angelegt werden, die direkt mit der Endnote verrechnet werden.", "Erstellen/Änderung nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (msgidx == 1) MessageBox.Show(this, "Es können maximal fünf Leistungsbereiche angelegt werden, die mit einem anderen Leistungsbereich verrechnet werden.", "Änderung nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (msgidx == 2) MessageBox.Show(this, "Diese Verrechnung dieses Bereichs kann nicht verändert werden, da noch andere Bereiche mit im verrechnet werden. Verändern Sie diese Verrechnungen, um diesen Bereich zu verändern.", "Änderung nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected area after the user confirms. The undo point is saved before
        /// removeleistungsbereich runs; if it fails an error is shown, otherwise all areas are
        /// reloaded with loadbereiche.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count) return;
            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];
            if (klasse.leistungserfassung.leistungsbereiche.Count == 0)
            {
                MessageBox.Show(this, "Es wurden keine Leistungsbereiche angelegt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            };

            DialogResult dr = MessageBox.Show(this, "Soll dieser Leistungsbereich wirklich gelöscht werden?\nVorsicht: Alle Eintragungen gehen verloren!", "Löschen bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != DialogResult.Yes) return;
            
            
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            if (klasse.removeleistungsbereich(comboBox_leistungsbereiche.SelectedIndex) == false)
            {
                MessageBox.Show(this, "Der gewählte Leistungsbereich konnte nicht gelöscht werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            };
            loadbereiche("");
            mainform.setunsavedchanges(true);
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }


    }
}

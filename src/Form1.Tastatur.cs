/*
 * Draws one student's grade history in chart2 and builds and drives an on-screen grade keyboard
 * that writes into whichever of three views is visible. It also holds the chart and
 * grade-distribution menu handlers, panel configuration, file opening and an XML lookup helper.
 * loadchart2 checks the class, student and area, then builds the Y-axis labels from the class's
 * calculation table and plots one point per entry. The chart's settings live in
 * database.multifunktionspaneleinstellungen.multipanels[3], with option1 as the bar color and
 * option2 as the area id shown for "ENDNOTE"; the menu handlers write these and then redraw.
 * loadkeyboard creates the buttons, and their Click handlers go through keyboardkeypress or
 * keyboardkeypress_user into keyboardkeyenter, gridzeile and kursheftzeile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
using System.Reflection;
using System.Xml.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        #region charts
        /// <summary>
        /// Plots chart2 for the student at schueleridx of the current class in area bereichsid.
        /// Errors are shown through label_charterror instead of being thrown. With protokoll true,
        /// the check that currentbereich is "leistungserfassung" is skipped, "ENDNOTE" is not
        /// replaced, and an invalid student index returns silently without a message.
        /// </summary>
        public void loadchart2(string bereichsid , int schueleridx, bool protokoll = false)
        {
            try
            {
                // Clears every series first, so each early exit below leaves an empty chart rather
                // than the previous student's points.
                for (int i = 0; i < chart2.Series.Count; i++)
                {
                    chart2.Series[i].Points.Clear();
                }
                // Every error branch below sets the label visible again and gives it its text.
                label_charterror.Visible = false;
                bool leistungserfassungloaded = true;
                if (!protokoll)
                    leistungserfassungloaded = (String.Compare(currentbereich, "leistungserfassung") == 0) ;
                // The klassen.Count > 0 test is already implied by the index range check; when
                // this guard fails, nothing is shown at all, not even a message.
                if (!String.IsNullOrEmpty(bereichsid) && currentklassenidx > -1 && currentklassenidx < klassen.Count && klassen.Count > 0 && leistungserfassungloaded)
                {
                    // Index -1 means no student. It gets a message only outside protokoll mode; in
                    // protokoll mode it reaches the return in the else branch below.
                    if (schueleridx == -1 && !protokoll)
                    {
                        label_charterror.Visible = true;
                        label_charterror.Text = "Kein Schüler ausgewählt.";
                    }
                    else
                    {
                        ClassKlasse currentklasse = klassen[currentklassenidx];
                        ClassSchueler currentschueler = null;
                        if (!protokoll)
                        {
                            // An out-of-range index other than -1 leaves currentschueler null, so
                            // the chart stays empty and no message is shown, since the plot is
                            // guarded by the null check further down.
                            if (schueleridx > -1 && schueleridx < currentklasse.schueler.Count)
                            {
                                currentschueler = currentklasse.schueler[schueleridx];
                            }
                        }
                        else
                        {
                            if (schueleridx >= 0 && schueleridx < currentklasse.schueler.Count)
                            {
                                currentschueler = currentklasse.schueler[schueleridx];
                            }
                            else
                                return;
                        }
                        // "ENDNOTE" is replaced by the area id stored in multipanels[3].option2,
                        // which the chart context menu sets. A missing or non-string option
                        // becomes "" and leads to the "choose an area" message.
                        if (bereichsid.Equals("ENDNOTE") && !protokoll)
                        {
                            if (database.multifunktionspaneleinstellungen.multipanels[3].option2 is String)
                            {
                                bereichsid = (String)database.multifunktionspaneleinstellungen.multipanels[3].option2;
                            }
                            else
                                bereichsid = "";
                        }
                        if (String.IsNullOrEmpty(bereichsid))
                        {
                            label_charterror.Visible = true;
                            label_charterror.Text = "Geben Sie an, welcher Leistungsbereich angezeigt werden soll.";
                        }
                        else
                        {
                            if (currentschueler != null)
                            {
                                // Fewer than three entries with a grade in this area show a
                                // message instead of a chart. The count comes from
                                // geteintragungenmitnoten with true as its second argument.
                                if (currentschueler.geteintragungenmitnoten(bereichsid, true) < 3)
                                {
                                    label_charterror.Visible = true;
                                    label_charterror.Text = "Es müssen mindestens drei Leistungseintragungen vorhanden sein.";
                                }
                                else
                                {
                                    decimal dezval = 0;
                                    // This is the student's grade for the area. A value that
                                    // common.isdecimalminvalue recognises disables the area-grade
                                    // series further down.
                                    decimal bereichsnotedez = currentschueler.getleistungsbereichsnote(bereichsid, true, false);
                                    // The Y axis ends at the table maximum returned for the
                                    // class's table index, with 15m passed as the second argument.
                                    chart2.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(database.getberechnungstabellenmaximum(currentklasse.optionen.notenberechnung.berechnungstabellenidx, 15m));


                                    //****begin create CustomLabels for y-axis ***//	
                                    chart2.ChartAreas[0].AxisY.CustomLabels.Clear();
                                    string notentext = "";
                                    int numpoints = 0;
                                    // A label spans a quarter of the table's entries, using
                                    // integer division. For example, 16 entries give numpoints 4,
                                    // and fewer than 4 entries give 0, in which case every entry
                                    // gets its own zero-width label.
                                    numpoints = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count / 4;
                                    int _counter = 0;
                                    // Walks the entries from last to first and emits a label every
                                    // numpoints+1 entries. With 16 entries it spans entries 15–11,
                                    // 11–7 and 7–3, and then, at i == 0, entries 4–0. Each label
                                    // is placed between the punktzahl of entry i+numpoints and
                                    // entry i, and carries entry i's textnote.
                                    for (int i = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1; i > -1; i--)
                                    {
                                        // At i == 0 a final label is forced even when the counter
                                        // has not reached numpoints, so the lowest grades are
                                        // always labelled. Entry i+numpoints stays in range,
                                        // because the first label is made at i =
                                        // Count-1-numpoints.
                                        if (_counter >= numpoints || i == 0)
                                        {

                                            if (i == 0)
                                            {
                                                notentext = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].textnote;
                                                CustomLabel customLabel = new CustomLabel(
                                                                            Convert.ToDouble(database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i + numpoints].punktzahl),
                                                                            Convert.ToDouble(database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl),
                                                                            notentext,
                                                                            0,
                                                                            LabelMarkStyle.None);
                                                chart2.ChartAreas[0].AxisY.CustomLabels.Add(customLabel);
                                            }
                                            else
                                            {
                                                notentext = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].textnote;
                                                CustomLabel customLabel = new CustomLabel(
                                                                            Convert.ToDouble(database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i + numpoints].punktzahl),
                                                                            Convert.ToDouble(database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl),
                                                                            notentext,
                                                                            0,
                                                                            LabelMarkStyle.None);
                                                chart2.ChartAreas[0].AxisY.CustomLabels.Add(customLabel);
                                            }                                            
                                            // The counter is set to -1 because the increment after
                                            // this block brings it back to 0.
                                            _counter = -1;
                                        }
                                        _counter++;
                                    }
                                    //****end create CustomLabels for y-axis ***//	

                                    chart2.Series[1].Enabled = !common.isdecimalminvalue(bereichsnotedez);
                                    if (chart2.Series[1].Enabled)
                                    {
                                        // When berechnungsmodus > 0, the decimal grade is
                                        // converted to points. It takes the punktzahl of entry i
                                        // when dezimalnote[i] <= grade < dezimalnote[i+1], and the
                                        // last entry has no upper bound. For example, with entries
                                        // at 2.0 and 2.5, a grade of 2.3 takes the 2.0 entry's
                                        // points. The search relies on dezimalnote rising with the
                                        // index, and a grade below the first entry is left
                                        // unchanged.
                                        if (database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus > 0)
                                            for (int i = 0; i < database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; i++)
                                            {
                                                if (i < database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1)
                                                {
                                                    if (decimal.Compare(bereichsnotedez, database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote) >= 0 &&
                                                        decimal.Compare(bereichsnotedez, database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i + 1].dezimalnote) < 0)
                                                    {
                                                        bereichsnotedez = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    if (decimal.Compare(bereichsnotedez, database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote) >= 0)
                                                    {
                                                        bereichsnotedez = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl;
                                                        break;
                                                    }
                                                }
                                            }
                                    }
                                    // The bar color comes from multipanels[3].option1 when it
                                    // holds a Color. Otherwise it is red, the same default the
                                    // color dialog handler uses.
                                    if (database.multifunktionspaneleinstellungen.multipanels[3].option1 is Color)
                                    {
                                        chart2.Series[0].Color = (Color)database.multifunktionspaneleinstellungen.multipanels[3].option1;
                                    }
                                    else
                                        chart2.Series[0].Color = Color.Red;
                                    _counter = 0;
                                    string punktetext = "";
                                    // Goes through the student's entries from last to first, so
                                    // the points appear in the reverse of the list order.
                                    for (int p = currentschueler.eintragungen.Count - 1; p > -1; p--)
                                    {
                                        if (currentschueler.eintragungen[p].bereichsid.Equals(bereichsid))
                                        {
                                            // Entries of other areas, and entries whose wert does
                                            // not parse as a decimal, add no point.
                                            if (decimal.TryParse(currentschueler.eintragungen[p].wert, out dezval))
                                            {
                                                // Converts each entry to points with the same
                                                // interval search used for the area grade above, so
                                                // both series share one scale.
                                                if (database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus > 0)
                                                    for (int ipoints = 0; ipoints < database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; ipoints++)
                                                    {
                                                        if (ipoints < database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1)
                                                        {
                                                            if (decimal.Compare(dezval, database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[ipoints].dezimalnote) >= 0 &&
                                                                decimal.Compare(dezval, database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[ipoints + 1].dezimalnote) < 0)
                                                            {
                                                                dezval = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[ipoints].punktzahl;
                                                                break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (decimal.Compare(dezval, database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[ipoints].dezimalnote) >= 0)
                                                            {
                                                                dezval = database.berechnungstabellen[currentklasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[ipoints].punktzahl;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                //** get caption of Eintragung
                                                punktetext = "";
                                                // Looks up the entry's caption by eintragungsid
                                                // among the area's entries; if no id matches, the
                                                // label stays empty.
                                                for (int e = 0; e < currentklasse.getleistungsbereichsinfo(bereichsid).eintragungen.Count; e++)
                                                {
                                                    if (currentschueler.eintragungen[p].eintragungsid.Equals(currentklasse.getleistungsbereichsinfo(bereichsid).eintragungen[e].id))
                                                    {
                                                        punktetext = currentklasse.getleistungsbereichsinfo(bereichsid).eintragungen[e].caption;
                                                        break;
                                                    }
                                                }
                                                _counter = -1;
                                                // Adds one area-grade point for each entry point,
                                                // always with the same value, so series 1 draws a
                                                // flat line across every X position of series 0. Its
                                                // labels are blanked so that the X axis shows the
                                                // captions of series 0.
                                                if (chart2.Series[1].Enabled)
                                                {
                                                    chart2.Series[1].Points.AddY(bereichsnotedez);
                                                    chart2.Series[1].Points[chart2.Series[1].Points.Count - 1].AxisLabel = "";
                                                }
                                                chart2.Series[0].Points.AddY(dezval);
                                                // The caption of each entry becomes the X-axis label
                                                // of its bar.
                                                chart2.Series[0].Points[chart2.Series[0].Points.Count - 1].AxisLabel = punktetext;
                                            }
                                        }
                                        _counter++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the label becomes visible but keeps whatever text it last
                // had. The message goes to the log through addtolog with false as its second
                // argument.
                label_charterror.Visible = true;
                this.addtolog("LoadChart2 ERROR " + ex.Message, false);
            }
        }
        #endregion//charts

        #region eventhandler
        private void button9_Click(object sender, EventArgs e)
        {
            // Opens the chart context menu at the mouse position.
            this.contextMenu_chart.Show(System.Windows.Forms.Cursor.Position);
        }        

        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the grade view's current area to loadchart with student index -1.
            this.loadchart(frmleistungserfassung.currentleistungsbereich, -1, false);
        }

        private void mi_contextmenuchart_endnotenansichtclick(object sender, EventArgs e)
        {
            // The Tag holds the bereichsid that was put there when the menu was built. Storing it
            // as option2 makes loadchart2 use this area in place of "ENDNOTE".
            string s = ((ToolStripMenuItem)sender).Tag.ToString();
            this.database.multifunktionspaneleinstellungen.multipanels[3].option2 = s;
            this.loadchart(frmleistungserfassung.currentleistungsbereich, -1, false);
            // The submenu is emptied here and rebuilt by contextMenu_chart_Opening the next time
            // the menu opens.
            this.mi_contextmenuchart_endnotenansicht.DropDownItems.Clear();
        }

        private void contextMenu_chart_Opening(object sender, CancelEventArgs e)
        {
            // Rebuilds the area submenu on every opening, so it always lists the current class's
            // areas. Each new item gets its own Click handler, and the old items are dropped.
            this.mi_contextmenuchart_endnotenansicht.DropDownItems.Clear();
            // Without a valid class the submenu stays empty.
            if (currentklassenidx < 0 || currentklassenidx >= klassen.Count)
                return;
            ClassKlasse selectedklasse = klassen[currentklassenidx];
            for (int i = 0; i < selectedklasse.leistungserfassung.leistungsbereiche.Count; i++)
            {
                ToolStripMenuItem miendnotetyp = new ToolStripMenuItem();
                miendnotetyp.Text = selectedklasse.leistungserfassung.leistungsbereiche[i].caption;
                miendnotetyp.Tag = selectedklasse.leistungserfassung.leistungsbereiche[i].bereichsid;
                string endnotenanzeigebereichsid = "";
                if(database.multifunktionspaneleinstellungen.multipanels[3].option2 is String)
                    endnotenanzeigebereichsid = (String)database.multifunktionspaneleinstellungen.multipanels[3].option2;
                // The item whose bereichsid matches the stored option2 is shown as checked; if
                // option2 is not a string, nothing is checked.
                miendnotetyp.Checked = endnotenanzeigebereichsid.Equals(selectedklasse.leistungserfassung.leistungsbereiche[i].bereichsid);
                miendnotetyp.Click += mi_contextmenuchart_endnotenansichtclick;
                this.mi_contextmenuchart_endnotenansicht.DropDownItems.Add(miendnotetyp);
            }
        }

        private void farbeWählenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens with the stored color, or with red when none is stored.
            Color _chartbarcolor = Color.Red;
            if (database.multifunktionspaneleinstellungen.multipanels[3].option1 is Color)
            {
                _chartbarcolor = (Color)database.multifunktionspaneleinstellungen.multipanels[3].option1;
            }
            this.colorDialog1.Color = _chartbarcolor;
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The color is stored and the chart redrawn only when the dialog is confirmed with
                // OK.
                database.multifunktionspaneleinstellungen.multipanels[3].option1 = this.colorDialog1.Color;
                this.loadchart(this.frmleistungserfassung.currentleistungsbereich, -1, false);
            }
        }

        #endregion//eventhandler

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.configuremultipanels();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Shows the panel manager. On OK, it saves an undo point before changing anything, then
        /// rebuilds multipanelorder in the list's order by matching each list item's text to a
        /// panel title. The item's check state becomes that panel's visibility. If several panels
        /// share a title, each is added. Whatever the dialog result, the panel controls are cleared
        /// and rebuilt by updatemultipanel.
        /// </summary>
        private void configuremultipanels()
        {
            this.frmmultipanelmanager.createlist();
            if (this.frmmultipanelmanager.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The method's own name serves as the label of the undo point.
                this.debuginfo = MethodBase.GetCurrentMethod().Name;
                saveundopoint(this.debuginfo);
                this.database.multifunktionspaneleinstellungen.multipanelorder.Clear();
                for (int i = 0; i < this.frmmultipanelmanager.listbox_multipanels.Items.Count; i++)
                {
                    for (int j = 0; j < this.database.multifunktionspaneleinstellungen.multipanels.Count; j++)
                    {
                        if (this.database.multifunktionspaneleinstellungen.multipanels[j].title.Equals(this.frmmultipanelmanager.listbox_multipanels.Items[i].ToString()))
                        {
                            this.database.multifunktionspaneleinstellungen.multipanelorder.Add(this.database.multifunktionspaneleinstellungen.multipanels[j].idx);
                            this.database.multifunktionspaneleinstellungen.multipanels[j].visible = this.frmmultipanelmanager.listbox_multipanels.GetItemChecked(i);
                        }
                    }
                }
            }
            this.multipanels.Controls.Clear();
            this.updatemultipanel();
        }       

        /// <summary>
        /// Syncs the grade-distribution menu with multipanels[0]. option2 is the compact-view flag,
        /// option3 (0–2) selects the final-grade mode and option1 (0–1) the data source. A check
        /// mark is updated only when the stored value has the expected type; otherwise the item
        /// keeps its previous state.
        /// </summary>
        private void contextMenu_notenspiegel_Opening(object sender, CancelEventArgs e)
        {
            Boolean kompaktanzeige = false;
            if(database.multifunktionspaneleinstellungen.multipanels[0].option2 is Boolean)
                kompaktanzeige = (Boolean)database.multifunktionspaneleinstellungen.multipanels[0].option2;
            this.mi_multipanelnotenspiegel_kompaktanzeige.Checked = kompaktanzeige;
            // In the "ENDNOTE" area only the final-grade submenu is shown; in every other area
            // only the one for the other areas.
            mi_notenspiegel_endnotenansicht.Visible = this.frmleistungserfassung.currentleistungsbereich.Equals("ENDNOTE");
            mi_notenspiegel_anderebereiche.Visible = !this.frmleistungserfassung.currentleistungsbereich.Equals("ENDNOTE");
            if (this.frmleistungserfassung.currentleistungsbereich.Equals("ENDNOTE"))
            {
                if (database.multifunktionspaneleinstellungen.multipanels[0].option3 is int)
                {
                    this.mi_notenspiegel_endnote0.Checked = ((int)database.multifunktionspaneleinstellungen.multipanels[0].option3 == 0);
                    this.mi_notenspiegel_endnote1.Checked = ((int)database.multifunktionspaneleinstellungen.multipanels[0].option3 == 1);
                    this.mi_notenspiegel_endnote2.Checked = ((int)database.multifunktionspaneleinstellungen.multipanels[0].option3 == 2);
                }
            }
            else
            {
                if (database.multifunktionspaneleinstellungen.multipanels[0].option1 is int)
                {
                    this.mi_notenspiegel_normbereich_datenquelle0.Checked = ((int)database.multifunktionspaneleinstellungen.multipanels[0].option1 == 0);
                    this.mi_notenspiegel_normbereich_datenquelle1.Checked = ((int)database.multifunktionspaneleinstellungen.multipanels[0].option1 == 1);
                }
            }
        }

        private void keyboard_mouseenter(object sender, EventArgs e)
        {
            Color c = Color.White;
            // The button's normal color is kept as HTML text in its Tag, set by loadkeyboard. The
            // hover color is white, or yellow when the normal color is white, so that the hover
            // stays visible.
            if (ColorTranslator.FromHtml(((ToolStripButton)sender).Tag.ToString()) == c)
            {
                c = Color.Yellow;
            }
            ((ToolStripButton)sender).BackColor = c;
            common.ToolStripMouseEnter(sender, e);
        }
        private void keyboard_mouseexit(object sender, EventArgs e)
        {
            ((ToolStripButton)sender).BackColor = ColorTranslator.FromHtml(((ToolStripButton)sender).Tag.ToString());
            common.ToolStripMouseLeave(sender, e);
        }

        /// <summary>
        /// Rebuilds toolStrip_keyboard for the current class's calculation table. It adds one
        /// button per table entry in that entry's color, then, if enabled, the silver special keys
        /// and the azure user keys. Every button is a square of the same size and shares one font,
        /// shrunk until the longest text fits. If klassenerror() returns true, the strip stays
        /// empty and the warning label stays visible.
        /// </summary>
        public void loadkeyboard()
        {
            common.ClearToolstrip(toolStrip_keyboard);
            this.toolStrip_keyboard.BackColor = panel_bildschirmtastatur.BackColor;
            label_keyboard_warn.Visible = true;
            if (klassenerror())
                return;
            ClassKlasse klasse = this.klassen[this.currentklassenidx];
            // keyboardkeypress turns "-f-" and "-e-" into "f" and "e" by stripping the dashes, but
            // keeps a lone "-". "X" deletes and the arrows move the cursor.
            List<String> spezielletasten = new List<String>()
            {
                "-f-","-e-","-","X","▲","▼"
            };
            label_keyboard_warn.Visible = false;
            System.Drawing.Color backcolor = System.Drawing.Color.Transparent;
            Size size = new Size(30, 23);
            string notentext = "";
            float fontsize = 20;
            Font font;
            float stringwidth;
            int buttonsize = 0;
            int panelpadding = 8;
            int charlen = 0;
            String charlenstr = "";
            // The number of buttons per row is a fifth of the table's entries, kept between 3 and
            // 6; for example, 16 entries give 3 and 40 give 6. It is used only for the automatic
            // key size.
            int buttonsperrow = database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count / 5;
            if (buttonsperrow < 3)
            {
                buttonsperrow = 3;
            }
            if(buttonsperrow > 6)
            {
                buttonsperrow = 6;
            }
            string tastentext;
            // Finds the text with the most characters among the special keys and the grade texts.
            // On a tie the first text found is kept. This string alone is measured for the font
            // size.
            for (int i = 0; i < spezielletasten.Count; i++)
            {
                tastentext = spezielletasten[i];
                if (tastentext.Length > charlen)
                {
                    charlen = tastentext.Length;
                    charlenstr = tastentext;
                }
            }
            for (int i = 0; i < database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; i++)
            {
                // anzeigemodus selects the key text: 0 is punktzahl, 1 is dezimalnote and 2 is
                // textnote.
                if (database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].anzeigemodus == 0)
                    notentext = database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl.ToString();
                if (database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].anzeigemodus == 1)
                    notentext = database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote.ToString();
                if (database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].anzeigemodus == 2)
                    notentext = database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].textnote;
                if (notentext.Length > charlen)
                {
                    charlen = notentext.Length;
                    charlenstr = notentext;
                }
            }
            // keyboardkeysize -1 fits the row to the panel width: a width of 248 with 3 buttons
            // per row gives (248-8)/3 = 80. The values 0 to 3 give fixed sizes from 20 to 50, and
            // any other value keeps 10.
            buttonsize = 10;
            if (database.options.keyboardkeysize == -1)
            {
                buttonsize = Convert.ToInt16((this.panel_bildschirmtastatur.Width - panelpadding) / buttonsperrow);
            }
            if (database.options.keyboardkeysize == 0)
            {
                buttonsize = 20;
            }
            if (database.options.keyboardkeysize == 1)
            {
                buttonsize = 30;
            }
            if (database.options.keyboardkeysize == 2)
            {
                buttonsize = 40;
            }
            if (database.options.keyboardkeysize == 3)
            {
                buttonsize = 50;
            }
            // Starts at 20 points and lowers the size by 0.5 until the longest text measures
            // narrower than a button. Each discarded font is disposed. The size is held at 1 after
            // 39 steps, which ends the loop even if the text still does not fit.
            fontsize = 20;
            font = new Font(panel_bildschirmtastatur.Font.Name, fontsize, FontStyle.Regular);
            stringwidth = TextRenderer.MeasureText(charlenstr, font).Width;
            bool reduced = false;
            while (stringwidth >= buttonsize && !reduced)
            {
                fontsize -= 0.5f;
                if (fontsize < 1)
                {
                    reduced = true;
                    fontsize = 1;
                }
                font.Dispose();
                font = new Font(panel_bildschirmtastatur.Font.Name, fontsize, FontStyle.Regular);
                stringwidth = TextRenderer.MeasureText(charlenstr, font).Width;
            }

            for (int i = 0; i < database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; i++)
            {
                notentext = "";
                if (database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].anzeigemodus == 0)
                    notentext = database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl.ToString();
                if (database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].anzeigemodus == 1)
                    notentext = database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote.ToString();
                if (database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].anzeigemodus == 2)
                    notentext = database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].textnote;
                // The entry's HTML color becomes the button background. It is also stored in the
                // Tag, so that the hover handlers can restore it.
                backcolor = ColorTranslator.FromHtml(database.berechnungstabellen[klasse.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].htmlbackcolor);
                int speziellefarbe = this.database.getberechnungstabellecolorcount(klasse.optionen.notenberechnung.berechnungstabellenidx, backcolor);
                ToolStripButton tbcreated = new ToolStripButton();
                tbcreated.Font = font;
                tbcreated.Text = notentext;
                tbcreated.DisplayStyle = ToolStripItemDisplayStyle.Text;
                tbcreated.Tag = ColorTranslator.ToHtml(backcolor);
                tbcreated.BackColor = backcolor;
                // AutoSize must be off, or the square Size would be ignored. The margin leaves a
                // 1-pixel gap to the right and below each button.
                tbcreated.AutoSize = false;
                tbcreated.Size = new Size(buttonsize, buttonsize);
                tbcreated.Margin = new Padding(0, 0, 1, 1);
                tbcreated.MouseEnter += new EventHandler(keyboard_mouseenter);
                tbcreated.MouseLeave += new EventHandler(keyboard_mouseexit);
                tbcreated.Click += new EventHandler(keyboardkeypress);
                toolStrip_keyboard.Items.Add(tbcreated);
            }
            // Special keys use keyboardkeypress, which interprets the dash, "X" and arrow keys.
            if (database.keyboard.showspecialkeys)
            {
                for (int i = 0; i < spezielletasten.Count; i++)
                {
                    ToolStripButton tbcreated = new ToolStripButton();
                    tbcreated.Font = font;
                    tbcreated.Text = spezielletasten[i];
                    tbcreated.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    tbcreated.Tag = ColorTranslator.ToHtml(Color.Silver);
                    tbcreated.BackColor = Color.Silver;
                    tbcreated.AutoSize = false;
                    tbcreated.Size = new Size(buttonsize, buttonsize);
                    tbcreated.Margin = new Padding(0, 0, 1, 1);
                    tbcreated.MouseEnter += new EventHandler(keyboard_mouseenter);
                    tbcreated.MouseLeave += new EventHandler(keyboard_mouseexit);
                    tbcreated.Click += new EventHandler(keyboardkeypress);
                    toolStrip_keyboard.Items.Add(tbcreated);
                }
            }
            // User keys use keyboardkeypress_user, which enters their text exactly as shown.
            if (database.keyboard.showuserkeys && database.keyboard.userkeys.Count > 0)
            {
                for (int i = 0; i < database.keyboard.userkeys.Count; i++)
                {
                    ToolStripButton tbcreated = new ToolStripButton();
                    tbcreated.Font = font;
                    tbcreated.Text = database.keyboard.userkeys[i];
                    tbcreated.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    tbcreated.Tag = ColorTranslator.ToHtml(Color.Azure);
                    tbcreated.BackColor = Color.Azure;
                    tbcreated.AutoSize = false;
                    tbcreated.Size = new Size(buttonsize, buttonsize);
                    tbcreated.Margin = new Padding(0, 0, 1, 1);
                    tbcreated.MouseEnter += new EventHandler(keyboard_mouseenter);
                    tbcreated.MouseLeave += new EventHandler(keyboard_mouseexit);
                    tbcreated.Click += new EventHandler(keyboardkeypress_user);
                    toolStrip_keyboard.Items.Add(tbcreated);
                }
            }
        }

        private void mi_multipanelnotenspiegel_kompaktanzeige_Click(object sender, EventArgs e)
        {
            Boolean kompaktanzeige = false;
            // If option2 does not hold a Boolean yet, it is set to false rather than toggled. The
            // picture box is then repainted with the new setting.
            if (database.multifunktionspaneleinstellungen.multipanels[0].option2 is Boolean)
            {
                kompaktanzeige = (Boolean)database.multifunktionspaneleinstellungen.multipanels[0].option2;
                kompaktanzeige = !kompaktanzeige;
            }                
            database.multifunktionspaneleinstellungen.multipanels[0].option2 = kompaktanzeige;
            pictureBox_notenspiegel.Refresh();
        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        private void keyboardkeypress(object sender, EventArgs e)
        {
            // Strips every dash only when the text holds more than one, so "-f-" becomes "f" while
            // "-" and "-2" stay as they are.
            string key = ((ToolStripButton)sender).Text.Trim();
            if (string.Compare(key, "-", true) != 0)
            {
                //nur falls der Text mehr als ein Minuszeichen enthält:
                if (key.Length - key.Replace("-", "").Length > 1)
                {
                    key = key.Replace("-", string.Empty);
                }
            }
            // Focuses every visible target. If none is visible, the key does nothing; if several
            // are, keyboardkeyenter prefers the course diary and then the grade grid.
            bool pressed = false;
            if (frmleistungserfassung.Visible)
            {
                frmleistungserfassung.GridView.Focus();
                pressed = true;
            }
            if (frmeigenelisten.Visible)
            {
                frmeigenelisten.GridView.Focus();
                pressed = true;
            }
            if (frmkursheft.Visible)
            {
                frmkursheft.textBox_text.Focus();
                pressed = true;
            }
            if (pressed)
            {
                bool special = false;
                // The arrow keys only move the cursor and send no ENTER; in a grid they move its
                // current cell, in the course diary the caret by a line, as SendKeys reaches
                // neither under Mono.
                if (key.IndexOf('▲') > -1 || key.IndexOf('▼') > -1)
                {
                    // When the course diary is visible, it takes precedence over the grids; ▲
                    // moves back one line or row and ▼ forward one.
                    if (frmkursheft.Visible)
                        kursheftzeile(key.IndexOf('▲') > -1 ? -1 : 1);
                    else
                        gridzeile(key.IndexOf('▲') > -1 ? -1 : 1);
                    special = true;
                }
                // "X" deletes the cell content and moves one row down. The own list's cells are
                // deleted as its Delete key does, since Mono's SendKeys sends {DELETE} as '.';
                // the grade grid's cell is emptied through its edit, and in the course diary the
                // character at the caret is deleted.
                if (string.Compare(key, "X", true) == 0)
                {
                    // The own list is checked first. Its cells are deleted and the current cell
                    // moves one row down.
                    if (frmeigenelisten.Visible)
                    {
                        frmeigenelisten.deletecells();
                        gridzeile(1);
                    }
                    else if (frmleistungserfassung.Visible)
                        keyboardkeyenter("");
                    else
                    {
                        // With no selection and the caret before the end, one character is
                        // selected so that the empty replacement deletes it. An existing selection
                        // is deleted whole, and at the end of the text nothing is deleted.
                        if (frmkursheft.textBox_text.SelectionLength == 0 && frmkursheft.textBox_text.SelectionStart < frmkursheft.textBox_text.TextLength)
                            frmkursheft.textBox_text.SelectionLength = 1;
                        frmkursheft.textBox_text.SelectedText = "";
                        kursheftzeile(1);
                    }
                    special = true;
                }
                if (!special)
                    keyboardkeyenter(key);
            }
        }
        /// <summary>
        /// Enters a key in the grade grid's or own list's current cell, or in the course diary's
        /// text, as typing it and ENTER do: the first '+' is moved to the end ("2+" and "+2" both
        /// give "2+"), a cell that can be edited takes the text and the cursor moves one row down.
        /// SendKeys cannot do this under Mono: it sends only to the active window, which an X
        /// server without a window manager never has, queues the key's characters behind its
        /// ENTER and drops the '+'.
        /// </summary>
        private void keyboardkeyenter(string key)
        {
            // Only the first '+' is moved: "+2" becomes "2+", and "2++" stays "2++".
            if (key.IndexOf("+") > -1) key = key.Remove(key.IndexOf("+"), 1) + "+";
            if (frmkursheft.Visible)
            {
                // The text plus a newline replaces the selection, as typing and then ENTER would;
                // the course diary needs no row move.
                frmkursheft.textBox_text.SelectedText = key + "\n";
                return;
            }
            // When the grade grid is hidden, the own list's grid is used.
            DataGridView grid = frmleistungserfassung.Visible ? frmleistungserfassung.GridView : frmeigenelisten.GridView;
            if (grid.CurrentCell == null) return;
            // If the cell cannot enter edit mode, for example because it is read-only, the text is
            // dropped but the cursor still moves one row down.
            if (grid.IsCurrentCellInEditMode || grid.BeginEdit(false)) { grid.EditingControl.Text = key; grid.EndEdit(); }
            gridzeile(1);
        }
        /// <summary>
        /// Moves the caret of the course diary's text by the given number of lines, in its column
        /// as far as the line reaches, as the arrow keys do; past the first or last line it stays.
        /// </summary>
        private void kursheftzeile(int zeilen)
        {
            RichTextBox text = frmkursheft.textBox_text;
            // The column is the caret's offset from the start of its line, and it is carried over
            // to the target line.
            int zeile = text.GetLineFromCharIndex(text.SelectionStart);
            int ziel = zeile + zeilen;
            // The line of TextLength is the last line, including an empty line after a final
            // newline.
            int letzte = text.GetLineFromCharIndex(text.TextLength);
            if (ziel < 0 || ziel > letzte) return;
            // The end of the target line is the index just before the start of the next line, or
            // the text's end for the last line. For "abc\nde", moving down from column 3 of the
            // first line goes to 4+3 = 7, which is clamped to the end at 6.
            int ende = ziel < letzte ? text.GetFirstCharIndexFromLine(ziel + 1) - 1 : text.TextLength;
            text.Select(Math.Min(text.GetFirstCharIndexFromLine(ziel) + text.SelectionStart - text.GetFirstCharIndexFromLine(zeile), ende), 0);
        }
        /// <summary>
        /// Moves the current cell of the grade grid or the own list by the given number of rows,
        /// as the arrow keys do; past the first or last row it stays.
        /// </summary>
        private void gridzeile(int zeilen)
        {
            DataGridView grid = frmleistungserfassung.Visible ? frmleistungserfassung.GridView : frmeigenelisten.GridView;
            if (grid.CurrentCell == null) return;
            // Keeps the column. From row 4, a move of +1 goes to row 5 only if the grid has more
            // than 5 rows.
            int zeile = grid.CurrentCell.RowIndex + zeilen;
            if (zeile >= 0 && zeile < grid.RowCount) grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, zeile];
        }
        private void keyboardkeypress_user(object sender, EventArgs e)
        {
            // Unlike keyboardkeypress, this removes no dashes and treats no key as special, so "X"
            // or an arrow on a user key is entered as text.
            string key = ((ToolStripButton)sender).Text.Trim();
            bool pressed = false;
            if (frmleistungserfassung.Visible)
            {
                frmleistungserfassung.GridView.Focus();
                pressed = true;
            }
            if (frmeigenelisten.Visible)
            {
                frmeigenelisten.GridView.Focus();
                pressed = true;
            }
            if (frmkursheft.Visible)
            {
                frmkursheft.textBox_text.Focus();
                pressed = true;
            }
            if (pressed)
                keyboardkeyenter(key);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Opens the keyboard context menu at the mouse position.
            contextMenu_keyboard.Show(System.Windows.Forms.Cursor.Position);
        }

        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void neuErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        

        #region buttons
        private void button11_Click(object sender, EventArgs e)
        {
            // Saves an undo point with an empty label.
            this.saveundopoint("");
        }
        
        

        private void button_save_Click(object sender, EventArgs e)
        {
            // Saves to the database's current file name, with true as the second argument.
            this.savefile(this.database.filename, true);
        }
        #endregion//buttons included in forms

        /// <summary>
        /// Encodes a resource image to Base64 and decodes it again through the common helpers on
        /// every paint. It draws the result on white at (10, 10), or fills the area red when
        /// decoding returns null.
        /// </summary>
        private void pictureBox2_Paint_1(object sender, PaintEventArgs e)
        {
            Image i = Notenverwaltung2014.Properties.Resources.button_blue;
            string s = this.common.ImageToBase64String(i, i.RawFormat);

            i = this.common.ImageFromBase64String(s);
            if (i != null)
            {
                e.Graphics.FillRectangle(Brushes.White, 0, 0, 100, 100);
                e.Graphics.DrawImage(i, new Point(10, 10));
            }
            else
                e.Graphics.FillRectangle(Brushes.Red, 0, 0, 100, 100);

        }

        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While gui_locked is set, the open command does nothing.
            if (this.gui_locked)
                return;
            openfiledlg();
        }
        public void openfiledlg()
        {
            if (this.openFileDialog_database.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {          
                // The file is loaded only when the dialog is confirmed with OK.
                this.loadfile(this.openFileDialog_database.FileName);
            }
        }

        private void showloaderror(string filename)
        {
            // Shows a fixed German error box listing possible causes of a failed load.
            System.Windows.Forms.MessageBox.Show(this, "Die Datei konnte nicht geöffnet werden.\n\nMögliche Ursachen:\n- beschädigter Datenträger\n- beschädigte Datei\n- allgemeine Zugriffsverweigerung (z.B. durch mangelnde Benutzerrechte)\n\nWird diese Meldung öfters angezeigt, sollten Sie sicherstellen, dass das Speichermedium fehlerfrei funktioniert.", "Fehler",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
        }
        
       
        /// <summary>
        /// Walks from the document root through the '/'-separated element names in path. It then
        /// returns the text of the child element named value, or defaultvalue if any step is
        /// missing. For example, path "a/b" with value "c" reads
        /// &lt;root&gt;&lt;a&gt;&lt;b&gt;&lt;c&gt;. For expectedtype, pass a sample such as 0, 0m
        /// or false: only its type is tested, and text that does not parse as that type yields the
        /// default. The result is always returned as the raw string.
        /// </summary>
        private string readxmlvalue(XDocument xdoc, string path, string value, string defaultvalue, object expectedtype = null)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(value))
                {
                    return defaultvalue;
                }
                // An empty segment, as from a doubled or trailing '/', makes the element-name
                // conversion throw; the catch turns this into the default.
                string[] sequence = path.Split('/');
                if (sequence.Length == 0)
                {
                    return defaultvalue;
                }

                string fieldvalue = defaultvalue;
                int i = 0;
                // A document without a root throws on the first lookup, which also ends in the
                // default.
                XElement xel = xdoc.Root;
                while (i < sequence.Length)
                {
                    xel = xel.Element(sequence[i]);
                    if (xel == null)
                    {
                        return defaultvalue;
                    }
                    else
                    {
                        i++;
                        if (i >= sequence.Length)
                        {
                            if (xel != null)
                            {
                                if (xel.Element(value) != null)                            
                                {
                                    if (xel.Element(value).Value != null)
                                    {                                        
                                        fieldvalue = xel.Element(value).Value.ToString();
                                        break;
                                    }
                                    else
                                        return defaultvalue;
                                }
                                else
                                    return defaultvalue;
                            }
                            else
                                return defaultvalue;
                        }
                    }
                }
                // Parsing only validates the text; the parsed number or Boolean is discarded.
                if (expectedtype != null)
                {
                    int parserint;
                    if(expectedtype is int)
                        if (!int.TryParse(fieldvalue, out parserint))
                            return defaultvalue;
                    Decimal parserdec;
                    if (expectedtype is decimal)
                        if (!decimal.TryParse(fieldvalue, out parserdec))
                            return defaultvalue;
                    Boolean parserbool;
                    if (expectedtype is bool)
                        if (!bool.TryParse(fieldvalue, out parserbool))
                            return defaultvalue;
                }
                return fieldvalue;
            }
            catch
            {
                // Any exception during the walk returns the default instead of propagating.
                return defaultvalue;
            }            
        }
    }
}

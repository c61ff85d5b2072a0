/*
 * The Form1 code here closes a grade book and resets the program, and it keeps per-tag column
 * captions and widths as "TAG|value" strings in the database options. It also exports a picture
 * box, a grid view or a given bitmap to an image file or to the clipboard, and fills the
 * performance chart for one student. Export runs in two steps: exportasimage fills the shared
 * exportbitmap field, then doexport writes that field out according to copymode. loadchart reads
 * the current class, the selected grid row or a given student index, and the class's calculation
 * table. From these it builds the Y-axis labels, series 0 (the individual entries) and series 1
 * (the area grade).
 */
using System;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using System.Media;
using System.Reflection.Emit;

using System.Security.Principal;


using Microsoft.Deployment.Compression.Cab;

using System.Linq;



using System.Xml.Schema;

using System.DirectoryServices;


using Microsoft.Deployment.Compression;


using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        private void button_klassenwahl_Click(object sender, EventArgs e)
        {
         
        }

        private void button_klassenwahl_MouseEnter(object sender, EventArgs e)
        {
            // The hover look comes from the shared common helper, and MouseLeave calls its
            // counterpart to undo it.
            common.ToolStripMouseEnter(sender, e);
        }
        private void button_klassenwahl_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }
        private void button_klassenwahl_new_Click(object sender, EventArgs e)
        {
            // A new class is created through the options area, opened with the createklasse_new
            // sub-area.
            loadbereich("optionen", "createklasse_new");
        }
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving is ignored while gui_locked is set; otherwise the file is saved under its
            // current name.
            if (gui_locked)return;
            savefile(database.filename,true);
        }
        /// <summary>
        /// Closes the current grade book and returns the program to an empty state. If changes are
        /// unsaved and asksave is true, Cancel or a failed save aborts before any state is touched.
        /// Answering No discards the changes.
        /// </summary>
        public void closedatenbank(bool loadstart,bool asksave=true)
        {
            if (unsavedchanges&&asksave)
            {
                DialogResult res=MessageBox.Show(this, "Änderungen speichern?", "Bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // The && means savefile only runs on Yes. Answering No falls through both checks
                // and goes on to discard everything below.
                if (res == DialogResult.Yes && !savefile(database.filename,true))
                    return;
                if (res==DialogResult.Cancel)
                    return;
            }
            unsavedchanges = false;
            privacymode = false;
            removeklasse(-1, true);
            specialloadbereich = "";
            currentrealbereich = "";
            //Klassen entfernen
            removeklasse(-1, true);
            klassen.Clear();
            // Both the Rtf and the Text of the notes box are emptied.
            frmnotizblock.textBox_notes.Rtf = "";
            frmnotizblock.textBox_notes.Text = "";
            frmkursheft.textBox_text.Text = "";
            //Tabellen leeren
            frmleistungserfassung.jumptoafterloading.deactivate();
            frmeigenelisten.jumptoafterloading.deactivate();
            frmprintpreview.printsettings.printpages.Clear();
            frmreminder.clearall();
            frmleistungserfassung.GridView.Rows.Clear();
            frmeigenelisten.GridView.Rows.Clear();
            frmuebersicht.GridView.Rows.Clear();
            frmkursheft.textBox_text.Clear();
            // The backup panel goes back to white, and every flat colour of the no-backup button
            // follows the panel, so hovering or pressing it shows no change.
            frmstart.panel_backup.BackColor = Color.White;
            frmstart.button_nobackup.BackColor = frmstart.panel_backup.BackColor;
            frmstart.button_nobackup.FlatAppearance.BorderColor = frmstart.panel_backup.BackColor;
            frmstart.button_nobackup.FlatAppearance.MouseDownBackColor = frmstart.panel_backup.BackColor;
            frmstart.button_nobackup.FlatAppearance.MouseOverBackColor = frmstart.panel_backup.BackColor;
            undo.undodata.Clear();
            bereichshistorie.Clear();
            contextMenu_klassen.Items.Clear();
            // Only the first two chart series are emptied here; loadchart clears every series
            // itself before drawing.
            chart.Series[0].Points.Clear();
            chart.Series[1].Points.Clear();
            database.usertext.textbausteine.Clear();
            database.berechnungstabellen.Clear();
            setklassenwahlbutton();
            //besonderheiten zurücksetzen
            string uniquemessages = database.uniquemessages;
            database=new ClassDatabase(this);
            // A failed registration check is only logged; closing continues regardless.
            if (!database.checkregistrierung())
            {
                addtolog("Checkregistrierung: failed",false);
            }
            database.uniquemessages = uniquemessages;
            multipanels.Controls.Clear();
            setdatenbanklabel();
            updatemultipanel();
            // The filename is cleared after the new database exists, so the next save has no file
            // to write to.
            database.filename = "";
            programoptions.lastfile = "";
            unsavedchanges = false;
            loadkeyboard();
            setupgui();
            // loadstart decides whether the start area is shown after closing.
            if (loadstart)
            { 
                loadbereich("start", "new");
            }
            // setunsavedchanges(false) is the final step, after the GUI setup and the optional
            // start area, so the unsaved state ends as false whatever those calls did.
            setunsavedchanges(false);
        }
        /// <summary>
        /// Widths are stored as "TAG|width" strings. A stored width that fails to parse yields 0,
        /// not defaultwidth, because int.TryParse sets its out value on failure. The lookup
        /// compares the stored key against the upper-cased tag, matching how new keys are stored.
        /// </summary>
        public int getmyschuelerinfowidth(string tag,int defaultwidth,bool addifnotexists=true)
        {
            // With no tag or no class loaded, the default is returned and nothing is added to the
            // list.
            if (string.IsNullOrEmpty(tag)|| this.klassen.Count==0) return defaultwidth;
            if (database.options.myschuelerinfocaptions_width.Count>0)
            { 
                for (int i=0;i< database.options.myschuelerinfocaptions_width.Count;i++)
                {
                    // Only the first '|' separates key and value; entries without a '|' give fewer
                    // than two parts and are skipped. For example "NAME|120" returns 120 for the
                    // tag "name".
                    string[] values=database.options.myschuelerinfocaptions_width[i].Split(new[] { '|' });
                    if (values.Length >= 2&&values[0].Equals(tag.ToUpper()))
                    { 
                        int ret=defaultwidth;
                        int.TryParse(values[1],out ret);
                        return ret;
                    }
                }
            }
            // The first lookup of an unknown tag stores the default, e.g. tag "note" with default
            // 80 appends "NOTE|80", so a later set finds and updates that entry.
            if (addifnotexists)
            { 
                 database.options.myschuelerinfocaptions_width.Add(tag.ToUpper()+"|"+ defaultwidth.ToString());
            }
            return defaultwidth;
        }
        /// <summary>
        /// The width is clamped to 30..350 (500 becomes 350, 10 becomes 30). An existing entry
        /// keeps its stored key and gets the new width. It returns false only for an empty tag, no
        /// loaded class, or an unknown tag with addifnotexists false.
        /// </summary>
        public bool setmyschuelerinfowidth(string tag, int width, bool addifnotexists = true)
        {
            if (string.IsNullOrEmpty(tag) || this.klassen.Count == 0) return false;
            if (width > 350) width = 350;
            if (width < 30) width = 30;
            if (database.options.myschuelerinfocaptions_width.Count > 0)
            {
                for (int i = 0; i < database.options.myschuelerinfocaptions_width.Count; i++)
                {
                    string[] values = database.options.myschuelerinfocaptions_width[i].Split(new[] { '|' });
                    if (values.Length >= 2 && values[0].Equals(tag.ToUpper()))
                    {
                        database.options.myschuelerinfocaptions_width[i] = values[0] + "|"+ width.ToString();
                        return true;
                    }
                }
            }
            if (addifnotexists)
            {
                database.options.myschuelerinfocaptions_width.Add(tag.ToUpper() + "|" + width.ToString());
                return true;
            }
            return false;
        }
        /// <summary>
        /// This works like the width lookup, but the caption is returned as text. Only the part
        /// after the first '|' and before any further '|' comes back, so a stored "TAG|a|b" returns
        /// "a".
        /// </summary>
        public string getmyschuelerinfocaption(string tag, string defaulttext,bool addifnotexists=true)
        {
            if (string.IsNullOrEmpty(tag) || this.klassen.Count == 0) return defaulttext;
            if (database.options.myschuelerinfocaptions.Count > 0)
            {
                for (int i = 0; i < database.options.myschuelerinfocaptions.Count; i++)
                {
                    string[] values = database.options.myschuelerinfocaptions[i].Split(new[] { '|' });
                    if (values.Length >= 2 && values[0].Equals(tag.ToUpper()))
                    {
                        return values[1];
                    }
                }
            }
            if (addifnotexists)
            {
                database.options.myschuelerinfocaptions.Add(tag.ToUpper() + "|" + defaulttext);
            }
            return defaulttext;
        }
        /// <summary>
        /// The text is stored as given after the upper-cased key. It returns true when an entry was
        /// updated or appended, and false for an empty tag, no loaded class, or an unknown tag with
        /// addifnotexists false.
        /// </summary>
        public bool setmyschuelerinfocaption(string tag, string text, bool addifnotexists = true)
        {
            if (string.IsNullOrEmpty(tag) || this.klassen.Count == 0) return false;
            if (database.options.myschuelerinfocaptions.Count > 0)
            {
                for (int i = 0; i < database.options.myschuelerinfocaptions.Count; i++)
                {
                    string[] values = database.options.myschuelerinfocaptions[i].Split(new[] { '|' });
                    if (values.Length >= 2 && values[0].Equals(tag.ToUpper()))
                    {
                        database.options.myschuelerinfocaptions[i] = values[0] + "|" + text;
                        return true;
                    }
                }
            }
            if (addifnotexists)
            {
                database.options.myschuelerinfocaptions.Add(tag.ToUpper() + "|" + text);
                return true;
            }
            return false;
        }
        private void button6_Click_2(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// This shows a modal error box owned by the form, with a default caption for failed
        /// actions.
        /// </summary>
        public void showerrormsg(string msg,string caption= "Aktion fehlgeschlagen")
        {
            MessageBox.Show(this, msg,caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// copymode 0 asks for a file and saves exportbitmap there, and 1 copies it to the
        /// clipboard; any other value, such as -1, does nothing. Cancelling the dialog also does
        /// nothing and raises no error.
        /// </summary>
        void doexport(int copymode, string initfilename)
        {
            if (copymode == 0)
            {
                this.saveFileDialog_exportimage.FileName = initfilename;
                if (this.saveFileDialog_exportimage.ShowDialog() == DialogResult.OK)
                {
                    // An existing file is deleted first. If deleting fails, an access-denied
                    // message is shown and the export stops before any write is tried.
                    if (File.Exists(this.saveFileDialog_exportimage.FileName))
                    {
                        try
                        {
                            File.Delete(this.saveFileDialog_exportimage.FileName);
                        }
                        catch
                        {
                            showerrormsg("Die Datei \"" + this.saveFileDialog_exportimage.FileName + "\" konnte nicht erstellt werden: Zugriff verweigert.", "Exportieren fehlgeschlagen");
                            return;
                        }
                    }
                    // common.testfilecreate checks that the path can be written. If it fails, the
                    // same access-denied message is shown and nothing is saved.
                    if (!common.testfilecreate(this.saveFileDialog_exportimage.FileName))
                    {
                        showerrormsg("Die Datei \"" + this.saveFileDialog_exportimage.FileName + "\" konnte nicht erstellt werden: Zugriff verweigert.", "Exportieren fehlgeschlagen");
                    }
                    else
                    {
                        // The format follows the upper-cased extension, so ".Png" matches too.
                        // ".jpg" and ".jpeg" give JPEG, ".png" PNG and ".gif" GIF; any other
                        // extension, or none, gets BMP data.
                        ImageFormat exportfilesformat = ImageFormat.Bmp;
                        if (Path.GetExtension(this.saveFileDialog_exportimage.FileName.ToUpper()).CompareTo(".JPG") == 0)
                        {
                            exportfilesformat = ImageFormat.Jpeg;
                        }
                        if (Path.GetExtension(this.saveFileDialog_exportimage.FileName.ToUpper()).CompareTo(".JPEG") == 0)
                        {
                            exportfilesformat = ImageFormat.Jpeg;
                        }
                        if (Path.GetExtension(this.saveFileDialog_exportimage.FileName.ToUpper()).CompareTo(".PNG") == 0)
                        {
                            exportfilesformat = ImageFormat.Png;
                        }
                        if (Path.GetExtension(this.saveFileDialog_exportimage.FileName.ToUpper()).CompareTo(".GIF") == 0)
                        {
                            exportfilesformat = ImageFormat.Gif;
                        }

                        this.exportbitmap.Save(this.saveFileDialog_exportimage.FileName, exportfilesformat);
                    }
                }
            }
            if (copymode == 1)
            {
                // A copy of its own: the caller disposes exportbitmap right after.
                Clipboard.SetImage(new Bitmap(this.exportbitmap));
            }
        }
        /// <summary>
        /// The return value is true on error, not on success. A given sourcebitmap is tried first
        /// as a clone. If that throws, exported stays false and the control capture below is tried
        /// as a fallback. A control that is neither a PictureBox nor a DataGridView, with no source
        /// bitmap, returns false and exports nothing.
        /// </summary>
        public bool exportasimage(int copymode,string initfilename,object control, Size imagesize, Bitmap sourcebitmap = null)
        {
            bool error= false;
            bool exported = false;
            if (sourcebitmap != null)
            {
                try
                {
                    exportbitmap =(Bitmap) sourcebitmap.Clone();
                    doexport(copymode, initfilename);
                    exported = true;
                }
                catch (Exception e)
                {
                    addtolog("Exportasimage BITMAP ERROR " + e.Message, false);
                    error = true;
                }
            }
            if (!exported)
            {
                if (control is PictureBox)
                {
                    //PICTURE BOX
                    try
                    {
                        // The bitmap gets the requested size, not the control's size.
                        // exportingtoimage is true only during the first Refresh, and the second
                        // Refresh runs with the flag cleared again.
                        exportbitmap = new Bitmap(imagesize.Width, imagesize.Height);
                        exportingtoimage = true;
                        ((PictureBox)control).Refresh();
                        exportingtoimage = false;
                        ((PictureBox)control).Refresh();
                        doexport(copymode, initfilename);
                        // With copymode -1, doexport does nothing and exportbitmap is left
                        // undisposed, so the bitmap stays available after the call.
                        if (copymode != -1) exportbitmap.Dispose();
                    }
                    catch (Exception e)
                    {
                        addtolog("Exportasimage PICTUREBOX ERROR " + e.Message, false);
                        error = true;
                    }
                }
                // The grid is refreshed and selected before capture, so what is on screen is up to
                // date when the pixels are copied.
                if (control is DataGridView)
                {
                    //DATAGRIDVIEW
                    try
                    {
                        ((DataGridView)control).Refresh();
                        ((DataGridView)control).Select();
                        Graphics gridgraphics = ((DataGridView)control).CreateGraphics();
                        // The bitmap is created against the grid's Graphics, with imagesize as the
                        // width and height.
                        exportbitmap = new Bitmap(imagesize.Width, imagesize.Height, gridgraphics);
                        Graphics bitmapgraphics = System.Drawing.Graphics.FromImage(exportbitmap);
                        // Copies the visible pixels of the grid from the screen, so only the part
                        // currently shown on screen is captured.
                        bitmapgraphics.CopyFromScreen(((DataGridView)control).PointToScreen(Point.Empty), Point.Empty, imagesize);
                        // If imagesize is larger than the grid, the capture also takes whatever
                        // screen pixels lie beyond the grid's edge.
                        doexport(copymode, initfilename);
                        if (copymode != -1) exportbitmap.Dispose();
                    }
                    catch(Exception e)
                    {
                        addtolog("Exportasimage GridView ERROR " + e.Message, false);
                        error = true;
                    }
                }
            }
            // copymode -1 suppresses the message box; in that case the error is only logged and
            // returned.
            if (error&&copymode!=-1) showerrormsg("Das Exportieren ist fehlgeschlagen.","Fehler");
            return error;
        }
        /// <summary>
        /// This is the information counterpart of showerrormsg, with a default caption of
        /// "Hinweis".
        /// </summary>
        public void showinfomsg(string msg, string caption = "Hinweis")
        {
            MessageBox.Show(this, msg,caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Nothing is drawn while the chart panel is hidden.
        /// </summary>
        private void pictureBox_chart_Paint(object sender, PaintEventArgs e)
        {
            if (!multipanel_chart.Visible) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle backgr = new Rectangle(0, 0, this.pictureBox_chart.Width, this.pictureBox_chart.Height);
            // The background is a 45-degree gradient from white to WhiteSmoke.
            LinearGradientBrush aBrush = new LinearGradientBrush(backgr, Color.White, Color.WhiteSmoke, 45.0F, false);
            e.Graphics.FillRectangle(aBrush, backgr);
            // The border is drawn one pixel inside the width and height, so its right and bottom
            // edges stay visible.
            e.Graphics.DrawRectangle(Pens.DimGray, new Rectangle(0,0, this.pictureBox_chart.Width-1, this.pictureBox_chart.Height-1));
            Rectangle r1 = new Rectangle(backgr.Left + 1, backgr.Top + 1, backgr.Width - 1, backgr.Height - 1);
            Font drawFont = new Font(this.Font.Name, 9, FontStyle.Regular);
            Font drawFontBoldExt = new Font(this.Font.Name, 9, FontStyle.Bold);
            Color drawColor = Color.Black;
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            flags |= TextFormatFlags.WordBreak;
                // The message appears when there is no current performance area, the class index
                // is out of range, no class is loaded, or the current area is not
                // leistungserfassung.
                if (this.frmleistungserfassung.currentleistungsbereich == "" || this.currentklassenidx <= -1 ||
                    currentklassenidx >= this.klassen.Count || this.klassen.Count == 0|| string.Compare(this.currentbereich,"leistungserfassung")!=0)
                {
                    drawColor = System.Drawing.Color.DimGray;
                    TextRenderer.DrawText(e.Graphics, "Leistungsverlauf in diesem Bereich nicht verfügbar.", drawFont, r1, drawColor, flags);
                }
            drawFontBoldExt.Dispose();
            drawFont.Dispose();
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every series is cleared and the error label hidden first, so each early return leaves an
        /// empty chart. If the outer checks fail, the chart stays empty with no message. protokoll
        /// mode skips the area check and the grid selection and takes the student from schueleridx
        /// instead.
        /// </summary>
        public void loadchart(string bereichsid,int schueleridx, bool protokoll = false)
        {
            try
            {
                for (int i = 0; i < this.chart.Series.Count; i++)
                {
                    this.chart.Series[i].Points.Clear();
                }
                this.label_charterror.Visible = false;
                bool allowed = true;
                if (!protokoll) { allowed = string.Compare(this.currentbereich,"leistungserfassung")==0; }

                if (!string.IsNullOrEmpty(bereichsid)&& this.currentklassenidx > -1 &&
                    currentklassenidx < this.klassen.Count && this.klassen.Count > 0&&allowed)
                {
                    if (this.frmleistungserfassung.GridView.SelectedCells.Count==0&&!protokoll)
                    {
                        this.label_charterror.Visible = true;
                        this.label_charterror.Text = "Kein Schüler ausgewählt.";
                        return;
                    }
                    ClassKlasse k = this.klassen[this.currentklassenidx];
                    // Because && binds tighter than ||, a negative row index stops the chart even
                    // in protokoll mode. The upper bound against the student count is checked only
                    // outside protokoll mode.
                    if (this.frmleistungserfassung.GridView.SelectedCells.Count > 0 &&
                        (this.frmleistungserfassung.GridView.SelectedCells[0].RowIndex < 0 ||
                        frmleistungserfassung.GridView.SelectedCells[0].RowIndex >= k.schueler.Count && !protokoll))
                    {
                        this.label_charterror.Visible = true;
                        this.label_charterror.Text = "Der Leistungsverlauf kann zurzeit nicht angezeigt werden.";
                        return;
                    }
                    ClassSchueler s = null;
                    if (!protokoll)
                    {
                      // Outside protokoll mode, the student is the row of the first selected cell.
                      s = k.schueler[frmleistungserfassung.GridView.SelectedCells[0].RowIndex];
                    }
                    else
                    {
                        // In protokoll mode, an out-of-range schueleridx returns silently without
                        // showing the error label.
                        if (schueleridx >= 0 && schueleridx < k.schueler.Count)
                        {
                            s = k.schueler[schueleridx];
                        }
                        else
                        {
                            return;
                        }
                    }
                    // For the final-grade column, the area to chart comes from option2 of
                    // multipanel 3 when that holds a string. Otherwise the area is empty and the
                    // message below asks the user to choose one.
                    if (this.frmleistungserfassung.currentleistungsbereich.Equals("ENDNOTE")&&!protokoll)
                    {
                        if (this.database.multifunktionspaneleinstellungen.multipanels[3].option2 is string)
                        {
                            bereichsid = (string)this.database.multifunktionspaneleinstellungen.multipanels[3].option2;
                        }
                        else
                        {
                            bereichsid = "";
                        }
                    }
                    if (string.IsNullOrEmpty(bereichsid))
                    {
                        this.label_charterror.Visible = true;
                        this.label_charterror.Text = "Geben Sie an, welcher Leistungsbereich angezeigt werden soll.";
                        return;
                    }
                    // Fewer than three entries with grades in the area stop the chart and show a
                    // message.
                    if (s.geteintragungenmitnoten(bereichsid, true) < 3)
                    {
                        this.label_charterror.Visible = true;
                        this.label_charterror.Text = "Es müssen mindestens drei Leistungseintragungen vorhanden sein.";
                        return;
                    }
                    decimal eintragswert;
                    string boundlabel = "";

                    //Maximale Zahl setzen
                    chart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(database.getberechnungstabellenmaximum(k.optionen.notenberechnung.berechnungstabellenidx, 15m));
                    //Labelbeschriftung
                    chart.ChartAreas[0].AxisY.CustomLabels.Clear();
                    int custommod = 0;
                    // Labels are placed with a step of a quarter of the table's entry count.
                    // Walking down from the last entry with 16 entries and interval 4, labels land
                    // at n = 11, 6, 1 and 0. Each label spans from the punktzahl of entry
                    // n+interval to that of entry n, and its text is the textnote of entry n. With
                    // fewer than 4 entries, interval is 0 and every entry gets a label spanning
                    // its own value.
                    int interval= database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count / 4;
                    for (int n = database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count-1; n > -1; n--)
                    {
                        if (custommod >= interval||n==0)
                        {
                            if (n == 0)
                            {
                                boundlabel = database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].textnote;
                                CustomLabel t = new CustomLabel(Convert.ToDouble(database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n + interval].punktzahl), Convert.ToDouble(database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].punktzahl), boundlabel, 0, LabelMarkStyle.None);
                                chart.ChartAreas[0].AxisY.CustomLabels.Add(t);
                            }
                            else
                            {
                                boundlabel = database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].textnote;
                                CustomLabel t = new CustomLabel(Convert.ToDouble(database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n + interval].punktzahl), Convert.ToDouble(database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].punktzahl), boundlabel, 0, LabelMarkStyle.None);
                                chart.ChartAreas[0].AxisY.CustomLabels.Add(t);
                            }
                            custommod = -1;
                        }
                        custommod++;
                    }
                    // A grade equal to decimal.MinValue means the student has no area grade, and
                    // then series 1 is turned off.
                    decimal bereichsnote = s.getleistungsbereichsnote(bereichsid, true, false);
                    chart.Series[1].Enabled=(!common.isdecimalminvalue(bereichsnote));
                    if (chart.Series[1].Enabled)
                    {
                        // When berechnungsmodus is above 0, the decimal grade is turned into
                        // points. The code finds the entry n with dezimalnote[n] <= grade <
                        // dezimalnote[n+1], and the last entry takes any grade at or above its own
                        // value. For example, with dezimalnote values 1.0, 1.5 and 2.0, a grade of
                        // 1.7 gets the punktzahl of the 1.5 entry. A grade below the first entry
                        // stays unchanged.
                        if (this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus > 0)
                        {
                            for (int n = 0; n < this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; n++)
                            {
                                if (n < database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1)
                                {
                                    if (bereichsnote >= database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].dezimalnote &&
                                   bereichsnote < database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n + 1].dezimalnote)
                                    {
                                        bereichsnote = this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].punktzahl;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (bereichsnote >= this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].dezimalnote)
                                    {
                                        bereichsnote = this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[n].punktzahl;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The entry series colour comes from option1 of multipanel 3 when that holds a
                    // Color; otherwise it is red.
                    if (this.database.multifunktionspaneleinstellungen.multipanels[3].option1 is Color)
                    {
                        chart.Series[0].Color =(Color) this.database.multifunktionspaneleinstellungen.multipanels[3].option1;
                    }
                    else
                    {
                        chart.Series[0].Color = Color.Red;
                    }
                    int custommod2 = 0;
                    // Entries are walked from last to first, so points appear in reverse list
                    // order. Entries of other areas, or with a wert that does not parse as a
                    // decimal, are skipped.
                    for (int n = s.eintragungen.Count - 1; n > -1; n--)
                    {
                        if (s.eintragungen[n].bereichsid.Equals(bereichsid))
                        {
                            if (decimal.TryParse(s.eintragungen[n].wert,out eintragswert))
                            {
                                // Each entry value is converted to points with the same lookup as
                                // the area grade above.
                                if (this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus > 0)
                                {
                                    for (int m = 0; m < this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; m++)
                                    {
                                        if (m < database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1)
                                        {
                                            if (eintragswert >= database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[m].dezimalnote &&
                                           eintragswert < database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[m + 1].dezimalnote)
                                            {
                                                eintragswert = this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[m].punktzahl;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            if (eintragswert >= this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[m].dezimalnote)
                                            {
                                                eintragswert = this.database.berechnungstabellen[k.optionen.notenberechnung.berechnungstabellenidx].eintraege[m].punktzahl;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // The axis label is the caption of a visible matching entry in the
                                // class's area info. Without a match, the point is still added,
                                // but with an empty label.
                                boundlabel = "";
                                //Einträgeid nicht gefunden->Eintragungen die zu vorherigen Leistungsbereiche und Versionen gehören. Keinen Anzeigen.
                                for (int m = 0; m < k.getleistungsbereichsinfo(bereichsid).eintragungen.Count; m++)
                                {
                                    if (k.getleistungsbereichsinfo(bereichsid).eintragungen[m].visible&&s.eintragungen[n].eintragungsid.Equals(k.getleistungsbereichsinfo(bereichsid).eintragungen[m].id))
                                    {
                                        boundlabel =k.getleistungsbereichsinfo(bereichsid).eintragungen[m].caption;
                                        break;
                                    }
                                }

                                custommod2 = -1;                       
                                // Series 1 gets one point per plotted entry, all with the same
                                // area value, so it draws as a flat line next to the entries.
                                if (chart.Series[1].Enabled)
                                {
                                    this.chart.Series[1].Points.AddY(bereichsnote);
                                    this.chart.Series[1].Points[this.chart.Series[1].Points.Count - 1].AxisLabel = "";
                                }
                           
                                this.chart.Series[0].Points.AddY(eintragswert);
                            this.chart.Series[0].Points[this.chart.Series[0].Points.Count - 1].AxisLabel = boundlabel;
                            }
                        }
                        custommod2++;
                    }
                    return;
                }
               
            }
            catch (Exception e)
            {
                // On any exception, the label is shown with whatever text it last held, and the
                // message is logged.
                this.label_charterror.Visible = true;
                addtolog("LoadChart ERROR "+e.Message,false);
                return;
            }
        }

    }
}

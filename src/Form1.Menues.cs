/*
 * Partial form logic behind the main window's menus, toolbar and context menus, plus the running
 * application log. The log is a list of lines: addtolog starts a line, and addoktolog or
 * addfailtolog finishes the last one, so a step is logged before it runs and marked with its
 * result afterwards. Main-menu buttons carry their area and colour family in their Tag, and
 * hovering, leaving and clicking all redraw them from that Tag and the current area. Most handlers
 * check gui_locked first, change the database or options, and end with loadbereich so the visible
 * area is rebuilt from the new state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Deployment.Compression.Cab;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        #region Protokoll
        /// <summary>
        /// Adds a line to the application log; with timestamp the line starts with the time.
        /// </summary>
        public void addtolog(string text, bool timestamp = true)
        {
            // With the timestamp a line reads like "14:05:09  Loading..."; the time and the text
            // are separated by two spaces.
            if (timestamp)
            {
                text = DateTime.Now.ToString("HH:mm:ss") + "  " + text;
            }
            applog.Add(text);
        }

        public void addoktolog()
        {
            // The result is appended to the same line as the step, e.g. "14:05:09
            // RepairDatabase... OK".
            appendtolastlog(" OK");
        }

        public void addfailtolog(string fehler)
        {
            // The German marker FEHLER ("error") precedes the message on the same log line.
            appendtolastlog(" FEHLER: " + fehler);
        }

        private void appendtolastlog(string text)
        {
            // When the log is still empty there is no line to extend, so the text becomes a line
            // of its own; Trim drops the leading blank, so " OK" is stored as "OK".
            if (applog.Count == 0)
            {
                applog.Add(text.Trim());
                return;
            }
            applog[applog.Count - 1] += text;
        }

        /// <summary>
        /// Writes the log to a file; an empty file name writes it beside the program options.
        /// </summary>
        public bool saveapplog(string filename)
        {
            try
            {
                // A null or empty name falls back to notenverwaltung.log in a Notenverwaltung
                // folder under the user's roaming application data. CreateDirectory does nothing
                // when the folder already exists.
                if (string.IsNullOrEmpty(filename))
                {
                    string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Notenverwaltung");
                    Directory.CreateDirectory(folder);
                    filename = Path.Combine(folder, "notenverwaltung.log");
                }
                // WriteAllLines replaces any existing file with the whole log.
                File.WriteAllLines(filename, applog.ToArray());
                return true;
            }
            catch
            {
                // Any failure (path, rights, disk) is reported only through the false result; the
                // log in memory is kept.
                return false;
            }
        }

        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            showexception(e.Exception);
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed object, so anything that is not an Exception becomes null
            // here and is ignored by showexception.
            showexception(e.ExceptionObject as Exception);
        }

        private void showexception(Exception ex)
        {
            if (ex == null)
            {
                return;
            }
            // The full ToString (type, message, stack) is logged before the error form opens, so
            // it reaches the log even if showing the form fails.
            addtolog("Unhandled Exception: " + ex.ToString());
            if (frmerror != null)
            {
                frmerror.showerror(ex);
            }
        }
        #endregion

        #region Hauptmenü
        private void mainmenubuttonclick(object sender, EventArgs e)
        {
            if (gui_locked)
            {
                return;
            }
            // Only the part of the Tag before the first '|' is the area name; the graphic names
            // after it are used for drawing only.
            loadbereich(((Control)sender).Tag.ToString().Split('|')[0], "");
        }

        private void entermainmenubutton(object sender, EventArgs e)
        {
            // Hovering draws the button as selected without changing the current area.
            setmainmenubuttonimage((Button)sender, true);
        }

        private void exitmainmenubutton(object sender, EventArgs e)
        {
            // Leaving any button redraws all of them against currentbereich, which removes the
            // hover look and keeps the current area's button highlighted.
            resetmainmenubuttons(currentbereich);
        }

        /// <summary>
        /// Each button's Tag reads "bereich|grafik|grafik|..."; the graphic names the colour family
        /// (index 0 for button_green, 1 for button_blue) of the current colour scheme.
        /// </summary>
        private void resetmainmenubuttons(string bereich)
        {
            // Only buttons whose Tag contains '|' are redrawn, because setmainmenubuttonimage
            // reads Tag[1] and needs both parts.
            foreach (Control c in panel_mainmenucontainer.Controls)
            {
                if (c is Button && c.Tag != null && c.Tag.ToString().Contains("|"))
                {
                    // The class-selection button is never drawn as selected here. Passing an empty
                    // area deselects every button whose Tag has a non-empty area part.
                    setmainmenubuttonimage((Button)c, c != button_klassenwahl && c.Tag.ToString().Split('|')[0].Equals(bereich));
                }
            }
        }

        private void selectmainmenubutton(string bereich, bool select)
        {
            // Deselecting reuses the reset with an empty area, so no area button matches.
            resetmainmenubuttons(select ? bereich : "");
        }

        private void setmainmenubuttonimage(Button button, bool selected)
        {
            string[] tag = button.Tag.ToString().Split('|');
            // Any graphic name other than button_blue falls into family 0, the green images.
            int familie = tag[1].Equals("button_blue") ? 1 : 0;
            string imagename;
            // The class-selection button is checked first, so its own images and font colour
            // (index 3) apply even when it is disabled; other disabled buttons get the gray images
            // and colour index 2.
            if (button == button_klassenwahl)
            {
                imagename = buttonimgfiles_klassenwahl[selected ? 1 : 0];
                button.ForeColor = mainmenubuttonfontcolor[3];
            }
            else if (!button.Enabled)
            {
                imagename = buttonimgfiles_gray[selected ? 1 : 0];
                button.ForeColor = mainmenubuttonfontcolor[2];
            }
            else
            {
                imagename = selected ? buttonimgfiles_selected[familie] : buttonimgfiles_normal[familie];
                // Colour indices 0 and 1 pair with the normal and selected images of the chosen
                // family.
                button.ForeColor = mainmenubuttonfontcolor[selected ? 1 : 0];
            }
            button.BackgroundImage = common.getbitmapfromresource(imagename);
            // The same horizontal and vertical margins are applied on both opposite sides, keeping
            // the text centred on the background graphic.
            button.Padding = new Padding(buttonimgfiles_margins.X, buttonimgfiles_margins.Y, buttonimgfiles_margins.X, buttonimgfiles_margins.Y);
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            if (gui_locked)
            {
                return;
            }
            // Without any class the menu would be empty, so the click goes straight to creating a
            // new class.
            if (klassen.Count == 0)
            {
                button_klassenwahl_new_Click(sender, e);
                return;
            }
            // The class menu opens at the button's right edge, level with its top.
            contextMenu_klassen.Show(button_klassenwahl, new Point(button_klassenwahl.Width, 0));
        }
        #endregion

        #region Klassen
        /// <summary>
        /// Gives every class an id that no other class holds.
        /// </summary>
        private void assignuniqueklassenids()
        {
            for (int i = 0; i < klassen.Count; i++)
            {
                // The loop repeats until the id is both set and held by no other class. Example:
                // two classes both with id A; at i = 0 class 1 still holds A, so class 0 gets a
                // new id, and at i = 1 A is now unique and class 1 keeps it. Of duplicates, the
                // last one keeps its id.
                while (string.IsNullOrEmpty(klassen[i].klassenid) || klassenidexists(klassen[i].klassenid, i))
                {
                    klassen[i].klassenid = common.getnewid();
                }
            }
        }

        /// <summary>
        /// Whether a class other than the one at ownidx holds the id.
        /// </summary>
        public bool klassenidexists(string id, int ownidx)
        {
            for (int i = 0; i < klassen.Count; i++)
            {
                // The comparison calls Equals on id, so id must not be null; ownidx -1 compares
                // against every class.
                if (i != ownidx && id.Equals(klassen[i].klassenid)) return true;
            }
            return false;
        }

        private static int sortsortklasse(SortKlasse a, SortKlasse b)
        {
            // Classes sort by subject, then name, then school, each compared case-insensitively
            // under the current culture; a negative, zero or positive result fits List.Sort's
            // Comparison delegate.
            int result = string.Compare(a.fach, b.fach, StringComparison.CurrentCultureIgnoreCase);
            if (result == 0)
            {
                result = string.Compare(a.name, b.name, StringComparison.CurrentCultureIgnoreCase);
            }
            if (result == 0)
            {
                result = string.Compare(a.schule, b.schule, StringComparison.CurrentCultureIgnoreCase);
            }
            return result;
        }

        private void aktivierenDeaktivierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The student menu's Tag holds the index of the right-clicked student in the current
            // class; without it nothing is toggled.
            if (klassenerror() || contextMenu_Schuelermenu.Tag == null)
            {
                return;
            }
            ClassKlasse klasse = klassen[currentklassenidx];
            // A Tag that is not a number raises a FormatException here; an index outside the
            // student list is ignored by the next check.
            int sidx = Convert.ToInt32(contextMenu_Schuelermenu.Tag.ToString());
            if (sidx < 0 || sidx >= klasse.schueler.Count)
            {
                return;
            }
            debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is saved before the flag changes, so undo restores the earlier active
            // state.
            saveundopoint(debuginfo);
            klasse.schueler[sidx].aktiv = !klasse.schueler[sidx].aktiv;
            // Grades are recomputed for the whole class after the toggle, and the current area is
            // reloaded to show the new values.
            klasse.berechnenoten(database.berechnungstabellen);
            loadbereich(currentbereich, "");
        }

        private void protokollErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (contextMenu_Schuelermenu.Tag != null)
            {
                // The student index from the menu Tag is passed as the second argument, selecting
                // which student's protocol area opens.
                loadbereich("schuelerprotokoll", contextMenu_Schuelermenu.Tag.ToString());
            }
        }

        private void shownextsemesterwizard()
        {
            // Everything after the wizard runs only when it reports a change; setupgui runs before
            // the class is reloaded so the rebuilt interface receives it.
            if (frmnextsemester.neuessemsterdlg())
            {
                setupgui();
                setunsavedchanges(true);
                // The wizard may have dropped classes: a class that is left is selected.
                loadklasse(currentklassenidx, true);
                loadbereich("start", "");
            }
        }
        #endregion

        #region Notenspiegel
        /// <summary>
        /// Draws the grade distribution of an entry, the area grade or, in the final-grade view, a
        /// final grade or column of the current class, as the panel's options choose, as bars, one
        /// for each grade of the class's grading table.
        /// </summary>
        public bool paintnotenspiegel(Bitmap bitmap, string bereichsid, string eintragungsid, Font font)
        {
            // The Graphics object is disposed in the finally block on every path, including the
            // early false returns.
            Graphics g = Graphics.FromImage(bitmap);
            try
            {
                // The bitmap is cleared first, so a false result still leaves a plain white image
                // rather than an older chart.
                g.Clear(Color.White);
                if (klassenerror() || string.IsNullOrEmpty(bereichsid))
                {
                    return false;
                }
                ClassKlasse klasse = klassen[currentklassenidx];
                int tabellenidx = klasse.optionen.notenberechnung.berechnungstabellenidx;
                // A class whose grading-table index lies outside the database's tables cannot be
                // drawn and yields false.
                if (tabellenidx < 0 || tabellenidx >= database.berechnungstabellen.Count)
                {
                    return false;
                }
                // The panel's options (ClassDatabase): option2 compact view, one bar for each grade
                // 1 to 6; in the final-grade view option3 picks the calculated final grade (0), the
                // pedagogical one (1) or the selected column (2), elsewhere option1 the area grade
                // (0) or the selected entry (1).
                ClassDatabase.Multipanel panel = database.multifunktionspaneleinstellungen.multipanels[0];
                bool kompakt = panel.option2 is bool && (bool)panel.option2;
                bool endnote = bereichsid.Equals("ENDNOTE");
                int quelle = endnote ? (panel.option3 is int ? (int)panel.option3 : 0) : (panel.option1 is int ? (int)panel.option1 : 0);
                // These three lines turn the option into the entry id the student loop reads:
                // ENDNOTE and PAEDNOTE select the stored final grades, an empty id selects the
                // area grade, and any other id is kept as the selected entry or column.
                if (endnote && quelle == 0) eintragungsid = "ENDNOTE";
                if (endnote && quelle == 1) eintragungsid = "PAEDNOTE";
                if (!endnote && quelle == 0) eintragungsid = "";
                List<string> noten = new List<string>();
                Dictionary<string, string> spalten = new Dictionary<string, string>();
                foreach (ClassDatabase.Berechnungstabelleneintrag eintrag in database.berechnungstabellen[tabellenidx].eintraege)
                {
                    // In compact view each table row is grouped under its rounded decimal grade,
                    // so text grades 1+, 1 and 1- with 0.7, 1.0 and 1.3 all fall into column "1";
                    // Math.Round rounds exact halves to the even number. Otherwise each text grade
                    // is its own column.
                    string spalte = kompakt ? Math.Round(eintrag.dezimalnote).ToString() : eintrag.textnote;
                    // Columns keep the order of the table rows, and a label already present is not
                    // added twice.
                    if (!noten.Contains(spalte)) noten.Add(spalte);
                    // spalten maps each text grade to its column label; a text grade listed twice
                    // keeps the label from its last row.
                    spalten[eintrag.textnote] = spalte;
                }
                int[] anzahl = new int[noten.Count];
                decimal note;
                foreach (ClassSchueler schueler in klasse.schueler)
                {
                    // Inactive students are not counted in any column.
                    if (!schueler.aktiv) continue;
                    if (eintragungsid.Equals("ENDNOTE"))
                    {
                        note = schueler.noten.endnote;
                    }
                    else if (eintragungsid.Equals("PAEDNOTE"))
                    {
                        note = schueler.noten.paedagogischenote;
                    }
                    else if (endnote)
                    {
                        // In the final-grade view any other id names a column, read through
                        // getleistungsbereichsnote with false as its second argument.
                        note = schueler.getleistungsbereichsnote(eintragungsid, false);
                    }
                    else if (string.IsNullOrEmpty(eintragungsid))
                    {
                        note = schueler.getleistungsbereichsnote(bereichsid);
                    }
                    else
                    {
                        ClassSchueler.Eintragung eintrag = schueler.geteintrag(bereichsid, eintragungsid);
                        // An entry that is missing or whose value does not parse as a decimal in
                        // the current culture is left out of the count.
                        if (eintrag == null || !decimal.TryParse(eintrag.wert, out note)) continue;
                    }
                    // The minimum decimal value marks a grade that is not set, so such students
                    // are skipped.
                    if (common.isdecimalminvalue(note)) continue;
                    string textnote = klasse.getanzeigenote(2, note, database.berechnungstabellen);
                    // The grade is turned into its text form through the class's grading table and
                    // counted in its column; a text with no matching table row is dropped.
                    if (spalten.ContainsKey(textnote)) anzahl[noten.IndexOf(spalten[textnote])]++;
                }
                // max starts at 1 so an empty class still divides safely and draws zero-height
                // bars.
                int max = 1;
                foreach (int a in anzahl) max = Math.Max(max, a);
                int labelheight = (int)g.MeasureString("X", font).Height + 2;
                // The bar area leaves one label row above the tallest bar for its count, one row
                // below the baseline for the grade names, and 4 pixels of spacing.
                int barheight = bitmap.Height - 2 * labelheight - 4;
                // Two pixels are kept free at each side. Example: a 204-pixel-wide bitmap with 6
                // columns gives 200 / 6 ≈ 33.3 pixels per column.
                float barwidth = noten.Count == 0 ? 0 : (float)(bitmap.Width - 4) / noten.Count;
                StringFormat center = new StringFormat();
                center.Alignment = StringAlignment.Center;
                for (int i = 0; i < noten.Count; i++)
                {
                    float x = 2 + i * barwidth;
                    // Integer division scales the count to the bar area, e.g. 100 pixels, count 3
                    // and max 7 give 300 / 7 = 42 pixels.
                    int h = barheight * anzahl[i] / max;
                    // The bar is inset 2 pixels on each side of its column and grows upwards from
                    // the baseline.
                    RectangleF bar = new RectangleF(x + 2, labelheight + barheight - h, barwidth - 4, h);
                    g.FillRectangle(Brushes.SteelBlue, bar);
                    g.DrawString(anzahl[i].ToString(), font, Brushes.Black, new RectangleF(x, bar.Top - labelheight, barwidth, labelheight), center);
                    g.DrawString(noten[i], font, Brushes.Black, new RectangleF(x, bitmap.Height - labelheight, barwidth, labelheight), center);
                }
                g.DrawLine(Pens.Black, 0, labelheight + barheight, bitmap.Width, labelheight + barheight);
                return true;
            }
            catch (Exception ex)
            {
                // Drawing errors are logged without a timestamp and reported only as false.
                addtolog("PaintNotenspiegel ERROR: " + ex.Message, false);
                return false;
            }
            finally
            {
                g.Dispose();
            }
        }

        private void inZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            common.copycharttoclipboard(chart);
        }

        private void inZwischenablageKopierenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The picture box is marked with the Tag COPY, and Refresh repaints it at once so the
            // paint pass sees that mark.
            pictureBox_notenspiegel.Tag = "COPY";
            pictureBox_notenspiegel.Refresh();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            common.copycharttoclipboard(chart2);
        }
        #endregion

        #region Datenbank
        /// <summary>
        /// An older database is read where it is a cabinet holding a database.xml, as the
        /// current files are.
        /// </summary>
        private bool importolddatabase(string filename)
        {
            string tempdir = common.gettemppath(true);
            try
            {
                // The file is opened as a cabinet archive; one that fails the validity check is
                // rejected before anything is unpacked.
                CabInfo cab = new CabInfo(filename);
                if (!cab.IsValid())
                {
                    return false;
                }
                // The archive is unpacked into a fresh temporary folder, which the finally block
                // deletes on every path.
                cab.Unpack(tempdir);
                string xml = Path.Combine(tempdir, "database.xml");
                // A cabinet without database.xml is not accepted as a database.
                if (!File.Exists(xml))
                {
                    return false;
                }
                // loaddatabase closes the open database only once database.xml has been read.
                return loaddatabase(tempdir, xml);
            }
            catch (Exception ex)
            {
                addtolog("ImportOldDatabase ERROR: " + ex.Message, false);
                return false;
            }
            finally
            {
                common.deletedirectory(tempdir);
            }
        }

        /// <summary>
        /// Gives the classes unique ids again, drops overview entries of classes that no longer
        /// exist and computes all grades anew.
        /// </summary>
        private void repairdatabase()
        {
            addtolog("RepairDatabase...");
            debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is taken before any change, so the whole repair can be undone in one
            // step.
            saveundopoint(debuginfo);
            // Ids are made unique first, so the overview check after it runs against the final ids
            // of all classes.
            assignuniqueklassenids();
            database.checkuebersichtklassen(klassen);
            for (int i = 0; i < klassen.Count; i++)
            {
                klassen[i].berechnenoten(database.berechnungstabellen);
            }
            // OK is appended to the RepairDatabase line started above.
            addoktolog();
            setupgui();
            loadbereich(currentbereich, "");
            showinfomsg("Die Datenbank wurde überprüft und repariert.", "Datenbank reparieren");
        }

        private void showimportvorlagenerror()
        {
            showerrormsg("Die Vorlagen konnten nicht importiert werden. Die Datei ist keine gültige Vorlagendatei.", "Fehler");
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and they are shown with the copy cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files != null && files.Length > 0 && !gui_locked)
            {
                // Of several dropped files only the first is loaded; drops while the interface is
                // locked are ignored.
                loadfile(files[0]);
            }
        }

        private void mi_openfileinexplorer_Click(object sender, EventArgs e)
        {
            // The folder is opened only when the database has a file name and that file still
            // exists.
            if (!string.IsNullOrEmpty(database.filename) && File.Exists(database.filename))
            {
                common.shellopen(Path.GetDirectoryName(database.filename));
            }
        }

        private void contextMenu_statusbar_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same check sets whether the item is enabled each time the status-bar menu opens.
            mi_openfileinexplorer.Enabled = !string.IsNullOrEmpty(database.filename) && File.Exists(database.filename);
        }

        private void timer_loadlastfile_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before loading, so it acts once; a remembered file that no
            // longer exists is silently skipped.
            timer_loadlastfile.Enabled = false;
            if (!string.IsNullOrEmpty(programoptions.lastfile) && File.Exists(programoptions.lastfile))
            {
                loadfile(programoptions.lastfile);
            }
        }

        private void timer_backuperror_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes it a one-time deferred message rather than a
            // repeating one.
            timer_backuperror.Enabled = false;
            showerrormsg("Beim Erstellen der automatischen Sicherungskopie ist ein Fehler aufgetreten. Überprüfen Sie die Einstellungen unter \"Backup & Einstellungen\".", "Backup");
        }
        #endregion

        #region Menüs
        private void programmBeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rückgängigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo from the menu respects the lock the same way as the button.
            if (gui_locked) return;
            button_undo_Click(sender, e);
        }

        private void mi_privacymode_Click(object sender, EventArgs e)
        {
            if (gui_locked) return;
            privacymode = !privacymode;
            mi_privacymode.Checked = privacymode;
            // The current cell is registered before the reload, as for undo, so its row stays current.
            if (currentbereich.Equals("leistungserfassung")) frmleistungserfassung.jumptoafterloading.setactive(frmleistungserfassung.GridView.CurrentCell, frmleistungserfassung.currentleistungsbereich);
            if (currentbereich.Equals("eigenelisten")) frmeigenelisten.jumptoafterloading.setactive(frmeigenelisten.GridView.CurrentCell, frmeigenelisten.currentliste);
            loadbereich(currentbereich, "");
        }

        private void funktionenToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The check mark is synchronised with the current mode each time the menu opens.
            mi_privacymode.Checked = privacymode;
        }

        private void menuitem_update_Click(object sender, EventArgs e)
        {
            launchhelp();
        }

        /// <summary>
        /// Starts the program that the menu item's Tag names (calculator, on-screen keyboard,
        /// editor).
        /// </summary>
        private void taschenrechnerToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The Tag is passed to Process.Start as a file name; any failure to start is shown
                // as an error message with its reason.
                Process.Start(((ToolStripMenuItem)sender).Tag.ToString());
            }
            catch (Exception ex)
            {
                showerrormsg("Das Programm konnte nicht gestartet werden: " + ex.Message);
            }
        }

        private void checkBox_debugmode_CheckedChanged(object sender, EventArgs e)
        {
            debugmode = checkBox_debugmode.Checked;
        }

        private void button1_Click_10(object sender, EventArgs e)
        {
            // The empty name saves to the default log path; the success result is not shown.
            saveapplog("");
        }
        #endregion

        #region Virtuelle Tastatur
        private void toolStripButton_keyboard_Click(object sender, EventArgs e)
        {
            // The keyboard is built only when the panel becomes visible; hiding it leaves the keys
            // as they are.
            panel_bildschirmtastatur.Visible = !panel_bildschirmtastatur.Visible;
            if (panel_bildschirmtastatur.Visible)
            {
                loadkeyboard();
            }
        }

        private void toolStripButton_keyboard_DropDownOpening(object sender, EventArgs e)
        {
            // -1 marks the automatic key size; 0 to 3 are the fixed sizes, each with its own menu
            // item.
            mi_keyboardfontsize_auto.Checked = database.options.keyboardkeysize == -1;
            mi_keyboardfontsize_0.Checked = database.options.keyboardkeysize == 0;
            mi_keyboardfontsize_1.Checked = database.options.keyboardkeysize == 1;
            mi_keyboardfontsize_2.Checked = database.options.keyboardkeysize == 2;
            mi_keyboardfontsize_3.Checked = database.options.keyboardkeysize == 3;
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // Each size item carries its size number as its Tag; a non-numeric Tag raises a
            // FormatException.
            database.options.keyboardkeysize = Convert.ToInt32(((ToolStripMenuItem)sender).Tag.ToString());
            loadkeyboard();
        }

        private void eigeneSchaltflächenFestlegenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The keyboard is rebuilt only when the configuration dialog is confirmed with OK.
            if (frmconfigurekeyboard.ShowDialog(this) == DialogResult.OK)
            {
                loadkeyboard();
            }
        }
        #endregion

        /// <summary>
        /// Sets every row of a grid to the height its font needs.
        /// </summary>
        public void SetGridviewRowsToFontSize(DataGridView grid, bool autosize)
        {
            // Without autosize the template's current height is reapplied to all existing rows.
            int height = grid.RowTemplate.Height;
            if (autosize)
            {
                // The height is the cell font's height (the grid font when none is set), rounded
                // up, plus 8 pixels; a 15.3-pixel font gives 16 + 8 = 24.
                height = (int)Math.Ceiling(grid.DefaultCellStyle.Font == null ? grid.Font.GetHeight() : grid.DefaultCellStyle.Font.GetHeight()) + 8;
            }
            // Setting the template as well makes rows added later get the same height.
            grid.RowTemplate.Height = height;
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Height = height;
            }
        }
    }
}

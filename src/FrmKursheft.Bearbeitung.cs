/*
 * Handles the editing side of the course-book window: it loads a course-book entry into the rich
 * text box, writes edits back to the current class, and creates, recolours, renames and deletes
 * entries and units. It also formats and searches text and works out where timetable items sit on
 * the picture box. The class being edited is always looked up through
 * mainform.klassen[mainform.currentklassenidx], and allesok is checked first. Changes to the data
 * follow a set order: check the index, call saveundopoint with the method name held in
 * mainform.debuginfo, change the item, then redraw with loadkursheft. The shared working flag is
 * set while code fills the text box, so the change handlers do not store that text back as a user
 * edit.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Notenverwaltung2014;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Fenster für die Erfassung des Kurshefts (Stundendokumentation)
    /// </summary>
    public partial class FrmKursheft : Form
    {
        /// <summary>
        /// Works out the top-left pixel of one timetable item. X comes from the day's column
        /// marker. Y comes from the time-row marker the item falls under. (-1, -1) means the day is
        /// not shown.
        /// </summary>
        Point getitemdrawpoint(int stundenplanidx, int itemidx)
        {
            #region doc
            // Diese Funktion erwartet das ausgewählte Stundenplan-Array und den ausgewählten Eintrag in
            // diesem Array als Übergabeparameter. Anschließend berechnet die Funktion die "obere linke Ecke"
            // des Items auf der picturebox (indem die Gegebenheiten berücksichtigt werden)
            // Funktion gibt das errechnete Zeigerobjekt zurück.
            #endregion
            #region calc
            // Zunächst ist zu prüfen, ob der Tag des entsprechenden Eintrags überhaupt auzgewiesen werden soll:
            int sday = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].day;
            // Days are zero-based column indexes, so a day equal to the configured day count is
            // already outside the drawn columns. For example, with 5 days shown, day 5 gets (-1,
            // -1).
            if (sday >= mainform.database.options.default_stundenplan_maxtage)
            {
                return new Point(-1, -1);
            }
            // Nun können Eintragszeiten und Allgemeineinstellungen betrachtet werden:
            int sstarttime = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].starttime;
            // Y stays -1 when no time marker starts at or before the item, and that -1 is then
            // returned with a valid X.
            int ypos = -1;
            // The scan runs from the last marker backwards and stops at the first marker whose
            // start time is not after the item's start. The item is placed relative to that
            // marker's row.
            for (int i = timemarker.Count - 1; i >= 0; i--)
            {
                if (sstarttime >= timemarker[i].starttime)
                {
                    // The offset from the marker's start time in minutes is added as pixels, plus
                    // one pixel to keep clear of the marker line. Example: a marker at Y=100
                    // starting at 730 and an item starting at 815 gives Y=146.
                    ypos = timemarker[i].leftcorner.Y + (zeitinminuten(sstarttime) - zeitinminuten(timemarker[i].starttime)) + 1;
                    break;
                }
            }
            // datemarker is indexed directly by day. Only the upper bound was checked above, so
            // the day must also be non-negative.
            TimeMarker tagesmarker = datemarker[sday];
            Point drawpoint = new Point(tagesmarker.leftcorner.X, ypos);
            return drawpoint;
            #endregion
        }
        /// <summary>
        /// Gives the pixel size of one timetable item. The width is one day column, and the height
        /// follows the item's length in minutes, so it lines up with the Y from getitemdrawpoint.
        /// </summary>
        Size getitemdrawsize(int stundenplanidx, int itemidx)
        {
            #region doc
            // Diese Funktion erwartet das ausgewählte Stundenplan-Array und den ausgewählten Eintrag in
            // diesem Array als Übergabeparameter.
            // Funktion berechnet anschließend die grundsätzliche Größe des String-Objektes.
            #endregion
            #region calc
            // Zunächst muss die Start- und Endzeit des vorhandenen Eintrages aufgerufen werden:
            int sstarttime = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].starttime;
            // The end time is read the same way as the start time. An end before the start gives a
            // negative duration, and so a negative height.
            int sendtime = mainform.database.stundenplaene.stundenplan[stundenplanidx].items[itemidx].endtime;
            // Nun wird die Größe des Eintrags berechnet:
            int wsize = datesize.Width; // kann abgelesen werden
            int hsize;
            // The times are hhmm, so the duration is taken in real minutes, one pixel a minute.
            int dauer = zeitinminuten(sendtime) - zeitinminuten(sstarttime);
            // Exactly 60 minutes takes the else branch. For example, 800 to 900 gives 60 - 2 = 58
            // pixels, with no correction.
            if (dauer > 60)
            {
                // corrector adds one pixel per full hour for the gaps between the hour rows.
                int corrector = dauer / 60;
                // Example: start 1000 and end 1130 give 90 minutes, corrector = 1, so the height
                // is 90 + 1 - 2 = 89.
                hsize = dauer + corrector - 2;
            }
            else
            {
                // The two pixels taken off keep neighbouring items from touching. A zero or
                // one-minute duration gives a height of 0 or below.
                hsize = dauer - 2;
            }
            // Example for a longer item: 150 minutes gives corrector 2, so the height is 150 + 2 -
            // 2 = 150.
            Size drawsize = new Size(wsize, hsize);
            return drawsize;
            #endregion
        }
        /// <summary>
        /// Shows the course-book entry at idx in textBox_text and records idx on the class.
        /// </summary>
        void loadeintrag(int idx)
        {
            #region doc
            // Diese Funktion erwartet den Index des zu startenden Eintrags.
            // Löscht ggf. zunächst die alte Zusammensetzung mit dem folgenden Code, ehe auf den neuen Eintrag zugegriffen wird.
            // Danach prüft Sie, ob es diesen Eintrag überhaupt gibt
            #endregion
            setfontcontrols(false);
            // Both Text and Rtf are cleared before any check. If the class state or the index is
            // invalid, the box is left empty instead of showing the previous entry.
            this.textBox_text.Text = "";
            this.textBox_text.Rtf = "";
            // allesok is checked before the class lookup below, so that indexing mainform.klassen
            // is valid.
            if (!allesok()) return;
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            // An index of -1 or past the end returns here, after the box was cleared.
            if (idx < 0 || idx >= thisklasse.kursheft.items.Count) return;
            // The loaded index is stored on the class as a string in _currentflags.
            thisklasse._currentflags = idx.ToString();
            // The working flag makes textBox_text_TextChanged return early. Without it, filling
            // the box would save an undo point and rewrite the entry's text.
            working = true;
            // Stored text that contains the RTF marker is loaded as RTF. Anything else is loaded
            // as plain text.
            if (thisklasse.kursheft.items[idx].text.IndexOf("\\rtf") > -1)
            {
                textBox_text.Rtf = thisklasse.kursheft.items[idx].text;
            }
            else
            {
                textBox_text.Text = thisklasse.kursheft.items[idx].text;
            }
            if (this.textBox_text.CanFocus)
            {
                // An entry still holding the "Thema der Stunde:" template text is fully selected,
                // so the first keystroke replaces the template.
                if (this.textBox_text.Text.IndexOf("Thema der Stunde:", 0, this.textBox_text.Text.Length) > -1)
                {
                    this.textBox_text.SelectAll();
                }
                this.textBox_text.Focus();
            }
            // working is reset before the formatting controls are switched back on, so later edits
            // count as user changes again.
            working = false;
            setfontcontrols(true);
        }
        void setfontcontrols(bool enable)
        {}
        void toolStripButton7_ButtonClick(System.Object sender, System.EventArgs e)
        {
            this.createneweintrag(true);
        }
        void button_neueinheitclick(System.Object sender, System.EventArgs e)
        {
            this.createneweintrag(false);
        }
        
        /// <summary>
        /// Opens the dialog for a new entry (eintragung = true) or a new unit (false), then loads
        /// the result and gives the text box focus for typing.
        /// </summary>
        void createneweintrag(bool eintragung)
        {
            #region doc
            // Funktion öffnet die empfohlenen Dialoge für das Einfügen eines neuen Einraes oder einer neuen Einheit.
            // Im Zuge dieser Dialoge muss festgelegt werden um welche Information es sich genau handelt und welche Grundinformationen 
            // verfügbar sind.
            #endregion
            #region calc
            if (!allesok()) return;
            // Any exception in the dialogs or while loading is written to the main form's log and
            // not passed on.
            try
            {
                ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
                // The capacity check runs before any dialog opens. A full course book only shows
                // the limit message.
                if (thisklasse.kursheft.items.Count >= ClassKlasse.maxkursheftitems)
                {
                    MessageBox.Show(this, "Das Kursheft kann maximal " + ClassKlasse.maxkursheftitems + " Einträge umfassen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int newidx = -1;
                // ZUERST: Soll ein Eintrag hinzugefügt werden?
                if (eintragung)
                {
                    // The current unit is passed to the dialog. A return of -1 means no entry was
                    // created.
                    newidx = frmeditkursheftitem.CreateNewEintragung(currenteinheit);
                    if (newidx > -1)
                    {
                        // currenteinheit takes the new entry's unit, so the next new entry starts
                        // from the same unit.
                        currenteinheit = thisklasse.kursheft.items[newidx].einheit;
                        loadkursheft(newidx, "");
                        textBox_text.SelectAll();
                        textBox_text.Focus();
                    }
                }
                else  // andernfalls soll eine neue Einheit hinzugefügt werden
                {
                    // A null or empty unit string means the dialog was cancelled.
                    string einheit = frmeditkursheftitem.CreateNewEinheit();
                    if (!string.IsNullOrEmpty(einheit))
                    {
                        currenteinheit = einheit;
                        // The new unit is found by comparing each item's id with the string the
                        // dialog returned. Only the first match is loaded.
                        for (int i = 0; i < thisklasse.kursheft.items.Count; i++)
                        {
                            if (thisklasse.kursheft.items[i].id.Equals(einheit))
                            {
                                loadkursheft(i, "");
                                break;
                            }
                        }
                        // The text box is selected and focused even when no matching item was
                        // found.
                        textBox_text.SelectAll();
                        textBox_text.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                mainform.addtolog("Kursheft: CreateNewEintrag ERROR: " + ex.Message, false);
            }
            #endregion
        }
        /// <summary>
        /// Creates the two helper dialogs once per window and ties their lifetime to the window.
        /// </summary>
        void FrmKursheft_Load(System.Object sender, System.EventArgs e)
        {
            #region doc
            // Wird eine neue Instanz erstellt, werden einige globale Variablen erstellt.
            // Anschließend wird der Dialog FrmEditKursheftItem referenziert.
            #endregion
            this.frmeditkursheftitem = new FrmEditKursheftItem(mainform);
            this.frmdlgneuerstundenplaneintrag = new FrmDlgNeuerStundenplanEintrag(mainform);
            // The dialogs are disposed together with this form through the Disposed event.
            this.Disposed += (o, a) => { frmeditkursheftitem.Dispose(); frmdlgneuerstundenplaneintrag.Dispose(); };
        }
        /// <summary>
        /// Funktion steuert unter Berücksichtigung des Textfeldes der einzelnen Kursheftelemente das Erscheinen in der Lupendarstellung.
        /// Bearbeitet das Element die Textboxen der Kursheftinformationen speichert die Lupendarstellung automatisch diese Änderungen und
        /// überträgt diese in dessen Inhalt.
        /// </summary>
        void textBox_text_TextChanged(System.Object sender, System.EventArgs e)
        {
            #region doc
            // Diese Funktion greift unter Umständen auf andere Funktionen zurück.
            // Des Weiteren ist diese Funktion unentbehrlich für die Wiedergabe der Werte
            #endregion
            if (!allesok()) return;
            // The edit is written to the item at kursheft.selectedidx, not to the index recorded
            // by loadeintrag.
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            // The handler does nothing while code fills the box (working) or when no valid item is
            // selected.
            if (working || thisklasse.kursheft.selectedidx < 0 || thisklasse.kursheft.selectedidx >= thisklasse.kursheft.items.Count)
            {
                return;
            }
            // Speichern eines Undopunktes:
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // An undo point is saved on every text change that passes the guard, before the new
            // text is written.
            mainform.saveundopoint(mainform.debuginfo);
            // Neuzuweisung der Werte in die Lupe (falls dort Änderungen vorgenommen wurden)
            if (string.IsNullOrEmpty(textBox_text.Text.Trim()))
            {
                // Text made only of whitespace is stored as an empty string instead of as an RTF
                // document.
                thisklasse.kursheft.items[thisklasse.kursheft.selectedidx].text = "";
            }
            else
            {
                // Any other text is stored in RTF form from the box, so formatting is kept with
                // the entry.
                thisklasse.kursheft.items[thisklasse.kursheft.selectedidx].text = common.getrtf(textBox_text);
            }
        }
        void button9_Click(System.Object sender, System.EventArgs e)
        {
        }
        void gelbToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // The menu item's Tag holds the colour index as text. It is converted to a number
            // before being passed on.
            this.changeitemcolor(System.Convert.ToInt16(((ToolStripMenuItem)sender).Tag));
        }
        /// <summary>
        /// Funktion ändert die Farbe eines Kursheftelements.
        /// </summary>
        void changeitemcolor(int coloridx, int itemidx = -1)
        {
            #region calc
            // Sets the colour index of one item (the selected item when itemidx is -1), saves an
            // undo point first, and redraws with that item selected.
            if (!allesok()) return;
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            if (itemidx == -1) itemidx = thisklasse.kursheft.selectedidx;
            // The default -1 is replaced by the selection before the range check, so an empty
            // selection (-1) also ends here.
            if (working || itemidx < 0 || itemidx >= thisklasse.kursheft.items.Count) return;
            // Speichern eines Undopunktes:
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            thisklasse.kursheft.items[itemidx].color = coloridx;
            this.loadkursheft(itemidx, "");
            #endregion
        }
        /// <summary>
        /// Moves the selected item to the unit whose identifier is stored as text in the clicked
        /// menu item's Tag.
        /// </summary>
        void editeinheit(System.Object sender, System.EventArgs e)
        {
            if (!allesok()) return;
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            if (working || thisklasse.kursheft.selectedidx < 0 || thisklasse.kursheft.selectedidx >= thisklasse.kursheft.items.Count) return;
            // Speichern eines Undopunktes:
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            string einheit = ((ToolStripMenuItem)sender).Tag.ToString();
            thisklasse.kursheft.items[thisklasse.kursheft.selectedidx].einheit = einheit;
            this.loadkursheft(thisklasse.kursheft.selectedidx, "");
        }
        void toolStripButton1_DropDownOpening(System.Object sender, System.EventArgs e)
        {
        }
        void titelÄndernToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Eintrag ändern
            this.doedittitle();
        }
        /// <summary>
        /// Asks for a new title for an item (the selected one by default) and stores it.
        /// </summary>
        void doedittitle(int itemidx = -1)
        {
            #region doc
            // Funktion prüft, ob alle Elemente i.O. sind, ehe diese den Kurshefteintrag (also den Inhalt des Kurshefteintrags) mit der 
            // Funktion veranlasst, die Titelelemente zu aktualisieren.
            #endregion
            if (!allesok()) return;
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            // The guard checks the selection even when an explicit itemidx is passed, so the
            // method needs a valid selection either way.
            if (working || thisklasse.kursheft.selectedidx < 0 || thisklasse.kursheft.selectedidx >= thisklasse.kursheft.items.Count) return;
            // Speichern eines Undopunktes:
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            if (itemidx == -1) itemidx = thisklasse.kursheft.selectedidx;
            string titel = thisklasse.kursheft.items[itemidx].titel;
            string returntext;
            // A false return means the input was cancelled, and the title stays unchanged.
            if (!mainform.frminput.inputquery("Titel bearbeiten", "Geben Sie den neuen Titel ein:", titel, out returntext, false, 35))
            {
                return;
            }
            thisklasse.kursheft.items[itemidx].titel = returntext;
            this.loadkursheft(-1, "");
        }
        /// <summary>
        /// Deletes a unit or a single entry after asking for confirmation. The undo point is saved
        /// only after the user says yes, so a declined delete leaves no undo point.
        /// </summary>
        void dodelete(int itemidx = -1)
        {
            #region doc
            // Funktion prüft die einzelnen Elemente der Klasse. Zudem wird geprüft, ob Einheiten oder Kurshefteinträge vorliegen, um sie 
            // an der vorgesehenen Stelle mittels "Removekurshefteinheit" und "Removekursheftitem" zu enfernen.
            #endregion
            if (!allesok()) return;
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            if (working || thisklasse.kursheft.selectedidx < 0 || thisklasse.kursheft.selectedidx >= thisklasse.kursheft.items.Count) return;
            if (itemidx == -1) itemidx = thisklasse.kursheft.selectedidx;
            // Units and entries are removed by different ClassKlasse methods, both keyed by the
            // item's id.
            if (thisklasse.kursheft.items[itemidx].iseinheit)
            {
                // ist eine Einheit
                if (MessageBox.Show("Soll die Einheit \"" + thisklasse.kursheft.items[itemidx].titel + "\" wirklich gelöscht werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                // Speichern eines Undopunktes:
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                thisklasse.removekurshefteinheit(thisklasse.kursheft.items[itemidx].id, "");
                this.loadkursheft(-1, "");
            }
            else
            {
                if (MessageBox.Show("Soll der Kurshefteintrag \"" + thisklasse.kursheft.items[itemidx].titel + "\" wirklich gelöscht werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                // Speichern eines Undopunktes:
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);
                thisklasse.removekursheftitem(thisklasse.kursheft.items[itemidx].id);
                this.loadkursheft(-1, "");
            }
        }
        /// <summary>
        /// Clears the whole course book after confirmation, saves an undo point before clearing,
        /// and reloads with index 0.
        /// </summary>
        void allesLöschenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Sicherheitsabfrage
            if (!allesok()) return;
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            if (MessageBox.Show("Sollen alle Eintragungen des Kursheftes gelöscht werden?", "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // Speichern eines Undopunktes:
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            thisklasse.clearkursheft();
            this.loadkursheft(0, "");
        }

        /// <summary>
        /// Rebuilds the "add from" submenu every time it opens, with one entry per performance area
        /// of the current class.
        /// </summary>
        void toolStripButton7_DropDownOpening(System.Object sender, System.EventArgs e)
        {
            // The submenu is cleared before the allesok check, so an invalid class state leaves it
            // empty and not stale.
            mi_add.DropDownItems.Clear();
            if (!allesok()) return;
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            ToolStripMenuItem itm;
            for (int i = 0; i < thisklasse.leistungserfassung.leistungsbereiche.Count; i++)
            {
                itm = new ToolStripMenuItem();
                itm.Text = "Einfügen aus: \"" + thisklasse.leistungserfassung.leistungsbereiche[i].caption + "\" (" + thisklasse.leistungserfassung.leistungsbereiche[i].eintragungen.Count + " Eintragungen)";
                // Areas with no entries are listed but disabled.
                itm.Enabled = thisklasse.leistungserfassung.leistungsbereiche[i].eintragungen.Count > 0;
                // The area id goes into the Tag, where newmenu_Click reads it back. A new menu
                // item is created each time, so Click handlers do not pile up on one item.
                itm.Tag = thisklasse.leistungserfassung.leistungsbereiche[i].bereichsid;
                itm.Click += newmenu_Click;
                mi_add.DropDownItems.Add(itm);
            }
        }
        void newmenu_Click(System.Object sender, System.EventArgs e)
        {
            #region doc
            // Diese Funktion erwartet die Bereichs-ID im Tag des angeklickten Menüeintrags.
            // Alle Eintragungen dieses Bereichs (ohne Trenner) werden als Kursheftitems angelegt.
            #endregion
            if (!allesok()) return;
            // Speichern eines Undopunktes:
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The undo point is saved before the capacity check, so one is stored even when the
            // limit message stops the insert.
            mainform.saveundopoint(mainform.debuginfo);
            ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
            if (thisklasse.kursheft.items.Count >= ClassKlasse.maxkursheftitems)
            {
                MessageBox.Show(this, "Das Kursheft kann maximal " + ClassKlasse.maxkursheftitems + " Einträge umfassen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The clicked item's Tag holds the area id set in toolStripButton7_DropDownOpening.
            string bereichsid = ((ToolStripMenuItem)sender).Tag.ToString();
            // jetzt im passenden Bereich alle Eintragungen in den Kursheftitems anlegen:
            List<string> items = new List<string>();
            // Every area whose id matches adds its captions, in list order.
            for (int i = 0; i < thisklasse.leistungserfassung.leistungsbereiche.Count; i++)
            {
                if (thisklasse.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(bereichsid))
                {
                    for (int j = 0; j < thisklasse.leistungserfassung.leistungsbereiche[i].eintragungen.Count; j++)
                    {
                        // Separator entries are skipped, so only real captions become course-book
                        // items.
                        if (!thisklasse.leistungserfassung.leistungsbereiche[i].eintragungen[j].separator)
                        {
                            items.Add(thisklasse.leistungserfassung.leistungsbereiche[i].eintragungen[j].caption);
                        }
                    }
                }
            }
            // All collected captions are added in one call. The returned index is then loaded as
            // the selection.
            int newidx = thisklasse.addkursheftitems(items, 0, "");
            this.loadkursheft(newidx, "");
        }
        void toolStripButton1_Click(System.Object sender, System.EventArgs e)
        {
        }

        void rotToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // The Tag holds an HTML colour string such as "#FF0000", which ColorTranslator turns
            // into a Color.
            Color mycolor = ColorTranslator.FromHtml(((ToolStripMenuItem)sender).Tag.ToString());

                changetextcolor(mycolor);
                
        }
        /// <summary>
        /// Applies a text colour to the selection of whichever rich text box has focus and
        /// remembers the colour for the colour button.
        /// </summary>
        void changetextcolor(Color c)
        {
            RichTextBox working_richtextbox = null;
            if (textBox_text.Focused) working_richtextbox = textBox_text;
            // The notes box is checked second, so it would win if both reported focus.
            if (textBox_notes.Focused) working_richtextbox = textBox_notes;
            if (working_richtextbox == null) return;
            // An empty box is left alone, so there is nothing to colour and nothing to save.
            if (string.IsNullOrEmpty(working_richtextbox.Text)) return;
            // The colour is kept in HTML form in the button's Tag. but_color_ButtonClick can then
            // apply it again without a dialog.
            this.but_color.Tag = ColorTranslator.ToHtml(c);
            working_richtextbox.SelectionColor = c;
            // Setting the length to 0 collapses the selection after colouring, so the new colour
            // shows without the selection highlight.
            working_richtextbox.SelectionLength = 0;
            working_richtextbox.Focus();
            formatspeichern(working_richtextbox);
        }
        /// <summary>
        /// Stores the box a format button has changed: under Mono, setting the selection's font or
        /// colour raises no TextChanged.
        /// </summary>
        void formatspeichern(RichTextBox box)
        {
            // Any box other than textBox_text is saved through the notes handler.
            if (box == textBox_text) textBox_text_TextChanged(box, EventArgs.Empty);
            else textBox_notes_TextChanged(box, EventArgs.Empty);
        }
        /// <summary>
        /// Opens the colour dialog, starting from the last used colour, or black when none is
        /// stored.
        /// </summary>
        void wählenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Eigene Farbe wählen:
            Color mycolor = Color.Black;
            if (!string.IsNullOrEmpty(this.but_color.Tag.ToString()))
            {
                mycolor = ColorTranslator.FromHtml(this.but_color.Tag.ToString());
            }
            colorDialog1.Color = mycolor;
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.changetextcolor(colorDialog1.Color);
            }
        }
        /// <summary>
        /// Applies the remembered colour at once. Only when no colour is stored yet does it open
        /// the dialog, starting from black.
        /// </summary>
        void but_color_ButtonClick(System.Object sender, System.EventArgs e)
        {
            Color mycolor = Color.Black;
            if (!string.IsNullOrEmpty(this.but_color.Tag.ToString()))
            {
                mycolor = ColorTranslator.FromHtml(this.but_color.Tag.ToString());
                this.changetextcolor(mycolor);
            }
            else
            {
                colorDialog1.Color = mycolor;
                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.changetextcolor(colorDialog1.Color);
                }
            }
        }
        /// <summary>
        /// Turns bold on or off for the selection in the focused rich text box, then saves that
        /// box.
        /// </summary>
        void toolStripButton2_Click(System.Object sender, System.EventArgs e)
        {
            // fett:
            RichTextBox working_richtextbox = null;
            if (textBox_text.Focused) working_richtextbox = textBox_text;
            if (textBox_notes.Focused) working_richtextbox = textBox_notes;
            if (working_richtextbox == null) return;
            if (string.IsNullOrEmpty(working_richtextbox.Text)) return;

            // Any exception while building the new font is dropped, and the box is then not saved.
            try
            {
                // SelectionFont is null when the selection spans several fonts, and then nothing
                // changes.
                if (working_richtextbox.SelectionFont == null) return;
                FontStyle myfntstyle = working_richtextbox.SelectionFont.Style;
                float myfntsize = working_richtextbox.SelectionFont.Size;
                // Bold is switched by setting or clearing only its flag, so italic and underline
                // stay as they are.
                if ((myfntstyle & FontStyle.Bold) == 0)
                {
                    myfntstyle = myfntstyle | FontStyle.Bold;
                }
                else
                {
                    myfntstyle = myfntstyle & ~FontStyle.Bold;
                }
                // The new font takes the box's own font name and the selection's size and style. A
                // selection in another font family therefore changes to the box font.
                working_richtextbox.SelectionFont = new Font(working_richtextbox.Font.Name, myfntsize, myfntstyle);
                working_richtextbox.Focus();
                formatspeichern(working_richtextbox);
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Turns italic on or off for the selection of the focused box, in the same way as bold.
        /// </summary>
        void toolStripButton3_Click(System.Object sender, System.EventArgs e)
        {
            // kursiv:
            RichTextBox working_richtextbox = null;
            if (textBox_text.Focused) working_richtextbox = textBox_text;
            if (textBox_notes.Focused) working_richtextbox = textBox_notes;
            if (working_richtextbox == null) return;
            if (string.IsNullOrEmpty(working_richtextbox.Text)) return;

            if (working_richtextbox.SelectionFont == null) return;
            FontStyle myfntstyle = working_richtextbox.SelectionFont.Style;
            float myfntsize = working_richtextbox.SelectionFont.Size;
            if ((myfntstyle & FontStyle.Italic) == 0)
            {
                myfntstyle = myfntstyle | FontStyle.Italic;
            }
            else
            {
                myfntstyle = myfntstyle & ~FontStyle.Italic;
            }
            working_richtextbox.SelectionFont = new Font(working_richtextbox.Font.Name, myfntsize, myfntstyle);
            working_richtextbox.Focus();
            formatspeichern(working_richtextbox);
        }
        /// <summary>
        /// Turns underline on or off for the selection of the focused box, in the same way as bold.
        /// </summary>
        void toolStripButton4_Click(System.Object sender, System.EventArgs e)
        {
            // Unterstrichen:
            RichTextBox working_richtextbox = null;
            if (textBox_text.Focused) working_richtextbox = textBox_text;
            if (textBox_notes.Focused) working_richtextbox = textBox_notes;
            if (working_richtextbox == null) return;
            if (string.IsNullOrEmpty(working_richtextbox.Text)) return;

            if (working_richtextbox.SelectionFont == null) return;
            FontStyle myfntstyle = working_richtextbox.SelectionFont.Style;
            float myfntsize = working_richtextbox.SelectionFont.Size;
            if ((myfntstyle & FontStyle.Underline) == 0)
            {
                myfntstyle = myfntstyle | FontStyle.Underline;
            }
            else
            {
                myfntstyle = myfntstyle & ~FontStyle.Underline;
            }
            working_richtextbox.SelectionFont = new Font(working_richtextbox.Font.Name, myfntsize, myfntstyle);
            working_richtextbox.Focus();
            formatspeichern(working_richtextbox);
        }
        /// <summary>
        /// Changes the selection's font size by the signed step stored in the clicked button's Tag.
        /// </summary>
        void toolStripButton6_Click(System.Object sender, System.EventArgs e)
        {
            // schriftgröße
            RichTextBox working_richtextbox = null;
            if (textBox_text.Focused) working_richtextbox = textBox_text;
            if (textBox_notes.Focused) working_richtextbox = textBox_notes;
            if (working_richtextbox == null) return;
            if (string.IsNullOrEmpty(working_richtextbox.Text)) return;

            int i = System.Convert.ToInt16(((ToolStripButton)sender).Tag.ToString());
            int myfntsize;
            if (working_richtextbox.SelectionFont == null) return;
            // The float size is rounded to a whole number before the step is added.
            myfntsize = System.Convert.ToInt16(working_richtextbox.SelectionFont.Size);
            myfntsize += i;
            // The result is kept between 8 and 20. For example, size 19 with a step of +2 gives
            // 21, which becomes 20.
            if (myfntsize > 20) myfntsize = 20;
            if (myfntsize < 8) myfntsize = 8;
            working_richtextbox.SelectionFont = new Font(working_richtextbox.Font.Name, myfntsize, working_richtextbox.SelectionFont.Style);
            working_richtextbox.Focus();
            formatspeichern(working_richtextbox);
        }
        /// <summary>
        /// Resets the whole focused box to its own font, regular style and black, then saves it.
        /// </summary>
        void but_clear_Click(System.Object sender, System.EventArgs e)
        {
            // Formatierung aufheben
            RichTextBox working_richtextbox = null;
            if (textBox_text.Focused) working_richtextbox = textBox_text;
            if (textBox_notes.Focused) working_richtextbox = textBox_notes;
            if (working_richtextbox == null) return;
            if (string.IsNullOrEmpty(working_richtextbox.Text)) return;

            working_richtextbox.SelectAll();
            working_richtextbox.SelectionFont = new Font(working_richtextbox.Font.Name, working_richtextbox.Font.Size, FontStyle.Regular);
            working_richtextbox.SelectionColor = Color.Black;
            working_richtextbox.SelectionLength = 0;
            working_richtextbox.Focus();
            formatspeichern(working_richtextbox);
        }
        void button1_Click(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Pastes clipboard text into the focused box. The notes box is also chosen whenever
        /// button_noentries is visible, even if the entry box has focus.
        /// </summary>
        void but_paste_Click(System.Object sender, System.EventArgs e)
        {
            // Einfügen
            RichTextBox working_richtextbox = null;
            if (textBox_text.Focused) working_richtextbox = textBox_text;
            if (textBox_notes.Focused || button_noentries.Visible) working_richtextbox = textBox_notes;
            if (working_richtextbox == null) return;
            // Nothing happens unless the clipboard holds text.
            if (!Clipboard.ContainsText()) return;
            working_richtextbox.Paste();
        }
        /// <summary>
        /// Stores the notes box in RTF form on the current class and marks the data as unsaved.
        /// Unlike entry text, no undo point is saved here.
        /// </summary>
        void textBox_notes_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (working) return;
            if (!allesok()) return;
            mainform.klassen[mainform.currentklassenidx].notes = common.getrtf(textBox_notes);
            mainform.setunsavedchanges(true);

        }
        void mi_add_MouseEnter(object sender, EventArgs e)
        {
            common.ToolStripMouseEnter(sender, e);
        }
        void mi_add_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }
        void but_find_Click(System.Object sender, System.EventArgs e)
        {
            findtext(this.textbox_find.Text);
        }
        /// <summary>
        /// Searches the course-book entries, or the class notes, for text with case ignored,
        /// starting after the current selection and wrapping round once.
        /// </summary>
        void findtext(string text)
        {
            try
            {
                // The search text is trimmed first. A blank search only asks for input and returns
                // focus to the search field.
                text = text.Trim();
                if (string.IsNullOrEmpty(text))
                {
                    MessageBox.Show(this, "Bitte Suchtext eingeben.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.textbox_find.Focus();
                    return;
                }
                if (!allesok()) return;
                ClassKlasse thisklasse = mainform.klassen[mainform.currentklassenidx];
                // The trimmed text is kept on the course book as lastfindtext.
                thisklasse.kursheft.lastfindtext = text;
                int newidx;
                string checktext = "";
                // A hidden RichTextBox turns stored RTF into plain text. Positions found there
                // then match the plain text in the visible boxes.
                RichTextBox rtb = new RichTextBox();
                int textfoundpos = -1;
                // With no entries, only the class notes are searched, and the match is selected in
                // the notes box.
                if (thisklasse.kursheft.items.Count == 0)
                {
                    checktext = thisklasse.notes;
                    if (checktext.IndexOf("\\rtf",StringComparison.CurrentCultureIgnoreCase) > -1)
                    {
                        rtb.Rtf = checktext;
                        checktext = rtb.Text;
                    }
                    textfoundpos = checktext.IndexOf(text, StringComparison.InvariantCultureIgnoreCase);
                    if (textfoundpos > -1 && !string.IsNullOrEmpty(textBox_notes.Text))
                    {
                        this.textBox_notes.SelectionStart = textfoundpos;
                        this.textBox_notes.SelectionLength = text.Length;
                    }
                    if (textfoundpos == -1)
                    {
                        MessageBox.Show(this, "Der Suchtext konnte nicht gefunden werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // The search starts at the entry after the selection and goes back to 0 at the
                    // end. For example, with 5 items and item 4 selected, it starts at 0.
                    newidx = thisklasse.kursheft.selectedidx + 1;
                    if (newidx >= thisklasse.kursheft.items.Count)
                    {
                        newidx = 0;
                    }
                    do
                    {
                        for (int i = newidx; i < thisklasse.kursheft.items.Count; i++)
                        {
                            // focusedtextbox decides the target. "ITEM" searches each entry's
                            // text; any other value checks the same class notes on every pass.
                            if (this.focusedtextbox.Equals("ITEM"))
                            {
                                checktext = thisklasse.kursheft.items[i].text;
                                if (checktext.IndexOf("\\rtf",StringComparison.CurrentCultureIgnoreCase) > -1)
                                {
                                    rtb.Rtf = checktext;
                                    checktext = rtb.Text;
                                }
                            }
                            else
                            {
                                checktext = thisklasse.notes;
                                if (checktext.IndexOf("\\rtf",StringComparison.CurrentCultureIgnoreCase) > -1)
                                {
                                    rtb.Rtf = checktext;
                                    checktext = rtb.Text;
                                }
                            }
                            textfoundpos = checktext.IndexOf(text, StringComparison.InvariantCultureIgnoreCase);
                            if (textfoundpos > -1)
                            {
                                if (focusedtextbox.Equals("ITEM"))
                                {
                                    // The matching entry is loaded first, then the found range is
                                    // selected in the entry box.
                                    loadkursheft(i, "");
                                    // If the loaded box is empty, the inner loop stops without a
                                    // selection. textfoundpos is still set, so no "not found"
                                    // message is shown.
                                    if (string.IsNullOrEmpty(textBox_text.Text))
                                        break;
                                    this.textBox_text.SelectionStart = textfoundpos;
                                    this.textBox_text.SelectionLength = text.Length;
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(this.textBox_notes.Text))
                                        break;
                                    this.textBox_notes.SelectionStart = textfoundpos;
                                    this.textBox_notes.SelectionLength = text.Length;
                                }
                                break;
                            }
                        }
                        // On a miss, a search that began after 0 restarts once from 0 and scans
                        // the whole list. A search that began at 0 reports "not found". Example: 5
                        // items, item 2 selected, so the search starts at 3. Items 3 and 4 miss,
                        // the search restarts from 0, and a match in item 1 loads item 1.
                        if (textfoundpos == -1)
                        {
                            if (newidx > 0)
                            {
                                newidx = 0;
                            }
                            else
                            {
                                MessageBox.Show(this, "Der Suchtext konnte nicht gefunden werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    while (true);
                }
                // The hidden converter box is disposed and focus goes back to the search field for
                // the next search.
                rtb.Dispose();
                this.textbox_find.Focus();
            }
            catch (Exception ex)
            {
                // Errors during the search are written to the log with their message and not
                // passed on.
                mainform.addtolog("Kursheft: FindText ERROR: " + ex.Message, false);
            }
        }

        void textbox_find_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Enter key runs the same search as the search button.
            if (e.KeyCode == Keys.Return)
            {
                findtext(this.textbox_find.Text);
            }
        }
        /// <summary>
        /// The context menu is shared by the rich text boxes. SourceControl is the box it was
        /// opened on.
        /// </summary>
        void kopierenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ((RichTextBox)this.contextMenu_edit.SourceControl).Copy();
        }
        void einfügenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ((RichTextBox)this.contextMenu_edit.SourceControl).Paste();
        }
        /// <summary>
        /// Cut is done as a copy followed by clearing the selected text.
        /// </summary>
        void ausschneidenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ((RichTextBox)this.contextMenu_edit.SourceControl).Copy();
            ((RichTextBox)this.contextMenu_edit.SourceControl).SelectedText = "";
        }
        void löschenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ((RichTextBox)this.contextMenu_edit.SourceControl).SelectedText = "";
        }
        void allesMarkierenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ((RichTextBox)this.contextMenu_edit.SourceControl).SelectAll();
        }
        void FrmKursheft_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Insert key creates a new entry through the same path as the new-entry button.
            if (e.KeyCode == Keys.Insert)
            {
                createneweintrag(true);
            }
        }
        void flowLayoutPanel1_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag over the panel is shown with the Move effect.
            e.Effect = DragDropEffects.Move;
        }
        void flowLayoutPanel1_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when there are no classes or when currentklassenidx is outside the list.
        /// </summary>
        bool klassenerror()
        {
            if (mainform.klassen.Count == 0 || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the smaller of the panel size and the picture box size in each direction, which
        /// is the visible drawing area. Example: a 600x400 panel holding an 800x300 picture box
        /// gives 600x300.
        /// </summary>
        void getmaxpixelvalues(out int maxw, out int maxh)
        {
            maxw = this.panel_stundenplan.Width;
            maxh = this.panel_stundenplan.Height;
            if (this.pictureBox_stundenplan.Width < maxw)
            {
                maxw = this.pictureBox_stundenplan.Width;
            }
            if (this.pictureBox_stundenplan.Height < maxh)
            {
                maxh = this.pictureBox_stundenplan.Height;
            }
        }
    }
}

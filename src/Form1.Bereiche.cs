/*
 * Runs the main window's shutdown, moves between the program's areas, builds the class-selection
 * menu and adds students to a class. Shared state drives it all: klassen, currentklassenidx,
 * currentbereich, bereichshistorie, unsavedchanges and database. loadbereich clears basepanel,
 * resolves the requested area id, hides the child forms and docks one of them into basepanel. It
 * then records the area in the history list and in the database options. setupgui rebuilds the
 * class context menu from the subject list and the sorted classes. The addschueler variants gather
 * names from a dialog, a list or the clipboard, and each name goes through klasse.addnewschueler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Media;
using System.Runtime.Remoting;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
using System.DirectoryServices;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Security.Principal;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shutdown runs in a fixed order: save program options, close the database, then dispose
        /// the child forms inside one try block. A throw at any of these steps skips the rest of
        /// the block and is logged as a failure. Saving the log and deleting temporary files run
        /// after the try block, so they still happen in that case.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            addtolog("Notenverwaltung wird beendet...", false);
            try
            {
                // Options are written before the database is closed, so an exception thrown while
                // closing the database does not lose them.
                programoptions.saveoptions(this);
                closedatenbank(false, false);
                common.ClearToolstrip(this.toolStrip_keyboard);
                //VIEW-FORMS SCHLIESSEN
                frmsitzplanfoto.Dispose();
                //FORMS schliessen
                frmleistungserfassung.Dispose();
                // Each Dispose is a separate statement in one try block. If one throws, the forms
                // listed after it are not disposed and the catch below records the message.
                frmcreatemultipleeintragungen.Dispose();
                frminput.Dispose();
                frmpasteclipbrd.Dispose();
                frmklassenverwaltung.Dispose();
                frmeditleistungsbereiche.Dispose();
                frmschuelerprotokoll.Dispose();
                frmschuelerprotokoll2.Dispose();
                frmloading.Dispose();
                frmstart.Dispose();
                frmsitzplanfoto.Dispose();
                frmschuelerdetails.Dispose();
                frmmultipanelmanager.Dispose();
                frmkursheft.Dispose();
                frmeigenelisten.Dispose();
                frminputpassword.Dispose();
                frmnextsemester.Dispose();
                frmsuche.Dispose();
                frmprintpreview.Dispose();
                frmerror.Dispose();
                frmuebersicht.Dispose();
                frmconfigurekeyboard.Dispose();
                // Every other form kept here too, or Mono's finaliser lays it out once the display is gone.
                frmschuelerpiccut.Dispose();
                frmchooseicon.Dispose();
                frmdatenbankmenu.Dispose();
                frmnotizblock.Dispose();
                frmediteigenelisten.Dispose();
                frmreminder.Dispose();
                frmportrait.Dispose();
                frmberechnungstabellenoptionen.Dispose();
                // Marks the shutdown entry as successful; reached only when every step above
                // completed without an exception.
                addoktolog();
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; execution continues with the log and
                // temp-file handling below.
                addfailtolog(ex.Message);
            }

            //PROTOKOLL SPEICHERN?
            if (programoptions.savelog || appversion.testversion)
            {
                // The log is written when the user enabled saving it or when the build is a test
                // version, and before applog is cleared on the next line.
                saveapplog("");
            }
            applog.Clear();
            //TEMP-Dateien löschen
            if (deletetempfiles.Count > 0)
            {
                // Each listed temporary file is deleted if it still exists. A file that cannot be
                // deleted, for example because it is still open, is left in place without any
                // message.
                for (int i = 0; i < deletetempfiles.Count; i++)
                {
                    if (File.Exists(deletetempfiles[i]))
                    {
                        try
                        {
                            File.Delete(deletetempfiles[i]);
                        }
                        catch
                        {
                        }
                    }
                }
                // The list is emptied whether or not every deletion succeeded.
                deletetempfiles.Clear();
            }
        }

        private void pictureBox1_Paint_1(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Callers use this instead of setting unsavedchanges directly, because setmainbuttons
        /// refreshes the enabled state of the save and undo buttons from the new value.
        /// </summary>
        public void setunsavedchanges(bool setto)
        {
            unsavedchanges = setto;
            setmainbuttons();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Returns each distinct subject name of the classes, in class order unless sort is set.
        /// With addka, an empty subject becomes "- (ohne Fach) -", the same text setupgui uses to
        /// group classes without a subject. Example: subjects "Mathe", "", "Mathe", "Deutsch" give
        /// ["Mathe", "- (ohne Fach) -", "Deutsch"] with addka. Without addka they give ["Mathe",
        /// "", "Deutsch"] first, and the blank entry is then removed.
        /// </summary>
        public List<string> getfaecherliste(bool sort = false, bool addka = true)
        {
            string fach;
            bool exists;

            List<string> result = new List<string>();

            for (int i = 0; i < klassen.Count; i++)
            {
                fach = klassen[i].information.fach;
                if (fach == "" & addka)
                {
                    fach = "- (ohne Fach) -";
                }
                //prüfen, ob eintrag in liste vorhanden
                exists = false;
                // string.Compare is case-sensitive, so "Mathe" and "mathe" become two separate
                // entries.
                for (int j = 0; j < result.Count; j++)
                {
                    if (string.Compare(result[j], fach) == 0)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    result.Add(fach);
                }
            }
            // Without the placeholder, an empty subject survives the duplicate check once; this
            // pass removes it along with whitespace-only names, walking backwards so RemoveAt does
            // not shift unvisited entries.
            if (!addka)
            {
                //remove leere/(ohne Fach) eintraege
                for (int i = result.Count - 1; i > -1; i--)
                {
                    if (string.IsNullOrEmpty(result[i].Trim()))
                    {
                        result.RemoveAt(i);
                    }
                }
            }
            if (sort)
            {
                result.Sort();
            }
            return result;
        }

        /// <summary>
        /// Collects the distinct, trimmed room names (raumliste true) or lg values (raumliste
        /// false) of all classes, skipping blank ones. Example: rooms " 101", "101", "" and "B2"
        /// give ["101", "B2"], because trimming happens before the duplicate check.
        /// </summary>
        public List<string> getraumoderlehrgangliste(bool sort = false, bool raumliste = true)
        {
            ClassKlasse klasse;
            string eintrag;

            List<string> result = new List<string>();

            for (int i = 0; i < klassen.Count; i++)
            {
                klasse = klassen[i];
                if (raumliste)
                {
                    eintrag = klasse.information.raum;
                }
                else
                {
                    eintrag = klasse.information.lg;
                }
                eintrag = eintrag.Trim();
                //prüfen, ob eintrag in liste vorhanden
                if (!common.stringexistsinstringlist(result, eintrag) && !string.IsNullOrEmpty(eintrag))
                {
                    result.Add(eintrag);
                }
            }
            if (sort)
            {
                result.Sort();
            }
            return result;
        }

        /// <summary>
        /// Handles only the case with no classes; when classes exist, setupgui sets the button's
        /// text and image while it walks the classes and finds the current one.
        /// </summary>
        private void setklassenwahlbutton()
        {
            if (klassen.Count == 0)
            {
                button_klassenwahl.Text = "(Klasse hinzufügen)";
                button_klassenwahl.Image = Notenverwaltung2014.Properties.Resources.addklasse;
            }
        }

        /// <summary>
        /// Builds one SortKlasse per class with name, subject and school, plus the class's index in
        /// klassen. After sortsortklasse reorders the list, each entry still points back to its
        /// class through klassenidx.
        /// </summary>
        private List<SortKlasse> getsortedklassen()
        {
            List<SortKlasse> sortkl = new List<SortKlasse>();
            if (klassen.Count == 0)
            {
                return sortkl;
            }

            SortKlasse sortitem;
            for (int i = 0; i < klassen.Count; i++)
            {
                sortitem = new SortKlasse();
                sortitem.klassenidx = i;
                sortitem.name = klassen[i].name;
                sortitem.fach = klassen[i].information.fach;
                sortitem.schule = klassen[i].information.schule;
                sortkl.Add(sortitem);
            }
            sortkl.Sort(sortsortklasse);

            return sortkl;
        }

        /// <summary>
        /// Rebuilds the class context menu, the file and database labels and the start button
        /// image, then refreshes the save/undo buttons. The menu starts with a link to class
        /// management. For each subject there is a highlighted header between separators, followed
        /// by that subject's classes in sorted order.
        /// </summary>
        public void setupgui()
        {
            //allgemein
            delock_passwordcount = 0;
            // The menu is cleared first so that repeated calls do not stack duplicate items.
            common.ClearToolstrip(contextMenu_klassen);
            if (klassen.Count == 0)
            {
                multipanels.Visible = false;
                toolStrip_multipanel.Enabled = false;
            }
            else
            {
                multipanels.Visible = true;
                toolStrip_multipanel.Enabled = true;
            }
            setklassenwahlbutton();

            // Main menu buttons and the reminder item are reset against the area that is currently
            // shown.
            resetmainmenubuttons(currentbereich);
            resetremindermenuitem();

            //Klassenauswahlmenu setzen
            if (klassen.Count > 0)
            {
                ToolStripMenuItem mi;
                //Link zur Klassenverwaltung
                if (klassen.Count > 0)
                {
                    // This item's Tag is the string "optionen", while class items carry an int
                    // index; loadklassenbuttonclick tells them apart by that Tag.
                    mi = new ToolStripMenuItem();
                    mi.Text = "Klassenverwaltung ...";
                    mi.ImageScaling = ToolStripItemImageScaling.None;
                    mi.ImageAlign = ContentAlignment.MiddleLeft;
                    mi.Image = Notenverwaltung2014.Properties.Resources.zahnrad;
                    mi.TextAlign = ContentAlignment.MiddleLeft;
                    mi.TextImageRelation = TextImageRelation.ImageBeforeText;
                    mi.Tag = "optionen";
                    mi.AutoSize = true;
                    mi.Font = new Font(mi.Font.FontFamily, 10, FontStyle.Bold);
                    mi.Click += new System.EventHandler(this.loadklassenbuttonclick);
                    mi.AutoSize = true;
                    contextMenu_klassen.Items.Add(mi);
                }
                ClassKlasse klasse;
                List<string> faecherliste = new List<string>();
                string fach = "";
                string currentfach = "";
                // Sorted and with the placeholder, so a class with an empty subject finds a
                // matching header in the loop below.
                faecherliste = getfaecherliste(true, true);
                ToolStripSeparator sep;
                ToolStripLabel lb;
                List<SortKlasse> sortkl = getsortedklassen();
                // For every subject the whole sorted class list is scanned and only classes of
                // that subject are added. The work is therefore subjects times classes, and each
                // class lands under exactly one header.
                for (int i = 0; i < faecherliste.Count; i++)
                {
                    currentfach = faecherliste[i];
                    sep = new ToolStripSeparator();
                    sep.AutoSize = true;
                    contextMenu_klassen.Items.Add(sep);
                    lb = new ToolStripLabel();
                    lb.AutoSize = true;
                    lb.BackColor = Color.LightSteelBlue;
                    lb.Text = faecherliste[i];
                    lb.ForeColor = Color.Blue;
                    lb.Enabled = true;
                    lb.Font = new Font(lb.Font.Name, 9, FontStyle.Bold);
                    contextMenu_klassen.Items.Add(lb);
                    sep = new ToolStripSeparator();
                    contextMenu_klassen.Items.Add(sep);
                    // hatfachklasse decides the font. A class for which unterrichtheute() returns
                    // true gets bold underlined text, and the flag is reset so the regular font is
                    // not applied over it. Every other class of the subject sets the flag and gets
                    // the regular font.
                    bool hatfachklasse = false;
                    for (int j = 0; j < sortkl.Count; j++)
                    {
                        klasse = klassen[sortkl[j].klassenidx];
                        fach = klasse.information.fach;
                        // Must produce the same placeholder text as getfaecherliste, or classes
                        // without a subject would match no header and never appear in the menu.
                        if (fach == "")
                        {
                            fach = "- (ohne Fach) -";
                        }
                        if (string.Compare(fach, currentfach) == 0)
                        {
                            hatfachklasse = true;
                            mi = new ToolStripMenuItem();
                            if (!string.IsNullOrEmpty(klasse.information.schule))
                            {
                                mi.Text = klasse.name + " [" + klasse.information.schule + "]";
                            }
                            else
                            {
                                mi.Text = klasse.name;
                            }
                            mi.ImageScaling = ToolStripItemImageScaling.None;
                            if (!string.IsNullOrEmpty(klasse.optionen.darstellung.imagename))
                            {
                                // The image is set only when getschuelerimage finds one for the
                                // name; otherwise the item has no image.
                                if (getschuelerimage(klasse.optionen.darstellung.imagename) != null)
                                {
                                    mi.Image = getschuelerimage(klasse.optionen.darstellung.imagename);
                                }
                            }
                            mi.ForeColor = Color.Black;
                            mi.ImageAlign = ContentAlignment.MiddleLeft;
                            mi.TextAlign = ContentAlignment.MiddleLeft;
                            mi.TextImageRelation = TextImageRelation.ImageBeforeText;
                            // The Tag stores the class's index in klassen, not its position in the
                            // sorted list, so the click handler can load it directly.
                            mi.Tag = sortkl[j].klassenidx;
                            mi.AutoSize = true;
                            mi.Click += new System.EventHandler(this.loadklassenbuttonclick);

                            if (klasse.unterrichtheute())
                            {
                                mi.Font = new Font(mi.Font.Name, 10, FontStyle.Underline | FontStyle.Bold);
                                hatfachklasse = false;
                            }
                            if (hatfachklasse)
                            {
                                mi.Font = new Font(mi.Font.Name, 10, FontStyle.Regular);
                            }

                            contextMenu_klassen.Items.Add(mi);

                            contextMenu_klassen.Items.Add(mi);
                            // When the item is the current class, the selection button takes its
                            // text and image. An empty image name clears the button image; a name
                            // with no image found leaves the previous image on the button.
                            if (currentklassenidx == sortkl[j].klassenidx)
                            {
                                button_klassenwahl.Text = getklassenwahlbuttontext(klasse, true);
                                if (!string.IsNullOrEmpty(klasse.optionen.darstellung.imagename))
                                {
                                    if (getschuelerimage(klasse.optionen.darstellung.imagename) != null)
                                    {
                                        button_klassenwahl.Image = getschuelerimage(klasse.optionen.darstellung.imagename);
                                    }
                                }
                                else
                                {
                                    button_klassenwahl.Image = null;
                                }
                            }
                        }
                    }
                }
            }
            // The file label shows "(ungespeichert)" without a file name. Otherwise it shows the
            // name, a note when a password is set and, if a change time was recorded, the last
            // change date formatted as dd.MM.yy.
            if (string.IsNullOrEmpty(database.filename))
            {
                label_filename.Text = "(ungespeichert)";
            }
            else
            {
                label_filename.Text = database.filename;
                if (!string.IsNullOrEmpty(database.password))
                {
                    label_filename.Text += " (passwortgeschützt)";
                }
                if (database.changed != DateTime.MinValue)
                {
                    label_filename.Text += "  [zuletzt geändert am: " + database.changed.ToString("dd.MM.yy")+"]";
                }
            }
            setdatenbanklabel();
            
            // Later checks override earlier ones. The plain logo is replaced by the gift image
            // when frmstart reports a birthday alarm, and a backup error or system warning
            // replaces both with the warning image. The system tab gets image index 0 on a warning
            // or a visible update item, and -1 otherwise.
            button_start.Image = Notenverwaltung2014.Properties.Resources.logo;
            frmstart.tabPage_system.ImageIndex = -1;
            if (frmstart.isbirthdayalarm())
            {
                button_start.Image = Notenverwaltung2014.Properties.Resources.logo_gift;
            }
            if (common.backuperror(database.backupstatus.status_dailybackup, database.backupstatus.status_weeklybackup) || frmstart.sysinfo_warning)
            {
                button_start.Image = Notenverwaltung2014.Properties.Resources.logo_warning;
                frmstart.tabPage_system.ImageIndex = 0;
            }
            if (menuitem_update.Visible)
            {
                frmstart.tabPage_system.ImageIndex = 0;
            }

            setmainbuttons();
        }

        /// <summary>
        /// Joins school, designation and semester into one label. Examples: all three give "Schule:
        /// Bezeichnung (Semester)"; without school, "Bezeichnung (Semester)"; semester alone gives
        /// "Semester" without brackets; all empty gives an empty label.
        /// </summary>
        public void setdatenbanklabel()
        {
            if (string.IsNullOrEmpty(database.schule) && string.IsNullOrEmpty(database.semester) && string.IsNullOrEmpty(database.bezeichnung))
            {
                label_database.Text = "";
                return;
            }
            if (string.IsNullOrEmpty(database.schule))
            {
                label_database.Text = "";
            }
            else
            {
                label_database.Text = database.schule;
            }
            if (!string.IsNullOrEmpty(database.bezeichnung))
            {
                if (!string.IsNullOrEmpty(database.schule))
                {
                    label_database.Text += ": ";
                }
                label_database.Text += database.bezeichnung;
            }
            if (!string.IsNullOrEmpty(database.semester))
            {
                if (string.IsNullOrEmpty(label_database.Text))
                {
                    label_database.Text = database.semester;
                }
                else
                {
                    label_database.Text += " ("+database.semester+")";
                }
            }
        }

        /// <summary>
        /// The Tag is either the string "optionen" from the class-management item or an int class
        /// index. An int Tag turns into its digits through ToString, so it never equals "optionen"
        /// and falls to the else branch.
        /// </summary>
        private void loadklassenbuttonclick(object sender, System.EventArgs e)
        {
            if (((ToolStripMenuItem)sender).Tag.ToString().Equals("optionen"))
            {
                this.loadbereich("optionen");
            }
            else
            {
                // Reminder messages are parsed only for an index inside klassen, after loadklasse
                // has run with the same index.
                int newklassenidx = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

                loadklasse(newklassenidx);

                if (newklassenidx >= 0 && newklassenidx < klassen.Count)
                {
                    parseremindermessages(klassen[newklassenidx].klassenid);
                }
            }
        }

        public void entercontrol(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets a TextBox's background to the system window color when the control is left; other
        /// control types are ignored.
        /// </summary>
        public void exitcontrol(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).BackColor = SystemColors.Window;
            }
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true when no class exists or currentklassenidx lies outside klassen, i.e. when
        /// there is no current class to work on.
        /// </summary>
        private bool klassenerror()
        {
            if (klassen.Count == 0)
            {
                return true;
            }
            if (currentklassenidx < 0 || currentklassenidx >= klassen.Count)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows one program area in basepanel. The id is resolved first: a pending special
        /// redirect, then "LAST" from the history, then blank or "LAST" to "start". The resolved id
        /// is stored on the current class. Every child form listed below is hidden, and the
        /// matching form is docked, loaded and shown with flags selecting variants. Finally the
        /// history and database.options.lastbereich are updated. Any exception clears the panel and
        /// is logged with id and flags.
        /// </summary>
        public void loadbereich(string bereichsid, string flags = "")
        {
            try
            {
                // Clearing first leaves only the newly chosen form in basepanel; an id that
                // matches no branch leaves the panel empty.
                this.basepanel.Controls.Clear();
                //alternative Ziele, falls spezieller Bereich geladen werden soll
                if (!string.IsNullOrEmpty(specialloadbereich))
                {
                    // specialloadbereich is one-shot: it is read once and reset, and it replaces
                    // the requested id only when it is "schuelerverwaltung". While it is set,
                    // "LAST" is not looked up in the history and becomes "start" below.
                    if (specialloadbereich.Equals("schuelerverwaltung"))
                    {
                        bereichsid = "optionen";
                        flags = "schuelerverwaltung";                    
                    }

                    specialloadbereich = "";
                }
                else
                {
                    if (bereichsid.Equals("LAST"))
                    {
                        if (klassen.Count <= 0)
                        {
                            bereichsid = "start";
                        }
                        else
                        {
                            // With no entry the "LAST" id is kept and replaced by "start" just below.
                            if (bereichshistorie.Count > 0)
                            {
                                // The most recent history entry becomes the target.
                                bereichsid = bereichshistorie[bereichshistorie.Count - 1];
                            }
                        }
                    }
                }
                if (string.IsNullOrEmpty(bereichsid.Trim()) || bereichsid.Equals("LAST"))
                {
                    bereichsid = "start";
                }

                // currentrealbereich always gets the resolved id, including print preview and
                // dialog-like areas that do not change currentbereich.
                currentrealbereich = bereichsid;
                selectmainmenubutton(bereichsid, true);
                //sobald der Bereich geladen wurde, wird das Flag auf True gesetzt.
                bool loadok = false;
                ClassKlasse klasse = null;
                // The area and flags are remembered on the current class. IndexOf also matches
                // "printpreview_protokoll", so neither preview id is stored as the class's area.
                if (currentklassenidx >= 0 && currentklassenidx < klassen.Count)
                {
                    //wenn eine Klasse geladen ist
                    if (klassen.Count > 0)
                    {
                        klasse = klassen[currentklassenidx];
                        //printpreview nicht als aktuellen bereich speichern, sonst gibts Probleme
                        if (bereichsid.IndexOf("printpreview") <= -1)
                        {
                            klasse._currentbereich = bereichsid;
                            klasse._currentflags = flags;
                        }
                    }
                }
                //Ziel-Steuerelement des Bereiches laden
                if (!loadok)
                {
                    //bei leerem Bereich = Startbereich wählen
                    if (string.IsNullOrEmpty(bereichsid.Trim()) || bereichsid.Equals("LAST"))
                    {
                        bereichsid = "start";
                    }

                    // All listed child forms are hidden before one is shown, so a form left from
                    // an earlier area does not stay visible.
                    this.frmstart.Visible = false;
                    this.frmdatenbankmenu.Visible = false;
                    this.frmuebersicht.Visible = false;
                    this.frmreminder.Visible = false;
                    this.frmleistungserfassung.Visible = false;
                    this.frmeigenelisten.Visible = false;
                    this.frmnotizblock.Visible = false;
                    this.frmklassenverwaltung.Visible = false;
                    this.frmkursheft.Visible = false;
                    this.frmsitzplanfoto.Visible = false;
                    this.frmschuelerdetails.Visible = false;
                    this.frmediteigenelisten.Visible = false;
                    this.frmeditleistungsbereiche.Visible = false;

                    // Each id has its own if; the ids are distinct, so at most one branch runs.
                    // Only some branches set currentbereich (start, sitzplan, notizblock,
                    // datenbank, eigenelisten, kursheft, uebersicht, leistungserfassung). The
                    // others leave it at the previous main area, and that value is then what the
                    // history check and print preview see.
                    if (string.Compare(bereichsid, "start") == 0)
                    {
                        frmstart.panel_welcome.Visible = false;
                        this.basepanel.Controls.Add(frmstart);
                        //sonderfälle
                        if (!string.IsNullOrEmpty(flags))
                        {
                            // Only the flag "new" makes loadinfo run with true; any other or empty
                            // flag loads the normal start information.
                            if (flags.Equals("new"))
                            {
                                frmstart.loadinfo(true);
                            }
                            else
                            {
                                frmstart.loadinfo(false);
                            }
                        }
                        else
                        {
                            frmstart.loadinfo(false);
                        }

                        this.frmstart.Show();
                        loadok = true;
                        currentbereich = bereichsid;
                    }
                    if (string.Compare(bereichsid, "sitzplan") == 0)
                    {
                        this.basepanel.Controls.Add(frmsitzplanfoto);
                        //sonderfälle
                        if (!string.IsNullOrEmpty(flags))
                        {
                            // "selectfoto" opens the photo tab (index 1) and switches showsitzplan
                            // off in the database options. After loading, the class flags become
                            // "klassenfoto", so the photo view is what the class remembers.
                            if (flags.Equals("selectfoto"))
                            {
                                klasse = klassen[currentklassenidx];
                                frmsitzplanfoto.tabControl1.SelectedIndex = 1;
                                database.options.showsitzplan = false;
                            }
                        }
                        frmsitzplanfoto.loaddata();
                        this.frmsitzplanfoto.Show();
                        if (!database.options.showsitzplan)
                        {
                            klasse._currentflags = "klassenfoto";
                        }
                        loadok = true;
                        currentbereich = bereichsid;
                    }
                    if (string.Compare(bereichsid, "notizblock") == 0)
                    {
                        this.basepanel.Controls.Add(frmnotizblock);
                        // Shown before loading: under Mono, RTF set into a box that has no handle yet
                        // loses its formatting.
                        this.frmnotizblock.Show();
                        frmnotizblock.loaddata();
                        loadok = true;
                        currentbereich = bereichsid;
                    }
                    if (string.Compare(bereichsid, "editleistungsbereiche") == 0)
                    {
                        this.basepanel.Controls.Add(frmeditleistungsbereiche);
                        frmeditleistungsbereiche.loadbereiche(flags);
                        this.frmeditleistungsbereiche.Show();
                        loadok = true;
                    }
                    if (string.Compare(bereichsid, "schuelerprotokoll") == 0)
                    {
                        this.basepanel.Controls.Add(frmschuelerprotokoll);
                        this.frmschuelerprotokoll.loadprotokoll(flags);
                        this.frmschuelerprotokoll.Show();
                        loadok = true;
                    }
                    if (string.Compare(bereichsid, "editeigenelisten") == 0)
                    {
                        this.basepanel.Controls.Add(frmediteigenelisten);
                        frmediteigenelisten.loadlisten(flags);
                        this.frmediteigenelisten.Show();
                        loadok = true;
                    }
                    if (string.Compare(bereichsid, "reminder") == 0)
                    {
                        this.basepanel.Controls.Add(frmreminder);
                        // The reminder list is loaded with -1 before the form is shown;
                        // "CREATENEW" then starts a new reminder on the shown form.
                        this.frmreminder.loadreminder(-1);
                        this.frmreminder.Show();
                        //Sonderfälle
                        if (!string.IsNullOrEmpty(flags))
                        {
                            if (flags.Equals("CREATENEW"))
                            {
                                frmreminder.createnewreminder();
                            }
                        }
                        loadok = true;
                    }
                    if (string.Compare(bereichsid, "datenbank") == 0)
                    {
                        // The loading overlay covers reading the database settings; the flags
                        // "programoptions", "basic" and "backup" pick the tab that opens.
                        frmloading.showloading("Einstellungen werden eingelesen ...");
                        currentbereich = bereichsid;
                        this.basepanel.Controls.Add(frmdatenbankmenu);
                        this.frmdatenbankmenu.loaddatabase();
                        //Sonderfälle
                        if (!string.IsNullOrEmpty(flags))
                        {
                            if (flags.Equals("programoptions"))
                            {
                                frmdatenbankmenu.tabControl1.SelectedTab = frmdatenbankmenu.tabPage_programmoptionen;
                            }
                            if (flags.Equals("basic"))
                            {
                                frmdatenbankmenu.tabControl1.SelectedTab = frmdatenbankmenu.tabPage_basicoptions;
                            }
                            if (flags.Equals("backup"))
                            {
                                frmdatenbankmenu.tabControl1.SelectedTab = frmdatenbankmenu.tabPage_backup;
                            }
                        }
                        this.frmdatenbankmenu.Show();
                        frmloading.hideloading();
                        loadok = true;
                        // Each main area passes its own key to showuniquemessage after it is
                        // shown.
                        database.showuniquemessage(this, "allgemein.einstellungen");
                    }
                    if (string.Compare(bereichsid, "eigenelisten") == 0)
                    {
                        frmloading.showloading("Eigene Listen werden geladen ...");
                        currentbereich = bereichsid;
                        this.basepanel.Controls.Add(frmeigenelisten);
                        // Shown before loading, as grade entry: under Mono, showing the form moves
                        // the grid's current cell to the first.
                        this.frmeigenelisten.Show();
                        frmeigenelisten.loadeigenelisten();
                        loadok = true;
                        frmloading.hideloading();
                        database.showuniquemessage(this, "allgemein.eigenelisten");
                    }
                    if (string.Compare(bereichsid, "kursheft") == 0)
                    {
                        frmloading.showloading("Kursheft wird geladen ...");
                        this.basepanel.Controls.Add(frmkursheft);
                        int sort = -1;
                        if (!string.IsNullOrEmpty(flags))
                        {
                            // Here flags must be a number, passed to loadkursheft as the sort; a
                            // non-numeric flag makes Convert.ToInt16 throw, and the catch at the
                            // end clears the panel and logs it.
                            sort = Convert.ToInt16(flags);
                        }
                        // Shown before loading, as the notepad: under Mono, strip buttons added while
                        // the form is hidden stay unlaid-out, and RTF set then loses its formatting.
                        this.frmkursheft.Show();
                        frmkursheft.loadkursheft(sort, "");
                        currentbereich = bereichsid;
                        loadok = true;
                        frmloading.hideloading();
                    }
                    if (string.Compare(bereichsid, "uebersicht") == 0)
                    {
                        this.basepanel.Controls.Add(frmuebersicht);
                        frmuebersicht.loaduebersicht();

                        this.frmuebersicht.Show();
                        currentbereich = bereichsid;
                        loadok = true;
                        database.showuniquemessage(this, "allgemein.uebersicht");
                    }
                    if (string.Compare(bereichsid, "leistungserfassung") == 0)
                    {
                        frmloading.showloading("Leistungserfassung wird erstellt ...");
                        this.basepanel.Controls.Add(frmleistungserfassung);
                        if (!string.IsNullOrEmpty(flags))
                        {
                            // Flags name the performance area to open in grade entry; without
                            // flags the form keeps its previous area. Either way the class stores
                            // that area in _currentflags so it can be restored later.
                            frmleistungserfassung.currentleistungsbereich = null;
                            frmleistungserfassung.currentleistungsbereich = flags;
                        }
                        klasse._currentflags = frmleistungserfassung.currentleistungsbereich;
                        // Shown before loading: under Mono, showing the form rebinds the grid and
                        // moves its current cell to the first, which loses the cell to jump to.
                        this.frmleistungserfassung.Show();
                        frmleistungserfassung.loadleistungen(true);
                        loadok = true;
                        currentbereich = bereichsid;
                        frmloading.hideloading();
                        database.showuniquemessage(this, "allgemein.leistungserfassung");
                    }
                    if (string.Compare(bereichsid, "optionen") == 0)
                    {
                        frmloading.showloading("Klasseneinstellungen werden eingelesen ...");
                        this.basepanel.Controls.Add(frmklassenverwaltung);
                        //sonderfälle
                        if (!string.IsNullOrEmpty(flags))
                        {
                            bool allesok = false;
                            // Creates a class named "Neue Klasse" with a random icon. For example,
                            // with 12 images Next(12) gives 0 to 11, hence "klassensymbol1" to
                            // "klassensymbol12". The class is appended and made current, the GUI
                            // is rebuilt and the class loaded. Then "leistungserfassung" is pushed
                            // to the history before the settings form opens for it.
                            if (flags.Equals("createklasse_new"))
                            {
                                setunsavedchanges(true);
                                frmloading.showloading("Klasse wird erstellt...", null, null, true);
                                Random rnd = new Random();
                                klasse = new ClassKlasse("Neue Klasse", "klassensymbol" + (rnd.Next(imageList_klassen.Images.Count) + 1).ToString());
                                klasse.createdefaultdata(this, true);
                                klassen.Add(klasse);
                                currentklassenidx = klassen.Count - 1;
                                setupgui();
                                loadklasse(currentklassenidx, true);
                                bereichshistorie.Add("leistungserfassung");
                                frmklassenverwaltung.loadoptions(currentklassenidx, true);
                                frmloading.hideloading(true);
                                this.frmklassenverwaltung.Show();
                                allesok = true;
                            }
                            // Opens the settings of the current class and marks the database as
                            // changed.
                            if (flags.Equals("schuelerverwaltung"))
                            {
                                setunsavedchanges(true);
                                frmklassenverwaltung.loadoptions(currentklassenidx, true);
                                this.frmklassenverwaltung.Show();
                                allesok = true;
                            }
                            // Any other flag is read as a class index; text that does not parse
                            // gives -1 for loadoptions.
                            if (!allesok)
                            {
                                int klassenidx = -1;
                                if (!int.TryParse(flags, out klassenidx))
                                {
                                    klassenidx = -1;
                                }
                                frmklassenverwaltung.loadoptions(klassenidx, true);
                                this.frmklassenverwaltung.Show();
                            }
                        }
                        else
                        {
                            // Without flags the settings of the current class are opened.
                            frmklassenverwaltung.loadoptions(currentklassenidx, true);
                            this.frmklassenverwaltung.Show();
                        }
                        loadok = true;
                        frmloading.hideloading();
                    }
                    if (string.Compare(bereichsid, "schuelerdetails") == 0)
                    {
                        int schueleridx = 0;
                        // A flag that does not parse leaves schueleridx at 0, so the first student is
                        // edited.
                        int.TryParse(flags, out schueleridx);
                        this.basepanel.Controls.Add(frmschuelerdetails);
                        frmschuelerdetails.editschuelerdetails(schueleridx);
                        this.frmschuelerdetails.Show();
                        loadok = true;
                    }
                    if (string.Compare(bereichsid, "printpreview") == 0)
                    {
                        this.basepanel.Controls.Add(frmprintpreview);
                        // currentbereich still holds the last main area here, so the preview
                        // prints whatever area was shown before it.
                        frmprintpreview.showprintpreview(currentbereich, flags, database.printformsettings, currentklassenidx);
                        loadok = true;
                    }
                    if (string.Compare(bereichsid, "printpreview_protokoll") == 0)
                    {
                        this.basepanel.Controls.Add(frmprintpreview);
                        // The protocol preview always uses "schuelerprotokoll" as its source,
                        // independent of currentbereich.
                        frmprintpreview.showprintpreview("schuelerprotokoll", flags, database.printformsettings, currentklassenidx);
                        loadok = true;
                    }
                    if (string.Compare(bereichsid, "suche") == 0)
                    {
                        this.basepanel.Controls.Add(frmsuche);
                        this.frmsuche.Show();
                        // Focus goes to the search text box once the form is shown, so typing
                        // starts there.
                        this.frmsuche.textbox_suchtext.Focus();
                        loadok = true;
                    }
                }
                // The multi-panel is refreshed on every call, even when no branch matched.
                updatemultipanel();
                //Historie aktualisieren
                if (loadok)
                {
                    // History rules: an entry equal to the current last one is not appended, nor
                    // is any entry on class creation. When the list grows past 15, the oldest
                    // entry is dropped. Example: [start, uebersicht] plus kursheft becomes [start,
                    // uebersicht, kursheft]; loading kursheft again adds nothing.
                    if (bereichshistorie.Count > 0)
                    {
                        //Bereiche nicht doppelt laden; nach einer neuen Klasse bleibt die
                        //Leistungserfassung (oben eingetragen) das Ziel beim Schließen.
                        if (!(bereichshistorie[bereichshistorie.Count - 1]).Equals(currentbereich) && !"createklasse_new".Equals(flags))
                        {
                            bereichshistorie.Add(currentbereich);
                        }
                        //nicht zu viele bereiche
                        if (bereichshistorie.Count > 15)
                        {
                            bereichshistorie.RemoveAt(0);
                        }
                        //alles doppelte beim letzten löschen
                        bool doppelentfernt = true;
                        // After each removal the scan restarts, until no two neighbouring entries
                        // are equal. Example: [start, kursheft, kursheft, uebersicht] becomes
                        // [start, kursheft, uebersicht].
                        while (doppelentfernt && bereichshistorie.Count > 1)
                        {
                            doppelentfernt = false;
                            for (int i = bereichshistorie.Count - 1; i > 0; i--)
                            {
                                if (bereichshistorie[i].Equals(bereichshistorie[i - 1]))
                                {
                                    bereichshistorie.RemoveAt(i);
                                    doppelentfernt = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty history gets the current area as its first entry.
                        bereichshistorie.Add(currentbereich);
                    }
                    this.setmainbuttons();
                }

                // Stored after every successful call, even when no area matched and currentbereich
                // kept its old value.
                database.options.lastbereich = currentbereich;
            }
            catch (Exception ex)
            {
                // On any exception, the panel is cleared so that no half-loaded form stays in it.
                this.basepanel.Controls.Clear();
                addtolog("LoadBereich (" + bereichsid + ", " + flags + ") ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Save is enabled only while there are unsaved changes, and undo only while undo data
        /// exists.
        /// </summary>
        private void setmainbuttons()
        {
            button_save.Enabled = unsavedchanges;
            button_undo.Enabled = (undo.undodata.Count > 0);
        }

        /// <summary>
        /// Adds one or more students to a class (klassenidx -1 means the current class). It returns
        /// the index of the last student in the class, or -1 when nothing happened. Shareware
        /// limits and the per-class maximum are checked first. A null list asks for one name in an
        /// input dialog. Every path that adds saves an undo point, labelled with this method's
        /// name, before changing the class.
        /// </summary>
        public int addschueler(List<string> schuelerliste, int klassenidx = -1)
        {
            if (klassenidx == -1)
            {
                klassenidx = currentklassenidx;
            }
            if (klassenidx < 0 || klassenidx >= klassen.Count)
            {
                return -1;
            }
            string eintrag = "";
            ClassKlasse klasse = klassen[klassenidx];
            // When sharewarerestrictions returns true, no student is added and -1 is returned.
            if (common.sharewarerestrictions(klasse, klassen, database, true, true))
            {
                return -1;
            }
            // A class that already holds maxschuelercount students gets nothing added, with a
            // message showing the limit.
            if (klasse.schueler.Count >= ClassKlasse.maxschuelercount)
            {
                MessageBox.Show(this, "Es können höchstens " + ClassKlasse.maxschuelercount + " Schüler pro Klasse erstellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return -1;
            }
            if (schuelerliste == null)
            {
                if (!frminput.inputquery("Schüler hinzufügen", "Geben Sie den Namen des Schülers ein:", "Name, Vorname", out eintrag))
                {
                    return -1;
                }
                debuginfo = MethodBase.GetCurrentMethod().Name;
                saveundopoint(debuginfo);
                klasse.addnewschueler(this, eintrag, database.options.defaultschuelericon);
                setunsavedchanges(true);
                return klasse.schueler.Count - 1;
            }
            else if (schuelerliste.Count == 1)
            {
                debuginfo = MethodBase.GetCurrentMethod().Name;
                saveundopoint(debuginfo);
                klasse.addnewschueler(this, schuelerliste[0], database.options.defaultschuelericon);
                setunsavedchanges(true);
                return klasse.schueler.Count - 1;
            }
            else
            {
                debuginfo = MethodBase.GetCurrentMethod().Name;
                saveundopoint(debuginfo);
                for (int i = 0; i < schuelerliste.Count; i++)
                {
                    // The restriction is checked again before every name; when it applies, the
                    // loop stops. Names added so far stay, and the method still marks changes and
                    // returns the last index.
                    if (common.sharewarerestrictions(klasse, klassen, database, false, true))
                    {
                        break;
                    }
                    if (!klasse.addnewschueler(this, schuelerliste[i], database.options.defaultschuelericon))
                    {
                        // A failed add returns -1; earlier names of the list are already in the
                        // class, so unsaved changes are set when any were added.
                        if (i > 0)
                        {
                            setunsavedchanges(true);
                        }
                        return -1;
                    }
                }
                setunsavedchanges(true);
                return klasse.schueler.Count - 1;
            }
        }

        /// <summary>
        /// Shows the dialog for entering several students, optionally clears the class's dummy
        /// students and passes the names to addschueler. newschuelercount is the number of names
        /// entered, which can exceed the number added if addschueler stops early. The return value
        /// is the last student index, or -1 when the dialog is cancelled.
        /// </summary>
        public int addschueler_multiple(out int newschuelercount, bool cleardummy = true, int klassenidx = -1)
        {
            newschuelercount = 0;
            if (klassenidx == -1)
            {
                klassenidx = currentklassenidx;
            }
            if (klassenidx < 0 || klassenidx >= klassen.Count)
            {
                return -1;
            }
            ClassKlasse klasse = klassen[klassenidx];
            List<string> result = null;
            if (!frmcreatemultipleeintragungen.showschuelerdlg(out result))
            {
                return -1;
            }
            if (result == null)
            {
                return -1;
            }
            debuginfo = MethodBase.GetCurrentMethod().Name;
            saveundopoint(debuginfo);
            if (result.Count > 0)
            {
                if (cleardummy)
                {
                    klasse.cleardummyschueler();
                }
                // A result with one name takes addschueler's single-name path; longer lists take
                // its loop path.
                addschueler(result, klassenidx);
                newschuelercount = result.Count;
                result.Clear();
            }
            return klasse.schueler.Count - 1;
        }

        /// <summary>
        /// Reads names from the clipboard dialog, one per line, clears dummy students, then adds
        /// each non-blank trimmed line. It stops at the first name addnewschueler rejects and
        /// returns the index of the last student added, or -1 when none was added.
        /// </summary>
        public int addschueler_fromclipboard(int klassenidx = -1)
        {
            if (klassenidx == -1)
            {
                klassenidx = currentklassenidx;
            }
            if (klassenidx < 0 || klassenidx >= klassen.Count)
            {
                return -1;
            }
            ClassKlasse klasse = klassen[klassenidx];

            if (!frmpasteclipbrd.getschuelerfromclipbrd())
            {
                return -1;
            }
            if (frmpasteclipbrd.textBox_schueler.Text.Length == 0)
            {
                return -1;
            }
            debuginfo = MethodBase.GetCurrentMethod().Name;
            saveundopoint(debuginfo);
            frmloading.showloading("Schüler werden hinzugefügt...", null, null, true);
            // Only the first character of Environment.NewLine is used as separator, '\r' on
            // Windows. Example: "Name1\r\nName2\r\n" splits into "Name1", "\nName2" and "\n".
            // Trimming turns these into two names, and the blank remainder is skipped.
            string[] newschueler = frmpasteclipbrd.textBox_schueler.Text.Split(new char[] { Environment.NewLine[0] }, StringSplitOptions.RemoveEmptyEntries);
            int updateidx = -1;
            // Dummy students are removed after the undo point is saved and before any new student
            // is added.
            klasse.cleardummyschueler();
            for (int i = 0; i < newschueler.Length; i++)
            {
                if (!string.IsNullOrEmpty(newschueler[i].Trim()))
                {
                    if (!klasse.addnewschueler(this, newschueler[i].Trim(), database.options.defaultschuelericon))
                    {
                        break;
                    }
                    updateidx = klasse.schueler.Count - 1;
                }
            }
            // The overlay is hidden on every path after the loop, including an early stop on a
            // rejected name.
            frmloading.hideloading(true);
            return updateidx;
        }

        private void listBox_klassewaehlen_Leave(object sender, EventArgs e)
        {
        }

        private void listBox_klassewaehlen_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        private void listBox_klassewaehlen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void listBox_klassewaehlen_MeasureItem(object sender, MeasureItemEventArgs e)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void listBox_klassewaehlen_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void listBox_klassewaehlen_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the first six hex characters of the MD5 hash of the text, or an empty string for
        /// null or empty input. The text is encoded with Encoding.Default, the system's ANSI code
        /// page, so non-ASCII text can hash differently on machines with other code pages.
        /// BitConverter gives uppercase "1A-2B-3C-..." pairs; without dashes, the first six
        /// characters are the first three hash bytes.
        /// </summary>
        private string GetMD5Hash(string TextToHash)
        {
            //Prüfen ob Daten übergeben wurden.
            if ((TextToHash == null) || (TextToHash.Length == 0))
            {
                return string.Empty;
            }

            //MD5 Hash erstellen.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            //String in Byte-Array umwandeln, da dieses Benötigt wird.
            byte[] bs = System.Text.Encoding.Default.GetBytes(TextToHash);

            //MD5 Hash berechnen.
            string result = BitConverter.ToString(md5.ComputeHash(bs)).Replace("-", "").Substring(0, 6);
            return result;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }
    }
}

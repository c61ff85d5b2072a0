/*
 * Handles the main window's startup and its undo history. Form1_Load builds the database object
 * and the in-memory log, creates every child form once, applies the stored program options, loads
 * the current class and the start area, and then restores the saved window position and size.
 * saveundopoint takes a deep copy of the database and of the class list through clonedatabase and
 * cloneklassen. It stores that copy with the view that was open and pushes it onto undo.undodata,
 * which holds at most ten entries. loadlastundopoint removes the newest entry, restores copies of
 * it and reopens the stored area. The shared flag working blocks re-entry, so any saveundopoint
 * call made while a restore runs returns at once and records nothing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;


namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// The order of the steps matters: applog exists before the first addtolog call,
        /// programoptions is read before the panels are set from it, frmleistungserfassung exists
        /// before frmeditleistungsbereiche is given it, and every form that setupgui or loadbereich
        /// may touch is created before those calls at the end.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // safestart is true when the /safestart argument is given or the build is a test
            // version. It suppresses the timed loading of the last file and the restoring of the
            // stored window geometry further down.
            bool safestart = isargset("/safestart") || appversion.testversion;
            debugmode = isargset("/debug");


            // The database object and the log list are created before any logging or loading,
            // because each later step works on them.
            database = new ClassDatabase(this);           
            applog = new List<string>();

            addtolog("Dies ist die Notenverwaltung Protokoll-Datei. In dieser Datei werden keinerlei");
            addtolog("persönliche oder vertrauliche Informationen gespeichert, sondern lediglich");
            addtolog("anwendungsspezifische Informationen zur Fehlersuche.");
            addtolog("support@brirelin.de");
            addtolog("----------------------------------------------");
            addtolog("Notenverwaltung gestartet (" + DateTime.Now.ToString() + ")");

       
            // Load runs on the UI thread and blocks the message loop, so the splash form is
            // repainted explicitly here to show while the rest of startup runs.
            frmsplash.Refresh();

            frmloading = new frmLoading(this);

            // The undo manager is created before any form or area is loaded, so saveundopoint and
            // loadlastundopoint always find undo.undodata.
            undo = new Undo(this);
            // All three tool strips share the same custom renderer type, each with its own
            // instance.
            toolStrip_multipanel.Renderer = new MySR();
            toolStrip_cmdbuttons.Renderer = new MySR();
            colorbox_markierung.Renderer = new MySR();
   
            
            // The file dialogs start in the user's Pictures folder for image export and in the
            // Documents folder for opening and saving databases.
            saveFileDialog_exportimage.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog_database.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog_database.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //optionen
            programoptions = new ClassProgrammOptions();

            //farbschema
            setfarbschema(programoptions.farbschema);

            //optionen nutzen
            panel_mainmenu.Visible = programoptions.showmainmenu;
            // The info panel area is collapsed when showinfopanels is false, but its stored
            // splitter distance is applied either way, so it is in place when the panel is shown
            // again.
            splitContainer2.Panel2Collapsed = !programoptions.showinfopanels;
            splitContainer2.SplitterDistance = programoptions.infopanelsplittersize;
          

            //allle forms einmallig anlegen
            List<Form> childforms = new List<Form>();
            // childforms collects every form created below so that the DPI loop can set scaling on
            // all of them; it is not used after that loop.
            frmschuelerpiccut = new FrmSchuelerPicCut(this);
            childforms.Add(frmschuelerpiccut);
            frmchooseicon = new FrmChooseIcon(this);
            childforms.Add(frmchooseicon);
            frmnextsemester = new FrmNewSemester(this);
            childforms.Add(frmnextsemester);
            frmerror = new FrmError(this);
            childforms.Add(frmerror);

            frmdatenbankmenu = new frmDatenbankmenu(this);
            // With TopLevel false the form can be hosted as a control inside another container.
            // Fill docking makes it take the whole host, and it stays hidden until it is shown.
            frmdatenbankmenu.TopLevel = false;
            frmdatenbankmenu.TopMost = false;
            frmdatenbankmenu.Dock = DockStyle.Fill;
            frmdatenbankmenu.Hide();
            childforms.Add(frmdatenbankmenu); 

            

            frmprintpreview = new FrmPrintPreview(this);
            frmprintpreview.TopLevel = false;
            frmprintpreview.TopMost = false;
            frmprintpreview.Dock = DockStyle.Fill;
            frmprintpreview.Hide();
            childforms.Add(frmprintpreview);

            // The multipanel manager is only hidden and keeps its default TopLevel, so it remains
            // a separate window.
            frmmultipanelmanager = new FrmMultipanelManager(this);
            frmmultipanelmanager.Hide();
            childforms.Add(frmmultipanelmanager);

            frmkursheft = new FrmKursheft(this);
            frmkursheft.TopLevel = false;
            frmkursheft.TopMost = false;
            frmkursheft.Dock = DockStyle.Fill;
            frmkursheft.Hide();
            childforms.Add(frmkursheft);

            frmnotizblock = new FrmNotizblock(this);
            frmnotizblock.TopLevel = false;
            frmnotizblock.TopMost = false;
            frmnotizblock.Dock = DockStyle.Fill;
            frmnotizblock.Hide();
            childforms.Add(frmnotizblock);

            frmsuche = new FrmSuche(this);
            frmsuche.TopLevel = false;
            frmsuche.TopMost = false;
            frmsuche.Dock = DockStyle.Fill;
            frmsuche.Hide();
            childforms.Add(frmsuche);

            frmleistungserfassung = new frmLeistungserfassung(this);
            frmleistungserfassung.TopLevel = false;
            frmleistungserfassung.TopMost = false;
            frmleistungserfassung.Dock = DockStyle.Fill;
            frmleistungserfassung.Hide();
            childforms.Add(frmleistungserfassung);

            frmediteigenelisten = new FrmEditEigeneListen(this);
            frmediteigenelisten.TopLevel = false;
            frmediteigenelisten.TopMost = false;
            frmediteigenelisten.Dock = DockStyle.Fill;
            frmediteigenelisten.Hide();
            childforms.Add(frmediteigenelisten);

            frmreminder = new FrmReminder(this);
            frmreminder.TopLevel = false;
            frmreminder.TopMost = false;
            frmreminder.Dock = DockStyle.Fill;
            frmreminder.Hide();
            childforms.Add(frmreminder);

            // This form sets TopLevel and Dock like the embedded forms but leaves TopMost
            // unchanged.
            frmschuelerprotokoll = new FrmSchuelerProtokoll(this);
            frmschuelerprotokoll.TopLevel = false;
            frmschuelerprotokoll.Dock = DockStyle.Fill;
            frmschuelerprotokoll.Hide();
            childforms.Add(frmschuelerprotokoll);

            // A second instance of the same protocol form is embedded with its toolbar hidden, so
            // it shows the protocol without editing controls.
            frmschuelerprotokoll2 = new FrmSchuelerProtokoll(this);
            frmschuelerprotokoll2.TopLevel = false;
            frmschuelerprotokoll2.Dock = DockStyle.Fill;
            frmschuelerprotokoll2.toolbar.Visible = false;
            frmschuelerprotokoll2.Hide();
            childforms.Add(frmschuelerprotokoll2);
           


            // The editor for performance areas receives frmleistungserfassung, so that form must
            // already exist at this point.
            frmeditleistungsbereiche = new frmEditLeistungsbereiche(frmleistungserfassung,this);
            frmeditleistungsbereiche.TopLevel = false;
            frmeditleistungsbereiche.Dock = DockStyle.Fill;
            frmeditleistungsbereiche.Hide();
            childforms.Add(frmeditleistungsbereiche);

            frmeigenelisten = new FrmEigeneListen(this);
            frmeigenelisten.TopLevel = false;
            frmeigenelisten.TopMost = false;
            frmeigenelisten.Dock = DockStyle.Fill;
            frmeigenelisten.Hide();
            childforms.Add(frmeigenelisten);


            frmuebersicht = new FrmUebersicht(this);
            frmuebersicht.TopLevel = false;
            frmuebersicht.TopMost = false;
            frmuebersicht.Dock = DockStyle.Fill;
            frmuebersicht.Hide();
            childforms.Add(frmuebersicht);


            // The keyboard, portrait, password, input, bulk-entry, calculation-table and
            // clipboard-paste forms keep their defaults and stay separate top-level windows.
            frmconfigurekeyboard = new FrmConfigureKeyboard(this);
            childforms.Add(frmconfigurekeyboard);           

            frmportrait = new FrmPortrait(this);
            childforms.Add(frmportrait);
            
            frminputpassword = new FrmInputPassword(this);
            childforms.Add(frminputpassword);
            
            frmstart = new FrmStart(this);
            frmstart.TopLevel = false;
            frmstart.TopMost = false;
            frmstart.Dock = DockStyle.Fill;
            frmstart.Hide();
            childforms.Add(frmstart);
    
            frminput = new frmInput(this);
            childforms.Add(frminput);
            
            frmcreatemultipleeintragungen = new FrmCreateMultipleEintragungen(this);
            childforms.Add(frmcreatemultipleeintragungen);
            frmberechnungstabellenoptionen = new FrmBerechnungstabelleOptions(this);
            childforms.Add(frmberechnungstabellenoptionen);

            frmpasteclipbrd = new FrmPasteFromClipboard(this);
            childforms.Add(frmpasteclipbrd);

            // For this form TopMost is cleared before TopLevel, the reverse of the other embedded
            // forms; both end up false.
            frmklassenverwaltung = new FrmKlassenverwaltung(this);

            frmklassenverwaltung.TopMost = false;
            frmklassenverwaltung.TopLevel = false;
            frmklassenverwaltung.Dock = DockStyle.Fill;
            frmklassenverwaltung.Hide();
            childforms.Add(frmklassenverwaltung);
            frmschuelerdetails = new FrmSchuelerDetails(this);
            frmschuelerdetails.TopLevel = false;
            frmschuelerdetails.TopMost = false;
            frmschuelerdetails.Dock = DockStyle.Fill;
            frmschuelerdetails.Hide();
            childforms.Add(frmschuelerdetails);
            frmsitzplanfoto = new FrmSitzplanFoto(this);
            frmsitzplanfoto.TopLevel = false;
            frmsitzplanfoto.TopMost = false;
            frmsitzplanfoto.Dock = DockStyle.Fill;
            frmsitzplanfoto.Hide();
            childforms.Add(frmsitzplanfoto);


            //DPI - Scaling für alle Forms
            for (int i = 0; i < childforms.Count; i++)
            {
                // Every collected form scales by screen DPI rather than by font. The main form
                // itself is not in the list and keeps its own setting.
                childforms[i].AutoScaleMode = AutoScaleMode.Dpi;
            }

            // Improve drawing performance by enabling double buffering
        

            SetDoubleBuffered(frmleistungserfassung.GridView);
            // The three grids and the seat-plan picture box are double-buffered to reduce flicker
            // while they redraw.
            SetDoubleBuffered(frmeigenelisten.GridView);
            SetDoubleBuffered(frmsitzplanfoto.pictureBox1);
            SetDoubleBuffered(frmuebersicht.GridView);


            // A failed registration check is only logged, and startup continues normally.
            if (!database.checkregistrierung())
            {
                addtolog("Checkregistrierung: failed");
            }

          

            // The class and the GUI are set up before the start area is loaded, the info panels in
            // their stored order. setunsavedchanges(false) then clears the flag, so building the
            // start state does not count as an unsaved change.
            setmultipanels();
            // loadklasse uses whatever currentklassenidx holds at this point, before any file has
            // been loaded.
            loadklasse(currentklassenidx);
            setupgui();

            loadbereich("start", "");
            // The flag is cleared after loadbereich("start"), so the work of building the start
            // state leaves the form marked as unchanged.
            setunsavedchanges(false);

            // The welcome panel of the start area is shown explicitly after the area is loaded.
            frmstart.panel_welcome.Visible = true;
          
            setformcaption();
            if (!safestart)
            {
                // The last file is not loaded here. The timer is only armed, so the loading runs
                // on a later tick after Load has returned and the window can appear first.
                timer_loadlastfile.Enabled = true;                
            }


            frmsplash.Hide();
            // The splash is hidden and startupok is set only after every form, the class and the
            // start area exist.
            startupok = true;

            //MainMenu sonst vordefinierte Größe (DPI-Setting, ANchords verzerren ..)

            int maxsize = 0;
            // In two passes, the widest Button in the main menu container is found, and then every
            // Button is set to that width. For example, widths 120, 140 and 95 all become 140.
            // Other control types are neither measured nor resized. With no buttons, maxsize stays
            // 0 and the second loop changes nothing.
            for (int i = 0; i < panel_mainmenucontainer.Controls.Count; i++)
            {
                if ((panel_mainmenucontainer.Controls[i] is Button) &&(panel_mainmenucontainer.Controls[i].Width > maxsize))
                {
                    maxsize = panel_mainmenucontainer.Controls[i].Width;                  
                }
            }

            for (int i = 0; i < panel_mainmenucontainer.Controls.Count; i++)
            {
                if (panel_mainmenucontainer.Controls[i] is Button)
                {
                    panel_mainmenucontainer.Controls[i].Width = maxsize;                    
                }
            }      

            // A stored X or Y of -1 means that no position has been saved. The whole geometry
            // restore is then skipped, as it is in safe start.
            if ((programoptions.formoptions.formlocation.X != -1) && (programoptions.formoptions.formlocation.Y != -1) && (!safestart))
            {
                // Only the primary screen's working area is checked. A position saved on another
                // monitor fails the Contains test, so the form keeps its default placement.
                Rectangle wa = Screen.PrimaryScreen.WorkingArea;

                //programm muss auf dem Bildschirm abgebildet werden können
                if (wa.Contains(programoptions.formoptions.formlocation))
                {
                    // Mono centres a CenterScreen form only after Load, over the place set here.
                    StartPosition = FormStartPosition.Manual;
                    Left = programoptions.formoptions.formlocation.X;
                    Top = programoptions.formoptions.formlocation.Y;
                }
                // The stored rectangle is shrunk by 2 pixels on each side before the check. For
                // example, location (100, 50) with size 800×600 gives (102, 52, 796, 596), which
                // must lie inside the working area for the size to be applied. This size check is
                // independent of the location check above.
                Rectangle fs = new Rectangle(programoptions.formoptions.formlocation.X + 2,
                    programoptions.formoptions.formlocation.Y + 2,
                    programoptions.formoptions.formsize.Width - 4,
                    programoptions.formoptions.formsize.Height - 4);
                if (wa.Contains(fs))
                {
                    Width = programoptions.formoptions.formsize.Width;
                    Height = programoptions.formoptions.formsize.Height;
                }
                // The comparison is exact and case-sensitive, so any stored state other than
                // "NORMAL" opens the window maximised.
                if (!programoptions.formoptions.formstate.Equals("NORMAL"))
                {
                    WindowState = FormWindowState.Maximized;
                }
            }
        }

        /// <summary>
        /// Builds a new list of the same length and order as source. For each class, copyme is
        /// called repeatedly until its out argument is non-null, and that copy is added.
        /// </summary>
        private List<ClassKlasse> cloneklassen(List<ClassKlasse> source)
        {
            List<ClassKlasse> result = new List<ClassKlasse>();
            ClassKlasse klasse;
            for (int i = 0; i < source.Count; i++)
            {
                klasse = null;
                while (klasse == null)
                {
                    source[i].copyme(database, source[i].name, out klasse);
                }
                result.Add(klasse);
            }
            


            return result;
        }

        public void setformcaption()
        {
            // The caption is built only from the application name and sub-name, with a dash
            // between them.
            Text = appversion.name + " - " + appversion.subname;
        }

        /// <summary>
        /// Builds a fresh ClassDatabase and copies the source field by field. Each list shown here
        /// is rebuilt as a new list, so adding or removing entries in the copy does not change the
        /// source's lists. saveundopoint uses this to snapshot the live database, and
        /// loadlastundopoint uses it to restore from a snapshot.
        /// </summary>
        private ClassDatabase clonedatabase(ClassDatabase source)
        {
            ClassDatabase result = new ClassDatabase(this);
            Thread.Sleep(3);

            result.autor = source.autor;
            result.keyboard.showspecialkeys = source.keyboard.showspecialkeys;
            result.keyboard.showuserkeys = source.keyboard.showuserkeys;
            for (int i = 0; i < source.keyboard.userkeys.Count; i++)
            {
                result.keyboard.userkeys.Add(source.keyboard.userkeys[i]);
            }
            // Each target list is cleared before it is filled, so the result holds exactly the
            // source's entries, whatever the constructor put there.
            result.leistungsbereichvorlagen.Clear();
            for (int i = 0; i < source.leistungsbereichvorlagen.Count; i++)
            {
                result.leistungsbereichvorlagen.Add(source.copyvorlage(i));
            }
            result.notesoptions.fontname = source.notesoptions.fontname;
            result.notesoptions.fontsize = source.notesoptions.fontsize;
            result.printformsettings.defaultprintername = source.printformsettings.defaultprintername;
            result.printformsettings.druckbereich = source.printformsettings.druckbereich;
            result.printformsettings.exemplare = source.printformsettings.exemplare;
            result.printformsettings.greyscale = source.printformsettings.greyscale;
            result.printformsettings.inhalte_leistungserfassung_durchschnittsnotedrucken = source.printformsettings.inhalte_leistungserfassung_durchschnittsnotedrucken;
            result.printformsettings.inhalte_leistungserfassung_printnotenspiegel = source.printformsettings.inhalte_leistungserfassung_printnotenspiegel;
            result.printformsettings.inhalte_onlyselectedschueler = source.printformsettings.inhalte_onlyselectedschueler;
            result.printformsettings.inhalte_printhiddeneintries = source.printformsettings.inhalte_printhiddeneintries;
            result.printformsettings.inhalte_printlabels = source.printformsettings.inhalte_printlabels;
            result.printformsettings.inhalte_printmarkierungen = source.printformsettings.inhalte_printmarkierungen;
            result.printformsettings.inhalte_statusundsymbol = source.printformsettings.inhalte_statusundsymbol;
            result.printformsettings.kommentar = source.printformsettings.kommentar;
            result.printformsettings.landscape = source.printformsettings.landscape;
            // The margins are copied through common.copyrect instead of being assigned directly.
            result.printformsettings.margins = common.copyrect(source.printformsettings.margins);
            result.printformsettings.printall = source.printformsettings.printall;
            result.printformsettings.printfont_name = source.printformsettings.printfont_name;
            result.printformsettings.printfont_size = source.printformsettings.printfont_size;
            result.printformsettings.printkommentar = source.printformsettings.printkommentar;
            result.printformsettings.title = source.printformsettings.title;
            result.printformsettings.PrintNotenspiegel.Clear();
            ClassMyPrintSettings.NotenspiegelInfo myinfo;
            for (int i = 0; i < source.printformsettings.PrintNotenspiegel.Count; i++)
            {
                myinfo = new ClassMyPrintSettings.NotenspiegelInfo(source.printformsettings.PrintNotenspiegel[i].bereich, source.printformsettings.PrintNotenspiegel[i].eintragung);
                result.printformsettings.PrintNotenspiegel.Add(myinfo);
            }
            result.backupoptions.computerfilter = source.backupoptions.computerfilter;
            result.backupoptions.dailybackup = source.backupoptions.dailybackup;
            result.backupoptions.showerrormsg = source.backupoptions.showerrormsg;
            result.backupoptions.dobackup = source.backupoptions.dobackup;
            result.backupoptions.lastbackup = source.backupoptions.lastbackup;
            result.backupoptions.savepath = source.backupoptions.savepath;
            result.backupoptions.weeklybackup = source.backupoptions.weeklybackup;
            result.lastklasse = source.lastklasse;
            result.backupstatus.status_dailybackup = source.backupstatus.status_dailybackup;
            result.backupstatus.status_weeklybackup = source.backupstatus.status_weeklybackup;
            // Each calculation table in the result is the value returned by
            // source.cloneberechnungstabelle(i, null). The object allocated just before each call
            // is replaced by that return value.
            result.berechnungstabellen.Clear();
            ClassDatabase.Berechnungstabelle neu;
            for (int i = 0; i < source.berechnungstabellen.Count; i++)
            {
                neu = new ClassDatabase.Berechnungstabelle();
                neu = source.cloneberechnungstabelle(i,null);
                result.berechnungstabellen.Add(neu);
            }
            result.semester = source.semester;
            result.bezeichnung = source.bezeichnung;
            result.colors.focusededit = source.colors.focusededit;
            result.colors.selection = source.colors.selection;
            result.colors.usermarkierung = source.colors.usermarkierung;
            result.colors.window = source.colors.window;
            result.created = source.created;
            result.defaultschuelerinfo = common.clonestringlist(source.defaultschuelerinfo);

            result.filename = source.filename;

            result.kommentar = source.kommentar;
            // The panel order gets a new list. The panel settings are copied by index into panels
            // the result already has, so the result must hold at least as many multipanels as the
            // source.
            result.multifunktionspaneleinstellungen.multipanelorder = new List<int>(source.multifunktionspaneleinstellungen.multipanelorder);
            for (int i = 0; i < source.multifunktionspaneleinstellungen.multipanels.Count; i++)
            {
                result.multifunktionspaneleinstellungen.multipanels[i].control = source.multifunktionspaneleinstellungen.multipanels[i].control;
                result.multifunktionspaneleinstellungen.multipanels[i].flags = source.multifunktionspaneleinstellungen.multipanels[i].flags;
                result.multifunktionspaneleinstellungen.multipanels[i].idx = source.multifunktionspaneleinstellungen.multipanels[i].idx;
                result.multifunktionspaneleinstellungen.multipanels[i].option1 = source.multifunktionspaneleinstellungen.multipanels[i].option1;
                result.multifunktionspaneleinstellungen.multipanels[i].option2 = source.multifunktionspaneleinstellungen.multipanels[i].option2;
                result.multifunktionspaneleinstellungen.multipanels[i].option3 = source.multifunktionspaneleinstellungen.multipanels[i].option3;
                result.multifunktionspaneleinstellungen.multipanels[i].option4 = source.multifunktionspaneleinstellungen.multipanels[i].option4;
                result.multifunktionspaneleinstellungen.multipanels[i].title = source.multifunktionspaneleinstellungen.multipanels[i].title;
                result.multifunktionspaneleinstellungen.multipanels[i].visible = source.multifunktionspaneleinstellungen.multipanels[i].visible;
            }
            result.uebersicht.gewaehlteklassen.Clear();
            for (int i = 0; i< source.uebersicht.gewaehlteklassen.Count;i++)
            {
                result.uebersicht.gewaehlteklassen.Add(source.uebersicht.gewaehlteklassen[i]);
            }
                result.notes = source.notes;
            result.options.default_stundenplan_endtime = source.options.default_stundenplan_endtime;
            result.options.default_stundenplan_maxtage = source.options.default_stundenplan_maxtage;
            result.options.default_stundenplan_starttime = source.options.default_stundenplan_starttime;
            result.options.defaultdateformat = source.options.defaultdateformat;
            result.uniquemessages = source.uniquemessages;
            result.options.defaultschuelericon = source.options.defaultschuelericon;
            result.options.keyboardkeysize = source.options.keyboardkeysize;
            result.options.notepanelsize = source.options.notepanelsize;
            result.options.lastbereich = source.options.lastbereich;
            result.options.showbaloontips = source.options.showbaloontips;
            result.options.showleistungsbereichschema = source.options.showleistungsbereichschema;
            result.options.showsitzplan = source.options.showsitzplan;
            result.options.usermarkierung = source.options.usermarkierung;
            result.options.schueleru18markieren = source.options.schueleru18markieren;
            result.options.visibleschuelerverwaltungscaptions = common.clonestringlist(source.options.visibleschuelerverwaltungscaptions);
            result.options.myschuelerinfocaptions.Clear();
            for (int i = 0; i < source.options.myschuelerinfocaptions.Count; i++)
            {
                result.options.myschuelerinfocaptions.Add(source.options.myschuelerinfocaptions[i]);
            }
            result.options.myschuelerinfocaptions_width.Clear();
            for (int i = 0; i< source.options.myschuelerinfocaptions_width.Count;i++)
            {
                result.options.myschuelerinfocaptions_width.Add(source.options.myschuelerinfocaptions_width[i]);
            }
           
            result.password = source.password;
            result.registrierung.freitext = source.registrierung.freitext;
            result.registrierung.isregistered = source.registrierung.isregistered;
            result.registrierung.lizenztyp = source.registrierung.lizenztyp;
            result.registrierung.name = source.registrierung.name;
            result.registrierung.code = source.registrierung.code;
            result.registrierung.aktivierungen = source.registrierung.aktivierungen;
            result.schule = source.schule;
            // The timetable list is emptied here but only refilled after the reminders have been
            // copied, at the timetable loop below.
            result.stundenplaene.stundenplan.Clear();
            result.reminder.allactive = source.reminder.allactive;
            result.reminder.reminders.Clear();
            ClassReminder rem;
            for (int i = 0; i < source.reminder.reminders.Count; i++)
            {
                // Every reminder is rebuilt as a new ClassReminder, with its fields and show
                // options copied one by one.
                rem = new ClassReminder(null);
                rem.active = source.reminder.reminders[i].active;
                rem.messageicon = source.reminder.reminders[i].messageicon;
                rem.id = source.reminder.reminders[i].id;
                rem.hidetoday = source.reminder.reminders[i].hidetoday;
                rem.messagetype = source.reminder.reminders[i].messagetype;
                rem.windowcolor = source.reminder.reminders[i].windowcolor;
                rem.playsound = source.reminder.reminders[i].playsound;
                rem.specialflag = source.reminder.reminders[i].specialflag;
                rem.showoptions.ondatabaseloading = source.reminder.reminders[i].showoptions.ondatabaseloading;
                rem.showoptions.ondatetime = source.reminder.reminders[i].showoptions.ondatetime;
                rem.showoptions.onklassenloading = source.reminder.reminders[i].showoptions.onklassenloading;
                rem.datecreated = source.reminder.reminders[i].datecreated;
                rem.text = source.reminder.reminders[i].text;
                rem.title = source.reminder.reminders[i].title;
                result.reminder.reminders.Add(rem);
            }
            result.stundenplaene.currentstundenplan = source.stundenplaene.currentstundenplan;

            ClassDatabase.Stundenplan plan;
            ClassDatabase.StundenplanItem item;
            // Each timetable and each of its items is rebuilt. The draw position and size are
            // created as new Point and Size values from the source coordinates.
            for (int i = 0; i < source.stundenplaene.stundenplan.Count; i++)
            {
                plan = new ClassDatabase.Stundenplan();
                plan.caption = source.stundenplaene.stundenplan[i].caption;
                plan.endtime = source.stundenplaene.stundenplan[i].endtime;
                plan.showcomments = source.stundenplaene.stundenplan[i].showcomments;
                plan.starttime = source.stundenplaene.stundenplan[i].starttime;
                plan.items.Clear();
                for (int j = 0; j < source.stundenplaene.stundenplan[i].items.Count; j++)
                {
                    item = new ClassDatabase.StundenplanItem();
                    item.caption = source.stundenplaene.stundenplan[i].items[j].caption;
                    item.color = source.stundenplaene.stundenplan[i].items[j].color;
                    item.day = source.stundenplaene.stundenplan[i].items[j].day;
                    item.drawpoint = new Point(source.stundenplaene.stundenplan[i].items[j].drawpoint.X,source.stundenplaene.stundenplan[i].items[j].drawpoint.Y);
                    item.drawsize = new Size(source.stundenplaene.stundenplan[i].items[j].drawsize.Width,source.stundenplaene.stundenplan[i].items[j].drawsize.Height);
                    item.endtime = source.stundenplaene.stundenplan[i].items[j].endtime;
                    item.imageindex = source.stundenplaene.stundenplan[i].items[j].imageindex;
                    item.kommentar = source.stundenplaene.stundenplan[i].items[j].kommentar;
                    item.raum = source.stundenplaene.stundenplan[i].items[j].raum;
                    item.selected = source.stundenplaene.stundenplan[i].items[j].selected;
                    item.starttime = source.stundenplaene.stundenplan[i].items[j].starttime;
                    plan.items.Add(item);
                }
                result.stundenplaene.stundenplan.Add(plan);
            }

            result.usertext.lastinputtext = source.usertext.lastinputtext;

            // The text modules are copied through common.clonestringlist, like the other string
            // lists above.
            result.usertext.textbausteine = common.clonestringlist(source.usertext.textbausteine);

          


            return result;

        }

        /// <summary>
        /// Restores the newest undo point and removes it. Returns true while further points remain.
        /// It returns false when a restore or snapshot is already running, or when there is nothing
        /// to undo.
        /// </summary>
        public bool loadlastundopoint()
        {
            // working guards against re-entry. It is set for the whole restore, so saveundopoint
            // calls triggered by the loading below return without adding points.
            if (working)
            {
                return false;
            }

            working = true;

            // With no points left, the undo button is disabled and the flag is released before
            // returning.
            if (undo.undodata.Count == 0)
            {
                button_undo.Enabled = false;
                working = false;
                return false;
            }

            addtolog("Loadloastundopoint: Begin");            
            try
            {
                // The newest point is the last list entry, because saveundopoint appends and trims
                // from the front.
                int id = undo.undodata.Count - 1;
                // The panel scroll position is read before the restore and written back at the
                // end, so the view does not jump to the top.
                int scrollposition = multipanels.VerticalScroll.Value;                
            
                // The live state becomes a copy of the stored snapshot rather than the snapshot
                // objects themselves.
                database = clonedatabase(undo.undodata[id].database);
                klassen = cloneklassen(undo.undodata[id].klassen);
                // updatemultipanel, run by loadbereich below, sets the panels anew from the restored order and flags.
                multipanels.Controls.Clear();
              
                currentklassenidx = undo.undodata[id].klassenidx;
                currentbereich = undo.undodata[id].currentbereich;
                loadklasse(currentklassenidx, true);
                // currentbereich is assigned again after loadklasse, so the stored area holds
                // whatever loadklasse did to it.
                currentbereich = undo.undodata[id].currentbereich;
                

                string currentbereichoderliste = "";
                int xindex = -1;
                bool gesetzt = false;

                // The list to reopen is chosen in order: the stored name, then the form's current
                // performance area, then "ENDNOTE". For example, if both the stored name and the
                // current area are empty, "ENDNOTE" is used. The cell jump is set before
                // loadbereich so that it is pending when the area loads.
                if (currentbereich.Equals("leistungserfassung"))
                {
                    if (!string.IsNullOrEmpty(undo.undodata[id].currentbereichoderliste))
                    {
                        currentbereichoderliste = undo.undodata[id].currentbereichoderliste;
                    }
                    else
                    {
                        currentbereichoderliste = frmleistungserfassung.currentleistungsbereich;
                    }
                    if (string.IsNullOrEmpty(currentbereichoderliste))
                    {
                        currentbereichoderliste = "ENDNOTE";
                    }
                    frmleistungserfassung.jumptoafterloading.setactive(undo.undodata[id].selectedcell, currentbereichoderliste);
                    loadbereich(currentbereich, "");
                    gesetzt = true;
                    
                }

                // Same as above for custom lists, but there is no fixed fallback name, so the list
                // may remain empty.
                if (currentbereich.Equals("eigenelisten"))
                {
                    if (!string.IsNullOrEmpty(undo.undodata[id].currentbereichoderliste))
                    {
                        currentbereichoderliste = undo.undodata[id].currentbereichoderliste;
                    }
                    else
                    {
                        currentbereichoderliste = frmeigenelisten.currentliste;
                    }
                    frmeigenelisten.jumptoafterloading.setactive(undo.undodata[id].selectedcell, currentbereichoderliste);
                    loadbereich(currentbereich, "");
                    gesetzt = true;
                }

                if (currentbereich.Equals("kursheft"))
                {
                    loadbereich(currentbereich, "");
                    gesetzt = true;
                }
                
                // For editing custom lists, the area is marked as handled without calling
                // loadbereich, so the current view is kept.
                if (currentbereich.Equals("editeigenelisten"))
                {                   
                    gesetzt = true;
                }

                // int.TryParse sets xindex to 0 on failure, overriding the -1 preset. For example,
                // an empty stored value loads the student details with "0". The form's working
                // flag is set before the area is loaded.
                if (currentbereich.Equals("schuelerdetails"))
                {
                    xindex = -1;
                    int.TryParse(undo.undodata[id].currentbereichoderliste, out xindex);
                    frmschuelerdetails.working = true;
                    loadbereich(currentbereich, xindex.ToString());
                    gesetzt = true;
                }

                if (currentbereich.Equals("schuelerportrait"))
                {
                    xindex = -1;
                    int.TryParse(undo.undodata[id].currentbereichoderliste, out xindex);
                    loadbereich(currentbereich, xindex.ToString());
                    gesetzt = true;
                }

                // The tab index comes from currentsubbereich through Convert.ToInt16. A
                // non-numeric value throws, which the outer catch logs, and the undo point then
                // stays in the list.
                if (currentbereich.Equals("editleistungsbereiche"))
                {
                    frmeditleistungsbereiche.processing = true;
                    loadbereich(currentbereich, undo.undodata[id].currentbereichoderliste);
                    frmeditleistungsbereiche.tabcontrol_leistungsbereiche.SelectedIndex = Convert.ToInt16(undo.undodata[id].currentsubbereich);
                    gesetzt = true;
                }

                if (currentbereich.Equals("optionen"))
                {
                    xindex = -1;
                    int.TryParse(undo.undodata[id].currentbereichoderliste, out xindex);
                    loadbereich(currentbereich, xindex.ToString());
                    gesetzt = true;
                }




                // Any other area is reloaded by name with an empty parameter.
                if (!gesetzt)
                {
                    loadbereich(currentbereich, "");
                }


                // The area history is replaced by the stored copy, entry by entry.
                bereichshistorie.Clear();
                for (int i = 0; i < undo.undodata[id].bereichshistorie.Count;i++ )
                {
                    bereichshistorie.Add(undo.undodata[id].bereichshistorie[i]);
                }

                // The point is removed only after a restore without errors. After an exception it
                // stays in the list, and only working is released.
                undo.undodata.RemoveAt(id);
                working = false;                

                addtolog("LoadLastUndoPoint: SUCCESS");

                multipanels.VerticalScroll.Value = scrollposition;

                // The scroll value is applied after the panels are rebuilt, followed by a layout
                // pass.
                multipanels.PerformLayout();
            }
            catch (Exception e)
            {
                addtolog("LoadLastUndoPoint: ERROR: \"" + e.Message + "\"");
                working = false;
            }
            return (undo.undodata.Count > 0);
        }

        /// <summary>
        /// Records a snapshot of the current state as a new undo point. The flag text only appears
        /// in the log. Nothing is recorded while working is set.
        /// </summary>
        public void saveundopoint(string flag = "")
        {
            if (working)
            {
                return;
            }

            addtolog("Saveundopoint (\"" + flag + "\")...");           

            try
            {
               
                undopointdata = new UndoData(this);
                if (undopointdata == null)
                {
                    return;
                }
                // The snapshot uses the same clone methods as the restore, so the later edits to
                // the live data do not reach it.
                undopointdata.database = clonedatabase(database);
                undopointdata.klassen = cloneklassen(klassen);
              
                undopointdata.klassenidx = currentklassenidx;
                undopointdata.currentbereichoderliste = "";                
                // The area is taken from currentrealbereich, and the history is copied entry by
                // entry.
                undopointdata.currentbereich = currentrealbereich;
                for (int i = 0; i < bereichshistorie.Count; i++)
                {
                    undopointdata.bereichshistorie.Add(bereichshistorie[i]);
                }

                // The visible forms are checked in a fixed order, and a later match overwrites the
                // list name set by an earlier one. Only the two grid forms store a selected cell.
                if (frmleistungserfassung.Visible)
                {
                    undopointdata.currentbereichoderliste = frmleistungserfassung.currentleistungsbereich;
                    undopointdata.selectedcell = frmleistungserfassung.GridView.CurrentCell;                    
                }
                if (frmeigenelisten.Visible)
                {
                    undopointdata.currentbereichoderliste = frmeigenelisten.currentliste;
                    undopointdata.selectedcell = frmeigenelisten.GridView.CurrentCell;
                }
                // An index of -1 or less stores an empty string.
                if ((frmklassenverwaltung != null) && (frmklassenverwaltung.Visible))
                {
                    if (frmklassenverwaltung.currentklassenidx > -1)
                    {
                        try
                        {
                            if (frmklassenverwaltung != null)
                            {
                                undopointdata.currentbereichoderliste = frmklassenverwaltung.currentklassenidx.ToString();
                            }
                        }
                        catch (Exception e)
                        {
                            addtolog("SaveUndoPoint frmklassenverwaltung.currentklassenidx ERROR: " + e.Message);
                            undopointdata.currentbereichoderliste = "";
                        }

                    }
                    else
                    {
                        undopointdata.currentbereichoderliste = "";
                    }
                }
                if (frmschuelerdetails.Visible)
                {
                    try
                    {
                        if (frmschuelerdetails != null)
                        {
                            // The index is stored as text and read back with int.TryParse when the
                            // point is restored.
                            undopointdata.currentbereichoderliste = frmschuelerdetails.currentschueleridx.ToString();
                        }
                    }
                    catch (Exception e)
                    {
                        addtolog("SaveUndoPoint frmschuelerdetails.currentschueleridx ERROR: " + e.Message);
                        undopointdata.currentbereichoderliste = "";
                    }

                }
                if (frmediteigenelisten.Visible)
                {
                    undopointdata.currentbereichoderliste = frmediteigenelisten.currentlistenid;
                }
                if (frmeditleistungsbereiche.Visible)
                {
                    undopointdata.currentbereichoderliste = frmeditleistungsbereiche.currentleistungsbereich;
                    // The selected tab index is stored as text for Convert.ToInt16 in
                    // loadlastundopoint.
                    undopointdata.currentsubbereich = frmeditleistungsbereiche.tabcontrol_leistungsbereiche.SelectedIndex.ToString();
                }


                undo.undodata.Add(undopointdata);


                // The history is capped at ten points by dropping the oldest from the front. For
                // example, the eleventh save removes the first point taken.
                while (undo.undodata.Count > 10)
                {
                    undo.undodata.RemoveAt(0);
                }

                // The main buttons are refreshed, and recording a point also marks the database as
                // having unsaved changes.
                setmainbuttons();

                setunsavedchanges(true);

                addoktolog();
            }
            catch (Exception e)
            {               
                // Any exception is logged, and if it happens before the Add, no point is stored.
                addfailtolog(e.Message);
            }
        }
    }
}

/*
 * Holds the state and setup of the main window, Form1. It keeps references to many child forms,
 * helper objects and designer controls, most of which start as null. The constructor does several
 * things in order. It sets default main-menu button image names and font colours and reads the
 * command-line arguments. It fills three image lists from numbered resources, creates the HTML
 * parser and RTF exporter with a back-reference to this form, and shows a splash screen. Finally
 * it hooks the global exception handlers and switches the thread culture to German. setfarbschema
 * later overwrites the default button images and colours for a named scheme, writes the menu
 * background colour into programoptions, and then redraws through resetmainmenubuttons and
 * setmainmenucolor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
using System.ComponentModel;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        #region Instanziierungen der Formbasierten Klassen (für Übergabe von Referenzen usw.)
        /// <summary>
        /// These child-form and helper fields all start as null. The constructor only creates
        /// frmsplash, myhtml and my_rtfexport, so any other entry must be null-checked or assigned
        /// before use.
        /// </summary>
        private frmDatenbankmenu frmdatenbankmenu = null;
        public frmInput frminput = null;
        public FrmInputPassword frminputpassword = null;
        public ClassHTMLParser myhtml = null;
        /// <summary>
        /// mycalendar is the only field in this group built at declaration, so it exists before
        /// InitializeComponent runs.
        /// </summary>
        public ClassMyCalendar mycalendar = new ClassMyCalendar();
        public ClassRTFExport my_rtfexport = null;
        public FrmSchuelerPicCut frmschuelerpiccut = null;
        public FrmChooseIcon frmchooseicon = null;
        public FrmBerechnungstabelleOptions frmberechnungstabellenoptionen = null;
        public FrmPasteFromClipboard frmpasteclipbrd = null;
        public FrmKlassenverwaltung frmklassenverwaltung = null;
        public frmEditLeistungsbereiche frmeditleistungsbereiche = null;
        public FrmSchuelerProtokoll frmschuelerprotokoll = null;
        public FrmSchuelerProtokoll frmschuelerprotokoll2 = null;
        public frmLoading frmloading = null;
        public FrmStart frmstart = null;
        public FrmSitzplanFoto frmsitzplanfoto = null;
        public FrmSchuelerDetails frmschuelerdetails = null;
        public FrmKursheft frmkursheft = null;
        public frmLeistungserfassung frmleistungserfassung = null;
        public FrmCreateMultipleEintragungen frmcreatemultipleeintragungen = null;
        public FrmMultipanelManager frmmultipanelmanager = null;
        public FrmEigeneListen frmeigenelisten = null;
        public FrmEditEigeneListen frmediteigenelisten = null;
        public FrmNewSemester frmnextsemester = null;
        public FrmNotizblock frmnotizblock = null;
        public FrmSuche frmsuche = null;
        /// <summary>
        /// Private, and created and shown by the constructor at the size of the primary screen's
        /// working area.
        /// </summary>
        private FrmSplash frmsplash = null;
        public FrmPrintPreview frmprintpreview = null;
        public FrmError frmerror = null;
        public FrmUebersicht frmuebersicht = null;
        public FrmConfigureKeyboard frmconfigurekeyboard = null;
        private FrmReminder frmreminder = null;
        #endregion


        // Programminternes!
        #region siehe auch: Definition von Programmeigenschaften
        private UndoData undopointdata;

        public FrmPortrait frmportrait = null;
        public Bitmap exportbitmap = null;
        public bool exportingtoimage = false;

        /// <summary>
        /// Starts at -1 before any class index has been set, so code indexing klassen with it must
        /// check for the negative value first.
        /// </summary>
        public int currentklassenidx = -1;
        /// <summary>
        /// Starts as the empty string; setfarbschema passes this value to resetmainmenubuttons, so
        /// a scheme change before any area is chosen redraws with "".
        /// </summary>
        public string currentbereich = "";
        public string currentrealbereich = "";
        public List<string> bereichshistorie = new List<string>();

        /// <summary>
        /// Starts as null and no shown code assigns it, so every use must tolerate the null case
        /// until a database is set.
        /// </summary>
        public ClassDatabase database = null;
        /// <summary>
        /// Starts as null, yet setfarbschema and setmainmenucolor both dereference it, so it must
        /// be assigned before either runs or a NullReferenceException follows.
        /// </summary>
        public ClassProgrammOptions programoptions = null;
        public string debuginfo = "";
        public string specialloadbereich = "";
        public bool gui_locked = false;
        /// <summary>
        /// Counter that starts at zero; the shown code never changes it.
        /// </summary>
        public int delock_passwordcount = 0;

        public bool debugmode = false;
        public bool privacymode = false;
        public bool working = false;
        
        /// <summary>
        /// Instance of the nested type Form1.AppVersion, created with the form.
        /// </summary>
        public Form1.AppVersion appversion = new Form1.AppVersion();
        /// <summary>
        /// Starts as false; the shown code does not change it.
        /// </summary>
        private bool startupok = false;

        /// <summary>
        /// Filled in the constructor from Environment.GetCommandLineArgs. Element 0 of that array
        /// is the program's own path, so isargset also searches the executable name.
        /// </summary>
        private string[] arguments = null;

        internal List<ClassKlasse> klassen = new List<ClassKlasse>();
        public List<string> applog = new List<string>();
        /// <summary>
        /// Inner offset for the main-menu button images. Every scheme uses (3,3) except MODERN and
        /// the no-match fallback, which use (3,1).
        /// </summary>
        private Point buttonimgfiles_margins;
        /// <summary>
        /// The image name pairs are indexed 0 and 1. For normal and selected the two entries are
        /// alternative colours, for example green and blue in the constructor defaults, and each
        /// index lines up with the same index in buttonimgfiles_selected.
        /// </summary>
        private string[] buttonimgfiles_normal = new string[2];
        private string[] buttonimgfiles_selected = new string[2];
        /// <summary>
        /// Unlike the normal and selected arrays, index 0 here is the plain grey image and index 1
        /// its selected variant in every scheme.
        /// </summary>
        private string[] buttonimgfiles_gray = new string[2];
        /// <summary>
        /// Same layout as buttonimgfiles_gray: index 0 is plain and index 1 is selected. The
        /// constructor fills it with the grey images, and every scheme in setfarbschema replaces
        /// them with dedicated class-selection images.
        /// </summary>
        private string[] buttonimgfiles_klassenwahl = new string[2];
        /// <summary>
        /// Four slots with fixed meaning in every assignment: 0 normal, 1 selected, 2 disabled, 3
        /// class-selection button.
        /// </summary>
        private Color[] mainmenubuttonfontcolor = new Color[4];

        /// <summary>
        /// Starts empty; the shown code adds nothing to it.
        /// </summary>
        private List<string> deletetempfiles = new List<string>();

        public bool isloading = false;

        public Undo undo = null;

        /// <summary>
        /// Starts as false when the form is created.
        /// </summary>
        public bool unsavedchanges = false;

        private Common common = new Common();
        #endregion

        #region Steuerelemente
        /// <summary>
        /// Designer-generated container; the controls that follow are created and wired by
        /// InitializeComponent, which the constructor calls first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ImageList imageList_schueler;
        public System.Windows.Forms.ImageList imageList_klassen;
        private System.Windows.Forms.MenuStrip mainmenuStrip;
        private System.Windows.Forms.ToolStripMenuItem datenbankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem funktionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mi_privacymode;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem programmBeendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mi_menuvisible;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drittprogrammeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taschenrechnerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bildschirmtastaturToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rückgängigToolStripMenuItem;
        private System.Windows.Forms.Panel panel_multifunktion;
        private System.Windows.Forms.FlowLayoutPanel multipanels;
        private System.Windows.Forms.ToolStrip toolStrip_multipanel;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.PictureBox pictureBox_userpic;
        private System.Windows.Forms.PictureBox pictureBox_notenspiegel;
        private System.Windows.Forms.Button button_notenspiegeloptions;
        private System.Windows.Forms.ContextMenuStrip contextMenu_notenspiegel;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button_multipanelmarkierung_close;
        private System.Windows.Forms.CheckBox checkBox_mrk_verspaetet;
        private System.Windows.Forms.CheckBox checkBox_mrk_ha;
        private System.Windows.Forms.CheckBox checkBox_mrk_user;
        private System.Windows.Forms.ToolStrip colorbox_markierung;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.CheckBox checkBox_mrk_fehl_e;
        private System.Windows.Forms.CheckBox checkBox_mrk_fehl;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_database;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.PictureBox pictureBox_chart;
        private System.Windows.Forms.Label label_charterror;
        private System.Windows.Forms.ContextMenuStrip contextMenu_chart;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mi_contextmenuchart_endnotenansicht;
        private System.Windows.Forms.ToolStripMenuItem farbeWählenToolStripMenuItem;
        private System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.Panel multipanel_userpic;
        public System.Windows.Forms.Panel multipanel_notenspiegel;
        public System.Windows.Forms.Panel multipanel_markierungen;
        public System.Windows.Forms.Panel multipanel_chart;
        private System.Windows.Forms.ToolStripMenuItem mi_multipanelnotenspiegel_kompaktanzeige;
        private System.Windows.Forms.ContextMenuStrip contextMenu_keyboard;
        private System.Windows.Forms.ToolStripMenuItem größeDerSchaltflächenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem größerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem großToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kleinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuErstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip_cmdbuttons;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton button_undo;
        private System.Windows.Forms.ToolStripButton button_save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_exportimage;
        private System.Windows.Forms.ToolStripMenuItem schließenToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel label_filename;
        private System.Windows.Forms.ToolStripStatusLabel label_database;
        private System.Windows.Forms.ToolStripMenuItem mi_openbackupfolder;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem mi_showmultipanel;
        public System.Windows.Forms.ContextMenuStrip contextMenu_Schuelermenu;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem schülerHinzufügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem kommentarBearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mi_schueler_symbol;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem neuBerechnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mi_notenspiegel_endnotenansicht;
        private System.Windows.Forms.ToolStripMenuItem mi_notenspiegel_endnote0;
        private System.Windows.Forms.ToolStripMenuItem mi_notenspiegel_endnote1;
        private System.Windows.Forms.ToolStripMenuItem mi_notenspiegel_endnote2;
        private System.Windows.Forms.ToolStripMenuItem mi_notenspiegel_anderebereiche;
        private System.Windows.Forms.ToolStripMenuItem mi_notenspiegel_normbereich_datenquelle0;
        private System.Windows.Forms.ToolStripMenuItem mi_notenspiegel_normbereich_datenquelle1;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche_start;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche_database;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche_leistungserfassung;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche_eigenelisten;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche_kursheft;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche_sitzplan;
        private System.Windows.Forms.ToolStripMenuItem menuitem_klassen;
        private System.Windows.Forms.ToolStripMenuItem neueKlasseErstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator menusep_klassen;
        private System.Windows.Forms.ToolStripMenuItem mi_klassenverwaltung;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem programmeinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem suchfunktionToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu_statusbar;
        private System.Windows.Forms.ToolStripMenuItem mi_openfileinexplorer;
        private System.Windows.Forms.Timer timer_loadlastfile;
        private System.Windows.Forms.ToolStripMenuItem infopanelsKonfigurierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mi_bereiche_uebersicht;
        private System.Windows.Forms.ToolStripMenuItem protokollErstellenToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu_chartcopy;
        private System.Windows.Forms.ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// Both charts come from System.Windows.Forms.DataVisualization and are public, so other
        /// classes can draw into them.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart chart;
        public System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        public System.Windows.Forms.Panel basepanel;
        private System.Windows.Forms.Timer timer_backuperror;
        public System.Windows.Forms.CheckBox checkBox_debugmode;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_applist;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ToolStripMenuItem menuitem_update;
        private System.Windows.Forms.ContextMenuStrip contextMenunotenspiegel;
        private System.Windows.Forms.ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ContextMenuStrip contextMenu_klassen;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panel_bildschirmtastatur;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton_keyboard;
        private System.Windows.Forms.ToolStripMenuItem mi_keyboard_size;
        private System.Windows.Forms.ToolStripMenuItem mi_keyboardfontsize_0;
        private System.Windows.Forms.ToolStripMenuItem mi_keyboardfontsize_1;
        private System.Windows.Forms.ToolStripMenuItem mi_keyboardfontsize_2;
        private System.Windows.Forms.ToolStripMenuItem mi_keyboardfontsize_3;
        private System.Windows.Forms.ToolStripMenuItem mi_keyboardfontsize_auto;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStrip toolStrip_keyboard;
        private System.Windows.Forms.Label label_keyboard_warn;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.FlowLayoutPanel panel_mainmenucontainer;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_datenbank;
        private System.Windows.Forms.Button button_klassenwahl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_leistungserfassung;
        private System.Windows.Forms.Button button_eigenelisten;
        private System.Windows.Forms.Button button_kursheft;
        private System.Windows.Forms.Button button_sitzplan;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button_uebersicht;
        private System.Windows.Forms.Panel panel_mainmenu;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ToolStripMenuItem aktivierenDeaktivierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eigeneSchaltflächenFestlegenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.OpenFileDialog openFileDialog_database;
        private System.Windows.Forms.Button button_reminder;
        private System.Windows.Forms.ToolStripMenuItem neueErinnerungEinrichtenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem erinnerungenBearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        public System.Windows.Forms.ToolStripMenuItem mi_activereminder;
        private System.Windows.Forms.Timer timer_reminderblink;
        private System.Windows.Forms.ContextMenuStrip contextMenu_mainmenucolor;
        private System.Windows.Forms.ToolStripMenuItem standardfarbegrauToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbeWählenToolStripMenuItem1;
        private System.Windows.Forms.Button button_notizblock;
        private System.Windows.Forms.ToolStripMenuItem mi_schuelerportrait;
        private System.Windows.Forms.ToolStripMenuItem mi_schuelerportrait_set;
        private System.Windows.Forms.ToolStripMenuItem mi_schuelerportrait_klassenfoto;
        private System.Windows.Forms.ToolStripMenuItem ausDateiAusschneidenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ausDateiLadenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ersteSchritteonlineHilfe9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        public System.Windows.Forms.ImageList imageList_schueler_spezial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        /// <summary>
        /// A TableLayoutPanel that InitializeComponent creates together with button_delock; the
        /// shown code does not change either one.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel panel_guilock;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button_delock;
        private System.Windows.Forms.ToolStripMenuItem menuitem_lockgui;
        private System.Windows.Forms.ToolStripMenuItem datenbankReparierenToolStripMenuItem;
        #endregion Steuerelemente
        
        #region Konstruktor Form1 (Einstellungen → Grafikkomponenten, Zeichensätze, Initialisierung Imagelists)
        /// <summary>
        /// The order of steps matters. InitializeComponent must run first, because the resource
        /// loops below add to imageList_klassen, imageList_schueler and imageList_schueler_spezial,
        /// and the last line sets a renderer on toolStrip_keyboard. All of these are null until the
        /// designer code builds them.
        /// </summary>
        public Form1()
        {
            // Hauptinitialisierungsroutine
            InitializeComponent();

            // TreeView-(Menü)-Button-Icons definieren

            buttonimgfiles_normal[0] = "button_green";
            // These startup defaults stay in effect only until setfarbschema runs, which replaces
            // every entry for the chosen scheme.
            buttonimgfiles_normal[1] = "button_blue";

            // Each selected name is its normal name plus "_selected". With index 0 green and index
            // 1 blue, a button drawn with index 1 uses button_blue, and button_blue_selected when
            // selected.
            buttonimgfiles_selected[0] = "button_green_selected";
            buttonimgfiles_selected[1] = "button_blue_selected";

            buttonimgfiles_gray[0] = "button_gray";
            buttonimgfiles_gray[1] = "button_gray_selected";

            // At startup the class-selection button shares the grey pair. Each named scheme later
            // gives it the mainmenubutton_klassenwahl pair, and MODERN gives it
            // mainmenubutton_modern_klassenwahl.
            buttonimgfiles_klassenwahl[0] = "button_gray";
            buttonimgfiles_klassenwahl[1] = "button_gray_selected";

            // Matches the margin used by every named scheme except MODERN.
            buttonimgfiles_margins = new Point(3,3);

            // TreeView-(Menü)-Button-Schriftfarben definieren

            mainmenubuttonfontcolor[0] = Color.Black;   // normal
            // Until a scheme is applied, the selected state looks the same as normal (both black),
            // so only disabled (grey) stands out.
            mainmenubuttonfontcolor[1] = Color.Black;   // selected
            mainmenubuttonfontcolor[2] = Color.Gray;    // disabled
            // Index 3 is the font colour of the class-selection button.
            mainmenubuttonfontcolor[3] = Color.Black;   // klassenwahl

            // Startparameter einlesen

            arguments = System.Environment.GetCommandLineArgs();

            // Images für Klassensymbole laden

            Object obj;

            
            // Loads class icons klassensymbol1, klassensymbol2 and so on, and stops at the first
            // name the resource manager cannot find. If klassensymbol1 to klassensymbol12 exist
            // and 13 does not, 12 images are added and any klassensymbol14 after the gap is never
            // loaded. The bound of 999 caps the count at 998. The image key is the resource name,
            // so other code can look icons up by it.
            for (int cnt = 1; cnt < 999; cnt++)
            {
                obj = Notenverwaltung2014.Properties.Resources.ResourceManager.GetObject("klassensymbol" + cnt.ToString());
                if (obj == null)
                    break;
                // The direct cast throws InvalidCastException if a resource with a matching name
                // is not an Image.
                this.imageList_klassen.Images.Add("klassensymbol" + cnt.ToString(), (Image)obj);
            }

            // Images zur Schülerauswahl laden

            for (int cnt = 1; cnt < 999; cnt++)
            {
                // Same scan for schuelericon1, schuelericon2 and so on into imageList_schueler,
                // again ending at the first missing number.
                obj = Notenverwaltung2014.Properties.Resources.ResourceManager.GetObject("schuelericon" + cnt.ToString());
                if (obj == null)
                    break;
                this.imageList_schueler.Images.Add("schuelericon" + cnt.ToString(), (Image)obj);
            }

            for (int cnt = 1; cnt < 999; cnt++)
            {
                // Same scan for spezialsymbol resources into the separate list
                // imageList_schueler_spezial.
                obj = Notenverwaltung2014.Properties.Resources.ResourceManager.GetObject("spezialsymbol" + cnt.ToString());
                if (obj == null)
                    break;
                this.imageList_schueler_spezial.Images.Add("spezialsymbol" + cnt.ToString(), (Image)obj);
            }

            // HTML Parser initialisieren

            this.myhtml = new ClassHTMLParser(this);
            // Both helpers are created here and given this form. This happens before any scheme or
            // options are applied, so they must not depend on programoptions during construction.
            this.my_rtfexport = new ClassRTFExport(this);

            // Startup-Position
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            // Splashscreen anzeigen
            this.frmsplash = new FrmSplash(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            // Show is non-modal, so the constructor goes on and the splash stays visible while the
            // main form is still being built and loaded.
            this.frmsplash.Show();

            // Application.ThreadException catches unhandled exceptions raised on the Windows Forms
            // UI thread.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Exceptions on other threads reach AppDomain.UnhandledException instead, so both
            // events are hooked.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // Only CurrentCulture is changed, not CurrentUICulture. From here on, number and date
            // formatting and parsing on this thread follow German rules, so 2.5 is written "2,5"
            // and "2,5" parses as 2.5.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");

            // toolStrip_keyboard draws through a MySR instance instead of its default renderer.
            this.toolStrip_keyboard.Renderer = new MySR();
        }
        #endregion Konstruktor Form1 (Einstellungen → Grafikkomponenten, Zeichensätze, Initialisierung Imagelists)

        #region Methode: Systemeinstellungen → Farbschema (Hauptmenü)

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// True if any command-line argument contains arg as a substring, ignoring case and
        /// surrounding spaces. Called with "debug", it matches both "/DEBUG" and "-debugmode".
        /// Because element 0 is the executable path, a word that appears in the program's path also
        /// matches. An empty arg gives IndexOf 0 on the first element, so the result is true. A
        /// null arg throws.
        /// </summary>
        private bool isargset(string arg)
        {
            // Returns false early if the argument array is empty.
            if (arguments.Length == 0)
                return false;

            for (int cnt = 0; cnt < arguments.Length; cnt++)
            {
                // Both sides are lower-cased and trimmed on every pass, so the comparison ignores
                // case and leading or trailing blanks on both the argument and the search text.
                if (arguments[cnt].ToLower().Trim().IndexOf(arg.Trim().ToLower()) > -1)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Runs a chain of separate if blocks, not else-if. Equals is exact and case-sensitive, so
        /// at most one named block matches. checkit records whether one did, and the last block
        /// applies MODERN otherwise; for example "dark" in lower case gets MODERN. Every path
        /// writes programoptions.mainmenubackground_color, so a scheme change overwrites any
        /// background colour held there, and programoptions must not be null.
        /// </summary>
        public void setfarbschema(string schema)
        {
            // Farbschema abarbeiten

            bool checkit = false;

            // Turns null into "" so the Equals calls below cannot throw; an empty name then
            // reaches the MODERN block.
            if (schema == null)
                schema = "";

            // Compared with the constructor defaults, CLASSIC changes only the selected font
            // colour (maroon), the class-selection images and the Gainsboro background; the
            // green/blue button images stay the same.
            if (schema.Equals("CLASSIC"))
            {
                // Menü-Buttonfarben definieren

                mainmenubuttonfontcolor[0] = Color.Black;       // normal
                mainmenubuttonfontcolor[1] = Color.Maroon;      // selected
                mainmenubuttonfontcolor[2] = Color.Gray;        // disabled
                mainmenubuttonfontcolor[3] = Color.Black;       // klassenwahl

                // Menü-Buttongrafiken definieren

                this.buttonimgfiles_normal[0] = "button_green";
                this.buttonimgfiles_normal[1] = "button_blue";

                this.buttonimgfiles_selected[0] = "button_green_selected";
                this.buttonimgfiles_selected[1] = "button_blue_selected";

                this.programoptions.mainmenubackground_color = Color.Gainsboro;

                this.buttonimgfiles_gray[0] = "button_gray";
                this.buttonimgfiles_gray[1] = "button_gray_selected";

                this.buttonimgfiles_klassenwahl[0] = "mainmenubutton_klassenwahl";
                this.buttonimgfiles_klassenwahl[1] = "mainmenubutton_klassenwahl_selected";

                this.buttonimgfiles_margins = new Point(3,3);

                checkit = true;
            }

            // Normal text is white because the button images are dark. The class-selection text
            // stays black because that button uses the same mainmenubutton_klassenwahl images as
            // the light schemes.
            if (schema.Equals("DARK"))
            {
                // Menü-Buttonfarben definieren

                mainmenubuttonfontcolor[0] = Color.White;                           // normal
                mainmenubuttonfontcolor[1] = Color.Yellow;                          // selected
                mainmenubuttonfontcolor[2] = Color.WhiteSmoke;                      // disabled
                mainmenubuttonfontcolor[3] = Color.Black;                           // klassenwahl

                // Menü-Buttongrafiken definieren

                this.buttonimgfiles_normal[0] = "mainmenubutton_black";
                this.buttonimgfiles_normal[1] = "mainmenubutton_darkblue";

                this.buttonimgfiles_selected[0] = "mainmenubutton_black_selected";
                this.buttonimgfiles_selected[1] = "mainmenubutton_darkblue_selected";

                this.programoptions.mainmenubackground_color = Color.DarkGray;

                this.buttonimgfiles_gray[0] = "button_gray";
                this.buttonimgfiles_gray[1] = "button_gray_selected";

                this.buttonimgfiles_klassenwahl[0] = "mainmenubutton_klassenwahl";
                this.buttonimgfiles_klassenwahl[1] = "mainmenubutton_klassenwahl_selected";

                this.buttonimgfiles_margins = new Point(3,3);

                checkit = true;
            }

            // Disabled text uses Silver rather than Gray, the only scheme to do so.
            if (schema.Equals("LIGHT"))
            {
                // Menü-Buttonfarben definieren

                mainmenubuttonfontcolor[0] = Color.Black;           // normal
                mainmenubuttonfontcolor[1] = Color.Maroon;          // selected
                mainmenubuttonfontcolor[2] = Color.Silver;          // disabled
                mainmenubuttonfontcolor[3] = Color.Black;           // klassenwahl

                // Menü-Buttongrafiken definieren

                this.buttonimgfiles_normal[0] = "mainmenubutton_white";
                this.buttonimgfiles_normal[1] = "mainmenubutton_yellow";

                this.buttonimgfiles_selected[0] = "mainmenubutton_white_selected";
                this.buttonimgfiles_selected[1] = "mainmenubutton_yellow_selected";

                this.programoptions.mainmenubackground_color = Color.WhiteSmoke;

                this.buttonimgfiles_gray[0] = "button_gray";
                this.buttonimgfiles_gray[1] = "button_gray_selected";

                this.buttonimgfiles_klassenwahl[0] = "mainmenubutton_klassenwahl";
                this.buttonimgfiles_klassenwahl[1] = "mainmenubutton_klassenwahl_selected";

                this.buttonimgfiles_margins = new Point(3,3);

                checkit = true;
            }

            // SUMMER mixes a red image at index 0 with the existing green image at index 1. Here
            // the background is set after the image arrays, but the order does not matter because
            // nothing is drawn until the calls at the end.
            if (schema.Equals("SUMMER"))
            {
                // Menü-Buttonfarben definieren

                mainmenubuttonfontcolor[0] = Color.Black;           // normal
                mainmenubuttonfontcolor[1] = Color.Green;           // selected
                mainmenubuttonfontcolor[2] = Color.Gray;            // disabled
                mainmenubuttonfontcolor[3] = Color.Black;           // klassenwahl

                // Menü-Buttongrafiken definieren

                this.buttonimgfiles_normal[0] = "mainmenubutton_red";
                this.buttonimgfiles_normal[1] = "button_green";

                this.buttonimgfiles_selected[0] = "mainmenubutton_red_selected";
                this.buttonimgfiles_selected[1] = "button_green_selected";

                this.buttonimgfiles_gray[0] = "button_gray";
                this.buttonimgfiles_gray[1] = "button_gray_selected";

                this.buttonimgfiles_klassenwahl[0] = "mainmenubutton_klassenwahl";
                this.buttonimgfiles_klassenwahl[1] = "mainmenubutton_klassenwahl_selected";

                this.programoptions.mainmenubackground_color = Color.LightYellow;

                this.buttonimgfiles_margins = new Point(3,3);

                checkit = true;
            }

            // PURPLE has the same font colours, grey images, class-selection images and
            // LightYellow background as SUMMER. It differs only in index 1, which uses the yellow
            // button images instead of green.
            if (schema.Equals("PURPLE"))
            {
                // Menü-Buttonfarben definieren

                mainmenubuttonfontcolor[0] = Color.Black;           // normal
                mainmenubuttonfontcolor[1] = Color.Green;           // selected
                mainmenubuttonfontcolor[2] = Color.Gray;            // disabled
                mainmenubuttonfontcolor[3] = Color.Black;           // klassenwahl

                // Menü-Buttongrafiken definieren

                this.buttonimgfiles_normal[0] = "mainmenubutton_red";
                this.buttonimgfiles_normal[1] = "mainmenubutton_yellow";

                this.buttonimgfiles_selected[0] = "mainmenubutton_red_selected";
                this.buttonimgfiles_selected[1] = "mainmenubutton_yellow_selected";

                this.buttonimgfiles_gray[0] = "button_gray";
                this.buttonimgfiles_gray[1] = "button_gray_selected";

                this.buttonimgfiles_klassenwahl[0] = "mainmenubutton_klassenwahl";
                this.buttonimgfiles_klassenwahl[1] = "mainmenubutton_klassenwahl_selected";

                this.programoptions.mainmenubackground_color = Color.LightYellow;

                this.buttonimgfiles_margins = new Point(3,3);

                checkit = true;
            }

            // Because checkit stays false whenever no earlier block matched, this one block serves
            // MODERN, the empty string and any unknown name. A misspelled scheme therefore shows
            // as MODERN rather than leaving the previous colours.
            if ((!checkit) || string.IsNullOrEmpty(schema) || schema.Equals("MODERN"))
            {
                // Menü-Buttonfarben definieren

                mainmenubuttonfontcolor[0] = Color.Black;           // normal
                mainmenubuttonfontcolor[1] = Color.Blue;            // selected
                mainmenubuttonfontcolor[2] = Color.Gray;            // disabled
                // MODERN is the only scheme whose class-selection text is not black.
                mainmenubuttonfontcolor[3] = Color.DarkBlue;        // klassenwahl

                // Menü-Buttongrafiken definieren

                this.buttonimgfiles_normal[0] = "mainmenubutton_modern2";
                this.buttonimgfiles_normal[1] = "mainmenubutton_modern1";

                this.buttonimgfiles_selected[0] = "mainmenubutton_modern2_selected";
                this.buttonimgfiles_selected[1] = "mainmenubutton_modern1_selected";

                this.programoptions.mainmenubackground_color = Color.Gainsboro;

                // MODERN is the only scheme with its own grey image pair; all others use
                // button_gray.
                this.buttonimgfiles_gray[0] = "mainmenubutton_modern_grey";
                this.buttonimgfiles_gray[1] = "mainmenubutton_modern_grey_selected";

                this.buttonimgfiles_klassenwahl[0] = "mainmenubutton_modern_klassenwahl";
                this.buttonimgfiles_klassenwahl[1] = "mainmenubutton_modern_klassenwahl_selected";

                // MODERN and the fallback use a vertical margin of 1 instead of 3, matching the
                // modern button images.
                this.buttonimgfiles_margins = new Point(3,1);
            }

            // The arrays must be fully updated before this call so the buttons are rebuilt with
            // the new names. It uses the current area, so the selected button stays highlighted.
            this.resetmainmenubuttons(this.currentbereich);
            // Runs last because it reads the background colour that one of the blocks above just
            // wrote into programoptions.
            this.setmainmenucolor();

        }
        #endregion Methode: Systemeinstellungen → Farbschema (Hauptmenü)
        #region Methode setmainmenucolor()
        /// <summary>
        /// Copies the single background colour from programoptions onto the three main-menu panels,
        /// including the on-screen keyboard panel, so they always match. It throws if
        /// programoptions is null.
        /// </summary>
        private void setmainmenucolor()
        {
            this.panel_mainmenucontainer.BackColor = programoptions.mainmenubackground_color;
            this.panel_bildschirmtastatur.BackColor = programoptions.mainmenubackground_color;
            this.panel_mainmenu.BackColor = programoptions.mainmenubackground_color;
        }
        #endregion
    }       // class Form1

}           // namespace

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Notenverwaltung2014
{
	/// <summary>
	/// Zusammenfassung für Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        #region Vom Designer generierter Code
        /// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 7D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 10D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 7D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 10D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);
            this.panel_bildschirmtastatur = new System.Windows.Forms.Panel();
            this.label_keyboard_warn = new System.Windows.Forms.Label();
            this.toolStrip_keyboard = new System.Windows.Forms.ToolStrip();
            this.toolStrip_cmdbuttons = new System.Windows.Forms.ToolStrip();
            this.button_save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.button_undo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_keyboard = new System.Windows.Forms.ToolStripSplitButton();
            this.eigeneSchaltflächenFestlegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_keyboard_size = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_keyboardfontsize_auto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_keyboardfontsize_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_keyboardfontsize_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_keyboardfontsize_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_keyboardfontsize_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.basepanel = new System.Windows.Forms.Panel();
            this.panel_multifunktion = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.multipanels = new System.Windows.Forms.FlowLayoutPanel();
            this.multipanel_notenspiegel = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button_notenspiegeloptions = new System.Windows.Forms.Button();
            this.pictureBox_notenspiegel = new System.Windows.Forms.PictureBox();
            this.contextMenunotenspiegel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inZwischenablageKopierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.multipanel_markierungen = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox_mrk_verspaetet = new System.Windows.Forms.CheckBox();
            this.checkBox_mrk_fehl = new System.Windows.Forms.CheckBox();
            this.checkBox_mrk_fehl_e = new System.Windows.Forms.CheckBox();
            this.checkBox_mrk_ha = new System.Windows.Forms.CheckBox();
            this.checkBox_mrk_user = new System.Windows.Forms.CheckBox();
            this.colorbox_markierung = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button_multipanelmarkierung_close = new System.Windows.Forms.Button();
            this.multipanel_userpic = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.pictureBox_userpic = new System.Windows.Forms.PictureBox();
            this.multipanel_chart = new System.Windows.Forms.Panel();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenu_chartcopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label_charterror = new System.Windows.Forms.Label();
            this.pictureBox_chart = new System.Windows.Forms.PictureBox();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.toolStrip_multipanel = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.imageList_klassen = new System.Windows.Forms.ImageList(this.components);
            this.imageList_schueler = new System.Windows.Forms.ImageList(this.components);
            this.mainmenuStrip = new System.Windows.Forms.MenuStrip();
            this.datenbankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_openbackupfolder = new System.Windows.Forms.ToolStripMenuItem();
            this.schließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.programmBeendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_update = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rückgängigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_bereiche = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_bereiche_start = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_bereiche_database = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_bereiche_uebersicht = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_bereiche_leistungserfassung = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_bereiche_eigenelisten = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_bereiche_kursheft = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_bereiche_sitzplan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_klassen = new System.Windows.Forms.ToolStripMenuItem();
            this.neueKlasseErstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_klassenverwaltung = new System.Windows.Forms.ToolStripMenuItem();
            this.menusep_klassen = new System.Windows.Forms.ToolStripSeparator();
            this.funktionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_privacymode = new System.Windows.Forms.ToolStripMenuItem();
            this.suchfunktionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_lockgui = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.erinnerungenBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neueErinnerungEinrichtenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_menuvisible = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_showmultipanel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.programmeinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infopanelsKonfigurierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drittprogrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taschenrechnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bildschirmtastaturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ersteSchritteonlineHilfe9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.datenbankReparierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_activereminder = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenu_notenspiegel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.neuBerechnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_multipanelnotenspiegel_kompaktanzeige = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_notenspiegel_endnotenansicht = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_notenspiegel_endnote0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_notenspiegel_endnote1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_notenspiegel_endnote2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_notenspiegel_anderebereiche = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_notenspiegel_normbereich_datenquelle0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_notenspiegel_normbereich_datenquelle1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog_database = new System.Windows.Forms.SaveFileDialog();
            this.contextMenu_chart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.farbeWählenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_contextmenuchart_endnotenansicht = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.contextMenu_keyboard = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.neuErstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.größeDerSchaltflächenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kleinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.größerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.großToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog_exportimage = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_database = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.contextMenu_statusbar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_openfileinexplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.label_database = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_filename = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenu_Schuelermenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protokollErstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_schuelerportrait = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_schuelerportrait_set = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_schuelerportrait_klassenfoto = new System.Windows.Forms.ToolStripMenuItem();
            this.ausDateiAusschneidenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausDateiLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_schueler_symbol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.schülerHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.aktivierenDeaktivierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kommentarBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_loadlastfile = new System.Windows.Forms.Timer(this.components);
            this.timer_backuperror = new System.Windows.Forms.Timer(this.components);
            this.checkBox_debugmode = new System.Windows.Forms.CheckBox();
            this.saveFileDialog_applist = new System.Windows.Forms.SaveFileDialog();
            this.contextMenu_klassen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel_mainmenucontainer = new System.Windows.Forms.FlowLayoutPanel();
            this.button_start = new System.Windows.Forms.Button();
            this.button_datenbank = new System.Windows.Forms.Button();
            this.button_reminder = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button_notizblock = new System.Windows.Forms.Button();
            this.button_uebersicht = new System.Windows.Forms.Button();
            this.button_klassenwahl = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_leistungserfassung = new System.Windows.Forms.Button();
            this.button_eigenelisten = new System.Windows.Forms.Button();
            this.button_kursheft = new System.Windows.Forms.Button();
            this.button_sitzplan = new System.Windows.Forms.Button();
            this.contextMenu_mainmenucolor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.standardfarbegrauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbeWählenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_mainmenu = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer_reminderblink = new System.Windows.Forms.Timer(this.components);
            this.imageList_schueler_spezial = new System.Windows.Forms.ImageList(this.components);
            this.panel_guilock = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.button_delock = new System.Windows.Forms.Button();
            this.panel_bildschirmtastatur.SuspendLayout();
            this.toolStrip_cmdbuttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel_multifunktion.SuspendLayout();
            this.panel5.SuspendLayout();
            this.multipanels.SuspendLayout();
            this.multipanel_notenspiegel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_notenspiegel)).BeginInit();
            this.contextMenunotenspiegel.SuspendLayout();
            this.multipanel_markierungen.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.colorbox_markierung.SuspendLayout();
            this.panel8.SuspendLayout();
            this.multipanel_userpic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_userpic)).BeginInit();
            this.multipanel_chart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.contextMenu_chartcopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.toolStrip_multipanel.SuspendLayout();
            this.mainmenuStrip.SuspendLayout();
            this.contextMenu_notenspiegel.SuspendLayout();
            this.contextMenu_chart.SuspendLayout();
            this.contextMenu_keyboard.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenu_statusbar.SuspendLayout();
            this.contextMenu_Schuelermenu.SuspendLayout();
            this.panel_mainmenucontainer.SuspendLayout();
            this.contextMenu_mainmenucolor.SuspendLayout();
            this.panel_mainmenu.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_guilock.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bildschirmtastatur
            // 
            this.panel_bildschirmtastatur.AutoScroll = true;
            this.panel_bildschirmtastatur.Controls.Add(this.label_keyboard_warn);
            this.panel_bildschirmtastatur.Controls.Add(this.toolStrip_keyboard);
            this.panel_bildschirmtastatur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_bildschirmtastatur.Location = new System.Drawing.Point(0, 35);
            this.panel_bildschirmtastatur.Margin = new System.Windows.Forms.Padding(0);
            this.panel_bildschirmtastatur.Name = "panel_bildschirmtastatur";
            this.panel_bildschirmtastatur.Size = new System.Drawing.Size(161, 518);
            this.panel_bildschirmtastatur.TabIndex = 31;
            this.panel_bildschirmtastatur.Visible = false;
            // 
            // label_keyboard_warn
            // 
            this.label_keyboard_warn.AutoSize = true;
            this.label_keyboard_warn.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_keyboard_warn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label_keyboard_warn.ForeColor = System.Drawing.Color.DimGray;
            this.label_keyboard_warn.Location = new System.Drawing.Point(0, 0);
            this.label_keyboard_warn.MaximumSize = new System.Drawing.Size(150, 0);
            this.label_keyboard_warn.Name = "label_keyboard_warn";
            this.label_keyboard_warn.Size = new System.Drawing.Size(130, 30);
            this.label_keyboard_warn.TabIndex = 1;
            this.label_keyboard_warn.Text = "Nicht verfügbar: Keine Klasse erstellt / geladen";
            // 
            // toolStrip_keyboard
            // 
            this.toolStrip_keyboard.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_keyboard.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_keyboard.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_keyboard.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_keyboard.Name = "toolStrip_keyboard";
            this.toolStrip_keyboard.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_keyboard.ShowItemToolTips = false;
            this.toolStrip_keyboard.Size = new System.Drawing.Size(161, 0);
            this.toolStrip_keyboard.TabIndex = 0;
            this.toolStrip_keyboard.Text = "toolStrip2";
            // 
            // toolStrip_cmdbuttons
            // 
            this.toolStrip_cmdbuttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_cmdbuttons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_cmdbuttons.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_cmdbuttons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.button_save,
            this.toolStripSeparator1,
            this.button_undo,
            this.toolStripSeparator3,
            this.toolStripButton_keyboard});
            this.toolStrip_cmdbuttons.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_cmdbuttons.Name = "toolStrip_cmdbuttons";
            this.toolStrip_cmdbuttons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_cmdbuttons.Size = new System.Drawing.Size(159, 33);
            this.toolStrip_cmdbuttons.TabIndex = 25;
            this.toolStrip_cmdbuttons.Text = "toolStrip1";
            // 
            // button_save
            // 
            this.button_save.AutoSize = false;
            this.button_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_save.Image = global::Notenverwaltung2014.Properties.Resources.gui_save;
            this.button_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_save.Name = "button_save";
            this.button_save.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.button_save.Size = new System.Drawing.Size(40, 32);
            this.button_save.Text = "Änderungen speichern";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            this.button_save.MouseEnter += new System.EventHandler(this.button_klassenwahl_MouseEnter);
            this.button_save.MouseLeave += new System.EventHandler(this.button_klassenwahl_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // button_undo
            // 
            this.button_undo.AutoSize = false;
            this.button_undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.button_undo.Image = ((System.Drawing.Image)(resources.GetObject("button_undo.Image")));
            this.button_undo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_undo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_undo.Name = "button_undo";
            this.button_undo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.button_undo.Size = new System.Drawing.Size(40, 32);
            this.button_undo.Text = "Änderungen rückgängig machen";
            this.button_undo.Click += new System.EventHandler(this.button_undo_Click);
            this.button_undo.MouseEnter += new System.EventHandler(this.button_klassenwahl_MouseEnter);
            this.button_undo.MouseLeave += new System.EventHandler(this.button_klassenwahl_MouseLeave);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton_keyboard
            // 
            this.toolStripButton_keyboard.AutoSize = false;
            this.toolStripButton_keyboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_keyboard.DropDownButtonWidth = 20;
            this.toolStripButton_keyboard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eigeneSchaltflächenFestlegenToolStripMenuItem,
            this.toolStripMenuItem16,
            this.mi_keyboard_size});
            this.toolStripButton_keyboard.Image = global::Notenverwaltung2014.Properties.Resources.gui_keyboard;
            this.toolStripButton_keyboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_keyboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_keyboard.Name = "toolStripButton_keyboard";
            this.toolStripButton_keyboard.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripButton_keyboard.Size = new System.Drawing.Size(55, 32);
            this.toolStripButton_keyboard.Text = "Virtuelle Tastatur anzeigen / ausblenden";
            this.toolStripButton_keyboard.ButtonClick += new System.EventHandler(this.toolStripButton_keyboard_Click);
            this.toolStripButton_keyboard.DropDownOpening += new System.EventHandler(this.toolStripButton_keyboard_DropDownOpening);
            this.toolStripButton_keyboard.MouseEnter += new System.EventHandler(this.button_klassenwahl_MouseEnter);
            this.toolStripButton_keyboard.MouseLeave += new System.EventHandler(this.button_klassenwahl_MouseLeave);
            // 
            // eigeneSchaltflächenFestlegenToolStripMenuItem
            // 
            this.eigeneSchaltflächenFestlegenToolStripMenuItem.Name = "eigeneSchaltflächenFestlegenToolStripMenuItem";
            this.eigeneSchaltflächenFestlegenToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.eigeneSchaltflächenFestlegenToolStripMenuItem.Text = "Virtuelle Tastatur konfigurieren ...";
            this.eigeneSchaltflächenFestlegenToolStripMenuItem.Click += new System.EventHandler(this.eigeneSchaltflächenFestlegenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(245, 6);
            // 
            // mi_keyboard_size
            // 
            this.mi_keyboard_size.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_keyboardfontsize_auto,
            this.toolStripMenuItem22,
            this.mi_keyboardfontsize_0,
            this.mi_keyboardfontsize_1,
            this.mi_keyboardfontsize_2,
            this.mi_keyboardfontsize_3});
            this.mi_keyboard_size.Name = "mi_keyboard_size";
            this.mi_keyboard_size.Size = new System.Drawing.Size(248, 22);
            this.mi_keyboard_size.Text = "Größe der Schaltflächen";
            // 
            // mi_keyboardfontsize_auto
            // 
            this.mi_keyboardfontsize_auto.Name = "mi_keyboardfontsize_auto";
            this.mi_keyboardfontsize_auto.Size = new System.Drawing.Size(194, 22);
            this.mi_keyboardfontsize_auto.Tag = "-1";
            this.mi_keyboardfontsize_auto.Text = "Automatisch anpassen";
            this.mi_keyboardfontsize_auto.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(191, 6);
            // 
            // mi_keyboardfontsize_0
            // 
            this.mi_keyboardfontsize_0.Name = "mi_keyboardfontsize_0";
            this.mi_keyboardfontsize_0.Size = new System.Drawing.Size(194, 22);
            this.mi_keyboardfontsize_0.Tag = "0";
            this.mi_keyboardfontsize_0.Text = "Klein";
            this.mi_keyboardfontsize_0.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // mi_keyboardfontsize_1
            // 
            this.mi_keyboardfontsize_1.Name = "mi_keyboardfontsize_1";
            this.mi_keyboardfontsize_1.Size = new System.Drawing.Size(194, 22);
            this.mi_keyboardfontsize_1.Tag = "1";
            this.mi_keyboardfontsize_1.Text = "Größer";
            this.mi_keyboardfontsize_1.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // mi_keyboardfontsize_2
            // 
            this.mi_keyboardfontsize_2.Name = "mi_keyboardfontsize_2";
            this.mi_keyboardfontsize_2.Size = new System.Drawing.Size(194, 22);
            this.mi_keyboardfontsize_2.Tag = "2";
            this.mi_keyboardfontsize_2.Text = "Groß";
            this.mi_keyboardfontsize_2.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // mi_keyboardfontsize_3
            // 
            this.mi_keyboardfontsize_3.Name = "mi_keyboardfontsize_3";
            this.mi_keyboardfontsize_3.Size = new System.Drawing.Size(194, 22);
            this.mi_keyboardfontsize_3.Tag = "3";
            this.mi_keyboardfontsize_3.Text = "Sehr groß";
            this.mi_keyboardfontsize_3.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(161, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.basepanel);
            this.splitContainer2.Panel1MinSize = 300;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel_multifunktion);
            this.splitContainer2.Panel2MinSize = 110;
            this.splitContainer2.Size = new System.Drawing.Size(802, 553);
            this.splitContainer2.SplitterDistance = 438;
            this.splitContainer2.TabIndex = 4;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
            // 
            // basepanel
            // 
            this.basepanel.BackColor = System.Drawing.Color.White;
            this.basepanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basepanel.Location = new System.Drawing.Point(0, 0);
            this.basepanel.Margin = new System.Windows.Forms.Padding(2);
            this.basepanel.MinimumSize = new System.Drawing.Size(0, 120);
            this.basepanel.Name = "basepanel";
            this.basepanel.Padding = new System.Windows.Forms.Padding(2);
            this.basepanel.Size = new System.Drawing.Size(802, 438);
            this.basepanel.TabIndex = 3;
            this.basepanel.Paint += new System.Windows.Forms.PaintEventHandler(this.basepanel_Paint);
            // 
            // panel_multifunktion
            // 
            this.panel_multifunktion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_multifunktion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_multifunktion.Controls.Add(this.panel5);
            this.panel_multifunktion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_multifunktion.Location = new System.Drawing.Point(0, 0);
            this.panel_multifunktion.Name = "panel_multifunktion";
            this.panel_multifunktion.Size = new System.Drawing.Size(802, 111);
            this.panel_multifunktion.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.multipanels);
            this.panel5.Controls.Add(this.toolStrip_multipanel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(800, 109);
            this.panel5.TabIndex = 2;
            // 
            // multipanels
            // 
            this.multipanels.AutoScroll = true;
            this.multipanels.Controls.Add(this.multipanel_notenspiegel);
            this.multipanels.Controls.Add(this.multipanel_markierungen);
            this.multipanels.Controls.Add(this.multipanel_userpic);
            this.multipanels.Controls.Add(this.multipanel_chart);
            this.multipanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multipanels.Location = new System.Drawing.Point(31, 0);
            this.multipanels.Name = "multipanels";
            this.multipanels.Size = new System.Drawing.Size(769, 109);
            this.multipanels.TabIndex = 1;
            // 
            // multipanel_notenspiegel
            // 
            this.multipanel_notenspiegel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.multipanel_notenspiegel.Controls.Add(this.button3);
            this.multipanel_notenspiegel.Controls.Add(this.button_notenspiegeloptions);
            this.multipanel_notenspiegel.Controls.Add(this.pictureBox_notenspiegel);
            this.multipanel_notenspiegel.Location = new System.Drawing.Point(3, 3);
            this.multipanel_notenspiegel.MinimumSize = new System.Drawing.Size(0, 100);
            this.multipanel_notenspiegel.Name = "multipanel_notenspiegel";
            this.multipanel_notenspiegel.Size = new System.Drawing.Size(419, 100);
            this.multipanel_notenspiegel.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button3.Location = new System.Drawing.Point(400, 1);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(17, 17);
            this.button3.TabIndex = 2;
            this.button3.Tag = "0";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button4_Click);
            // 
            // button_notenspiegeloptions
            // 
            this.button_notenspiegeloptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_notenspiegeloptions.BackColor = System.Drawing.Color.Transparent;
            this.button_notenspiegeloptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_notenspiegeloptions.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button_notenspiegeloptions.FlatAppearance.BorderSize = 0;
            this.button_notenspiegeloptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.button_notenspiegeloptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.button_notenspiegeloptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_notenspiegeloptions.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_gear;
            this.button_notenspiegeloptions.Location = new System.Drawing.Point(400, 20);
            this.button_notenspiegeloptions.Name = "button_notenspiegeloptions";
            this.button_notenspiegeloptions.Size = new System.Drawing.Size(17, 17);
            this.button_notenspiegeloptions.TabIndex = 1;
            this.button_notenspiegeloptions.UseVisualStyleBackColor = false;
            this.button_notenspiegeloptions.Click += new System.EventHandler(this.button_notenspiegeloptions_Click);
            // 
            // pictureBox_notenspiegel
            // 
            this.pictureBox_notenspiegel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_notenspiegel.ContextMenuStrip = this.contextMenunotenspiegel;
            this.pictureBox_notenspiegel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_notenspiegel.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_notenspiegel.Name = "pictureBox_notenspiegel";
            this.pictureBox_notenspiegel.Size = new System.Drawing.Size(419, 100);
            this.pictureBox_notenspiegel.TabIndex = 0;
            this.pictureBox_notenspiegel.TabStop = false;
            this.pictureBox_notenspiegel.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_notenspiegel_Paint);
            // 
            // contextMenunotenspiegel
            // 
            this.contextMenunotenspiegel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenunotenspiegel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inZwischenablageKopierenToolStripMenuItem1});
            this.contextMenunotenspiegel.Name = "contextMenuStrip1";
            this.contextMenunotenspiegel.Size = new System.Drawing.Size(222, 26);
            // 
            // inZwischenablageKopierenToolStripMenuItem1
            // 
            this.inZwischenablageKopierenToolStripMenuItem1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.inZwischenablageKopierenToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.inZwischenablageKopierenToolStripMenuItem1.Name = "inZwischenablageKopierenToolStripMenuItem1";
            this.inZwischenablageKopierenToolStripMenuItem1.Size = new System.Drawing.Size(221, 22);
            this.inZwischenablageKopierenToolStripMenuItem1.Text = "In Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem1.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem1_Click);
            // 
            // multipanel_markierungen
            // 
            this.multipanel_markierungen.AutoSize = true;
            this.multipanel_markierungen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.multipanel_markierungen.Controls.Add(this.flowLayoutPanel1);
            this.multipanel_markierungen.Controls.Add(this.colorbox_markierung);
            this.multipanel_markierungen.Controls.Add(this.panel8);
            this.multipanel_markierungen.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.multipanel_markierungen.Location = new System.Drawing.Point(428, 3);
            this.multipanel_markierungen.MinimumSize = new System.Drawing.Size(260, 100);
            this.multipanel_markierungen.Name = "multipanel_markierungen";
            this.multipanel_markierungen.Size = new System.Drawing.Size(260, 100);
            this.multipanel_markierungen.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.checkBox_mrk_verspaetet);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_mrk_fehl);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_mrk_fehl_e);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_mrk_ha);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_mrk_user);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 98);
            this.flowLayoutPanel1.TabIndex = 17;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // checkBox_mrk_verspaetet
            // 
            this.checkBox_mrk_verspaetet.AutoSize = true;
            this.checkBox_mrk_verspaetet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_mrk_verspaetet.Location = new System.Drawing.Point(3, 0);
            this.checkBox_mrk_verspaetet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.checkBox_mrk_verspaetet.Name = "checkBox_mrk_verspaetet";
            this.checkBox_mrk_verspaetet.Size = new System.Drawing.Size(126, 19);
            this.checkBox_mrk_verspaetet.TabIndex = 4;
            this.checkBox_mrk_verspaetet.Text = "\"Schüler verspätet\"";
            this.checkBox_mrk_verspaetet.UseVisualStyleBackColor = true;
            this.checkBox_mrk_verspaetet.Click += new System.EventHandler(this.checkBox_mrk_verspaetet_Click);
            // 
            // checkBox_mrk_fehl
            // 
            this.checkBox_mrk_fehl.AutoSize = true;
            this.checkBox_mrk_fehl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_mrk_fehl.Location = new System.Drawing.Point(3, 19);
            this.checkBox_mrk_fehl.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.checkBox_mrk_fehl.Name = "checkBox_mrk_fehl";
            this.checkBox_mrk_fehl.Size = new System.Drawing.Size(157, 19);
            this.checkBox_mrk_fehl.TabIndex = 15;
            this.checkBox_mrk_fehl.Text = "\"Unentschuldigt gefehlt\"";
            this.checkBox_mrk_fehl.UseVisualStyleBackColor = true;
            this.checkBox_mrk_fehl.Click += new System.EventHandler(this.checkBox_mrk_fehl_Click);
            // 
            // checkBox_mrk_fehl_e
            // 
            this.checkBox_mrk_fehl_e.AutoSize = true;
            this.checkBox_mrk_fehl_e.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_mrk_fehl_e.Location = new System.Drawing.Point(3, 38);
            this.checkBox_mrk_fehl_e.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.checkBox_mrk_fehl_e.Name = "checkBox_mrk_fehl_e";
            this.checkBox_mrk_fehl_e.Size = new System.Drawing.Size(142, 19);
            this.checkBox_mrk_fehl_e.TabIndex = 16;
            this.checkBox_mrk_fehl_e.Text = "\"Entschuldigt gefehlt\"";
            this.checkBox_mrk_fehl_e.UseVisualStyleBackColor = true;
            this.checkBox_mrk_fehl_e.Click += new System.EventHandler(this.checkBox_mrk_fehl_e_Click);
            // 
            // checkBox_mrk_ha
            // 
            this.checkBox_mrk_ha.AutoSize = true;
            this.checkBox_mrk_ha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_mrk_ha.Location = new System.Drawing.Point(3, 57);
            this.checkBox_mrk_ha.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.checkBox_mrk_ha.Name = "checkBox_mrk_ha";
            this.checkBox_mrk_ha.Size = new System.Drawing.Size(168, 19);
            this.checkBox_mrk_ha.TabIndex = 5;
            this.checkBox_mrk_ha.Text = "\"Hausaufgaben vergessen\"";
            this.checkBox_mrk_ha.UseVisualStyleBackColor = true;
            this.checkBox_mrk_ha.Click += new System.EventHandler(this.checkBox_mrk_ha_Click);
            // 
            // checkBox_mrk_user
            // 
            this.checkBox_mrk_user.AutoSize = true;
            this.checkBox_mrk_user.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_mrk_user.Location = new System.Drawing.Point(3, 76);
            this.checkBox_mrk_user.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.checkBox_mrk_user.Name = "checkBox_mrk_user";
            this.checkBox_mrk_user.Size = new System.Drawing.Size(135, 19);
            this.checkBox_mrk_user.TabIndex = 13;
            this.checkBox_mrk_user.Text = "\"Eigene Markierung\"";
            this.checkBox_mrk_user.UseVisualStyleBackColor = true;
            this.checkBox_mrk_user.Click += new System.EventHandler(this.checkBox_mrk_user_Click);
            // 
            // colorbox_markierung
            // 
            this.colorbox_markierung.AutoSize = false;
            this.colorbox_markierung.Dock = System.Windows.Forms.DockStyle.Right;
            this.colorbox_markierung.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.colorbox_markierung.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.colorbox_markierung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripButton5,
            this.toolStripButton15,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton11});
            this.colorbox_markierung.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.colorbox_markierung.Location = new System.Drawing.Point(192, 0);
            this.colorbox_markierung.Name = "colorbox_markierung";
            this.colorbox_markierung.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.colorbox_markierung.Size = new System.Drawing.Size(49, 98);
            this.colorbox_markierung.TabIndex = 12;
            this.colorbox_markierung.Text = "toolStrip2";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::Notenverwaltung2014.Properties.Resources.misc_red;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton4.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton4.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.toolStripButton6.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton6.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::Notenverwaltung2014.Properties.Resources.misc_green;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            this.toolStripButton5.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton5.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = global::Notenverwaltung2014.Properties.Resources.misc_yellow1;
            this.toolStripButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton15.Text = "toolStripButton7";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton15.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton15.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::Notenverwaltung2014.Properties.Resources.misc_blue;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            this.toolStripButton8.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton8.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::Notenverwaltung2014.Properties.Resources.misc_purple;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            this.toolStripButton9.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton9.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = global::Notenverwaltung2014.Properties.Resources.misc_grey;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton10.Text = "toolStripButton10";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            this.toolStripButton10.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton10.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = global::Notenverwaltung2014.Properties.Resources.misc_standard;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton11.Text = "toolStripButton11";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            this.toolStripButton11.MouseEnter += new System.EventHandler(this.toolStripButton4_MouseEnter);
            this.toolStripButton11.MouseLeave += new System.EventHandler(this.toolStripButton4_MouseLeave);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.button_multipanelmarkierung_close);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(241, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(17, 98);
            this.panel8.TabIndex = 18;
            // 
            // button_multipanelmarkierung_close
            // 
            this.button_multipanelmarkierung_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_multipanelmarkierung_close.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_multipanelmarkierung_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_multipanelmarkierung_close.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button_multipanelmarkierung_close.FlatAppearance.BorderSize = 0;
            this.button_multipanelmarkierung_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.button_multipanelmarkierung_close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.button_multipanelmarkierung_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_multipanelmarkierung_close.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button_multipanelmarkierung_close.Location = new System.Drawing.Point(0, -1);
            this.button_multipanelmarkierung_close.Name = "button_multipanelmarkierung_close";
            this.button_multipanelmarkierung_close.Size = new System.Drawing.Size(17, 17);
            this.button_multipanelmarkierung_close.TabIndex = 3;
            this.button_multipanelmarkierung_close.Tag = "2";
            this.button_multipanelmarkierung_close.UseVisualStyleBackColor = false;
            this.button_multipanelmarkierung_close.Click += new System.EventHandler(this.button4_Click);
            // 
            // multipanel_userpic
            // 
            this.multipanel_userpic.Controls.Add(this.button4);
            this.multipanel_userpic.Controls.Add(this.pictureBox_userpic);
            this.multipanel_userpic.Location = new System.Drawing.Point(3, 109);
            this.multipanel_userpic.MinimumSize = new System.Drawing.Size(80, 100);
            this.multipanel_userpic.Name = "multipanel_userpic";
            this.multipanel_userpic.Size = new System.Drawing.Size(80, 100);
            this.multipanel_userpic.TabIndex = 0;
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button4.Location = new System.Drawing.Point(62, 1);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(17, 17);
            this.button4.TabIndex = 3;
            this.button4.Tag = "1";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // pictureBox_userpic
            // 
            this.pictureBox_userpic.BackColor = System.Drawing.Color.Silver;
            this.pictureBox_userpic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_userpic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_userpic.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_userpic.Name = "pictureBox_userpic";
            this.pictureBox_userpic.Size = new System.Drawing.Size(80, 100);
            this.pictureBox_userpic.TabIndex = 0;
            this.pictureBox_userpic.TabStop = false;
            this.pictureBox_userpic.Click += new System.EventHandler(this.pictureBox_userpic_Click);
            this.pictureBox_userpic.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_userpic_Paint);
            // 
            // multipanel_chart
            // 
            this.multipanel_chart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.multipanel_chart.Controls.Add(this.chart2);
            this.multipanel_chart.Controls.Add(this.button9);
            this.multipanel_chart.Controls.Add(this.button8);
            this.multipanel_chart.Controls.Add(this.label_charterror);
            this.multipanel_chart.Controls.Add(this.pictureBox_chart);
            this.multipanel_chart.Controls.Add(this.chart);
            this.multipanel_chart.Location = new System.Drawing.Point(89, 109);
            this.multipanel_chart.MinimumSize = new System.Drawing.Size(0, 100);
            this.multipanel_chart.Name = "multipanel_chart";
            this.multipanel_chart.Size = new System.Drawing.Size(419, 100);
            this.multipanel_chart.TabIndex = 3;
            // 
            // chart2
            // 
            this.chart2.BackColor = System.Drawing.Color.Gainsboro;
            this.chart2.BorderlineColor = System.Drawing.Color.DimGray;
            this.chart2.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AlignmentOrientation = ((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations)((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Vertical | System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal)));
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 8;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea1.AxisX.LabelStyle.TruncatedLabels = true;
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MaximumAutoSize = 25F;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea1.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX2.MajorGrid.Enabled = false;
            chartArea1.AxisY.Crossing = double.MinValue;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisY.LabelAutoFitMinFontSize = 7;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea1.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.LineWidth = 0;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.BorderColor = System.Drawing.Color.DimGray;
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea1);
            this.chart2.ContextMenuStrip = this.contextMenu_chartcopy;
            this.chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2.Location = new System.Drawing.Point(0, 0);
            this.chart2.Margin = new System.Windows.Forms.Padding(0);
            this.chart2.Name = "chart2";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Red;
            series1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            series1.IsVisibleInLegend = false;
            series1.Name = "Series1";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.SmartLabelStyle.Enabled = false;
            series2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Black;
            series2.IsVisibleInLegend = false;
            series2.Name = "Mittelwert";
            series2.Points.Add(dataPoint5);
            series2.Points.Add(dataPoint6);
            series2.Points.Add(dataPoint7);
            series2.Points.Add(dataPoint8);
            this.chart2.Series.Add(series1);
            this.chart2.Series.Add(series2);
            this.chart2.Size = new System.Drawing.Size(419, 100);
            this.chart2.SuppressExceptions = true;
            this.chart2.TabIndex = 6;
            this.chart2.Text = "chart1";
            this.chart2.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.Normal;
            this.chart2.Visible = false;
            // 
            // contextMenu_chartcopy
            // 
            this.contextMenu_chartcopy.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_chartcopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inZwischenablageKopierenToolStripMenuItem});
            this.contextMenu_chartcopy.Name = "contextMenu_chartcopy";
            this.contextMenu_chartcopy.Size = new System.Drawing.Size(222, 26);
            // 
            // inZwischenablageKopierenToolStripMenuItem
            // 
            this.inZwischenablageKopierenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.inZwischenablageKopierenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.inZwischenablageKopierenToolStripMenuItem.Name = "inZwischenablageKopierenToolStripMenuItem";
            this.inZwischenablageKopierenToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.inZwischenablageKopierenToolStripMenuItem.Text = "In Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // button9
            // 
            this.button9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button9.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_gear;
            this.button9.Location = new System.Drawing.Point(400, 20);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(17, 17);
            this.button9.TabIndex = 1;
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button8.BackColor = System.Drawing.Color.Transparent;
            this.button8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button8.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.button8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.button8.Location = new System.Drawing.Point(400, 1);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(17, 17);
            this.button8.TabIndex = 2;
            this.button8.Tag = "3";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button4_Click);
            // 
            // label_charterror
            // 
            this.label_charterror.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label_charterror.ForeColor = System.Drawing.Color.DimGray;
            this.label_charterror.Location = new System.Drawing.Point(1, 1);
            this.label_charterror.Name = "label_charterror";
            this.label_charterror.Size = new System.Drawing.Size(415, 97);
            this.label_charterror.TabIndex = 5;
            this.label_charterror.Text = "label1";
            this.label_charterror.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_chart
            // 
            this.pictureBox_chart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_chart.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_chart.Name = "pictureBox_chart";
            this.pictureBox_chart.Size = new System.Drawing.Size(419, 100);
            this.pictureBox_chart.TabIndex = 4;
            this.pictureBox_chart.TabStop = false;
            this.pictureBox_chart.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_chart_Paint);
            // 
            // chart
            // 
            this.chart.BackColor = System.Drawing.Color.Gainsboro;
            this.chart.BorderlineColor = System.Drawing.Color.DimGray;
            this.chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.AlignmentOrientation = ((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations)((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Vertical | System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal)));
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.LabelAutoFitMaxFontSize = 8;
            chartArea2.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea2.AxisX.LabelStyle.TruncatedLabels = true;
            chartArea2.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.MaximumAutoSize = 25F;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea2.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea2.AxisX2.MajorGrid.Enabled = false;
            chartArea2.AxisY.Crossing = double.MinValue;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelAutoFitMaxFontSize = 9;
            chartArea2.AxisY.LabelAutoFitMinFontSize = 7;
            chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea2.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.LineWidth = 0;
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 8.25F);
            chartArea2.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea2.BorderColor = System.Drawing.Color.DimGray;
            chartArea2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea2);
            this.chart.ContextMenuStrip = this.contextMenu_chartcopy;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Margin = new System.Windows.Forms.Padding(0);
            this.chart.Name = "chart";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Red;
            series3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            series3.IsVisibleInLegend = false;
            series3.Name = "Series1";
            series3.Points.Add(dataPoint9);
            series3.Points.Add(dataPoint10);
            series3.Points.Add(dataPoint11);
            series3.Points.Add(dataPoint12);
            series3.SmartLabelStyle.Enabled = false;
            series4.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Black;
            series4.IsVisibleInLegend = false;
            series4.Name = "Mittelwert";
            series4.Points.Add(dataPoint13);
            series4.Points.Add(dataPoint14);
            series4.Points.Add(dataPoint15);
            series4.Points.Add(dataPoint16);
            this.chart.Series.Add(series3);
            this.chart.Series.Add(series4);
            this.chart.Size = new System.Drawing.Size(419, 100);
            this.chart.SuppressExceptions = true;
            this.chart.TabIndex = 3;
            this.chart.Text = "chart1";
            this.chart.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.Normal;
            // 
            // toolStrip_multipanel
            // 
            this.toolStrip_multipanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip_multipanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip_multipanel.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_multipanel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip_multipanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip_multipanel.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_multipanel.Name = "toolStrip_multipanel";
            this.toolStrip_multipanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_multipanel.Size = new System.Drawing.Size(31, 109);
            this.toolStrip_multipanel.TabIndex = 0;
            this.toolStrip_multipanel.Text = "toolStrip1";
            this.toolStrip_multipanel.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_options;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(30, 25);
            this.toolStripButton1.Text = "Konfigurieren";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton1.MouseEnter += new System.EventHandler(this.toolStripButton1_MouseEnter);
            this.toolStripButton1.MouseLeave += new System.EventHandler(this.toolStripButton1_MouseLeave);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(30, 25);
            this.toolStripButton2.Text = "Infopanels ausblenden";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton2.MouseEnter += new System.EventHandler(this.toolStripButton1_MouseEnter);
            this.toolStripButton2.MouseLeave += new System.EventHandler(this.toolStripButton1_MouseLeave);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(610, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 28;
            this.button1.Text = "DEBUG";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_10);
            // 
            // imageList_klassen
            // 
            this.imageList_klassen.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_klassen.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList_klassen.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList_schueler
            // 
            this.imageList_schueler.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_schueler.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_schueler.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mainmenuStrip
            // 
            this.mainmenuStrip.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.mainmenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenbankToolStripMenuItem,
            this.menuitem_update,
            this.bearbeitenToolStripMenuItem,
            this.mi_bereiche,
            this.menuitem_klassen,
            this.funktionenToolStripMenuItem,
            this.ansichtToolStripMenuItem,
            this.drittprogrammeToolStripMenuItem,
            this.hilfeToolStripMenuItem,
            this.mi_activereminder});
            this.mainmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainmenuStrip.Name = "mainmenuStrip";
            this.mainmenuStrip.Size = new System.Drawing.Size(964, 28);
            this.mainmenuStrip.TabIndex = 4;
            this.mainmenuStrip.Text = "menuStrip1";
            // 
            // datenbankToolStripMenuItem
            // 
            this.datenbankToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.toolStripMenuItem4,
            this.öffnenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.speichernUnterToolStripMenuItem,
            this.toolStripMenuItem1,
            this.mi_openbackupfolder,
            this.schließenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.programmBeendenToolStripMenuItem});
            this.datenbankToolStripMenuItem.Name = "datenbankToolStripMenuItem";
            this.datenbankToolStripMenuItem.Size = new System.Drawing.Size(82, 21);
            this.datenbankToolStripMenuItem.Text = "&Datenbank";
            this.datenbankToolStripMenuItem.DropDownOpening += new System.EventHandler(this.datenbankToolStripMenuItem_DropDownOpening);
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.neuToolStripMenuItem.Text = "Neu...";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(235, 6);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_open;
            this.öffnenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.öffnenToolStripMenuItem.Text = "Öffnen";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_save;
            this.speichernToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.speichernToolStripMenuItem.Text = "Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.speichernUnterToolStripMenuItem.Text = "Speichern unter...";
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(235, 6);
            // 
            // mi_openbackupfolder
            // 
            this.mi_openbackupfolder.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_folder;
            this.mi_openbackupfolder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_openbackupfolder.Name = "mi_openbackupfolder";
            this.mi_openbackupfolder.Size = new System.Drawing.Size(238, 22);
            this.mi_openbackupfolder.Text = "Backup-Pfad öffnen";
            this.mi_openbackupfolder.Click += new System.EventHandler(this.mi_openbackupfolder_Click);
            // 
            // schließenToolStripMenuItem
            // 
            this.schließenToolStripMenuItem.Name = "schließenToolStripMenuItem";
            this.schließenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.schließenToolStripMenuItem.Text = "Schließen";
            this.schließenToolStripMenuItem.Click += new System.EventHandler(this.schließenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(235, 6);
            // 
            // programmBeendenToolStripMenuItem
            // 
            this.programmBeendenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_close;
            this.programmBeendenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.programmBeendenToolStripMenuItem.Name = "programmBeendenToolStripMenuItem";
            this.programmBeendenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.programmBeendenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.programmBeendenToolStripMenuItem.Text = "Programm beenden";
            this.programmBeendenToolStripMenuItem.Click += new System.EventHandler(this.programmBeendenToolStripMenuItem_Click);
            // 
            // menuitem_update
            // 
            this.menuitem_update.BackColor = System.Drawing.SystemColors.Control;
            this.menuitem_update.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.menuitem_update.ForeColor = System.Drawing.Color.Red;
            this.menuitem_update.Image = global::Notenverwaltung2014.Properties.Resources.bulb;
            this.menuitem_update.Name = "menuitem_update";
            this.menuitem_update.Size = new System.Drawing.Size(182, 24);
            this.menuitem_update.Text = "Aktualisierung verfügbar";
            this.menuitem_update.Visible = false;
            this.menuitem_update.Click += new System.EventHandler(this.menuitem_update_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rückgängigToolStripMenuItem});
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(82, 21);
            this.bearbeitenToolStripMenuItem.Text = "&Bearbeiten";
            // 
            // rückgängigToolStripMenuItem
            // 
            this.rückgängigToolStripMenuItem.Name = "rückgängigToolStripMenuItem";
            this.rückgängigToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.rückgängigToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.rückgängigToolStripMenuItem.Text = "Rückgängig";
            this.rückgängigToolStripMenuItem.Click += new System.EventHandler(this.rückgängigToolStripMenuItem_Click);
            // 
            // mi_bereiche
            // 
            this.mi_bereiche.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_bereiche_start,
            this.mi_bereiche_database,
            this.mi_bereiche_uebersicht,
            this.toolStripMenuItem11,
            this.mi_bereiche_leistungserfassung,
            this.mi_bereiche_eigenelisten,
            this.mi_bereiche_kursheft,
            this.mi_bereiche_sitzplan});
            this.mi_bereiche.Name = "mi_bereiche";
            this.mi_bereiche.Size = new System.Drawing.Size(69, 21);
            this.mi_bereiche.Text = "Berei&che";
            this.mi_bereiche.DropDownOpening += new System.EventHandler(this.bereicheToolStripMenuItem_DropDownOpening);
            // 
            // mi_bereiche_start
            // 
            this.mi_bereiche_start.Image = global::Notenverwaltung2014.Properties.Resources.notenverwaltung;
            this.mi_bereiche_start.Name = "mi_bereiche_start";
            this.mi_bereiche_start.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Control)));
            this.mi_bereiche_start.Size = new System.Drawing.Size(235, 26);
            this.mi_bereiche_start.Tag = "start";
            this.mi_bereiche_start.Text = "Start";
            this.mi_bereiche_start.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // mi_bereiche_database
            // 
            this.mi_bereiche_database.Image = global::Notenverwaltung2014.Properties.Resources.gui_options;
            this.mi_bereiche_database.Name = "mi_bereiche_database";
            this.mi_bereiche_database.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control)));
            this.mi_bereiche_database.Size = new System.Drawing.Size(235, 26);
            this.mi_bereiche_database.Tag = "datenbank";
            this.mi_bereiche_database.Text = "Datenbank";
            this.mi_bereiche_database.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // mi_bereiche_uebersicht
            // 
            this.mi_bereiche_uebersicht.Image = global::Notenverwaltung2014.Properties.Resources.gui_overview;
            this.mi_bereiche_uebersicht.Name = "mi_bereiche_uebersicht";
            this.mi_bereiche_uebersicht.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Control)));
            this.mi_bereiche_uebersicht.Size = new System.Drawing.Size(235, 26);
            this.mi_bereiche_uebersicht.Tag = "uebersicht";
            this.mi_bereiche_uebersicht.Text = "Übersicht";
            this.mi_bereiche_uebersicht.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(232, 6);
            // 
            // mi_bereiche_leistungserfassung
            // 
            this.mi_bereiche_leistungserfassung.Image = global::Notenverwaltung2014.Properties.Resources.gui_zahlen;
            this.mi_bereiche_leistungserfassung.Name = "mi_bereiche_leistungserfassung";
            this.mi_bereiche_leistungserfassung.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control)));
            this.mi_bereiche_leistungserfassung.Size = new System.Drawing.Size(235, 26);
            this.mi_bereiche_leistungserfassung.Tag = "leistungserfassung";
            this.mi_bereiche_leistungserfassung.Text = "Leistungen";
            this.mi_bereiche_leistungserfassung.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // mi_bereiche_eigenelisten
            // 
            this.mi_bereiche_eigenelisten.Image = global::Notenverwaltung2014.Properties.Resources.gui_checklist;
            this.mi_bereiche_eigenelisten.Name = "mi_bereiche_eigenelisten";
            this.mi_bereiche_eigenelisten.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control)));
            this.mi_bereiche_eigenelisten.Size = new System.Drawing.Size(235, 26);
            this.mi_bereiche_eigenelisten.Tag = "eigenelisten";
            this.mi_bereiche_eigenelisten.Text = "Eigene Listen";
            this.mi_bereiche_eigenelisten.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // mi_bereiche_kursheft
            // 
            this.mi_bereiche_kursheft.Image = global::Notenverwaltung2014.Properties.Resources.gui_book;
            this.mi_bereiche_kursheft.Name = "mi_bereiche_kursheft";
            this.mi_bereiche_kursheft.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.mi_bereiche_kursheft.Size = new System.Drawing.Size(235, 26);
            this.mi_bereiche_kursheft.Tag = "kursheft";
            this.mi_bereiche_kursheft.Text = "Kursheft";
            this.mi_bereiche_kursheft.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // mi_bereiche_sitzplan
            // 
            this.mi_bereiche_sitzplan.Image = global::Notenverwaltung2014.Properties.Resources.gui_users;
            this.mi_bereiche_sitzplan.Name = "mi_bereiche_sitzplan";
            this.mi_bereiche_sitzplan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.mi_bereiche_sitzplan.Size = new System.Drawing.Size(235, 26);
            this.mi_bereiche_sitzplan.Tag = "sitzplan";
            this.mi_bereiche_sitzplan.Text = "Sitzplan und Foto";
            this.mi_bereiche_sitzplan.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // menuitem_klassen
            // 
            this.menuitem_klassen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neueKlasseErstellenToolStripMenuItem,
            this.mi_klassenverwaltung,
            this.menusep_klassen});
            this.menuitem_klassen.Name = "menuitem_klassen";
            this.menuitem_klassen.Size = new System.Drawing.Size(64, 21);
            this.menuitem_klassen.Text = "&Klassen";
            this.menuitem_klassen.DropDownOpening += new System.EventHandler(this.klassenToolStripMenuItem_DropDownOpening);
            // 
            // neueKlasseErstellenToolStripMenuItem
            // 
            this.neueKlasseErstellenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.neueKlasseErstellenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.neueKlasseErstellenToolStripMenuItem.Name = "neueKlasseErstellenToolStripMenuItem";
            this.neueKlasseErstellenToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.neueKlasseErstellenToolStripMenuItem.Tag = "-1";
            this.neueKlasseErstellenToolStripMenuItem.Text = "Neue Klasse erstellen";
            this.neueKlasseErstellenToolStripMenuItem.Click += new System.EventHandler(this.button_klassenwahl_new_Click);
            // 
            // mi_klassenverwaltung
            // 
            this.mi_klassenverwaltung.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_options;
            this.mi_klassenverwaltung.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_klassenverwaltung.Name = "mi_klassenverwaltung";
            this.mi_klassenverwaltung.Size = new System.Drawing.Size(201, 22);
            this.mi_klassenverwaltung.Tag = "-1";
            this.mi_klassenverwaltung.Text = "Klassenverwaltung";
            this.mi_klassenverwaltung.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            // 
            // menusep_klassen
            // 
            this.menusep_klassen.Name = "menusep_klassen";
            this.menusep_klassen.Size = new System.Drawing.Size(198, 6);
            // 
            // funktionenToolStripMenuItem
            // 
            this.funktionenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_privacymode,
            this.suchfunktionToolStripMenuItem,
            this.menuitem_lockgui,
            this.toolStripMenuItem3,
            this.erinnerungenBearbeitenToolStripMenuItem,
            this.neueErinnerungEinrichtenToolStripMenuItem,
            this.toolStripMenuItem17,
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem});
            this.funktionenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.funktionenToolStripMenuItem.Name = "funktionenToolStripMenuItem";
            this.funktionenToolStripMenuItem.Size = new System.Drawing.Size(55, 21);
            this.funktionenToolStripMenuItem.Text = "E&xtras";
            this.funktionenToolStripMenuItem.DropDownOpening += new System.EventHandler(this.funktionenToolStripMenuItem_DropDownOpening);
            // 
            // mi_privacymode
            // 
            this.mi_privacymode.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_sunglasses;
            this.mi_privacymode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_privacymode.Name = "mi_privacymode";
            this.mi_privacymode.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mi_privacymode.Size = new System.Drawing.Size(298, 22);
            this.mi_privacymode.Text = "Privatsphärenmodus";
            this.mi_privacymode.Click += new System.EventHandler(this.mi_privacymode_Click);
            // 
            // suchfunktionToolStripMenuItem
            // 
            this.suchfunktionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("suchfunktionToolStripMenuItem.Image")));
            this.suchfunktionToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.suchfunktionToolStripMenuItem.Name = "suchfunktionToolStripMenuItem";
            this.suchfunktionToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.suchfunktionToolStripMenuItem.Text = "Suchfunktion";
            this.suchfunktionToolStripMenuItem.Click += new System.EventHandler(this.suchfunktionToolStripMenuItem_Click);
            // 
            // menuitem_lockgui
            // 
            this.menuitem_lockgui.Name = "menuitem_lockgui";
            this.menuitem_lockgui.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Control)));
            this.menuitem_lockgui.Size = new System.Drawing.Size(298, 22);
            this.menuitem_lockgui.Text = "Benutzeroberfläche sperren";
            this.menuitem_lockgui.Click += new System.EventHandler(this.benutzeroberflächeSperrenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(295, 6);
            // 
            // erinnerungenBearbeitenToolStripMenuItem
            // 
            this.erinnerungenBearbeitenToolStripMenuItem.Name = "erinnerungenBearbeitenToolStripMenuItem";
            this.erinnerungenBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.erinnerungenBearbeitenToolStripMenuItem.Text = "Erinnerungen bearbeiten";
            this.erinnerungenBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.erinnerungenBearbeitenToolStripMenuItem_Click);
            // 
            // neueErinnerungEinrichtenToolStripMenuItem
            // 
            this.neueErinnerungEinrichtenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.neueErinnerungEinrichtenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.neueErinnerungEinrichtenToolStripMenuItem.Name = "neueErinnerungEinrichtenToolStripMenuItem";
            this.neueErinnerungEinrichtenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.neueErinnerungEinrichtenToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.neueErinnerungEinrichtenToolStripMenuItem.Text = "Neue Erinnerung erstellen ...";
            this.neueErinnerungEinrichtenToolStripMenuItem.Click += new System.EventHandler(this.neueErinnerungEinrichtenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(295, 6);
            // 
            // assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem
            // 
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_file;
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem.Name = "assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem";
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem.Text = "Neues Semester einrichten...";
            this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem.Click += new System.EventHandler(this.assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_menuvisible,
            this.mi_showmultipanel,
            this.toolStripMenuItem13,
            this.programmeinstellungenToolStripMenuItem,
            this.infopanelsKonfigurierenToolStripMenuItem});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            this.ansichtToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.ansichtToolStripMenuItem.Text = "&Ansicht";
            this.ansichtToolStripMenuItem.DropDownOpening += new System.EventHandler(this.ansichtToolStripMenuItem_DropDownOpening);
            // 
            // mi_menuvisible
            // 
            this.mi_menuvisible.Checked = true;
            this.mi_menuvisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mi_menuvisible.Name = "mi_menuvisible";
            this.mi_menuvisible.Size = new System.Drawing.Size(217, 22);
            this.mi_menuvisible.Text = "Menüleiste anzeigen";
            this.mi_menuvisible.Click += new System.EventHandler(this.mi_menuvisible_Click);
            // 
            // mi_showmultipanel
            // 
            this.mi_showmultipanel.Name = "mi_showmultipanel";
            this.mi_showmultipanel.Size = new System.Drawing.Size(217, 22);
            this.mi_showmultipanel.Text = "Infopanels zeigen";
            this.mi_showmultipanel.Click += new System.EventHandler(this.mi_showmultipanel_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(214, 6);
            // 
            // programmeinstellungenToolStripMenuItem
            // 
            this.programmeinstellungenToolStripMenuItem.Name = "programmeinstellungenToolStripMenuItem";
            this.programmeinstellungenToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.programmeinstellungenToolStripMenuItem.Text = "Programmeinstellungen";
            this.programmeinstellungenToolStripMenuItem.Click += new System.EventHandler(this.programmeinstellungenToolStripMenuItem_Click);
            // 
            // infopanelsKonfigurierenToolStripMenuItem
            // 
            this.infopanelsKonfigurierenToolStripMenuItem.Name = "infopanelsKonfigurierenToolStripMenuItem";
            this.infopanelsKonfigurierenToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.infopanelsKonfigurierenToolStripMenuItem.Text = "Infopanels konfigurieren";
            this.infopanelsKonfigurierenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // drittprogrammeToolStripMenuItem
            // 
            this.drittprogrammeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taschenrechnerToolStripMenuItem,
            this.bildschirmtastaturToolStripMenuItem,
            this.editorToolStripMenuItem});
            this.drittprogrammeToolStripMenuItem.Name = "drittprogrammeToolStripMenuItem";
            this.drittprogrammeToolStripMenuItem.Size = new System.Drawing.Size(115, 21);
            this.drittprogrammeToolStripMenuItem.Text = "&Drittprogramme";
            // 
            // taschenrechnerToolStripMenuItem
            // 
            this.taschenrechnerToolStripMenuItem.Name = "taschenrechnerToolStripMenuItem";
            this.taschenrechnerToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.taschenrechnerToolStripMenuItem.Tag = "calc.exe";
            this.taschenrechnerToolStripMenuItem.Text = "Taschenrechner";
            this.taschenrechnerToolStripMenuItem.Click += new System.EventHandler(this.taschenrechnerToolStripMenuItem_Click_1);
            // 
            // bildschirmtastaturToolStripMenuItem
            // 
            this.bildschirmtastaturToolStripMenuItem.Name = "bildschirmtastaturToolStripMenuItem";
            this.bildschirmtastaturToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.bildschirmtastaturToolStripMenuItem.Tag = "osk.exe";
            this.bildschirmtastaturToolStripMenuItem.Text = "Bildschirmtastatur";
            this.bildschirmtastaturToolStripMenuItem.Click += new System.EventHandler(this.taschenrechnerToolStripMenuItem_Click_1);
            // 
            // editorToolStripMenuItem
            // 
            this.editorToolStripMenuItem.Name = "editorToolStripMenuItem";
            this.editorToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.editorToolStripMenuItem.Tag = "notepad.exe";
            this.editorToolStripMenuItem.Text = "Editor";
            this.editorToolStripMenuItem.Click += new System.EventHandler(this.taschenrechnerToolStripMenuItem_Click_1);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ersteSchritteonlineHilfe9ToolStripMenuItem,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.datenbankReparierenToolStripMenuItem,
            this.toolStripMenuItem21});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(46, 21);
            this.hilfeToolStripMenuItem.Text = "&Hilfe";
            // 
            // ersteSchritteonlineHilfe9ToolStripMenuItem
            // 
            this.ersteSchritteonlineHilfe9ToolStripMenuItem.Name = "ersteSchritteonlineHilfe9ToolStripMenuItem";
            this.ersteSchritteonlineHilfe9ToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.ersteSchritteonlineHilfe9ToolStripMenuItem.Text = "Online-Hilfe aufrufen ...";
            this.ersteSchritteonlineHilfe9ToolStripMenuItem.Click += new System.EventHandler(this.ersteSchritteonlineHilfe9ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_comment;
            this.toolStripMenuItem19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItem19.Size = new System.Drawing.Size(261, 22);
            this.toolStripMenuItem19.Text = "Neue Erinnerung erstellen ...";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.neueErinnerungEinrichtenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(258, 6);
            // 
            // datenbankReparierenToolStripMenuItem
            // 
            this.datenbankReparierenToolStripMenuItem.Name = "datenbankReparierenToolStripMenuItem";
            this.datenbankReparierenToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.datenbankReparierenToolStripMenuItem.Text = "Datenbank reparieren";
            this.datenbankReparierenToolStripMenuItem.Click += new System.EventHandler(this.datenbankReparierenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(261, 22);
            this.toolStripMenuItem21.Text = "Debug-Log speichern...";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // mi_activereminder
            // 
            this.mi_activereminder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.mi_activereminder.Image = global::Notenverwaltung2014.Properties.Resources.warning;
            this.mi_activereminder.Name = "mi_activereminder";
            this.mi_activereminder.Size = new System.Drawing.Size(142, 24);
            this.mi_activereminder.Text = "Erinnerung aktiv";
            this.mi_activereminder.Visible = false;
            this.mi_activereminder.Click += new System.EventHandler(this.mi_activereminder_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(964, 1);
            this.panel1.TabIndex = 5;
            // 
            // contextMenu_notenspiegel
            // 
            this.contextMenu_notenspiegel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_notenspiegel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15,
            this.neuBerechnenToolStripMenuItem,
            this.toolStripMenuItem10,
            this.mi_multipanelnotenspiegel_kompaktanzeige,
            this.mi_notenspiegel_endnotenansicht,
            this.mi_notenspiegel_anderebereiche});
            this.contextMenu_notenspiegel.Name = "contextMenu_notenspiegel";
            this.contextMenu_notenspiegel.Size = new System.Drawing.Size(235, 120);
            this.contextMenu_notenspiegel.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_notenspiegel_Opening);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripMenuItem15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(234, 22);
            this.toolStripMenuItem15.Text = "In Zwischenablage kopieren";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem1_Click);
            // 
            // neuBerechnenToolStripMenuItem
            // 
            this.neuBerechnenToolStripMenuItem.Name = "neuBerechnenToolStripMenuItem";
            this.neuBerechnenToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.neuBerechnenToolStripMenuItem.Text = "Aktualisieren";
            this.neuBerechnenToolStripMenuItem.Click += new System.EventHandler(this.neuBerechnenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(231, 6);
            // 
            // mi_multipanelnotenspiegel_kompaktanzeige
            // 
            this.mi_multipanelnotenspiegel_kompaktanzeige.Name = "mi_multipanelnotenspiegel_kompaktanzeige";
            this.mi_multipanelnotenspiegel_kompaktanzeige.Size = new System.Drawing.Size(234, 22);
            this.mi_multipanelnotenspiegel_kompaktanzeige.Text = "Kompakte Ansicht (Note 1 - 6)";
            this.mi_multipanelnotenspiegel_kompaktanzeige.Click += new System.EventHandler(this.mi_multipanelnotenspiegel_kompaktanzeige_Click);
            // 
            // mi_notenspiegel_endnotenansicht
            // 
            this.mi_notenspiegel_endnotenansicht.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_notenspiegel_endnote0,
            this.mi_notenspiegel_endnote1,
            this.mi_notenspiegel_endnote2});
            this.mi_notenspiegel_endnotenansicht.Name = "mi_notenspiegel_endnotenansicht";
            this.mi_notenspiegel_endnotenansicht.Size = new System.Drawing.Size(234, 22);
            this.mi_notenspiegel_endnotenansicht.Text = "Notenspiegel erstellen aus...";
            // 
            // mi_notenspiegel_endnote0
            // 
            this.mi_notenspiegel_endnote0.Name = "mi_notenspiegel_endnote0";
            this.mi_notenspiegel_endnote0.Size = new System.Drawing.Size(195, 22);
            this.mi_notenspiegel_endnote0.Tag = "0";
            this.mi_notenspiegel_endnote0.Text = "Kalkulierte Endnote";
            this.mi_notenspiegel_endnote0.Click += new System.EventHandler(this.mi_notenspiegel_endnote0_Click);
            // 
            // mi_notenspiegel_endnote1
            // 
            this.mi_notenspiegel_endnote1.Name = "mi_notenspiegel_endnote1";
            this.mi_notenspiegel_endnote1.Size = new System.Drawing.Size(195, 22);
            this.mi_notenspiegel_endnote1.Tag = "1";
            this.mi_notenspiegel_endnote1.Text = "Pädagogische Endnote";
            this.mi_notenspiegel_endnote1.Click += new System.EventHandler(this.mi_notenspiegel_endnote0_Click);
            // 
            // mi_notenspiegel_endnote2
            // 
            this.mi_notenspiegel_endnote2.Name = "mi_notenspiegel_endnote2";
            this.mi_notenspiegel_endnote2.Size = new System.Drawing.Size(195, 22);
            this.mi_notenspiegel_endnote2.Tag = "2";
            this.mi_notenspiegel_endnote2.Text = "Ausgewählte Spalte";
            this.mi_notenspiegel_endnote2.Click += new System.EventHandler(this.mi_notenspiegel_endnote0_Click);
            // 
            // mi_notenspiegel_anderebereiche
            // 
            this.mi_notenspiegel_anderebereiche.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_notenspiegel_normbereich_datenquelle0,
            this.mi_notenspiegel_normbereich_datenquelle1});
            this.mi_notenspiegel_anderebereiche.Name = "mi_notenspiegel_anderebereiche";
            this.mi_notenspiegel_anderebereiche.Size = new System.Drawing.Size(234, 22);
            this.mi_notenspiegel_anderebereiche.Text = "Notenspiegel erstellen aus...";
            // 
            // mi_notenspiegel_normbereich_datenquelle0
            // 
            this.mi_notenspiegel_normbereich_datenquelle0.Name = "mi_notenspiegel_normbereich_datenquelle0";
            this.mi_notenspiegel_normbereich_datenquelle0.Size = new System.Drawing.Size(296, 22);
            this.mi_notenspiegel_normbereich_datenquelle0.Tag = "0";
            this.mi_notenspiegel_normbereich_datenquelle0.Text = "Durchschnittsnoten des Leistungsbereichs";
            this.mi_notenspiegel_normbereich_datenquelle0.Click += new System.EventHandler(this.durchschnittswertDerAktuellGewähltenSpalteToolStripMenuItem_Click);
            // 
            // mi_notenspiegel_normbereich_datenquelle1
            // 
            this.mi_notenspiegel_normbereich_datenquelle1.Name = "mi_notenspiegel_normbereich_datenquelle1";
            this.mi_notenspiegel_normbereich_datenquelle1.Size = new System.Drawing.Size(296, 22);
            this.mi_notenspiegel_normbereich_datenquelle1.Tag = "1";
            this.mi_notenspiegel_normbereich_datenquelle1.Text = "Aktuelle Eintragung";
            this.mi_notenspiegel_normbereich_datenquelle1.Click += new System.EventHandler(this.durchschnittswertDerAktuellGewähltenSpalteToolStripMenuItem_Click);
            // 
            // saveFileDialog_database
            // 
            this.saveFileDialog_database.DefaultExt = "nvdbx";
            this.saveFileDialog_database.Filter = "Datenbanken (*.nvdbx)|*.nvdbx";
            this.saveFileDialog_database.Title = "Datenbank speichern unter";
            // 
            // contextMenu_chart
            // 
            this.contextMenu_chart.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_chart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aktualisierenToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.farbeWählenToolStripMenuItem,
            this.mi_contextmenuchart_endnotenansicht});
            this.contextMenu_chart.Name = "contextMenu_chart";
            this.contextMenu_chart.Size = new System.Drawing.Size(222, 98);
            this.contextMenu_chart.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_chart_Opening);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren...";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_copy;
            this.toolStripMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenuItem5.Text = "In Zwischenablage kopieren";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(218, 6);
            // 
            // farbeWählenToolStripMenuItem
            // 
            this.farbeWählenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.farbeWählenToolStripMenuItem.Name = "farbeWählenToolStripMenuItem";
            this.farbeWählenToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.farbeWählenToolStripMenuItem.Text = "Farbe des Verlaufs festlegen";
            this.farbeWählenToolStripMenuItem.Click += new System.EventHandler(this.farbeWählenToolStripMenuItem_Click);
            // 
            // mi_contextmenuchart_endnotenansicht
            // 
            this.mi_contextmenuchart_endnotenansicht.Name = "mi_contextmenuchart_endnotenansicht";
            this.mi_contextmenuchart_endnotenansicht.Size = new System.Drawing.Size(221, 22);
            this.mi_contextmenuchart_endnotenansicht.Text = "Endnotenansicht";
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            // 
            // contextMenu_keyboard
            // 
            this.contextMenu_keyboard.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_keyboard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuErstellenToolStripMenuItem,
            this.toolStripMenuItem14,
            this.größeDerSchaltflächenToolStripMenuItem});
            this.contextMenu_keyboard.Name = "contextMenu_keyboard";
            this.contextMenu_keyboard.Size = new System.Drawing.Size(201, 54);
            // 
            // neuErstellenToolStripMenuItem
            // 
            this.neuErstellenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_reload;
            this.neuErstellenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.neuErstellenToolStripMenuItem.Name = "neuErstellenToolStripMenuItem";
            this.neuErstellenToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.neuErstellenToolStripMenuItem.Text = "Aktualisieren";
            this.neuErstellenToolStripMenuItem.Click += new System.EventHandler(this.neuErstellenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(197, 6);
            // 
            // größeDerSchaltflächenToolStripMenuItem
            // 
            this.größeDerSchaltflächenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kleinToolStripMenuItem,
            this.normalToolStripMenuItem,
            this.größerToolStripMenuItem,
            this.großToolStripMenuItem});
            this.größeDerSchaltflächenToolStripMenuItem.Name = "größeDerSchaltflächenToolStripMenuItem";
            this.größeDerSchaltflächenToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.größeDerSchaltflächenToolStripMenuItem.Text = "Größe der Schaltflächen";
            // 
            // kleinToolStripMenuItem
            // 
            this.kleinToolStripMenuItem.Name = "kleinToolStripMenuItem";
            this.kleinToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.kleinToolStripMenuItem.Tag = "0";
            this.kleinToolStripMenuItem.Text = "Klein";
            this.kleinToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.normalToolStripMenuItem.Tag = "1";
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // größerToolStripMenuItem
            // 
            this.größerToolStripMenuItem.Name = "größerToolStripMenuItem";
            this.größerToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.größerToolStripMenuItem.Tag = "2";
            this.größerToolStripMenuItem.Text = "Größer";
            this.größerToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // großToolStripMenuItem
            // 
            this.großToolStripMenuItem.Name = "großToolStripMenuItem";
            this.großToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.großToolStripMenuItem.Tag = "3";
            this.großToolStripMenuItem.Text = "Groß";
            this.großToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // saveFileDialog_exportimage
            // 
            this.saveFileDialog_exportimage.DefaultExt = "jpg";
            this.saveFileDialog_exportimage.Filter = "Bitmaps|*.bmp|JPG-Datei|*.jpg;*.jpeg|PNG-Datei|*.png|GIF-Dateien|*.gif|Alle unter" +
    "stützten Bildformate|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
            this.saveFileDialog_exportimage.FilterIndex = 3;
            // 
            // openFileDialog_database
            // 
            this.openFileDialog_database.DefaultExt = "nvdbx";
            this.openFileDialog_database.Filter = "Datenbanken (*.nvdbx;*.nvdb)|*.nvdbx;*.nvdb";
            // 
            // statusStrip
            // 
            this.statusStrip.ContextMenuStrip = this.contextMenu_statusbar;
            this.statusStrip.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_database,
            this.label_filename});
            this.statusStrip.Location = new System.Drawing.Point(0, 582);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(964, 22);
            this.statusStrip.TabIndex = 25;
            this.statusStrip.Text = "statusStrip1";
            // 
            // contextMenu_statusbar
            // 
            this.contextMenu_statusbar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_openfileinexplorer});
            this.contextMenu_statusbar.Name = "contextMenu_statusbar";
            this.contextMenu_statusbar.Size = new System.Drawing.Size(241, 26);
            this.contextMenu_statusbar.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_statusbar_Opening);
            // 
            // mi_openfileinexplorer
            // 
            this.mi_openfileinexplorer.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_open;
            this.mi_openfileinexplorer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_openfileinexplorer.Name = "mi_openfileinexplorer";
            this.mi_openfileinexplorer.Size = new System.Drawing.Size(240, 22);
            this.mi_openfileinexplorer.Text = "Datenbank im Explorer öffnen...";
            this.mi_openfileinexplorer.Click += new System.EventHandler(this.mi_openfileinexplorer_Click);
            // 
            // label_database
            // 
            this.label_database.BackColor = System.Drawing.Color.Transparent;
            this.label_database.ForeColor = System.Drawing.Color.Blue;
            this.label_database.Name = "label_database";
            this.label_database.Size = new System.Drawing.Size(131, 17);
            this.label_database.Text = "toolStripStatusLabel1";
            this.label_database.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_filename
            // 
            this.label_filename.BackColor = System.Drawing.Color.Transparent;
            this.label_filename.ForeColor = System.Drawing.Color.Black;
            this.label_filename.Name = "label_filename";
            this.label_filename.Size = new System.Drawing.Size(0, 17);
            // 
            // contextMenu_Schuelermenu
            // 
            this.contextMenu_Schuelermenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_Schuelermenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.protokollErstellenToolStripMenuItem,
            this.toolStripMenuItem18,
            this.mi_schuelerportrait,
            this.mi_schuelerportrait_set,
            this.mi_schueler_symbol,
            this.toolStripMenuItem6,
            this.schülerHinzufügenToolStripMenuItem,
            this.toolStripMenuItem8,
            this.aktivierenDeaktivierenToolStripMenuItem,
            this.kommentarBearbeitenToolStripMenuItem,
            this.toolStripMenuItem9,
            this.löschenToolStripMenuItem});
            this.contextMenu_Schuelermenu.Name = "contextMenu_Schuelermenu";
            this.contextMenu_Schuelermenu.Size = new System.Drawing.Size(207, 262);
            this.contextMenu_Schuelermenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Schuelermenu_Opening);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.detailsToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_details;
            this.detailsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.detailsToolStripMenuItem.Text = "Details...";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // protokollErstellenToolStripMenuItem
            // 
            this.protokollErstellenToolStripMenuItem.Name = "protokollErstellenToolStripMenuItem";
            this.protokollErstellenToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.protokollErstellenToolStripMenuItem.Text = "Notenprotokoll...";
            this.protokollErstellenToolStripMenuItem.Click += new System.EventHandler(this.protokollErstellenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(203, 6);
            // 
            // mi_schuelerportrait
            // 
            this.mi_schuelerportrait.Image = global::Notenverwaltung2014.Properties.Resources.gui_picture;
            this.mi_schuelerportrait.Name = "mi_schuelerportrait";
            this.mi_schuelerportrait.Size = new System.Drawing.Size(206, 26);
            this.mi_schuelerportrait.Text = "Portrait anzeigen";
            this.mi_schuelerportrait.Click += new System.EventHandler(this.mi_schuelerportrait_Click);
            // 
            // mi_schuelerportrait_set
            // 
            this.mi_schuelerportrait_set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_schuelerportrait_klassenfoto,
            this.ausDateiAusschneidenToolStripMenuItem,
            this.ausDateiLadenToolStripMenuItem});
            this.mi_schuelerportrait_set.Name = "mi_schuelerportrait_set";
            this.mi_schuelerportrait_set.Size = new System.Drawing.Size(206, 26);
            this.mi_schuelerportrait_set.Text = "Portrait ändern ...";
            // 
            // mi_schuelerportrait_klassenfoto
            // 
            this.mi_schuelerportrait_klassenfoto.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_cut;
            this.mi_schuelerportrait_klassenfoto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mi_schuelerportrait_klassenfoto.Name = "mi_schuelerportrait_klassenfoto";
            this.mi_schuelerportrait_klassenfoto.Size = new System.Drawing.Size(242, 22);
            this.mi_schuelerportrait_klassenfoto.Text = "Aus Klassenfoto ausschneiden...";
            this.mi_schuelerportrait_klassenfoto.Click += new System.EventHandler(this.mi_schuelerportrait_klassenfoto_Click);
            // 
            // ausDateiAusschneidenToolStripMenuItem
            // 
            this.ausDateiAusschneidenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_cut;
            this.ausDateiAusschneidenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ausDateiAusschneidenToolStripMenuItem.Name = "ausDateiAusschneidenToolStripMenuItem";
            this.ausDateiAusschneidenToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.ausDateiAusschneidenToolStripMenuItem.Text = "Aus Foto ausschneiden ...";
            this.ausDateiAusschneidenToolStripMenuItem.Click += new System.EventHandler(this.ausDateiAusschneidenToolStripMenuItem_Click);
            // 
            // ausDateiLadenToolStripMenuItem
            // 
            this.ausDateiLadenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_open;
            this.ausDateiLadenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ausDateiLadenToolStripMenuItem.Name = "ausDateiLadenToolStripMenuItem";
            this.ausDateiLadenToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.ausDateiLadenToolStripMenuItem.Text = "Foto einfügen";
            this.ausDateiLadenToolStripMenuItem.Click += new System.EventHandler(this.ausDateiLadenToolStripMenuItem_Click);
            // 
            // mi_schueler_symbol
            // 
            this.mi_schueler_symbol.Name = "mi_schueler_symbol";
            this.mi_schueler_symbol.Size = new System.Drawing.Size(206, 26);
            this.mi_schueler_symbol.Text = "Symbole ändern ...";
            this.mi_schueler_symbol.Click += new System.EventHandler(this.mi_schueler_symbol_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(203, 6);
            // 
            // schülerHinzufügenToolStripMenuItem
            // 
            this.schülerHinzufügenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_add;
            this.schülerHinzufügenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.schülerHinzufügenToolStripMenuItem.Name = "schülerHinzufügenToolStripMenuItem";
            this.schülerHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.schülerHinzufügenToolStripMenuItem.Text = "Schüler hinzufügen";
            this.schülerHinzufügenToolStripMenuItem.Click += new System.EventHandler(this.schülerHinzufügenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(203, 6);
            // 
            // aktivierenDeaktivierenToolStripMenuItem
            // 
            this.aktivierenDeaktivierenToolStripMenuItem.Name = "aktivierenDeaktivierenToolStripMenuItem";
            this.aktivierenDeaktivierenToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.aktivierenDeaktivierenToolStripMenuItem.Text = "Aktivieren / deaktivieren";
            this.aktivierenDeaktivierenToolStripMenuItem.Click += new System.EventHandler(this.aktivierenDeaktivierenToolStripMenuItem_Click);
            // 
            // kommentarBearbeitenToolStripMenuItem
            // 
            this.kommentarBearbeitenToolStripMenuItem.Name = "kommentarBearbeitenToolStripMenuItem";
            this.kommentarBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.kommentarBearbeitenToolStripMenuItem.Text = "Kommentar bearbeiten";
            this.kommentarBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.kommentarBearbeitenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(203, 6);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Image = global::Notenverwaltung2014.Properties.Resources.gui_16_delete;
            this.löschenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // timer_loadlastfile
            // 
            this.timer_loadlastfile.Interval = 300;
            this.timer_loadlastfile.Tick += new System.EventHandler(this.timer_loadlastfile_Tick);
            // 
            // timer_backuperror
            // 
            this.timer_backuperror.Tick += new System.EventHandler(this.timer_backuperror_Tick);
            // 
            // checkBox_debugmode
            // 
            this.checkBox_debugmode.AutoSize = true;
            this.checkBox_debugmode.BackColor = System.Drawing.Color.Coral;
            this.checkBox_debugmode.Checked = true;
            this.checkBox_debugmode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_debugmode.Location = new System.Drawing.Point(873, 5);
            this.checkBox_debugmode.Name = "checkBox_debugmode";
            this.checkBox_debugmode.Size = new System.Drawing.Size(123, 21);
            this.checkBox_debugmode.TabIndex = 26;
            this.checkBox_debugmode.Text = "DEBUG-MODE!!!";
            this.checkBox_debugmode.UseVisualStyleBackColor = false;
            this.checkBox_debugmode.Visible = false;
            this.checkBox_debugmode.CheckedChanged += new System.EventHandler(this.checkBox_debugmode_CheckedChanged);
            // 
            // saveFileDialog_applist
            // 
            this.saveFileDialog_applist.DefaultExt = "txt";
            this.saveFileDialog_applist.FileName = "notenverwaltung_log.txt";
            this.saveFileDialog_applist.Filter = "Textdateien (*.txt)|*.txt";
            this.saveFileDialog_applist.Title = "Debug-Log speichern unter...";
            // 
            // contextMenu_klassen
            // 
            this.contextMenu_klassen.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.contextMenu_klassen.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_klassen.Name = "contextMenu_klassen";
            this.contextMenu_klassen.Size = new System.Drawing.Size(61, 4);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 553);
            this.panel4.TabIndex = 29;
            // 
            // panel_mainmenucontainer
            // 
            this.panel_mainmenucontainer.AutoSize = true;
            this.panel_mainmenucontainer.BackColor = System.Drawing.Color.LightGray;
            this.panel_mainmenucontainer.Controls.Add(this.button_start);
            this.panel_mainmenucontainer.Controls.Add(this.button_datenbank);
            this.panel_mainmenucontainer.Controls.Add(this.button_reminder);
            this.panel_mainmenucontainer.Controls.Add(this.panel6);
            this.panel_mainmenucontainer.Controls.Add(this.button_notizblock);
            this.panel_mainmenucontainer.Controls.Add(this.button_uebersicht);
            this.panel_mainmenucontainer.Controls.Add(this.button_klassenwahl);
            this.panel_mainmenucontainer.Controls.Add(this.panel2);
            this.panel_mainmenucontainer.Controls.Add(this.button_leistungserfassung);
            this.panel_mainmenucontainer.Controls.Add(this.button_eigenelisten);
            this.panel_mainmenucontainer.Controls.Add(this.button_kursheft);
            this.panel_mainmenucontainer.Controls.Add(this.button_sitzplan);
            this.panel_mainmenucontainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_mainmenucontainer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_mainmenucontainer.Location = new System.Drawing.Point(0, 35);
            this.panel_mainmenucontainer.Margin = new System.Windows.Forms.Padding(0);
            this.panel_mainmenucontainer.Name = "panel_mainmenucontainer";
            this.panel_mainmenucontainer.Size = new System.Drawing.Size(161, 518);
            this.panel_mainmenucontainer.TabIndex = 30;
            this.panel_mainmenucontainer.WrapContents = false;
            // 
            // button_start
            // 
            this.button_start.AutoSize = true;
            this.button_start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_start.FlatAppearance.BorderSize = 0;
            this.button_start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_start.Image = global::Notenverwaltung2014.Properties.Resources.logo;
            this.button_start.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_start.Location = new System.Drawing.Point(3, 3);
            this.button_start.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(155, 51);
            this.button_start.TabIndex = 0;
            this.button_start.Tag = "start|button_green|button_green|0";
            this.button_start.Text = "Start";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_start.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_start.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // button_datenbank
            // 
            this.button_datenbank.AutoSize = true;
            this.button_datenbank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_datenbank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_datenbank.FlatAppearance.BorderSize = 0;
            this.button_datenbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_datenbank.Image = global::Notenverwaltung2014.Properties.Resources.gui_options;
            this.button_datenbank.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_datenbank.Location = new System.Drawing.Point(3, 60);
            this.button_datenbank.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_datenbank.Name = "button_datenbank";
            this.button_datenbank.Size = new System.Drawing.Size(155, 51);
            this.button_datenbank.TabIndex = 1;
            this.button_datenbank.Tag = "datenbank|button_green|button_green|0";
            this.button_datenbank.Text = "Backup &&\r\nEinstellungen";
            this.button_datenbank.UseVisualStyleBackColor = true;
            this.button_datenbank.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_datenbank.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_datenbank.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // button_reminder
            // 
            this.button_reminder.AutoSize = true;
            this.button_reminder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_reminder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_reminder.FlatAppearance.BorderSize = 0;
            this.button_reminder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_reminder.Image = global::Notenverwaltung2014.Properties.Resources.gui_comment;
            this.button_reminder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_reminder.Location = new System.Drawing.Point(3, 117);
            this.button_reminder.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_reminder.Name = "button_reminder";
            this.button_reminder.Size = new System.Drawing.Size(155, 51);
            this.button_reminder.TabIndex = 10;
            this.button_reminder.Tag = "reminder|button_green|button_green|0";
            this.button_reminder.Text = " Erinnerungen";
            this.button_reminder.UseVisualStyleBackColor = true;
            this.button_reminder.Visible = false;
            this.button_reminder.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_reminder.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_reminder.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(3, 174);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(155, 1);
            this.panel6.TabIndex = 9;
            // 
            // button_notizblock
            // 
            this.button_notizblock.AutoSize = true;
            this.button_notizblock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_notizblock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_notizblock.FlatAppearance.BorderSize = 0;
            this.button_notizblock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_notizblock.Image = global::Notenverwaltung2014.Properties.Resources.gui_notes;
            this.button_notizblock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_notizblock.Location = new System.Drawing.Point(3, 181);
            this.button_notizblock.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_notizblock.Name = "button_notizblock";
            this.button_notizblock.Size = new System.Drawing.Size(155, 51);
            this.button_notizblock.TabIndex = 11;
            this.button_notizblock.Tag = "notizblock|button_green|button_green|0";
            this.button_notizblock.Text = "Notizblock";
            this.button_notizblock.UseVisualStyleBackColor = true;
            this.button_notizblock.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_notizblock.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_notizblock.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // button_uebersicht
            // 
            this.button_uebersicht.AutoSize = true;
            this.button_uebersicht.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_uebersicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_uebersicht.FlatAppearance.BorderSize = 0;
            this.button_uebersicht.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_uebersicht.Image = global::Notenverwaltung2014.Properties.Resources.gui_overview;
            this.button_uebersicht.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_uebersicht.Location = new System.Drawing.Point(3, 238);
            this.button_uebersicht.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_uebersicht.Name = "button_uebersicht";
            this.button_uebersicht.Size = new System.Drawing.Size(155, 51);
            this.button_uebersicht.TabIndex = 8;
            this.button_uebersicht.Tag = "uebersicht|button_green|button_green|0";
            this.button_uebersicht.Text = "Übersicht";
            this.button_uebersicht.UseVisualStyleBackColor = true;
            this.button_uebersicht.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_uebersicht.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_uebersicht.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // button_klassenwahl
            // 
            this.button_klassenwahl.AutoSize = true;
            this.button_klassenwahl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_klassenwahl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_klassenwahl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_klassenwahl.FlatAppearance.BorderSize = 0;
            this.button_klassenwahl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_klassenwahl.Image = global::Notenverwaltung2014.Properties.Resources.klassensymbol1;
            this.button_klassenwahl.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_klassenwahl.Location = new System.Drawing.Point(3, 295);
            this.button_klassenwahl.MinimumSize = new System.Drawing.Size(155, 80);
            this.button_klassenwahl.Name = "button_klassenwahl";
            this.button_klassenwahl.Size = new System.Drawing.Size(155, 80);
            this.button_klassenwahl.TabIndex = 2;
            this.button_klassenwahl.Tag = "datenbank|button_green|button_green|0";
            this.button_klassenwahl.Text = "(Klasse)";
            this.button_klassenwahl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_klassenwahl.UseVisualStyleBackColor = true;
            this.button_klassenwahl.Click += new System.EventHandler(this.button5_Click_1);
            this.button_klassenwahl.MouseEnter += new System.EventHandler(this.button_klassenwahl_MouseEnter);
            this.button_klassenwahl.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(3, 381);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(155, 1);
            this.panel2.TabIndex = 3;
            // 
            // button_leistungserfassung
            // 
            this.button_leistungserfassung.AutoSize = true;
            this.button_leistungserfassung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_leistungserfassung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_leistungserfassung.FlatAppearance.BorderSize = 0;
            this.button_leistungserfassung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_leistungserfassung.Image = global::Notenverwaltung2014.Properties.Resources.gui_zahlen;
            this.button_leistungserfassung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_leistungserfassung.Location = new System.Drawing.Point(3, 388);
            this.button_leistungserfassung.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_leistungserfassung.Name = "button_leistungserfassung";
            this.button_leistungserfassung.Size = new System.Drawing.Size(155, 50);
            this.button_leistungserfassung.TabIndex = 4;
            this.button_leistungserfassung.Tag = "leistungserfassung|button_blue|button_blue|0";
            this.button_leistungserfassung.Text = "Leistungen";
            this.button_leistungserfassung.UseVisualStyleBackColor = true;
            this.button_leistungserfassung.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_leistungserfassung.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_leistungserfassung.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // button_eigenelisten
            // 
            this.button_eigenelisten.AutoSize = true;
            this.button_eigenelisten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_eigenelisten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_eigenelisten.FlatAppearance.BorderSize = 0;
            this.button_eigenelisten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_eigenelisten.Image = global::Notenverwaltung2014.Properties.Resources.gui_checklist;
            this.button_eigenelisten.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_eigenelisten.Location = new System.Drawing.Point(3, 444);
            this.button_eigenelisten.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_eigenelisten.Name = "button_eigenelisten";
            this.button_eigenelisten.Size = new System.Drawing.Size(155, 50);
            this.button_eigenelisten.TabIndex = 5;
            this.button_eigenelisten.Tag = "eigenelisten|button_blue|button_blue|0";
            this.button_eigenelisten.Text = "Eigene Listen";
            this.button_eigenelisten.UseVisualStyleBackColor = true;
            this.button_eigenelisten.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_eigenelisten.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_eigenelisten.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // button_kursheft
            // 
            this.button_kursheft.AutoSize = true;
            this.button_kursheft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_kursheft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_kursheft.FlatAppearance.BorderSize = 0;
            this.button_kursheft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_kursheft.Image = global::Notenverwaltung2014.Properties.Resources.gui_book;
            this.button_kursheft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_kursheft.Location = new System.Drawing.Point(3, 500);
            this.button_kursheft.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_kursheft.Name = "button_kursheft";
            this.button_kursheft.Size = new System.Drawing.Size(155, 50);
            this.button_kursheft.TabIndex = 6;
            this.button_kursheft.Tag = "kursheft|button_blue|button_blue|0";
            this.button_kursheft.Text = "Kursheft &&\r\nStundenplan";
            this.button_kursheft.UseVisualStyleBackColor = true;
            this.button_kursheft.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_kursheft.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_kursheft.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // button_sitzplan
            // 
            this.button_sitzplan.AutoSize = true;
            this.button_sitzplan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_sitzplan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_sitzplan.FlatAppearance.BorderSize = 0;
            this.button_sitzplan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_sitzplan.Image = global::Notenverwaltung2014.Properties.Resources.gui_sitzplan;
            this.button_sitzplan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_sitzplan.Location = new System.Drawing.Point(3, 556);
            this.button_sitzplan.MinimumSize = new System.Drawing.Size(155, 50);
            this.button_sitzplan.Name = "button_sitzplan";
            this.button_sitzplan.Size = new System.Drawing.Size(155, 50);
            this.button_sitzplan.TabIndex = 7;
            this.button_sitzplan.Tag = "sitzplan|button_blue|button_blue|0";
            this.button_sitzplan.Text = "Sitzplan &&\r\nFoto";
            this.button_sitzplan.UseVisualStyleBackColor = true;
            this.button_sitzplan.Click += new System.EventHandler(this.mainmenubuttonclick);
            this.button_sitzplan.MouseEnter += new System.EventHandler(this.entermainmenubutton);
            this.button_sitzplan.MouseLeave += new System.EventHandler(this.exitmainmenubutton);
            // 
            // contextMenu_mainmenucolor
            // 
            this.contextMenu_mainmenucolor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardfarbegrauToolStripMenuItem,
            this.farbeWählenToolStripMenuItem1});
            this.contextMenu_mainmenucolor.Name = "contextMenu_mainmenucolor";
            this.contextMenu_mainmenucolor.Size = new System.Drawing.Size(184, 48);
            // 
            // standardfarbegrauToolStripMenuItem
            // 
            this.standardfarbegrauToolStripMenuItem.Name = "standardfarbegrauToolStripMenuItem";
            this.standardfarbegrauToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.standardfarbegrauToolStripMenuItem.Text = "Standardfarbe (grau)";
            // 
            // farbeWählenToolStripMenuItem1
            // 
            this.farbeWählenToolStripMenuItem1.Name = "farbeWählenToolStripMenuItem1";
            this.farbeWählenToolStripMenuItem1.Size = new System.Drawing.Size(183, 22);
            this.farbeWählenToolStripMenuItem1.Text = "Farbe wählen ...";
            // 
            // panel_mainmenu
            // 
            this.panel_mainmenu.AutoSize = true;
            this.panel_mainmenu.Controls.Add(this.panel_bildschirmtastatur);
            this.panel_mainmenu.Controls.Add(this.panel_mainmenucontainer);
            this.panel_mainmenu.Controls.Add(this.panel3);
            this.panel_mainmenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_mainmenu.Location = new System.Drawing.Point(0, 0);
            this.panel_mainmenu.Name = "panel_mainmenu";
            this.panel_mainmenu.Size = new System.Drawing.Size(161, 553);
            this.panel_mainmenu.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.toolStrip_cmdbuttons);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(161, 35);
            this.panel3.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.splitContainer2);
            this.panel7.Controls.Add(this.panel_mainmenu);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(1, 29);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(963, 553);
            this.panel7.TabIndex = 31;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.BackColor = System.Drawing.Color.LightYellow;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Test";
            // 
            // timer_reminderblink
            // 
            this.timer_reminderblink.Interval = 250;
            this.timer_reminderblink.Tag = "0";
            this.timer_reminderblink.Tick += new System.EventHandler(this.timer_reminderblink_Tick);
            // 
            // imageList_schueler_spezial
            // 
            this.imageList_schueler_spezial.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_schueler_spezial.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_schueler_spezial.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_guilock
            // 
            this.panel_guilock.AutoSize = true;
            this.panel_guilock.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_guilock.ColumnCount = 3;
            this.panel_guilock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_guilock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.panel_guilock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_guilock.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.panel_guilock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_guilock.Location = new System.Drawing.Point(1, 29);
            this.panel_guilock.Name = "panel_guilock";
            this.panel_guilock.RowCount = 1;
            this.panel_guilock.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_guilock.Size = new System.Drawing.Size(963, 553);
            this.panel_guilock.TabIndex = 32;
            this.panel_guilock.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.button_delock, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(281, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 553);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // button_delock
            // 
            this.button_delock.AutoSize = true;
            this.button_delock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_delock.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button_delock.FlatAppearance.BorderSize = 0;
            this.button_delock.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_delock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.button_delock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_delock.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_delock.Image = global::Notenverwaltung2014.Properties.Resources.lockscreen;
            this.button_delock.Location = new System.Drawing.Point(3, 179);
            this.button_delock.Name = "button_delock";
            this.button_delock.Size = new System.Drawing.Size(390, 159);
            this.button_delock.TabIndex = 3;
            this.button_delock.Text = "Die Benutzeroberfläche wurde gesperrt.";
            this.button_delock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_delock.UseVisualStyleBackColor = true;
            this.button_delock.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(964, 604);
            this.Controls.Add(this.panel_guilock);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox_debugmode);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mainmenuStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainmenuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(699, 498);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notenverwaltung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.panel_bildschirmtastatur.ResumeLayout(false);
            this.panel_bildschirmtastatur.PerformLayout();
            this.toolStrip_cmdbuttons.ResumeLayout(false);
            this.toolStrip_cmdbuttons.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel_multifunktion.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.multipanels.ResumeLayout(false);
            this.multipanels.PerformLayout();
            this.multipanel_notenspiegel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_notenspiegel)).EndInit();
            this.contextMenunotenspiegel.ResumeLayout(false);
            this.multipanel_markierungen.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.colorbox_markierung.ResumeLayout(false);
            this.colorbox_markierung.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.multipanel_userpic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_userpic)).EndInit();
            this.multipanel_chart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.contextMenu_chartcopy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.toolStrip_multipanel.ResumeLayout(false);
            this.toolStrip_multipanel.PerformLayout();
            this.mainmenuStrip.ResumeLayout(false);
            this.mainmenuStrip.PerformLayout();
            this.contextMenu_notenspiegel.ResumeLayout(false);
            this.contextMenu_chart.ResumeLayout(false);
            this.contextMenu_keyboard.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenu_statusbar.ResumeLayout(false);
            this.contextMenu_Schuelermenu.ResumeLayout(false);
            this.panel_mainmenucontainer.ResumeLayout(false);
            this.panel_mainmenucontainer.PerformLayout();
            this.contextMenu_mainmenucolor.ResumeLayout(false);
            this.panel_mainmenu.ResumeLayout(false);
            this.panel_mainmenu.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel_guilock.ResumeLayout(false);
            this.panel_guilock.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}

/*
 * Lets the user edit the graded areas of the main form's current class and the entries inside each
 * area. loadbereiche fills the area combo box from mainform.klassen[mainform.currentklassenidx]
 * and picks the area to show, either from a jump id or from the entry form's current area. It then
 * calls loadleistungsbereich, which fills the area's detail controls and the entry list. Picking a
 * row in the list calls loadeintragung, which fills the entry controls. The processing flag is
 * raised while controls are filled from code, and the selection handlers return early while it is
 * set. The move and add handlers save an undo point on the main form before changing the class and
 * then mark unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Linq;

namespace Notenverwaltung2014
{
    public partial class frmEditLeistungsbereiche : Form
    {
        /// <summary>
        /// Helper used for the list box's selected index and for turning a separator entry's stored
        /// text into a colour.
        /// </summary>
        Common common = new Common();
        /// <summary>
        /// True while controls are being filled from code. comboBox1_SelectedIndexChanged and
        /// listBox1_SelectedIndexChanged return at once while it is set, so filling the controls
        /// does not start a second load.
        /// </summary>
        public bool processing = false;
        /// <summary>
        /// Text shown in the entry list in place of a caption for separator entries. No weight
        /// suffix is added to it.
        /// </summary>
        const string _SEPARATOR = "----------------";

        /// <summary>
        /// Created in the constructor and disposed together with this form.
        /// </summary>
        FrmNewLeistungsbereichTemplate frmnewleistungsbereichtempplate;

        /// <summary>
        /// The entry form. When loadbereiche gets no jump id, it preselects the area whose id
        /// matches this form's currentleistungsbereich.
        /// </summary>
        private frmLeistungserfassung form_leistungserfassung;
        /// <summary>
        /// Source of the class list, the current class index, the options, the image list, the undo
        /// points and the log used throughout this form.
        /// </summary>
        Form1 mainform;

		/// <summary>
		/// Set to the raw jump id at the start of loadbereiche. loadleistungsbereich then
		/// overwrites it with the bereichsid of the area it loads.
		/// </summary>
		public string currentleistungsbereich = "";

        List<BereichsBox> bereichsboxen = new List<BereichsBox>();

        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private Label label1;
        private TextBox textBox_leistung_bezeichnung;
        private Label label4;
        private TextBox textBox_leistung_kommentar;
        private Panel panel_eintragungen;
        private ToolStrip toolStrip2;
        private ToolStripButton but_del;
        private ToolStripSeparator toolStripSeparator4;
        private TabPage tabPage1;
        private Label label_gewichtungendnote;
        /// <summary>
        /// Item 0 is always the final grade. The other items are the areas this area can be
        /// combined with. Its Tag holds their bereichsids in the same order, enclosed and separated
        /// by '|'.
        /// </summary>
        private ComboBox comboBox_verrechnemit;
        private Label label11;
        private CheckBox checkBox_leistung_aktiv;
        private PictureBox pictureBox_schema;
        private ToolStrip toolStrip3;
        private ToolStripTextBox textbox_leistung_gewichtung;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator5;
        private Label label_anderegewichtung;
        private ToolStrip toolstrip_anderegewichtung;
        private ToolStripTextBox textbox_leistung_gewichtung2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton15;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton16;
        private CheckBox checkBox_infehlquote_aktiv;
        private SplitContainer splitContainer2;
        private Button button3;
        private Timer timer_focus;
        public TabControl tabcontrol_leistungsbereiche;
        public TabPage tabPage3;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton19;
        private ToolStripButton but_size;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton but_kursheft;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel panel7;
        private ToolStrip toolStrip_edit;
        private Panel panel8;
        private ToolStrip toolStrip_ausgabe;
        /// <summary>
        /// Its item index is passed unchanged as the area index to getleistungsbereichsinfo.
        /// </summary>
        private ToolStripComboBox comboBox_leistungsbereiche;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator19;
        /// <summary>
        /// Holds one item per image in mainform.imageList_klassen, so an item index equals an image
        /// index.
        /// </summary>
        private ComboBox comboBox_symbol;
        private CheckBox checkBox_symbol;
        private ToolStripButton but_copy;
        private CheckBox checkBox_leistungsbereich_endnoteimmerrunden;
        /// <summary>
        /// Allows several selected rows. The row index is used directly as the entry index within
        /// the selected area.
        /// </summary>
        private ListBox listBox_eintragungen;
        private CheckBox checkBox_showinendnote;
        private ToolTip toolTip1;
        private Panel panel4;
        private ToolStripSplitButton toolStripButton1;
        private ToolStripMenuItem mi_verrechnungsbereiche;
        private Panel panel10;
        private CheckBox checkBox_fehlquote;
        private Panel panel_size;
        private ToolStrip toolStrip_breite;
        private ToolStripButton toolStripButton9;
        /// <summary>
        /// Its Tag holds the width of the entry being shown. It is set just before the box is
        /// refreshed.
        /// </summary>
        private PictureBox pictureBox_size;
        private TextBox textBox_eintragung_kommentar;
        private Label label5;
        private CheckBox checkBox_eintragung_aktiv;
        private ToolStrip toolStrip_gewichtungsselect2;
        private ToolStripTextBox textbox_eintragung_gewichtung;
        private ToolStripLabel toolStripLabel2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton toolStripButton17;
        private Label label7;
        private Label label6;
        private TextBox textBox_eintragung_bezeichnung;
        private Panel panel_eintragung_sep;
        private Label label8;
        /// <summary>
        /// Its Tag holds the separator colour as an HTML colour string, and its BackColor shows
        /// that colour.
        /// </summary>
        private Button button_sepcolor;
        private ContextMenuStrip contextMenu_sepcolor;
        private ToolStripMenuItem standardToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem rotToolStripMenuItem;
        private ToolStripMenuItem gelbToolStripMenuItem;
        private ToolStripMenuItem blauToolStripMenuItem;
        private ToolStripMenuItem grünToolStripMenuItem;
        private ToolStripSplitButton but_add;
        private ToolStripMenuItem trennzeichenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private Button button_multipanelmarkierung_close;
        private ContextMenuStrip contextMenu_eintragung;
        private ToolStripMenuItem duplizierenToolStripMenuItem;
        private ToolStripMenuItem löschenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mi_item_moveto;
        private FlowLayoutPanel flowLayoutPanel1;
        public ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private Button button2;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button button1;
        private FlowLayoutPanel flowLayoutPanel4;
        private Button button4;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label label13;
        private FlowLayoutPanel flowLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel6;
        private Label label9;
        private Label label2;
        private FlowLayoutPanel panel_eintragung_normal;
        private Label label12;
        private Label label14;
        private Label label15;
        private Label label10;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel12;
        private Button button_edit;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label16;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private ToolStripMenuItem mi_item_copyto;
        private Label label3;
        private ToolStripDropDownButton toolStripButton_options;
        private ToolStripMenuItem mi_optionen_showvisual;
        private CheckBox checkBox_showeintragung;
        private CheckBox checkBox_showverrechnet;
        private ToolStripDropDownButton stripbutton_templates;
        private ToolStripMenuItem mi_vorlagenspeichern;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mi_vorlagenladen;
        private ToolStripMenuItem mi_vorlagenentfernen;
        private Label label17;
        private ToolStripSplitButton toolStripButton10;
        private ToolStripMenuItem mi_deleteall;
        private ToolStripMenuItem vorlagenAusDatenbankImportierenToolStripMenuItem;

        /// <summary>
        /// The form needs both the entry form and the main form. All data is read from and written
        /// to the main form's current class.
        /// </summary>
        public frmEditLeistungsbereiche(frmLeistungserfassung theform, Form1 _mainform)
        {
            InitializeComponent();

           // The template dialog is created once per editor. The Disposed handler below releases
           // it when this form is disposed, so it never outlives its owner.
           frmnewleistungsbereichtempplate = new FrmNewLeistungsbereichTemplate(_mainform);
           Disposed += (o, a) => frmnewleistungsbereichtempplate.Dispose();

            form_leistungserfassung = theform;

            mainform = _mainform;
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            
                
        }



        /// <summary>
        /// jumptoid is either "areaId|entryId" or just "areaId". For example, "B4|E9" selects area
        /// B4 and then the entry E9 inside it, while "B4" selects only the area. An empty value
        /// falls back to the entry form's current area.
        /// </summary>
        public void loadbereiche(string jumptoid  = "")
        {
            try
            {

                // Raised before the combo boxes are cleared and refilled, so their
                // selection-changed events do nothing during the rebuild.
                processing = true;

				currentleistungsbereich = jumptoid;

				// Both panels stay hidden until an area has been loaded. On an empty class they
				// are never shown again here.
				tabcontrol_leistungsbereiche.Visible = false;
				panel_eintragungen.Visible = false;

				comboBox_leistungsbereiche.Items.Clear();
                comboBox_verrechnemit.Items.Clear();

				string[] splits;

				string jumptoid_leistungsbereichsid = "";
				string jumptoid_eintragungsid = "";

				if (!string.IsNullOrEmpty(jumptoid))
				{

					// Without a '|', the whole value is taken as the area id and no entry is
					// preselected.
					if (jumptoid.IndexOf("|") > -1)
					{

						splits = jumptoid.Split('|');

						if (splits.Length>=1) { jumptoid_leistungsbereichsid = splits[0]; }
						if (splits.Length >= 2) { jumptoid_eintragungsid = splits[1]; }

					}
					else
					{
						jumptoid_leistungsbereichsid = jumptoid;
					}

				}

				// Without a valid current class there is nothing to show, so the method stops
				// before reading mainform.klassen.
				if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                {
                    return;
                }

                ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

                int currentidx = 0;
				// A class with no areas only gets its schema picture redrawn. The tab control
				// stays hidden.
				if (klasse.leistungserfassung.leistungsbereiche.Count == 0)
				{
					pictureBox_schema.Refresh();

					tabcontrol_leistungsbereiche.Visible = false;

					return;

				}


				// Areas whose info is null get no combo item. currentidx starts at 0, so the first
				// area is shown when nothing matches. When several areas match, the last one wins.
				for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
				{
                    if(klasse.getleistungsbereichsinfo(i) != null)
                    {

                    
					comboBox_leistungsbereiche.Items.Add(klasse.getleistungsbereichsinfo(i).caption);

					if (!String.IsNullOrEmpty(jumptoid))
					{

						// With a jump id, the area part of the id decides the selection.
						if (klasse.getleistungsbereichsinfo(i).bereichsid.Equals(jumptoid_leistungsbereichsid))
						{
							currentidx = i;
						} 

					} 
					else
					{
						// Without a jump id, the area the entry form currently shows is
						// preselected. String.Compare returning 0 means the two ids are equal.
						if (String.Compare(klasse.getleistungsbereichsinfo(i).bereichsid, form_leistungserfassung.currentleistungsbereich) == 0)
						{
							currentidx = i;
						}
					}
				}
                    
                }

                if (comboBox_leistungsbereiche.Items.Count > 0)
                {

                    // processing is still true here, so the selection-changed handler does not
                    // load the area itself. The explicit call below passes the entry id, which the
                    // handler could not.
                    comboBox_leistungsbereiche.SelectedIndex = currentidx;

                    tabcontrol_leistungsbereiche.Visible = true;

                    loadleistungsbereich(comboBox_leistungsbereiche.SelectedIndex, jumptoid_eintragungsid);

				}
			
                pictureBox_schema.Refresh();

                // The schema panel is hidden when the showleistungsbereichschema option is off.
                splitContainer2.Panel2Collapsed = !mainform.database.options.showleistungsbereichschema;

				timer_focus.Enabled = true;

				// With no entry to jump to, the first tab is shown. With a jump target,
				// loadleistungsbereich has already switched to the entries tab.
				if (string.IsNullOrEmpty(jumptoid_eintragungsid))
				{
					tabcontrol_leistungsbereiche.SelectedTab = tabPage1;
				}

			processing = false;
		}
            catch (Exception ex)
			{
		
				// Errors are logged together with the jump id and are not passed on to the caller.
				mainform.addtolog("EditLeistungsbereiche LoadBereiche ("+ jumptoid + ") ERROR: " + ex.Message);

			}

        }




		private void CreateTreeview(string jumptoid = "")
		{

		}


		private string gettreenodecaption(ClassKlasse klasse, string bereichsid)
        {

			return "";

        }


        private TreeNode addnode(TreeNode parent, string text, string bereichsid, bool parentnode = false)
        {
            return null;
        }




        private void groupBox1_Enter(object sender, EventArgs e)
        {


        }



        /// <summary>
        /// Each argument controls one group of controls: -1 leaves the group untouched, 1 clears
        /// and disables it, and any other value from 0 up enables it. As used in this form, (1,1)
        /// clears everything, (0,-1) enables the area group, (-1,0) enables the entry group and
        /// (-1,1) clears the entry group.
        /// </summary>
        void setcontrols(int disableleistungsbereich ,  int disableeintragungsbereich )
        {
            if (disableleistungsbereich>-1)
            {
                // Inside the area branch, the choice between clearing and enabling is made on the
                // second argument. For example, (0,-1) enables the area controls and (1,1) clears
                // them.
                if (disableeintragungsbereich == 1)
                {

                    textBox_leistung_bezeichnung.Text = "";
                    textBox_leistung_kommentar.Text = "";

                    textbox_leistung_gewichtung.Text = "";

                    checkBox_leistung_aktiv.Checked = false;
                    checkBox_leistung_aktiv.ForeColor = SystemColors.ControlText;

                    checkBox_infehlquote_aktiv.Checked = false;


                    tabcontrol_leistungsbereiche.Enabled = false;
                    // button_edit is switched by both groups, and the entry group runs last. So
                    // with (1,1) it ends disabled, and with (0,-1) it ends enabled.
                    button_edit.Enabled = false;
                    tabcontrol_leistungsbereiche.Enabled = false;

                    tabcontrol_leistungsbereiche.Visible = false;
                }
                else
                {
                    flowLayoutPanel2.Enabled = true;
                    tabcontrol_leistungsbereiche.Enabled = true;
                    tabcontrol_leistungsbereiche.Enabled = true;

                    tabcontrol_leistungsbereiche.Visible = true;

                    button_edit.Enabled = true;
                }
            }

            if (disableeintragungsbereich > -1)
            {

                // In both branches, adding an entry is possible as soon as the class has at least
                // one area.
                but_add.Enabled = comboBox_leistungsbereiche.Items.Count > 0;


                if (disableeintragungsbereich == 1)
                {
                    but_del.Enabled = false;
                    but_size.Enabled = false;
                    but_copy.Enabled = false;
                    but_kursheft.Enabled = false;


					textBox_eintragung_bezeichnung.Text = "";
                    textBox_eintragung_kommentar.Text = "";
                    button_edit.Enabled = false;

                    textbox_eintragung_gewichtung.Text = "";
                    
                    
                    // Clearing the group also empties the entry list, so a reload has to refill
                    // it.
                    listBox_eintragungen.Items.Clear();


                    textBox_eintragung_bezeichnung.Enabled = false;
                    textBox_eintragung_kommentar.Enabled = false;

                    panel_size.Enabled = false;


                    checkBox_eintragung_aktiv.Checked = false;
                    checkBox_fehlquote.Checked = false;

                    checkBox_eintragung_aktiv.Enabled = false;
                    checkBox_fehlquote.Enabled = false;

                    toolStrip_gewichtungsselect2.Enabled = false;


                    checkBox_eintragung_aktiv.ForeColor = SystemColors.ControlText;



                }
                else
                {
                    but_del.Enabled = true;
                    but_size.Enabled = true;
                    but_copy.Enabled = true;
                    but_kursheft.Enabled = true;


					button_edit.Enabled = true;



                    textBox_eintragung_bezeichnung.Enabled = true;
                    textBox_eintragung_kommentar.Enabled = true;

                    panel_size.Enabled = true;

                    checkBox_eintragung_aktiv.Enabled = true;
                    checkBox_eintragung_aktiv.ForeColor = SystemColors.ControlText;
                    checkBox_fehlquote.Enabled = true;


                    toolStrip_gewichtungsselect2.Enabled = true;



                }

            }



        }


        /// <summary>
        /// idx is the combo box index, used as the area index. jumptoeintragung is an entry id to
        /// select in the list; when it is empty, no row is selected.
        /// </summary>
        void loadleistungsbereich(int idx, string jumptoeintragung)
        {

            try
            {


                processing = true;

                // Everything is cleared first. A range failure, a missing area or an exception
                // therefore leaves empty, disabled controls rather than data from the previous
                // area.
                setcontrols(1, 1);

                // Checks the index against the combo items and checks the current class before any
                // model access.
                if (idx < 0 || idx >= comboBox_leistungsbereiche.Items.Count || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
                {
                    processing = false;
                    return;
                }

				List<string> verrechnungsziele = new List<string>();

				ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

                if (klasse.getleistungsbereichsinfo(idx) == null)
                {
                    // The finally block resets processing on this early return as well.
                    return;
                }

                string bereichsid = klasse.getleistungsbereichsinfo(idx).bereichsid;

				currentleistungsbereich = bereichsid;

				// Id of the area this one is combined into. An empty value means the area counts
				// directly towards the final grade.
				string verrechnenmit = klasse.getleistungsbereichsinfo(idx).verrechnenmit;

                toolstrip_anderegewichtung.Visible = false;
                label_anderegewichtung.Visible = false;


                if (!string.IsNullOrEmpty(bereichsid))
                {

                    comboBox_verrechnemit.Items.Clear();
                    // Tag starts as "|" and each candidate id is appended with a trailing '|'. Two
                    // candidates B2 and B5 give "|B2|B5|", matching combo items 1 and 2.
                    comboBox_verrechnemit.Tag = "|";

                    int currverrechensbereichidx = -1;
                    string name = "";
                    string[] sp;

                    // Only other areas that are not themselves combined into another area are
                    // offered as targets. An area that already feeds another area never shows up
                    // in this list.
                    for (int i = 0; i < comboBox_leistungsbereiche.Items.Count; i++)
                    {
                        if (i != idx)
                        {
                            if (klasse.getleistungsbereichsinfo(i).verrechnenmit == "")
                            {
                                name = comboBox_leistungsbereiche.Items[i].ToString();
                                // Each candidate is stored as "caption|index|bereichsid" and split
                                // again in the next loop. Part 2 is compared with verrechnenmit.
                                verrechnungsziele.Add(name + '|' + i.ToString() + "|" + klasse.getleistungsbereichsinfo(i).bereichsid);

                                comboBox_verrechnemit.Tag = comboBox_verrechnemit.Tag + klasse.getleistungsbereichsinfo(i).bereichsid + '|';

                            }

                        }
                    }

                    // Index 0 stands for the final grade. It is also the fallback when
                    // verrechnenmit matches no candidate.
                    comboBox_verrechnemit.Items.Insert(0, "Endnote (Standard)");



                    for (int i = 0; i < verrechnungsziele.Count; i++)
                    {
                        sp = verrechnungsziele[i].Split('|');

                        comboBox_verrechnemit.Items.Add(sp[0]);

                        if (sp[2] == verrechnenmit)
                        {
                            currverrechensbereichidx = comboBox_verrechnemit.Items.Count - 1;
                        }
                    }

                    if (currverrechensbereichidx == -1)
                    {
                        currverrechensbereichidx = 0;

                    }

                    comboBox_verrechnemit.SelectedIndex = currverrechensbereichidx;
                    textbox_leistung_gewichtung2.Text = klasse.getleistungsbereichsinfo(idx).gewichtungzuverrechnetenbereichen.ToString();

                    toolstrip_anderegewichtung.Visible = false;
                    label_anderegewichtung.Visible = false;

					checkBox_showverrechnet.Checked = false;
					checkBox_showverrechnet.Visible = false;

                    // If any other area is combined into this one, the second weight strip and the
                    // showverrechnet box are shown. The first such area is enough, hence the
                    // break.
                    for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
                    {
                        if (klasse.leistungserfassung.leistungsbereiche[i].bereichsid != bereichsid)
                        {
                            if (klasse.leistungserfassung.leistungsbereiche[i].verrechnenmit == bereichsid)
                            {
                                toolstrip_anderegewichtung.Visible = true;
                                label_anderegewichtung.Visible = true;

								// Here the area info is looked up by id rather than by index.
								checkBox_showverrechnet.Checked = klasse.getleistungsbereichsinfo(bereichsid).showverrechnetebereiche;
								checkBox_showverrechnet.Enabled = true;
                                checkBox_showverrechnet.Visible = true;

								break;
                            }
                        }

                    }


                    comboBox_symbol.Items.Clear();

                    // One placeholder item per image, so a stored imageidx can be used directly as
                    // SelectedIndex.
                    for (int i = 0; i < mainform.imageList_klassen.Images.Count; i++)
                    {

                        comboBox_symbol.Items.Add("X");
                    }


                    // imageidx -1 means no symbol. checkBox_symbol is then checked and the symbol
                    // combo is disabled.
                    if (klasse.getleistungsbereichsinfo(idx).imageidx == -1)
                    {

                        checkBox_symbol.Checked = true;
                        checkBox_symbol.Enabled = true;

                        comboBox_symbol.SelectedIndex = -1;
                        comboBox_symbol.Enabled = false;
                    }
                    else
                    {
                        checkBox_symbol.Checked = false;
                        checkBox_symbol.Enabled = true;

                        // An imageidx beyond the number of images selects nothing instead of
                        // throwing.
                        comboBox_symbol.SelectedIndex = klasse.getleistungsbereichsinfo(idx).imageidx < comboBox_symbol.Items.Count ? klasse.getleistungsbereichsinfo(idx).imageidx : -1;
                        comboBox_symbol.Enabled = true;
                    }
                    

					// The weight label names the final grade only for areas that are not combined
					// into another area.
					if (klasse.getleistungsbereichsinfo(idx).verrechnenmit != "")
					{
						label_gewichtungendnote.Text = "Gewichtung:";


					} 
					else
					{
						label_gewichtungendnote.Text = "Gewichtung in Endnote:";

					}


					checkBox_leistung_aktiv.ForeColor = SystemColors.ControlText;


                    // Enables the area group. The entry group stays as the earlier
                    // setcontrols(1,1) left it.
                    setcontrols(0,-1);

                    textBox_leistung_bezeichnung.Text = klasse.getleistungsbereichsinfo(idx).caption;
                    // Comments keep bare "\n" line breaks. They are converted so the multiline
                    // TextBox shows them as separate lines.
                    textBox_leistung_kommentar.Text = klasse.getleistungsbereichsinfo(idx).kommentar.Replace("\n", System.Environment.NewLine);

                    textbox_leistung_gewichtung.Text = klasse.getleistungsbereichsinfo(idx).gewichtung.ToString();

                    checkBox_leistung_aktiv.Checked = klasse.getleistungsbereichsinfo(idx).innotenberechnung;

                    if (klasse.getleistungsbereichsinfo(idx).imageidx < comboBox_symbol.Items.Count)
                    {
                        comboBox_symbol.SelectedIndex = klasse.getleistungsbereichsinfo(idx).imageidx;
                    }
                    else
                    {
                        comboBox_symbol.SelectedIndex = -1;
                    }


                    checkBox_infehlquote_aktiv.Checked = klasse.getleistungsbereichsinfo(idx).infehlquotenberechnung;

                    checkBox_leistungsbereich_endnoteimmerrunden.Checked = klasse.getleistungsbereichsinfo(idx).endnoteimmeraufrunden;

                    checkBox_showinendnote.Checked = klasse.getleistungsbereichsinfo(idx).immerinendnotezeigen;

                    tabcontrol_leistungsbereiche.Visible = true;
                    panel_eintragungen.Visible = true;

					// An area that is excluded from the grade calculation gets a red label.
					if (!checkBox_leistung_aktiv.Checked)
                    {
                        checkBox_leistung_aktiv.ForeColor = Color.Red;
                    }


                    string tmpcaption = "";
                    
                    decimal gewichtung = 0; 
                    
                    listBox_eintragungen.SelectedItems.Clear();

					// Entries with an empty id get no row. Each row is the caption followed by an
					// optional suffix.
					for (int i = 0; i < klasse.getleistungsbereichsinfo(idx).eintragungen.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(klasse.geteintragung(bereichsid, i).id))
                        {
                            string tmpgewi = "";

							// Separators show the fixed dashed text and never a weight suffix.
							if (klasse.geteintragung(bereichsid, i).separator)
							{
								tmpgewi = "";
								tmpcaption = _SEPARATOR;
							
							}
							else
							{
								tmpcaption = klasse.geteintragung(bereichsid, i).caption;
								gewichtung = klasse.geteintragung(bereichsid, i).gewichtung;


								if (klasse.geteintragung(bereichsid, i).visible)
								{
									// The weight is shown only when it differs from 1. For
									// example, an entry "Test" with weight 2 appears as "Test
									// [2x]". A hidden entry shows "  [ausgeblendet]" instead of
									// its weight.
									if (gewichtung != decimal.One)
									{
										tmpgewi = "  [" + gewichtung.ToString() + "x]";
									}
									else
									{
										tmpgewi = "";
									}

								}
								else
								{
									tmpgewi = "  [ausgeblendet]";
								}

							}


							listBox_eintragungen.Items.Add(tmpcaption + tmpgewi);

							// The row for the jump entry is added to the selection. SelectedItems
							// is used because the list allows several selected rows.
							if (!string.IsNullOrEmpty(jumptoeintragung) && klasse.geteintragung(bereichsid, i).id.Equals(jumptoeintragung))
							{
								listBox_eintragungen.SelectedItems.Add(listBox_eintragungen.Items[listBox_eintragungen.Items.Count - 1]);
							}

						}

                    }

                // Cleared before the refreshes so that paint and later user events run normally.
                processing = false;
				
                flowLayoutPanel2.Refresh();


                pictureBox_schema.Refresh();


                    // When jumping to an entry, the entries tab is brought to the front.
                    if (!string.IsNullOrEmpty(jumptoeintragung))
                    {
                        tabcontrol_leistungsbereiche.SelectedTab = tabPage3;
                    }



                }

            }
            catch (Exception ex)
            {

                mainform.addtolog("EditLeistungsbereiche LoadLeistungsBereich (" + idx.ToString() + ", "+ jumptoeintragung+") ERROR: " + ex.Message);
                // After a failure the controls are cleared again, so partly filled data is not
                // left on screen.
                setcontrols(1, 1);
            }
            finally
            {
                processing = false;
            }

        }



        /// <summary>
        /// idx is a row of the entry list. It is used directly as the entry index within the area
        /// selected in the combo box.
        /// </summary>
        void loadeintragung(int idx)
        {
            try{



            // An empty list, a bad row or no valid class clears the entry group and stops.
            if (listBox_eintragungen.Items.Count == 0 || idx < 0 || idx >= listBox_eintragungen.Items.Count || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {

                setcontrols(-1,1);
                return;
            }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            string bereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;

            if (bereichsid != "")
            {


                // A row index beyond the area's entry count stops without touching the controls.
                if (idx >= klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).eintragungen.Count)
                    {
                        return;
                    }

				// Separators are recognised here by the caption "#SEP#". They get the separator
				// panel, which offers only a colour button.
				if (klasse.geteintragung(bereichsid, idx).caption.Equals("#SEP#"))
				{
					panel_eintragung_sep.Visible = true;
					panel_eintragung_normal.Visible = false;

					setcontrols(-1, 0);

					// processing is raised while controls are set from code, so handlers that
					// check it ignore these changes.
					processing = true;

					Color tmpcol = Color.DarkGray;

					// The separator colour is kept in the entry's kommentar text and converted by
					// common.getseparatorcolor.
					tmpcol = common.getseparatorcolor(klasse.geteintragung(bereichsid, idx).kommentar);

					button_sepcolor.Tag = ColorTranslator.ToHtml(tmpcol);
					button_sepcolor.BackColor = tmpcol;

					processing = false;

				} 
				else
				{

					// The box is checked when the entry is hidden, which is the inverse of the
					// visible flag.
					checkBox_showeintragung.Checked = !klasse.geteintragung(bereichsid, idx).visible;

					panel_eintragung_sep.Visible = false;
					panel_eintragung_normal.Visible = true;

					setcontrols(-1, 0);

					processing = true;

					textBox_eintragung_bezeichnung.Text = klasse.geteintragung(bereichsid, idx).caption;
					textBox_eintragung_kommentar.Text = klasse.geteintragung(bereichsid, idx).kommentar.Replace("\n", System.Environment.NewLine);

					checkBox_eintragung_aktiv.Checked = klasse.geteintragung(bereichsid, idx).innotenberechnung;

					// As with areas, an entry excluded from the grade calculation gets a red
					// label.
					if (!checkBox_eintragung_aktiv.Checked)
					{
						checkBox_eintragung_aktiv.ForeColor = Color.Red;
					}
					else
					{
						checkBox_eintragung_aktiv.ForeColor = SystemColors.ControlText;
					}


					checkBox_fehlquote.Checked = klasse.geteintragung(bereichsid, idx).infehlquotenberechnung;


					textbox_eintragung_gewichtung.Text = klasse.geteintragung(bereichsid, idx).gewichtung.ToString();


					// The width travels in the Tag. The Refresh then redraws the box from it.
					pictureBox_size.Tag = klasse.geteintragung(bereichsid, idx).width;
					pictureBox_size.Refresh();

					processing = false;


				}


			}
            }
            catch (Exception ex)
            {

                // Load errors are only logged. Controls set before the failure keep their values.
                mainform.addtolog("EditLeistungsbereiche LoadEintragung (" + idx.ToString() + ") ERROR: " + ex.Message);
            }


        }




        /// <summary>
        /// Reloads the chosen area with no entry to jump to, unless the combo box is being filled
        /// from code.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processing)
            {
                return;
            }

            loadleistungsbereich(comboBox_leistungsbereiche.SelectedIndex, "");

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processing)
            {
                return;
            }
            // A result below 0 means no row is selected, and then nothing is loaded.
            if (common.getlistboxselectedidx(listBox_eintragungen) > -1)
            {
			    loadeintragung(common.getlistboxselectedidx(listBox_eintragungen));
            }
        }

        /// <summary>
        /// The sender button's Tag holds the step, for example -1 or 1. The selected entry swaps
        /// places with its neighbour both in the list and in the class.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {

            if (listBox_eintragungen.Items.Count == 0 || common.getlistboxselectedidx(listBox_eintragungen) < 0 || mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return;
            }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            string bereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;

            if (bereichsid != "")
            {

                int currentidx = common.getlistboxselectedidx(listBox_eintragungen);

				// The new index is clamped to the list range. For example, with row 0 selected and
				// a step of -1, the result -1 becomes 0, equals the current index, and the method
				// returns without saving an undo point.
				int newidx = currentidx + System.Convert.ToInt16(((ToolStripButton)sender).Tag);

                if (newidx < 0)
                {
                    newidx = 0;
                }
                if (newidx >= listBox_eintragungen.Items.Count)
                {
                    newidx = listBox_eintragungen.Items.Count - 1;
                }

                if (newidx == currentidx)
                {
                    return;
                }


                // The neighbour's text is taken before the list changes. For example, [a,b,c,d]
                // with d at 3 moving to 2 removes c, giving [a,b,d], then inserts c at 3, giving
                // [a,b,d,c].
                string moveeintragung = listBox_eintragungen.Items[newidx].ToString();

                // The undo point is saved before anything changes and is labelled with the
                // handler's name, obtained through reflection.
                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);


                try
                {

                    listBox_eintragungen.Items.RemoveAt(newidx);

                    listBox_eintragungen.Items.Insert(currentidx, moveeintragung);

                    // The class is moved with the same two indices, keeping the list rows aligned
                    // with the entry indices.
                    klasse.moveeintragung(bereichsid, currentidx, newidx);
                    // Clearing first leaves the moved entry as the only selected row.
                    listBox_eintragungen.SelectedItems.Clear();
                    listBox_eintragungen.SelectedIndex = newidx;


                    mainform.setunsavedchanges(true);


                }
                catch (Exception ex)
                {

                    mainform.addtolog("EditLeistungsbereiche MoveEintragung (" + currentidx.ToString() + ", "+newidx.ToString()+") ERROR: " + ex.Message);
                }

            }
        }



        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return;
            }

            ClassKlasse klasse = mainform.klassen[mainform.currentklassenidx];

            // No new entry is added once the area holds ClassKlasse.maxeintragungencount entries.
            // A hint is shown instead.
            if (klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).eintragungen.Count >= ClassKlasse.maxeintragungencount)
            {
                MessageBox.Show(this, "Die maximale Anzahl von Eintragungen (" + ClassKlasse.maxeintragungencount.ToString() + ") wurde ereicht.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

			string bereichsid = klasse.getleistungsbereichsinfo(comboBox_leistungsbereiche.SelectedIndex).bereichsid;

            // A new entry's caption defaults to the current date in the configured date format.
            string tmpcaption = DateTime.Now.ToString(mainform.database.options.defaultdateformat);

            if (!string.IsNullOrEmpty(bereichsid))
            {

                mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                mainform.saveundopoint(mainform.debuginfo);


                string eintragid = "";

                try
                {

                    // An empty returned id means no entry was created, and then neither the list
                    // nor the unsaved flag changes.
                    eintragid = klasse.editeintragung(bereichsid, tmpcaption, decimal.One,"",true,true,-1,null,true,"");

                    if (eintragid != "")
                    {
                        // The new row is placed first and selected. Row indices are used as entry
                        // indices, so this position has to match where the entry lands in the
                        // class.
                        listBox_eintragungen.Items.Insert(0, tmpcaption);


                        if (listBox_eintragungen.Items.Count > 0)
                        {
                            listBox_eintragungen.SelectedIndex = 0;
                        }


                        // Focus moves to the caption box so the date caption can be overwritten at
                        // once.
                        textBox_eintragung_bezeichnung.Focus();

                        mainform.setunsavedchanges(true);


                    // The list allows several selected rows, so every row other than the new one
                    // is deselected.
                    for (int i = 0; i < listBox_eintragungen.Items.Count; i++)
                    {
                        if (i != common.getlistboxselectedidx(listBox_eintragungen))
                        {
                            if (listBox_eintragungen.GetSelected(i))
                            {
                                listBox_eintragungen.SetSelected(i, false);
                            }
                        }
                    }

                }
                }
                catch (Exception ex)
                {

                    mainform.addtolog("EditLeistungsbereiche AddEintragung ERROR: " + ex.Message);
                }





            }

        }



        private void textbox_eintragung_gewichtung_Click(object sender, EventArgs e)
        {

        }

        private void textbox_eintragung_gewichtung_Enter(object sender, EventArgs e)
        {
            // Keeps the weight text as it was when the box received focus in its Tag.
            textbox_eintragung_gewichtung.Tag = textbox_eintragung_gewichtung.Text;
        }
    }
}

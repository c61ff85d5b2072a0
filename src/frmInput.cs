using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Eingabedialoge: ein einfacher Text (inputquery), eine neue Eintragung der
    /// Leistungserfassung (inputqueryeintragung) und eine neue Eintragung einer eigenen Liste
    /// (inputqueryeigenelisteeintragung). Jede Methode gibt true zurück, wenn der Benutzer mit OK
    /// bestätigt hat, und gibt die Eingaben über out-Parameter zurück.
    /// </summary>
    public partial class frmInput : Form
    {
        Form1 mainform = null;

        public frmInput(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Fragt einen Text ab. Bei Abbruch enthält result den Vorgabetext.
        /// </summary>
        public bool inputquery(string caption, string prompt, string defaulttext, out string result, bool multiline = false, int maxlength = 255)
        {
            result = defaulttext;
            preparedialog(caption, "", prompt, defaulttext, multiline, maxlength);
            if (!showdialog()) return false;
            result = this.textBox_input.Text;
            return true;
        }

        /// <summary>
        /// Fragt die Angaben für eine neue Eintragung der Leistungserfassung ab: Bezeichnung,
        /// Kommentar, einen Vorgabewert, der für alle Schüler eingetragen wird (leer = keiner), die
        /// Gewichtung und ob die Eintragung in die Noten- bzw. Fehlquotenberechnung eingeht.
        /// </summary>
        public bool inputqueryeintragung(string caption, string prompt, string defaulttext, string defaultkommentar, out string value, out string kommentar, out string vorgabewert, out decimal gewichtung, out bool innotenberechnung, out bool infehlquotenberechnung, int maxlength = 100)
        {
            value = defaulttext;
            kommentar = defaultkommentar;
            vorgabewert = "";
            gewichtung = 1;
            innotenberechnung = true;
            infehlquotenberechnung = true;

            preparedialog(caption, "Neue Eintragung", prompt, defaulttext, false, maxlength);
            this.textBox_kommentar.Text = defaultkommentar;
            this.textBox_vorgabewert.Text = "";
            this.numericUpDown_gewichtung.Value = 1;
            this.checkBox_innotenberechnung.Checked = true;
            this.checkBox_infehlquotenberechnung.Checked = true;
            this.panel_kommentar.Visible = true;
            this.panel_vorgabewert.Visible = true;
            this.panel_gewichtung.Visible = true;
            this.checkBox_innotenberechnung.Visible = true;
            this.checkBox_infehlquotenberechnung.Visible = true;

            if (!showdialog()) return false;
            value = this.textBox_input.Text;
            kommentar = this.textBox_kommentar.Text;
            vorgabewert = this.textBox_vorgabewert.Text;
            gewichtung = this.numericUpDown_gewichtung.Value;
            innotenberechnung = this.checkBox_innotenberechnung.Checked;
            infehlquotenberechnung = this.checkBox_infehlquotenberechnung.Checked;
            return true;
        }

        /// <summary>
        /// Fragt die Bezeichnung einer neuen Eintragung einer eigenen Liste und einen Vorgabewert
        /// ab, der für alle Schüler eingetragen wird (leer = keiner). defaultwert und wert geben
        /// beide den eingegebenen Vorgabewert zurück.
        /// </summary>
        public bool inputqueryeigenelisteeintragung(string caption, string prompt, string defaulttext, string defaultvorgabewert, out string value, out string defaultwert, out string wert, int maxlength = 100, bool multiline = false)
        {
            value = defaulttext;
            defaultwert = defaultvorgabewert;
            wert = defaultvorgabewert;

            preparedialog(caption, "Neue Eintragung", prompt, defaulttext, multiline, maxlength);
            this.textBox_vorgabewert.Text = defaultvorgabewert;
            this.panel_vorgabewert.Visible = true;

            if (!showdialog()) return false;
            value = this.textBox_input.Text;
            defaultwert = this.textBox_vorgabewert.Text;
            wert = this.textBox_vorgabewert.Text;
            return true;
        }

        private void preparedialog(string caption, string defaultcaption, string prompt, string defaulttext, bool multiline, int maxlength)
        {
            this.Text = string.IsNullOrEmpty(caption) ? defaultcaption : caption;
            this.label_prompt.Text = prompt;
            this.textBox_input.Multiline = multiline;
            this.textBox_input.AcceptsReturn = multiline;
            this.textBox_input.ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None;
            this.textBox_input.Height = multiline ? 100 : 20;
            if (maxlength > 0)
                this.textBox_input.MaxLength = maxlength;
            else
                this.textBox_input.MaxLength = 32767;
            this.textBox_input.Text = defaulttext ?? "";
            this.textBox_input.SelectAll();

            this.panel_kommentar.Visible = false;
            this.panel_vorgabewert.Visible = false;
            this.panel_gewichtung.Visible = false;
            this.checkBox_innotenberechnung.Visible = false;
            this.checkBox_infehlquotenberechnung.Visible = false;
            this.ActiveControl = this.textBox_input;
        }

        private bool showdialog()
        {
            DialogResult dr;
            if (mainform != null && mainform.Visible)
                dr = this.ShowDialog(mainform);
            else
                dr = this.ShowDialog();
            return dr == DialogResult.OK;
        }
    }
}

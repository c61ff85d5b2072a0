using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog zur verdeckten Eingabe eines Passworts.
    /// </summary>
    public partial class FrmInputPassword : Form
    {
        Form1 mainform = null;

        public FrmInputPassword(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Fragt ein Passwort ab. Gibt true zurück, wenn der Benutzer mit OK bestätigt hat; das
        /// eingegebene Passwort steht dann in password (sonst ein leerer String).
        /// </summary>
        public bool inputpassword(string prompt, out string password, string title = "Passwort eingeben")
        {
            password = "";
            this.Text = title;
            this.label_prompt.Text = prompt;
            this.textBox_password.Text = "";
            this.ActiveControl = this.textBox_password;
            DialogResult dr;
            if (mainform != null && mainform.Visible)
                dr = this.ShowDialog(mainform);
            else
                dr = this.ShowDialog();
            if (dr != DialogResult.OK) return false;
            password = this.textBox_password.Text;
            this.textBox_password.Text = "";
            return true;
        }
    }
}

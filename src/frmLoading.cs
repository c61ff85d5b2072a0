using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// "Bitte warten"-Fenster, das angezeigt wird, während eine Datenbank geöffnet oder gespeichert
    /// oder ein Bereich aufgebaut wird. Aufrufe ohne force dürfen verschachtelt werden: erst das
    /// letzte passende hideloading blendet das Fenster aus. hideloading(true) blendet es in jedem
    /// Fall aus.
    /// </summary>
    public partial class frmLoading : Form
    {
        Form1 mainform = null;
        int loadingcount = 0;

        public frmLoading(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Zeigt das Fenster mit dem Text (und dem Bild, sofern angegeben) zentriert über parentform
        /// bzw. dem Hauptfenster an. Mit force wird kein Verschachtelungszähler hochgezählt; solche
        /// Aufrufe werden mit hideloading(true) beendet.
        /// </summary>
        public void showloading(string text, Image image = null, Form parentform = null, bool force = false)
        {
            if (!force || loadingcount == 0)
            {
                loadingcount++;
            }
            this.label_text.Text = text;
            this.pictureBox_image.Image = image;
            this.pictureBox_image.Visible = (image != null);

            Form parent = parentform;
            if (parent == null) parent = mainform;
            if (parent != null && parent.Visible && parent.WindowState != FormWindowState.Minimized)
            {
                this.Location = new Point(parent.Left + (parent.Width - this.Width) / 2, parent.Top + (parent.Height - this.Height) / 2);
            }
            else
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                this.Location = new Point(area.Left + (area.Width - this.Width) / 2, area.Top + (area.Height - this.Height) / 2);
            }

            if (!this.Visible)
            {
                this.Show();
            }
            this.BringToFront();
            // Die Arbeit läuft im GUI-Thread; ohne sofortiges Neuzeichnen bliebe das Fenster leer.
            this.Refresh();
        }

        /// <summary>
        /// Blendet das Fenster aus, sobald alle verschachtelten showloading-Aufrufe beendet sind;
        /// mit force sofort.
        /// </summary>
        public void hideloading(bool force = false)
        {
            if (force)
            {
                loadingcount = 0;
            }
            else if (loadingcount > 0)
            {
                loadingcount--;
            }
            if (loadingcount == 0 && this.Visible)
            {
                this.Hide();
                if (mainform != null && mainform.Visible)
                {
                    mainform.Refresh();
                }
            }
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Startbildschirm, der vom Konstruktor von Form1 angezeigt und am Ende von Form1_Load wieder
    /// ausgeblendet wird. Er wird in der Mitte des Arbeitsbereichs (Breite, Höhe) angezeigt.
    /// </summary>
    public partial class FrmSplash : Form
    {
        public FrmSplash(int screenwidth, int screenheight)
        {
            InitializeComponent();
            Form1.AppVersion appversion = new Form1.AppVersion();
            this.label_version.Text = appversion.name + " " + appversion.subname + " - Version " + appversion.version;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point((screenwidth - this.Width) / 2, (screenheight - this.Height) / 2);
        }
    }
}

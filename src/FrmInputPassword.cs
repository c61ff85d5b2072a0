using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmInputPassword : Form
    {
    }
}

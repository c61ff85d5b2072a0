using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmSchuelerPicCut : Form
    {
    }
}

using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Notenverwaltung2014
{
    public partial class FrmKursheft : Form
    {
        //Infomation über einen Tagesplan
        private struct StundenplanSize
        {
            public Size size;
        }
        //Informationen über einen Zeitmarker
        private struct TimeMarker
        {
            /// <summary>
            /// Position, width and height together give the marker's rectangle.
            /// </summary>
            public Point leftcorner;
            public int width;
            public int height;
            public int starttime;
            public int endetime;
            public string text;
        }
}
}

/*
 * Declares, inside the form's partial class, a struct wrapping one Size, a struct describing a
 * marker by corner, dimensions, start and end values and text, and two static fixed sizes.
 */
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
            public Point leftcorner;
            public int width;
            public int height;
            public int starttime;
            public int endetime;
            public string text;
        }
        /// <summary>
        /// Static, so every FrmKursheft instance shares this one value.
        /// </summary>
        private static Size markersize = new Size(50, 60);
        private static Size datesize = new Size(120,30);
}
}

/*
 * Nested helpers for the form: a private holder pairing a rectangle with an id string, and a
 * system-style tool strip renderer.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Notenverwaltung2014
{
    public partial class frmEditLeistungsbereiche : Form
    {
        private class BereichsBox
        {
            public Rectangle rect;
            public string bereichsid;

            public BereichsBox(Rectangle _rect, string _bereichsid )
            {
                this.rect = _rect;
                this.bereichsid =_bereichsid;
            }
        }


        public class MySR : ToolStripSystemRenderer
        {
            public MySR() { }
            /// <summary>
            /// Leaving this override empty skips the base renderer's border drawing, so tool strips
            /// using this renderer get no border.
            /// </summary>
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }
        }
    }
}

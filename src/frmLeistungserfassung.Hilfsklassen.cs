/*
 * Nested helper types for the form: a record of a grid cell and area to return to after loading, a
 * toolbar renderer that highlights checked buttons with a tinted fill and a bottom bar, and a
 * struct holding a drag position with an entry id and an empty flag.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Notenverwaltung2014.Properties;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {
        /// <summary>
        /// Indices of -1 and an empty area mean no target; deactivate restores exactly the state
        /// the constructor sets.
        /// </summary>
        public class JumptoAfterLoading
        {
            public bool aktiv;
            public int rowidx;
            public int colidx;
            public string bereich;


            public JumptoAfterLoading()
            {
                this.aktiv = false;
                this.rowidx = -1;
                this.colidx = -1;
                this.bereich = "";
            }

            public void deactivate()
            {
                this.aktiv = false;
                this.rowidx = -1;
                this.colidx = -1;
                this.bereich = "";
            }

            /// <summary>
            /// A null cell still activates the jump, but both indices stay at -1, so only the area
            /// is recorded.
            /// </summary>
            public void setactive(DataGridViewCell currentcell,string currentbereich)
            {
                this.colidx = -1;
                this.rowidx = -1;
                this.bereich = currentbereich;
                this.aktiv = true;
                if (currentcell != null)
                {
                    this.colidx = currentcell.ColumnIndex;
                    this.rowidx = currentcell.RowIndex;
                }
             }
        }

        private class MyRenderer1 : ToolStripProfessionalRenderer
        {
           
            protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
            {
                ToolStripButton button = e.Item as ToolStripButton;
                // Unchecked buttons and items that are not ToolStripButtons fall back to the
                // default professional rendering.
                if ((button != null) && button.Checked)
                {
                    Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);
                    Pen borderPen = new Pen(Color.Black, 2);
                    e.Graphics.FillRectangle(Brushes.MistyRose, bounds);
                    // Since bounds start at Point.Empty, Top is 0, so the gradient covers the top
                    // five pixels, fading from white into the MistyRose fill.
                    LinearGradientBrush gb3D = new LinearGradientBrush(new Rectangle(0,0,bounds.Right,bounds.Top+5), Color.White, Color.MistyRose, LinearGradientMode.Vertical);
                    e.Graphics.FillRectangle(gb3D, new Rectangle(bounds.Left, bounds.Top, bounds.Right, bounds.Top + 5));
                    // Draws a two-pixel black line at Bottom - 1, so the bottom bar stays inside
                    // the item's area.
                    e.Graphics.DrawLine(borderPen, new Point(bounds.Left, bounds.Bottom - 1), new Point(bounds.Right, bounds.Bottom - 1));

                }
                else
                {
                    base.OnRenderButtonBackground(e);
                }
            }
        }

        private struct MyDragInfo{
            public int rowidx;
            public int colidx;
            public string eintragungsid;
            public bool empty;
        };   
    }
}

/*
 * Supplies nested state types for the FrmEigeneListen form: JumptoAfterLoading holds a cell
 * position and list name that setactive arms and deactivate clears, and MyDragInfo bundles a cell
 * position with an entry id and an empty flag.
 */
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmEigeneListen : Form
    {
        /// <summary>
        /// Remembers which grid cell and list to return to after the grid is reloaded; -1 indices
        /// and an empty list mean nothing to restore.
        /// </summary>
        public class JumptoAfterLoading
        {
            public bool aktiv;
            public int rowidx;
            public int colidx;
            public string liste;

            public JumptoAfterLoading()
            {
                // Reusing deactivate means a new instance starts disarmed with the same defaults.
                deactivate();
            }

            public void deactivate()
            {
                this.aktiv = false;
                this.rowidx = -1;
                this.colidx = -1;
                this.liste = "";
            }

            public void setactive(DataGridViewCell currentcell, string currentliste)
            {
                // Indices are reset before the null check so a null cell never keeps a position
                // from an earlier call, while the list name and active flag are still set.
                this.colidx = -1;
                this.rowidx = -1;
                this.liste = currentliste;
                this.aktiv = true;
                if (currentcell != null)
                {
                    this.colidx = currentcell.ColumnIndex;
                    this.rowidx = currentcell.RowIndex;
                }
            }
        }

        /// <summary>
        /// As a struct, each assignment copies all four fields.
        /// </summary>
        private struct MyDragInfo
        {
            public int rowidx;
            public int colidx;
            public string eintragungsid;
            public bool empty;
        }
    }
}

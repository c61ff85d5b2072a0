/*
 * Handles mouse input in the custom-lists form. A left click on a list button opens that list, and
 * a right click opens an edit menu whose item reads the list id from the clicked button. A left
 * press on an entry column records that column's tag.
 */
using System;
using System.Windows.Forms;

namespace Notenverwaltung2014 {
    public partial class FrmEigeneListen : Form {
        private void listenbuttonclick(object sender, MouseEventArgs e)
        {
            if(sender == null || e == null) return;
            if(e.Button == MouseButtons.Left)
                listenclick(sender, null);

            if (e.Button == MouseButtons.Right) {
                // The clicked button is kept in the menu's Tag so the edit item can later read the
                // list id from that button's own Tag.
                contextMenu_listenbearbeiten.Tag = sender;
                contextMenu_listenbearbeiten.Show(Cursor.Position);

            }
        }
        private void bearbeitenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Only a ToolStripButton stored by listenbuttonclick passes this check, and an empty
            // id skips editing.
            if (contextMenu_listenbearbeiten.Tag is ToolStripButton) {
                string listenid = ((ToolStripButton)contextMenu_listenbearbeiten.Tag).Tag.ToString();
                if (!string.IsNullOrEmpty(listenid)) {
                    editliste(listenid);
                }
            }
        }

        private void GridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try {
                if (e.Button == MouseButtons.Left && iscolumeintragung(e.ColumnIndex))
                {
                    // Other columns and buttons leave drageintragung unchanged.
                    drageintragung = this.getcolumtag(e.ColumnIndex);

                    // Balloon tips are switched off only when the option and the tooltip are both
                    // on.
                    if (mainform.database.options.showbaloontips && toolTip1.Active)
                        toolTip1.Active = false;

                }
            }
            catch (Exception ex) { mainform.addtolog("Eigenelisten: CellMouseDown: ERROR " + ex.Message, false); }
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            mainform.myhtml.tohtml_eigenelisten();
        }

        protected override void Dispose(bool disposing) {
            // The components container is disposed only on explicit disposal, before the base
            // form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

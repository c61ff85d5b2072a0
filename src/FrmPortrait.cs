/*
 * Shows one student's portrait in a separate, resizable tool window owned by the main form, using
 * a built-in blank picture when the student has none. showportrait sets the student directly,
 * while updateportrait works it out from whichever of the main form's views is visible. Both store
 * the student in currentschueler and then repaint. The Paint handler reads currentschueler on
 * every repaint, so changing the student needs only a Refresh. The window is created once, hidden
 * instead of closed by the user, and reused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmPortrait : Form
    {
        /// <summary>
        /// Owner passed to Show, and the source of the class list and of the views that
        /// updateportrait queries.
        /// </summary>
        Form1 mainform = null;
        /// <summary>
        /// Student drawn by the Paint handler; while it is null, the blank picture is drawn.
        /// </summary>
        ClassSchueler currentschueler = null;

        public FrmPortrait(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Shows the portrait window for one student (the placeholder picture when the student has
        /// none).
        /// </summary>
        public void showportrait(ClassSchueler schueler)
        {
            // A null student leaves the window and its current student unchanged.
            if (schueler == null)
            {
                return;
            }
            currentschueler = schueler;
            this.Text = "Portrait: " + schueler.getname(false);
            pictureBox_portrait.Refresh();
            if (!this.Visible)
            {
                this.Show(mainform);
            }
            this.BringToFront();
        }

        /// <summary>
        /// Follows the student that is current in the open area of the class with index klassenidx.
        /// </summary>
        public void updateportrait(int klassenidx)
        {
            // An index outside the class list does nothing, so the window keeps its last student.
            if (klassenidx < 0 || klassenidx >= mainform.klassen.Count)
            {
                return;
            }
            ClassKlasse klasse = mainform.klassen[klassenidx];
            // The views are checked in order, and a later visible one overrides an earlier one, so
            // the student details view wins over the grids.
            int activeschueler = -1;
            if (mainform.frmleistungserfassung.Visible == true && mainform.frmleistungserfassung.GridView.CurrentCell != null)
            {
                activeschueler = mainform.frmleistungserfassung.GridView.CurrentCell.RowIndex;
            }
            if (mainform.frmklassenverwaltung.Visible == true && mainform.frmklassenverwaltung.dataGridView_schueler.CurrentCell != null)
            {
                activeschueler = mainform.frmklassenverwaltung.dataGridView_schueler.CurrentCell.RowIndex;
            }
            if (mainform.frmeigenelisten.Visible == true && mainform.frmeigenelisten.GridView.CurrentCell != null)
            {
                activeschueler = mainform.frmeigenelisten.GridView.CurrentCell.RowIndex;
            }
            if (mainform.frmschuelerdetails.Visible == true)
            {
                activeschueler = mainform.frmschuelerdetails.currentschueleridx;
            }
            // A value of -1, or a row index past the student list, keeps the previous student, but
            // the window still repaints.
            if (activeschueler > -1 && activeschueler < klasse.schueler.Count)
            {
                currentschueler = klasse.schueler[activeschueler];
                this.Text = "Portrait: " + currentschueler.getname(false);
            }
            pictureBox_portrait.Refresh();
        }

        private void pictureBox_portrait_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            Image img = Properties.Resources.userblank_big;
            if (currentschueler != null && currentschueler.schuelerinfo.image != null)
            {
                img = currentschueler.schuelerinfo.image;
            }
            if (img == null)
            {
                return;
            }
            // The picture is scaled to fit the window and keeps its proportions.
            float zoom = Math.Min(pictureBox_portrait.Width / (float)img.Width, pictureBox_portrait.Height / (float)img.Height);
            int w = (int)(img.Width * zoom);
            int h = (int)(img.Height * zoom);
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.DrawImage(img, new Rectangle((pictureBox_portrait.Width - w) / 2, (pictureBox_portrait.Height - h) / 2, w, h));
        }

        /// <summary>
        /// The drawing depends on the box size, so a resize forces a full repaint.
        /// </summary>
        private void pictureBox_portrait_Resize(object sender, EventArgs e)
        {
            pictureBox_portrait.Invalidate();
        }

        /// <summary>
        /// Only closes started by the user turn into hiding; any other close reason, such as the
        /// owner closing, lets the form close.
        /// </summary>
        private void FrmPortrait_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window is kept for the next call; closing it by the user only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}

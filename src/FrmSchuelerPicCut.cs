/*
 * Runs a modal dialog that cuts a portrait out of a picture. getportrait loads a copy of a picture
 * into quellbild, shows the dialog, and on OK clips the cut rectangle to the picture and hands
 * that region to Common.ResizeImage with 160 x 200. The mouse handlers share quellbild, schnitt,
 * startpunkt and ziehen: MouseDown anchors a drag, MouseMove reshapes schnitt to a fixed 0.8
 * width-to-height ratio, and MouseUp ends the drag. Mouse points are mapped into picture
 * coordinates through getzoom and tobildpunkt, and Paint maps schnitt back with the same zoom and
 * offset.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmSchuelerPicCut : Form
    {
        /// <summary>
        /// Owner for ShowDialog, and source of the current class's photo and the remembered picture
        /// folder.
        /// </summary>
        Form1 mainform = null;
        /// <summary>
        /// The picture the portrait is cut from (a copy; disposed when the dialog closes).
        /// </summary>
        Bitmap quellbild = null;
        /// <summary>
        /// The cut rectangle in picture coordinates.
        /// </summary>
        Rectangle schnitt = Rectangle.Empty;
        /// <summary>
        /// Drag anchor in picture coordinates, set on MouseDown; the cut grows away from this point
        /// in the direction of the mouse.
        /// </summary>
        Point startpunkt;
        /// <summary>
        /// True only between a left MouseDown on a loaded picture and the next MouseUp; MouseMove
        /// does nothing otherwise.
        /// </summary>
        bool ziehen = false;
        /// <summary>
        /// Portraits have the proportions of the student picture in the main window (80 x 100).
        /// </summary>
        const float seitenverhaeltnis = 0.8f;

        public FrmSchuelerPicCut(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Lets the user pick a picture file or the class photo and drag a rectangle on it. Returns
        /// the cut portrait, or null when cancelled. Given a class photo, the dialog opens with it.
        /// </summary>
        public Bitmap getportrait(Image klassenfoto = null)
        {
            // The class photo is copied, so the later Dispose in setquellbild only ever disposes
            // the dialog's own bitmap.
            setquellbild(klassenfoto != null ? new Bitmap(klassenfoto) : null);
            button_klassenfoto.Enabled = getklassenfoto() != null;
            Bitmap result = null;
            // OK alone is not enough: a picture and a non-empty cut are also required, otherwise
            // null is returned.
            if (this.ShowDialog(mainform) == DialogResult.OK && quellbild != null && schnitt.Width > 0 && schnitt.Height > 0)
            {
                // The cut is not clamped while dragging, so it can stick out of the picture.
                // Example: rectangle (-30, y, 40, h) on a picture clips to (0, y, 10, h).
                Rectangle r = Rectangle.Intersect(schnitt, new Rectangle(0, 0, quellbild.Width, quellbild.Height));
                if (r.Width > 0 && r.Height > 0)
                {
                    using (Bitmap ausschnitt = quellbild.Clone(r, quellbild.PixelFormat))
                    {
                        result = Common.ResizeImage(ausschnitt, 160, 200);
                    }
                }
            }
            // Frees the copy, so the picture is not held after the dialog closes.
            setquellbild(null);
            return result;
        }

        private Image getklassenfoto()
        {
            // No class selected (for example index -1) or an index out of range means no class
            // photo.
            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return null;
            }
            return mainform.klassen[mainform.currentklassenidx].sitzplan.klassenfoto;
        }

        /// <summary>
        /// Every picture change goes through here: the old bitmap is disposed, any cut is cleared
        /// and OK is disabled until a new frame is dragged.
        /// </summary>
        private void setquellbild(Bitmap bild)
        {
            if (quellbild != null)
            {
                quellbild.Dispose();
            }
            quellbild = bild;
            schnitt = Rectangle.Empty;
            button_ok.Enabled = false;
            pictureBox_bild.Invalidate();
        }

        private void button_datei_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Title = "Bilddatei wählen";
            d.Filter = "Bilddateien (*.bmp;*.png;*.jpg;*.jpeg)|*.bmp;*.png;*.jpg;*.jpeg";
            // Starts in the last folder a picture was loaded from, if it still exists.
            if (Directory.Exists(mainform.database.lastpicturepath))
            {
                d.InitialDirectory = mainform.database.lastpicturepath;
            }
            else
            {
                d.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // A Bitmap loaded from a file keeps that file open; copying it and disposing
                    // temp releases the file.
                    using (Bitmap temp = new Bitmap(d.FileName))
                    {
                        setquellbild(new Bitmap(temp));
                    }
                    mainform.database.lastpicturepath = Path.GetDirectoryName(d.FileName);
                }
                catch
                {
                    // On any load error setquellbild is not reached, so the previous picture and
                    // cut stay as they were.
                    MessageBox.Show(this, "Beim Laden des Bildes ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            d.Dispose();
        }

        private void button_klassenfoto_Click(object sender, EventArgs e)
        {
            Image foto = getklassenfoto();
            if (foto != null)
            {
                setquellbild(new Bitmap(foto));
            }
        }

        /// <summary>
        /// Scale and offset that fit the picture into the picture box.
        /// </summary>
        private float getzoom(out Point offset)
        {
            offset = new Point(0, 0);
            if (quellbild == null)
            {
                return 1f;
            }
            // The smaller ratio fits the whole picture and the offset centres it. Example: box 584
            // x 381, picture 1200 x 800: zoom = min(0.487, 0.476) = 0.476, offset = (6, 0).
            float zoom = Math.Min(pictureBox_bild.Width / (float)quellbild.Width, pictureBox_bild.Height / (float)quellbild.Height);
            // A box of zero size gives zoom 0; falling back to 1 keeps tobildpunkt from dividing
            // by zero.
            if (zoom <= 0)
            {
                zoom = 1f;
            }
            offset = new Point((int)((pictureBox_bild.Width - quellbild.Width * zoom) / 2), (int)((pictureBox_bild.Height - quellbild.Height * zoom) / 2));
            return zoom;
        }

        private Point tobildpunkt(Point p)
        {
            Point offset;
            float zoom = getzoom(out offset);
            // Inverse of the Paint mapping. With the example above, mouse (100, 50) becomes
            // picture point (197, 104).
            int x = (int)((p.X - offset.X) / zoom);
            int y = (int)((p.Y - offset.Y) / zoom);
            // Points in the margins snap to the picture edge; the limit is Width, not Width - 1,
            // so a cut can reach the right border.
            x = Math.Max(0, Math.Min(quellbild.Width, x));
            y = Math.Max(0, Math.Min(quellbild.Height, y));
            return new Point(x, y);
        }

        private void pictureBox_bild_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(pictureBox_bild.BackColor);
            if (quellbild == null)
            {
                TextRenderer.DrawText(e.Graphics, "Wählen Sie eine Bilddatei oder das Klassenfoto und ziehen Sie mit der Maus einen Rahmen um das Portrait.",
                    this.Font, pictureBox_bild.ClientRectangle, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                return;
            }
            Point offset;
            float zoom = getzoom(out offset);
            e.Graphics.DrawImage(quellbild, new Rectangle(offset.X, offset.Y, (int)(quellbild.Width * zoom), (int)(quellbild.Height * zoom)));
            if (schnitt.Width > 0 && schnitt.Height > 0)
            {
                Rectangle r = new Rectangle(offset.X + (int)(schnitt.X * zoom), offset.Y + (int)(schnitt.Y * zoom), (int)(schnitt.Width * zoom), (int)(schnitt.Height * zoom));
                using (Pen p = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(p, r);
                }
            }
        }

        private void pictureBox_bild_MouseDown(object sender, MouseEventArgs e)
        {
            if (quellbild == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            ziehen = true;
            startpunkt = tobildpunkt(e.Location);
            // A zero-size rectangle hides the previous frame until the mouse moves.
            schnitt = new Rectangle(startpunkt, new Size(0, 0));
            pictureBox_bild.Invalidate();
        }

        private void pictureBox_bild_MouseMove(object sender, MouseEventArgs e)
        {
            if (!ziehen || quellbild == null)
            {
                return;
            }
            Point p = tobildpunkt(e.Location);
            // The height follows the drag; the width keeps the portrait proportions.
            int h = Math.Max(Math.Abs(p.Y - startpunkt.Y), (int)(Math.Abs(p.X - startpunkt.X) / seitenverhaeltnis));
            int w = (int)(h * seitenverhaeltnis);
            int x = p.X >= startpunkt.X ? startpunkt.X : startpunkt.X - w;
            int y = p.Y >= startpunkt.Y ? startpunkt.Y : startpunkt.Y - h;
            schnitt = new Rectangle(x, y, w, h);
            pictureBox_bild.Invalidate();
        }

        private void pictureBox_bild_MouseUp(object sender, MouseEventArgs e)
        {
            if (!ziehen)
            {
                return;
            }
            ziehen = false;
            // A plain click leaves a cut under 2 x 2 picture pixels, and OK stays disabled.
            button_ok.Enabled = schnitt.Width > 1 && schnitt.Height > 1;
            pictureBox_bild.Invalidate();
        }

        private void pictureBox_bild_Resize(object sender, EventArgs e)
        {
            // Zoom and offset depend on the box size, so the picture and the frame are repainted.
            pictureBox_bild.Invalidate();
        }
    }
}

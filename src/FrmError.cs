using System;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Fehlerfenster für unerwartete Fehler: zeigt die Meldung und den Stacktrace einer Exception
    /// an, damit der Benutzer sie kopieren und an den Support senden kann.
    /// </summary>
    public partial class FrmError : Form
    {
        Form1 mainform = null;

        public FrmError(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Zeigt die Exception modal an.
        /// </summary>
        public void showerror(Exception ex)
        {
            string text = "";
            if (ex != null)
            {
                text = ex.GetType().ToString() + ": " + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace;
                if (ex.InnerException != null)
                {
                    text += Environment.NewLine + Environment.NewLine + "Innere Ausnahme: " + ex.InnerException.Message + Environment.NewLine + ex.InnerException.StackTrace;
                }
            }
            this.textBox_error.Text = text;
            this.textBox_error.Select(0, 0);
            if (this.Visible) return;
            if (mainform != null && mainform.Visible)
                this.ShowDialog(mainform);
            else
                this.ShowDialog();
        }

        private void button_copy_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.textBox_error.Text))
            {
                Clipboard.SetText(this.textBox_error.Text);
            }
        }
    }
}

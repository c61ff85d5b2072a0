using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog, in dem mehrere Schüler oder mehrere Eintragungen auf einmal eingegeben werden,
    /// eine(r) pro Zeile.
    /// </summary>
    public partial class FrmCreateMultipleEintragungen : Form
    {
        Form1 mainform = null;

        public FrmCreateMultipleEintragungen(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Fragt mehrere Schülernamen ab (einer pro Zeile). Gibt false zurück, wenn abgebrochen wurde.
        /// </summary>
        public bool showschuelerdlg(out List<string> result)
        {
            this.Text = "Mehrere Schüler hinzufügen";
            label_info.Text = "Geben Sie die Namen der Schüler ein, einen Namen pro Zeile (z.B. \"Name, Vorname\"):";
            checkBox_autosize.Visible = false;
            return showdlg(out result);
        }

        /// <summary>
        /// Fragt mehrere Eintragungen ab (eine Bezeichnung pro Zeile). Gibt false zurück, wenn
        /// abgebrochen wurde.
        /// </summary>
        public bool showeintragungsdlg(out List<string> list)
        {
            this.Text = "Mehrere Eintragungen erstellen";
            label_info.Text = "Geben Sie die Bezeichnungen der Eintragungen ein, eine Bezeichnung pro Zeile:";
            checkBox_autosize.Visible = true;
            return showdlg(out list);
        }

        private bool showdlg(out List<string> result)
        {
            result = null;
            textBox_items.Text = "";
            textBox_items.Select();
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            result = new List<string>();
            for (int i = 0; i < textBox_items.Lines.Length; i++)
            {
                if (!string.IsNullOrEmpty(textBox_items.Lines[i].Trim()))
                {
                    result.Add(textBox_items.Lines[i].Trim());
                }
            }
            return true;
        }
    }
}

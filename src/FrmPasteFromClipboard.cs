using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Liest den Text der Zwischenablage (Zeilen, Spalten durch Tabulatoren getrennt), zeigt ihn
    /// zur Kontrolle an und gibt Schüler, Schülerdatensätze oder Eintragungen an die Aufrufer weiter.
    /// Die erste Zeile der Zwischenablage enthält bei Eintragungen und Schülerdatensätzen die
    /// Spaltenüberschriften.
    /// </summary>
    public partial class FrmPasteFromClipboard : Form
    {
        /// <summary>
        /// Eine Spalte der Zwischenablage: Überschrift und ein Wert pro Datensatz.
        /// </summary>
        public class ClipbrdSpalte
        {
            public string caption = "";
            public List<string> eintraege = new List<string>();
        }

        Form1 mainform = null;

        /// <summary>
        /// Die Spalten der Schülerdatensätze (ohne Überschriftenzeile).
        /// </summary>
        public List<ClipbrdSpalte> eintragungen = new List<ClipbrdSpalte>();

        /// <summary>
        /// Index des letzten Schülerdatensatzes (Anzahl der Datensätze - 1).
        /// </summary>
        public int schuelerdatensaetzecount = -1;

        public FrmPasteFromClipboard(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
            comboBox_datenquelle.SelectedIndex = 0;
        }

        /// <summary>
        /// Zerlegt den Text der Zwischenablage in Zeilen und Spalten. Leere Zeilen am Ende werden
        /// entfernt. Ohne Text wird eine leere Liste zurückgegeben.
        /// </summary>
        private List<string[]> readclipboard()
        {
            List<string[]> rows = new List<string[]>();
            string text = "";
            try
            {
                if (Clipboard.ContainsText())
                {
                    text = Clipboard.GetText();
                }
            }
            catch
            {
                text = "";
            }
            if (string.IsNullOrEmpty(text))
            {
                return rows;
            }
            string[] lines = text.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                rows.Add(lines[i].Split('\t'));
            }
            while (rows.Count > 0 && string.Join("", rows[rows.Count - 1]).Trim().Length == 0)
            {
                rows.RemoveAt(rows.Count - 1);
            }
            return rows;
        }

        private int getcolumncount(List<string[]> rows)
        {
            int count = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].Length > count)
                {
                    count = rows[i].Length;
                }
            }
            return count;
        }

        /// <summary>
        /// Füllt datagrid: die erste Zeile liefert die Spaltenüberschriften, die übrigen Zeilen die
        /// Werte (fehlende Zellen werden mit "" gefüllt).
        /// </summary>
        private void filldatagrid(List<string[]> rows)
        {
            datagrid.Rows.Clear();
            datagrid.Columns.Clear();
            int colcount = getcolumncount(rows);
            for (int j = 0; j < colcount; j++)
            {
                string caption = "";
                if (j < rows[0].Length)
                {
                    caption = rows[0][j].Trim();
                }
                if (string.IsNullOrEmpty(caption))
                {
                    caption = "Spalte " + (j + 1).ToString();
                }
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = caption;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                datagrid.Columns.Add(col);
            }
            for (int i = 1; i < rows.Count; i++)
            {
                int rowidx = datagrid.Rows.Add();
                for (int j = 0; j < colcount; j++)
                {
                    if (j < rows[i].Length)
                    {
                        datagrid[j, rowidx].Value = rows[i][j].Trim();
                    }
                    else
                    {
                        datagrid[j, rowidx].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Leere (vom Benutzer gelöschte) Zellen erhalten wieder den Wert "", damit die Aufrufer
        /// jede Zelle als Text lesen können.
        /// </summary>
        private void cleardatagridnullvalues()
        {
            for (int i = 0; i < datagrid.Rows.Count; i++)
            {
                for (int j = 0; j < datagrid.Columns.Count; j++)
                {
                    if (datagrid[j, i].Value == null || datagrid[j, i].Value == DBNull.Value)
                    {
                        datagrid[j, i].Value = "";
                    }
                }
            }
        }

        private void showmode(string mode, string caption, string info)
        {
            this.Text = caption;
            label_info.Text = info;
            panel_schueler.Visible = mode.Equals("schueler");
            datagrid.Visible = !mode.Equals("schueler");
            panel_eintragungen.Visible = mode.Equals("eintragungen");
            panel_schuelerdaten.Visible = mode.Equals("schuelerdaten");
        }

        private void showemptymessage()
        {
            mainform.showinfomsg("Die Zwischenablage enthält keine einfügbaren Daten.");
        }

        /// <summary>
        /// Liest Schülernamen aus der Zwischenablage (eine Zeile pro Schüler, mehrere Spalten
        /// werden mit ", " verbunden) und zeigt sie in textBox_schueler zur Bearbeitung. Gibt true
        /// zurück, wenn der Benutzer mit OK bestätigt.
        /// </summary>
        public bool getschuelerfromclipbrd()
        {
            List<string[]> rows = readclipboard();
            if (rows.Count == 0)
            {
                showemptymessage();
                return false;
            }
            List<string> lines = new List<string>();
            for (int i = 0; i < rows.Count; i++)
            {
                List<string> parts = new List<string>();
                for (int j = 0; j < rows[i].Length; j++)
                {
                    if (!string.IsNullOrEmpty(rows[i][j].Trim()))
                    {
                        parts.Add(rows[i][j].Trim());
                    }
                }
                if (parts.Count > 0)
                {
                    lines.Add(string.Join(", ", parts.ToArray()));
                }
            }
            textBox_schueler.Text = string.Join(Environment.NewLine, lines.ToArray());
            showmode("schueler", "Schüler aus der Zwischenablage einfügen", "Ein Schüler pro Zeile. Sie können die Namen vor dem Einfügen bearbeiten.");
            return ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Liest Spalten aus der Zwischenablage und zeigt sie in datagrid. Jede Spalte wird beim
        /// Aufrufer zu einer Eintragung (Überschrift aus der ersten Zeile), jede weitere Zeile ist
        /// der Wert eines Schülers. Gibt true zurück, wenn der Benutzer mit OK bestätigt.
        /// </summary>
        public bool geteintragungenfromclipbrd()
        {
            List<string[]> rows = readclipboard();
            if (rows.Count == 0)
            {
                showemptymessage();
                return false;
            }
            filldatagrid(rows);
            showmode("eintragungen", "Eintragungen aus der Zwischenablage einfügen", "Die erste Zeile der Zwischenablage enthält die Bezeichnungen der Eintragungen, jede weitere Zeile die Werte eines Schülers.");
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            datagrid.EndEdit();
            cleardatagridnullvalues();
            return true;
        }

        /// <summary>
        /// Liest Schülerdatensätze aus der Zwischenablage (erste Zeile: Überschriften, danach ein
        /// Datensatz pro Zeile). Der Benutzer ordnet die Spalten den Schülerdaten zu. Die Spalten
        /// stehen danach in eintragungen, der Index des letzten Datensatzes in
        /// schuelerdatensaetzecount. Gibt true zurück, wenn der Benutzer mit OK bestätigt.
        /// </summary>
        public bool getschuelerdatensaetzefromclipbrd(string classname)
        {
            List<string[]> rows = readclipboard();
            if (rows.Count < 2)
            {
                showemptymessage();
                return false;
            }
            filldatagrid(rows);

            List<ComboBox> comboboxes = new List<ComboBox> { comboBox_schuelerdaten_name1, comboBox_schuelerdaten_name2, comboBox_schuelerdaten_bday,
                comboBox_schuelerdaten_geschlecht, comboBox_schuelerdaten_erziehung1, comboBox_schuelerdaten_erziehung2, comboBox_schuelerdaten_adresse1,
                comboBox_schuelerdaten_adresse2, comboBox_schuelerdaten_adresse3, comboBox_schuelerdaten_telefon1, comboBox_schuelerdaten_telefon2,
                comboBox_schuelerdaten_internet, comboBox_schuelerdaten_staat, comboBox_schuelerdaten_kurs, comboBox_schuelerdaten_kommentar };
            for (int i = 0; i < comboboxes.Count; i++)
            {
                comboboxes[i].Items.Clear();
                comboboxes[i].Items.Add("(keine)");
                for (int j = 0; j < datagrid.Columns.Count; j++)
                {
                    comboboxes[i].Items.Add(datagrid.Columns[j].HeaderText);
                }
                comboboxes[i].SelectedIndex = 0;
            }
            // Die erste Spalte wird als Name vorgeschlagen.
            if (comboBox_schuelerdaten_name1.Items.Count > 1)
            {
                comboBox_schuelerdaten_name1.SelectedIndex = 1;
            }

            List<TextBox> textboxes = new List<TextBox> { textbox_schuelerdaten_name, textbox_schuelerdaten_bday, textbox_schuelerdaten_geschlecht,
                textbox_schuelerdaten_erzberechtigte, textbox_schuelerdaten_adresse, textbox_schuelerdaten_telefon, textbox_schuelerdaten_internet,
                textbox_schuelerdaten_staat, textbox_schuelerdaten_kurs, textbox_schuelerdaten_kommentar };
            for (int i = 0; i < textboxes.Count; i++)
            {
                textboxes[i].Text = "";
            }
            checkBox_schuelerdaten_nonewschueler.Enabled = checkBox_schuelerdaten_overwrite.Checked;

            showmode("schuelerdaten", "Schülerdatensätze in die Klasse \"" + classname + "\" einfügen", "Die erste Zeile der Zwischenablage enthält die Spaltenüberschriften, jede weitere Zeile den Datensatz eines Schülers.");
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            datagrid.EndEdit();
            cleardatagridnullvalues();

            eintragungen.Clear();
            for (int j = 0; j < datagrid.Columns.Count; j++)
            {
                ClipbrdSpalte spalte = new ClipbrdSpalte();
                spalte.caption = datagrid.Columns[j].HeaderText;
                for (int i = 0; i < datagrid.Rows.Count; i++)
                {
                    spalte.eintraege.Add(datagrid[j, i].Value.ToString());
                }
                eintragungen.Add(spalte);
            }
            schuelerdatensaetzecount = datagrid.Rows.Count - 1;
            return true;
        }

        private void checkBox_schuelerdaten_overwrite_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_schuelerdaten_nonewschueler.Enabled = checkBox_schuelerdaten_overwrite.Checked;
        }
    }
}

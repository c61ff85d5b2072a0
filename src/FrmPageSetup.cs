/*
 * Loads a print settings object and its PrintDocument into the dialog's controls, shows the dialog
 * modally, and on OK writes the edited values back. Margins are stored in hundredths of an inch
 * but shown as whole millimetres, and each value is clamped to its field's range. The page-range
 * text is turned into zero-based page indices that mark the preview's pages for printing.
 * getprintformsettings reads the controls again to build a database record. It needs the
 * printsettings field that showpagesetupdialog sets in order to copy the grade distribution
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Seiteneinrichtung der Druckvorschau: Drucker, Papierausrichtung, Ränder, Exemplare,
    /// Graustufen, Seitenauswahl, Schrift, Titel, Kommentar und die zu druckenden Inhalte.
    /// </summary>
    public partial class FrmPageSetup : Form
    {
        Form1 mainform = null;
        /// <summary>
        /// Working copy of the print font. Only this copy changes while the dialog is open; the
        /// settings object receives a new Font on OK.
        /// </summary>
        Font printfont = new Font("Arial", 10);
        /// <summary>
        /// Stays null until showpagesetupdialog runs; getprintformsettings checks for null before
        /// reading it.
        /// </summary>
        ClassMyPrintSettings printsettings = null;

        public FrmPageSetup(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        // Ränder werden in Hundertstel Zoll gespeichert und in mm angezeigt.
        private decimal tomm(int hundredthinch)
        {
            // Example: 100 hundredths of an inch × 0.254 = 25.4, shown as 25 mm. Math.Round on
            // decimal rounds halves to even.
            return Math.Round(hundredthinch * 0.254m);
        }

        private int tohundredthinch(decimal mm)
        {
            // A round trip can shift a margin slightly: 100 → 25 mm → 25 / 0.254 = 98.43 → 98.
            return (int)Math.Round(mm / 0.254m);
        }

        private void setnumeric(NumericUpDown n, decimal value)
        {
            // Clamps to Minimum and Maximum, because setting NumericUpDown.Value outside that
            // range throws ArgumentOutOfRangeException.
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, value));
        }

        private void showfont()
        {
            // Example output: "Arial, 10 pt".
            label_font.Text = printfont.Name + ", " + printfont.Size.ToString() + " pt";
        }

        /// <summary>
        /// Zeigt die Einstellungen von printsettings zur Bearbeitung. Bei OK werden sie in
        /// printsettings (und dessen PrintDocument) übernommen und true zurückgegeben; die Werte
        /// liefert danach getprintformsettings.
        /// </summary>
        public bool showpagesetupdialog(ClassMyPrintSettings _printsettings)
        {
            printsettings = _printsettings;
            PageSettings page = printsettings.printdocument.DefaultPageSettings;

            comboBox_printer.Items.Clear();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBox_printer.Items.Add(printer);
            }
            // If the document's printer is not installed, IndexOf returns -1 and nothing is
            // selected. The OK branch then leaves PrinterName unchanged.
            comboBox_printer.SelectedIndex = comboBox_printer.Items.IndexOf(printsettings.printdocument.PrinterSettings.PrinterName);
            radioButton_querformat.Checked = page.Landscape;
            radioButton_hochformat.Checked = !page.Landscape;
            setnumeric(numericUpDown_links, tomm(page.Margins.Left));
            setnumeric(numericUpDown_rechts, tomm(page.Margins.Right));
            setnumeric(numericUpDown_oben, tomm(page.Margins.Top));
            setnumeric(numericUpDown_unten, tomm(page.Margins.Bottom));
            setnumeric(numericUpDown_exemplare, printsettings.exemplare);
            checkBox_greyscale.Checked = printsettings.grayscale;
            radioButton_allpages.Checked = printsettings.printall;
            radioButton_pages.Checked = !printsettings.printall;
            // Later toggles of the radio button keep this in sync through
            // radioButton_pages_CheckedChanged.
            textBox_printpages.Enabled = !printsettings.printall;

            textBox_title.Text = printsettings.title;
            // Only the name and size are copied, so a style such as bold is not carried over.
            printfont = new Font(printsettings.printfont.Name, printsettings.printfont.Size);
            showfont();
            checkBox_printkommentar.Checked = printsettings.erweiterteoptionen.printkommentar;
            textBox_kommentar.Text = printsettings.kommentar;

            checkBox_printlabels.Checked = printsettings.printlabels;
            checkBox_printhiddenentries.Checked = printsettings.erweiterteoptionen.printhiddenentries;
            checkBox_printmarkierungen.Checked = printsettings.erweiterteoptionen.printmarkierungen;
            checkBox_statusundsymbol.Checked = printsettings.erweiterteoptionen.printstatusundsymbol;
            checkBox_eckigeklammern.Checked = printsettings.erweiterteoptionen.eckigeklammern_ignorieren;
            checkBox_onlyselectedschueler.Checked = printsettings.erweiterteoptionen.printonlyselectedschueler;
            checkedListBox_schueler.Items.Clear();
            // Items are added in printschueler order, so list index i matches printschueler[i]
            // when the check marks are read back after OK.
            for (int i = 0; i < printsettings.printschueler.Count; i++)
            {
                checkedListBox_schueler.Items.Add(printsettings.printschueler[i].name, printsettings.printschueler[i].selected);
            }
            checkedListBox_schueler.Enabled = checkBox_onlyselectedschueler.Checked;
            checkBox_durchschnittsnote.Checked = printsettings.erweiterteoptionen.leistungserfassung_durchschnittsnotedrucken;
            checkBox_notenspiegel.Checked = printsettings.erweiterteoptionen.leistungserfassung_printnotenspiegel;

            // Everything above only fills the controls. On Cancel or close, printsettings is left
            // unchanged.
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            if (comboBox_printer.SelectedIndex > -1)
            {
                printsettings.printdocument.PrinterSettings.PrinterName = comboBox_printer.SelectedItem.ToString();
            }
            // The Margins constructor takes left, right, top, bottom in that order.
            Margins margins = new Margins(tohundredthinch(numericUpDown_links.Value), tohundredthinch(numericUpDown_rechts.Value),
                tohundredthinch(numericUpDown_oben.Value), tohundredthinch(numericUpDown_unten.Value));
            // The landscape flag and the margins go to both the document's page settings and the
            // printer's default page settings.
            printsettings.printdocument.DefaultPageSettings.Landscape = radioButton_querformat.Checked;
            printsettings.printdocument.PrinterSettings.DefaultPageSettings.Landscape = radioButton_querformat.Checked;
            printsettings.printdocument.DefaultPageSettings.Margins = margins;
            // The clone keeps the two page settings from sharing one Margins instance.
            printsettings.printdocument.PrinterSettings.DefaultPageSettings.Margins = (Margins)margins.Clone();
            printsettings.exemplare = (int)numericUpDown_exemplare.Value;
            // PrinterSettings.Copies is a short, so the spinner value is also cast down here.
            printsettings.printdocument.PrinterSettings.Copies = (short)numericUpDown_exemplare.Value;
            printsettings.grayscale = checkBox_greyscale.Checked;
            printsettings.printall = radioButton_allpages.Checked;
            // Must run after printall is assigned, because setprintpages reads it.
            setprintpages();

            printsettings.title = textBox_title.Text;
            printsettings.printfont = new Font(printfont.Name, printfont.Size);
            printsettings.erweiterteoptionen.printkommentar = checkBox_printkommentar.Checked;
            printsettings.kommentar = textBox_kommentar.Text;

            printsettings.printlabels = checkBox_printlabels.Checked;
            printsettings.erweiterteoptionen.printhiddenentries = checkBox_printhiddenentries.Checked;
            printsettings.erweiterteoptionen.printmarkierungen = checkBox_printmarkierungen.Checked;
            printsettings.erweiterteoptionen.printstatusundsymbol = checkBox_statusundsymbol.Checked;
            printsettings.erweiterteoptionen.eckigeklammern_ignorieren = checkBox_eckigeklammern.Checked;
            printsettings.erweiterteoptionen.printonlyselectedschueler = checkBox_onlyselectedschueler.Checked;
            // Bounded by both counts in case the list and printschueler differ in length.
            for (int i = 0; i < printsettings.printschueler.Count && i < checkedListBox_schueler.Items.Count; i++)
            {
                printsettings.printschueler[i].selected = checkedListBox_schueler.GetItemChecked(i);
            }
            printsettings.erweiterteoptionen.leistungserfassung_durchschnittsnotedrucken = checkBox_durchschnittsnote.Checked;
            printsettings.erweiterteoptionen.leistungserfassung_printnotenspiegel = checkBox_notenspiegel.Checked;
            return true;
        }

        /// <summary>
        /// Markiert die Seiten der Vorschau als zu drucken: alle, oder die in textBox_printpages
        /// genannten (z.B. "1-3; 5", Seiten ab 1 gezählt); Seiten, die die Vorschau danach
        /// hinzufügt, ebenso.
        /// </summary>
        private void setprintpages()
        {
            List<int> pages = new List<int>();
            // Commas, semicolons and spaces all separate entries. For example, "1-3; 5" gives
            // "1-3" and "5".
            string[] parts = textBox_printpages.Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                // Entries that do not parse are ignored. "2-" fails TryParse on its empty second
                // half, and "1-2-3" has three parts, so neither matches the two cases below.
                string[] range = parts[i].Split('-');
                int from;
                int to;
                if (range.Length == 1 && int.TryParse(range[0], out from))
                {
                    // The user counts pages from 1 and indices start at 0, so "5" becomes 4.
                    pages.Add(from - 1);
                }
                if (range.Length == 2 && int.TryParse(range[0], out from) && int.TryParse(range[1], out to))
                {
                    // "1-3" adds 0, 1 and 2. A range with from greater than to adds nothing.
                    // Repeated pages only add duplicates, which Contains does not mind.
                    for (int p = from; p <= to; p++)
                    {
                        pages.Add(p - 1);
                    }
                }
            }
            for (int i = 0; i < printsettings.printpages.Count; i++)
            {
                printsettings.printpages[i].printpage = printsettings.printall || pages.Contains(i);
            }
            // null means every page is printed. Otherwise the parsed list is stored so that pages
            // the preview adds later can be checked against it.
            printsettings.printpageauswahl = printsettings.printall ? null : pages;
        }

        /// <summary>
        /// Gibt die zuletzt bestätigten Einstellungen des Dialogs als gespeicherte
        /// Druckeinstellungen der Datenbank zurück.
        /// </summary>
        public ClassDatabase.PrintFormSettings getprintformsettings()
        {
            ClassDatabase.PrintFormSettings settings = new ClassDatabase.PrintFormSettings();
            if (comboBox_printer.SelectedIndex > -1)
            {
                settings.defaultprintername = comboBox_printer.SelectedItem.ToString();
            }
            settings.landscape = radioButton_querformat.Checked;
            // Rectangle.FromLTRB takes left, top, right, bottom, an order that differs from
            // Margins. The rectangle only carries the four margins in hundredths of an inch.
            settings.margins = Rectangle.FromLTRB(tohundredthinch(numericUpDown_links.Value), tohundredthinch(numericUpDown_oben.Value),
                tohundredthinch(numericUpDown_rechts.Value), tohundredthinch(numericUpDown_unten.Value));
            settings.exemplare = (int)numericUpDown_exemplare.Value;
            settings.greyscale = checkBox_greyscale.Checked;
            settings.printall = radioButton_allpages.Checked;
            // The page-range text is stored even when all pages are selected, so it is still there
            // the next time.
            settings.druckbereich = textBox_printpages.Text.Trim();
            settings.title = textBox_title.Text;
            settings.printfont_name = printfont.Name;
            settings.printfont_size = printfont.Size;
            settings.printkommentar = checkBox_printkommentar.Checked;
            settings.kommentar = textBox_kommentar.Text;
            settings.inhalte_printlabels = checkBox_printlabels.Checked;
            settings.inhalte_printhiddeneintries = checkBox_printhiddenentries.Checked;
            settings.inhalte_printmarkierungen = checkBox_printmarkierungen.Checked;
            settings.inhalte_statusundsymbol = checkBox_statusundsymbol.Checked;
            settings.eckigeklammern_entfernen = checkBox_eckigeklammern.Checked;
            settings.inhalte_onlyselectedschueler = checkBox_onlyselectedschueler.Checked;
            settings.inhalte_leistungserfassung_durchschnittsnotedrucken = checkBox_durchschnittsnote.Checked;
            settings.inhalte_leistungserfassung_printnotenspiegel = checkBox_notenspiegel.Checked;
            // The entries are rebuilt as new NotenspiegelInfo objects, so the record does not
            // share them with printsettings. The list stays empty if showpagesetupdialog was never
            // called.
            settings.PrintNotenspiegel.Clear();
            if (printsettings != null)
            {
                for (int i = 0; i < printsettings.erweiterteoptionen.notenspiegelinfo.Count; i++)
                {
                    settings.PrintNotenspiegel.Add(new ClassMyPrintSettings.NotenspiegelInfo(printsettings.erweiterteoptionen.notenspiegelinfo[i].bereich, printsettings.erweiterteoptionen.notenspiegelinfo[i].eintragung));
                }
            }
            return settings;
        }

        private void button_font_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current font preselected.
            fontDialog1.Font = printfont;
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The style chosen here is shown, but it is dropped at the name-and-size copy on
                // OK.
                printfont = fontDialog1.Font;
                showfont();
            }
        }

        private void radioButton_pages_CheckedChanged(object sender, EventArgs e)
        {
            textBox_printpages.Enabled = radioButton_pages.Checked;
        }

        private void checkBox_onlyselectedschueler_CheckedChanged(object sender, EventArgs e)
        {
            // The student list can only be edited while "only selected students" is checked.
            checkedListBox_schueler.Enabled = checkBox_onlyselectedschueler.Checked;
        }
    }
}

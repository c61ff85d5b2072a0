/*
 * Checks that a class database survives saving and reopening: seating-plan seats, portraits cut
 * from a class photo, birthdays, the grade record as a PNG and as a drawn printout, RTF notes, and
 * text typed over repeated round trips. Each test starts the main form with Programm.starten. It
 * then drives the form through controls found by field name with Programm.feld, and through
 * simulated mouse events. Dialogs raised inside Programm.mitantwort are answered by a callback
 * that gets the dialog form and its text. Each test calls Programm.beenden in a finally block,
 * even when an assertion fails, so the next test starts from a new form. xUnit never runs tests of
 * the same "Programm" collection in parallel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Notenverwaltung2014;
using Xunit;

namespace Notenverwaltung2014.Tests
{
    /// <summary>Seating plan with portraits, student details and grade record, notepad: kept after saving and opening.</summary>
    [Collection("Programm")]
    public class SpeichernTests
    {
        /// <summary>
        /// Loads a 400×300 single-colour photo as the class photo and cuts a portrait for each of
        /// the two students, by two routes. It then saves and reopens, and checks the seat
        /// rectangle and every portrait. Because the whole photo is Tomato, any cut rectangle gives
        /// Tomato pixels. The centre check therefore shows that the portrait came from the photo
        /// and is not blank.
        /// </summary>
        [Fact]
        public void SitzplanUndAusgeschnittenesPortraitBleibenErhalten()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                string foto = Programm.tempdatei(".png");
                using (Bitmap b = new Bitmap(400, 300))
                {
                    using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Tomato);
                    b.Save(foto, ImageFormat.Png);
                }
                // Clicking the menu item opens the seating plan, which is then read through
                // form.frmsitzplanfoto.
                Programm.feld<ToolStripMenuItem>(form, "mi_bereiche_sitzplan").PerformClick();
                FrmSitzplanFoto sitzplan = form.frmsitzplanfoto;
                ClassKlasse klasse = form.klassen[form.currentklassenidx];
                // The seat of the student at index 1 is kept. Its drawrect is used both for the
                // double click below and for the comparison after reopening.
                ClassKlasse.SitzPlanItem platz = klasse.sitzplan.sitzplanitems.Find(x => x.schueleridx == 1);
                Assert.NotNull(platz);

                sitzplan.tabControl1.SelectedIndex = 1;
                // The callback answers the file dialog of the photo button with the PNG path just
                // written.
                Programm.mitantwort(() => Programm.feld<ToolStripButton>(sitzplan, "but_fotoladen").PerformClick(),
                    (f, text) => { Programm.dateiwaehlen(f, foto); return DialogResult.None; });
                Assert.NotNull(klasse.sitzplan.klassenfoto);

                // A double click on the student's seat opens the details, which cut the portrait from the class photo.
                sitzplan.tabControl1.SelectedIndex = 0;
                // Clicks 5 px inside the seat's top-left corner, so the point lies in drawrect;
                // the last argument is the click count.
                Programm.maus(sitzplan.pictureBox1, "OnMouseDoubleClick", new Point(platz.drawrect.X + 5, platz.drawrect.Y + 5), 2);
                // Inside the cut dialog, this switches to the class photo and drags from a quarter
                // to half of the picture box's width and height, then accepts with OK.
                Programm.mitantwort(() => Programm.feld<Button>(form.frmschuelerdetails, "button_portrait_ausschneiden").PerformClick(), (f, text) =>
                {
                    Programm.feld<Button>(f, "button_klassenfoto").PerformClick();
                    PictureBox bild = Programm.feld<PictureBox>(f, "pictureBox_bild");
                    Programm.maus(bild, "OnMouseDown", new Point(bild.Width / 4, bild.Height / 4));
                    Programm.maus(bild, "OnMouseMove", new Point(bild.Width / 2, bild.Height / 2));
                    Programm.maus(bild, "OnMouseUp", new Point(bild.Width / 2, bild.Height / 2));
                    return DialogResult.OK;
                });

                // "Aus dem Klassenfoto ausschneiden ..." of the class administration, for the student selected there:
                // the cut dialog opens with the class photo.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "mi_klassenverwaltung").PerformClick());
                // Column 1 of row 0 is made the current cell, so the menu item below acts on the
                // student in the grid's first row.
                form.frmklassenverwaltung.dataGridView_schueler.CurrentCell = form.frmklassenverwaltung.dataGridView_schueler[1, 0];
                // This drag runs from the centre to three quarters of the box, a second rectangle
                // of the same size but at another place.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form.frmklassenverwaltung, "mi_schuelerportrait_klassenfoto").PerformClick(), (f, text) =>
                {
                    PictureBox bild = Programm.feld<PictureBox>(f, "pictureBox_bild");
                    Programm.maus(bild, "OnMouseDown", new Point(bild.Width / 2, bild.Height / 2));
                    Programm.maus(bild, "OnMouseMove", new Point(bild.Width * 3 / 4, bild.Height * 3 / 4));
                    Programm.maus(bild, "OnMouseUp", new Point(bild.Width * 3 / 4, bild.Height * 3 / 4));
                    return DialogResult.OK;
                });

                // After reopening, the form holds newly loaded classes, so the checks read
                // form.klassen instead of the earlier klasse.
                Programm.speichernundoeffnen(form);

                // Assert.Single fails unless exactly one class was loaded, and returns that class.
                ClassKlasse geladen = Assert.Single(form.klassen);
                Assert.Equal(platz.drawrect, geladen.sitzplan.sitzplanitems.Find(x => x.schueleridx == 1).drawrect);
                foreach (ClassSchueler schueler in geladen.schueler)
                {
                    Bitmap portrait = (Bitmap)schueler.schuelerinfo.image;
                    // Every portrait is expected at 160×200, whatever rectangle was dragged; (80,
                    // 100) is the centre of that size.
                    Assert.Equal(new Size(160, 200), portrait.Size);
                    Assert.Equal(Color.Tomato.ToArgb(), portrait.GetPixel(80, 100).ToArgb());
                }
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Types a birthday in the student details and exports the grade record of grid row 1 as an
        /// image file.
        /// </summary>
        [Fact]
        public void GeburtstagWirdGespeichertUndNotenprotokollAlsBildGesichert()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna", "Beispiel, Ben");
                Programm.feld<ToolStripButton>(form.frmklassenverwaltung, "toolStripButton_schuelerdetails").PerformClick();
                DateTime geburtstag = new DateTime(2010, 12, 24);
                // The date is typed in the current culture's short format. The assertion right
                // after it, before the details are closed, shows that bday is already set from the
                // text.
                Programm.feld<TextBox>(form.frmschuelerdetails, "textBox_bday").Text = geburtstag.ToShortDateString();
                Assert.Equal(geburtstag, klasse.schueler[0].schuelerinfo.bday);
                Programm.feld<Button>(form.frmschuelerdetails, "button_schliessen").PerformClick();

                // The grade grid's student menu holds the student's row in its Tag.
                form.contextMenu_Schuelermenu.Tag = 1;
                // This opens the grade record window read next through form.frmschuelerprotokoll.
                Programm.feld<ToolStripMenuItem>(form, "protokollErstellenToolStripMenuItem").PerformClick();
                string datei = Programm.tempdatei(".png");
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form.frmschuelerprotokoll, "alsBilddateiSpeichernToolStripMenuItem").PerformClick(),
                    (f, text) => { Programm.dateiwaehlen(f, datei); return DialogResult.None; });
                // Loading the file with Bitmap shows that a readable image was written. RawFormat
                // confirms PNG, and the size check rules out an empty picture.
                using (Bitmap bild = new Bitmap(datei))
                {
                    Assert.Equal(ImageFormat.Png, bild.RawFormat);
                    Assert.True(bild.Width > 100 && bild.Height > 100);
                }
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>The row of the rule under the header of the first student's grade record, as the printout draws it.</summary>
        static int regel(Form1 form, ClassKlasse klasse)
        {
            // Draws the first student's record and scans rows from the top, at a third and at half
            // of the width. The first row where both pixels are DimGray is returned, which
            // requires a horizontal line spanning at least that stretch. The using block disposes
            // the bitmap after each call.
            using (Bitmap bild = klasse.getschuelerprotokoll(klasse.schueler[0], 10, form, new Point(10, 10), Color.White))
                for (int y = 0; y < bild.Height; y++)
                    if (bild.GetPixel(bild.Width / 2, y).ToArgb() == Color.DimGray.ToArgb() && bild.GetPixel(bild.Width / 3, y).ToArgb() == Color.DimGray.ToArgb()) return y;
            // -1 means no such rule row was found.
            return -1;
        }

        /// <summary>
        /// The birthday is set before the first measurement, so the two drawings differ only by the
        /// two-line address, which must push the rule lower.
        /// </summary>
        [Fact]
        public void RegelDesNotenprotokollsLiegtUnterDerZweizeiligenAdresse()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                klasse.schueler[0].schuelerinfo.bday = new DateTime(2010, 12, 24);
                int ohneadresse = regel(form, klasse);
                klasse.schueler[0].schuelerinfo.adresse = "Hauptstraße 1\n12345 Musterstadt";

                Assert.True(regel(form, klasse) > ohneadresse);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Saves class 7a to another file, then starts a new database with class 7b. It then tries
        /// to open the other file, with "Yes" to saving the changes, to a place where saving must
        /// fail. Opening, closing the database and closing the program must all leave 7b open.
        /// </summary>
        [Fact]
        public void FehlgeschlagenesSpeichernBeimOeffnenBehaeltDieOffeneDatenbank()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.neueklasse(form, "Muster, Anna").name = "7a";
                string andere = Programm.tempdatei(".nvdbx");
                // savefile returns true on success, so the other file exists for the later open.
                Assert.True(form.savefile(andere, false));
                form.closedatenbank(false, false);
                Programm.neueklasse(form, "Beispiel, Ben").name = "7b";

                // "Öffnen" of the other file, "Ja" to saving, and a file name whose temporary file cannot be made (a
                // folder stands in its place).
                string ordner = Programm.tempdatei("");
                Directory.CreateDirectory(Path.Combine(ordner, "neu.temp"));
                // Counts file dialogs. The first one, the open dialog, gets the other file; every
                // later one gets neu.nvdbx in the folder.
                int dateidialoge = 0;
                Func<Form, string, DialogResult> antwort = (f, text) =>
                {
                    if (KlassenHilfe.istdateidialog(f))
                    {
                        Programm.dateiwaehlen(f, dateidialoge++ == 0 ? andere : Path.Combine(ordner, "neu.nvdbx"));
                        return DialogResult.None;
                    }
                    // Questions mentioning changes are answered Yes, which forces a save; any
                    // other message, such as the error, is answered OK.
                    return text.Contains("Änderungen") ? DialogResult.Yes : DialogResult.OK;
                };
                // mitantwort returns the texts of the dialogs raised during the click, which are
                // searched for the error below.
                List<string> texte = Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "öffnenToolStripMenuItem").PerformClick(), antwort);

                Assert.Contains(texte, t => t.Contains("konnte nicht erstellt werden"));
                Assert.Equal("7b", Assert.Single(form.klassen).name);

                // The same for closing the database and closing the program: both stay open.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form, "schließenToolStripMenuItem").PerformClick(), antwort);
                Assert.Equal("7b", Assert.Single(form.klassen).name);
                Programm.mitantwort(() => form.Close(), antwort);
                // The form is still visible, so the failed save cancelled the closing.
                Assert.True(form.Visible);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Formats parts of a wrapping notepad text with fonts, styles, sizes and colours; the
        /// offsets come from the worked layout below. It then saves and reopens, checks each part,
        /// and exports the notes as an RTF file.
        /// </summary>
        [Fact]
        public void FormatierteNotizBleibtErhaltenUndWirdAlsRtfExportiert()
        {
            Form1 form = Programm.starten();
            try
            {
                Programm.feld<Button>(form, "button_notizblock").PerformClick();
                RichTextBox notiz = form.frmnotizblock.textBox_notes;
                // The second line wraps in the box, with its second "Tafel" after the wrap.
                string text = "Förderung planen heute\nTafel " + new string(' ', 30).Replace(" ", "Plakat ") + "Tafel wischen";
                notiz.Text = text;
                notiz.Focus();
                notiz.Select(0, 9);
                // "Förderung" (0, 9) is made bold, red and underlined.
                Programm.feld<ToolStripButton>(form.frmnotizblock, "but_fontstyle_bold").PerformClick();
                Programm.feld<ToolStripMenuItem>(form.frmnotizblock, "rotToolStripMenuItem").PerformClick();
                Programm.feld<ToolStripButton>(form.frmnotizblock, "but_fontstyle_underline").PerformClick();
                // "planen" (10, 6) is made blue and then set to DejaVu Serif.
                notiz.Select(10, 6);
                Programm.feld<ToolStripMenuItem>(form.frmnotizblock, "blauToolStripMenuItem1").PerformClick();
                ToolStripComboBox schriften = Programm.feld<ToolStripComboBox>(form.frmnotizblock, "combobox_fonts");
                schriften.SelectedItem = "DejaVu Serif";
                // Invokes the protected OnDropDownClosed by reflection. This raises the
                // DropDownClosed event as closing the list would, and the notepad applies the
                // selected font then.
                Action schriftwaehlen = () => typeof(ToolStripComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(schriften, new object[] { EventArgs.Empty });
                schriftwaehlen();
                // Selections of mixed fonts made italic and larger, and green.
                notiz.Select(0, 16);
                Programm.feld<ToolStripButton>(form.frmnotizblock, "but_fontstyle_italic").PerformClick();
                Programm.feld<ToolStripButton>(form.frmnotizblock, "but_fontstyle_sizeup").PerformClick();
                notiz.Select(10, 12);
                Programm.feld<ToolStripMenuItem>(form.frmnotizblock, "grünToolStripMenuItem1").PerformClick();
                // A selection over the line end and the wrap, of two families, made bold and larger.
                foreach (int wort in new[] { 23, 239 })
                {
                    notiz.Select(wort, 5);
                    schriftwaehlen();
                }
                // The selection is still the second "Tafel", so this is its size before the later
                // size increase.
                float tafel = notiz.SelectionFont.Size;
                // Shows that the text really wraps, so the selection below crosses both the line
                // end and a wrap.
                Assert.True(notiz.GetLineFromCharIndex(239) > notiz.GetLineFromCharIndex(23));
                // The range 17 to 243 covers "heute", the line end, the first "Tafel", the Plakat
                // run and the second "Tafel", in two font families.
                notiz.Select(17, 227);
                Programm.feld<ToolStripButton>(form.frmnotizblock, "but_fontstyle_bold").PerformClick();
                Programm.feld<ToolStripButton>(form.frmnotizblock, "but_fontstyle_sizeup").PerformClick();

                Programm.speichernundoeffnen(form);
                Programm.feld<Button>(form, "button_notizblock").PerformClick();

                // The notepad is opened again after reopening, so its box is fetched anew.
                notiz = form.frmnotizblock.textBox_notes;
                // Mono's RichTextBox adds a final paragraph mark on each RTF round trip; the text before it counts.
                Assert.Equal(text, notiz.Text.TrimEnd('\n'));
                // " wischen" was never formatted and serves as the baseline for family and size.
                notiz.Select(244, 8);
                Font wischen = notiz.SelectionFont;
                Assert.False(wischen.Bold);
                // "heute" lies outside the italic range 0 to 15. It should be bold and larger from
                // the last step and keep the baseline family.
                notiz.Select(17, 5);
                Assert.False(notiz.SelectionFont.Italic);
                Assert.True(notiz.SelectionFont.Bold);
                Assert.Equal(wischen.FontFamily.Name, notiz.SelectionFont.FontFamily.Name);
                Assert.True(notiz.SelectionFont.Size > wischen.Size);
                foreach (int wort in new[] { 23, 239 })
                {
                    notiz.Select(wort, 5);
                    Assert.True(notiz.SelectionFont.Bold);
                    Assert.Equal("DejaVu Serif", notiz.SelectionFont.FontFamily.Name);
                    // One size-increase step is expected to add exactly one point to each "Tafel".
                    Assert.Equal(tafel + 1, notiz.SelectionFont.Size);
                }
                // The Plakat run, 29 to 237, is bold and keeps the default family.
                notiz.Select(29, 209);
                Assert.True(notiz.SelectionFont.Bold);
                Assert.Equal(wischen.FontFamily.Name, notiz.SelectionFont.FontFamily.Name);
                notiz.Select(0, 9);
                Assert.True(notiz.SelectionFont.Bold);
                Assert.True(notiz.SelectionFont.Underline);
                Assert.True(notiz.SelectionFont.Italic);
                Assert.True(notiz.SelectionFont.Size > wischen.Size);
                Assert.Equal(Color.Red.ToArgb(), notiz.SelectionColor.ToArgb());
                // "planen" stays free of the bold and underline set on 0 to 8. The later green
                // replaced its blue.
                notiz.Select(10, 6);
                Assert.False(notiz.SelectionFont.Bold);
                Assert.False(notiz.SelectionFont.Underline);
                Assert.True(notiz.SelectionFont.Italic);
                Assert.Equal("DejaVu Serif", notiz.SelectionFont.FontFamily.Name);
                Assert.Equal(Color.SeaGreen.ToArgb(), notiz.SelectionColor.ToArgb());
                notiz.Select(17, 5);
                Assert.Equal(Color.SeaGreen.ToArgb(), notiz.SelectionColor.ToArgb());

                string datei = Programm.tempdatei(".rtf");
                // The exported file must contain a \b control word and a colour-table entry for
                // pure red. Loading it into a new RichTextBox must give back the start of the
                // text.
                Programm.mitantwort(() => Programm.feld<ToolStripMenuItem>(form.frmnotizblock, "export_rtf").PerformClick(),
                    (f, text) => { Programm.dateiwaehlen(f, datei); return DialogResult.None; });
                string rtf = File.ReadAllText(datei);
                Assert.Contains("\\b", rtf);
                RichTextBox export = new RichTextBox();
                export.LoadFile(datei, RichTextBoxStreamType.RichText);
                Assert.StartsWith("Förderung planen", export.Text);
                Assert.Contains("\\red255\\green0\\blue0", rtf);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>Types a character at the end of a box, as a user would.</summary>
        static void anhaengen(TextBoxBase box)
        {
            // A zero-length selection at the end places the caret there. Assigning SelectedText
            // then inserts the character through the control's editing path instead of replacing
            // Text.
            box.Select(box.TextLength, 0);
            box.SelectedText = "!";
        }

        /// <summary>
        /// Saves and reopens four times: first with an address, then with a diary entry and notepad
        /// text holding special characters and formatting. One "!" is typed into the diary notes
        /// and the notepad in each of three rounds. Text, line breaks and formats must all survive.
        /// </summary>
        [Fact]
        public void ZeilenZeichenUndFormateBleibenUeberDreiRunden()
        {
            Form1 form = Programm.starten();
            try
            {
                ClassKlasse klasse = Programm.neueklasse(form, "Muster, Anna");
                // The class notes as created; the first save and reopen must leave them unchanged.
                string notizen = klasse.notes;
                string adresse = "Königstr. 3" + Environment.NewLine + "54321 Müllheim";
                Programm.feld<ToolStripButton>(form.frmklassenverwaltung, "toolStripButton_schuelerdetails").PerformClick();
                // A form feed, as a pasted text may hold, is removed; the line break stays.
                Programm.feld<TextBox>(form.frmschuelerdetails, "textBox_adresse").Text = adresse.Insert(11, "\f");
                Programm.feld<Button>(form.frmschuelerdetails, "button_schliessen").PerformClick();
                // mitantwort without a callback wraps the save and open, so any dialog raised
                // there gets the default answer.
                Programm.mitantwort(() => Programm.speichernundoeffnen(form));
                Assert.Equal(notizen, form.klassen[0].notes);

                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                Programm.mitantwort(() => Programm.feld<ToolStripSplitButton>(form.frmkursheft, "mi_add").PerformButtonClick());
                RichTextBox eintrag = form.frmkursheft.textBox_text;
                eintrag.Text = "Pfeil → Strich – Euro € fett";
                eintrag.Focus();
                // Offsets 24 to 27 are "fett": the arrow, dash and euro sign count as one char
                // each.
                eintrag.Select(24, 4);
                Programm.feld<ToolStripButton>(form.frmkursheft, "but_fontstyle_bold").PerformClick();

                Programm.feld<Button>(form, "button_notizblock").PerformClick();
                RichTextBox notiz = form.frmnotizblock.textBox_notes;
                notiz.Text = "Elternabend" + Environment.NewLine + "am Dienstag";
                notiz.Focus();
                // With a one-char line break, 15 to 22 is "Dienstag".
                notiz.Select(15, 8);
                Programm.feld<ToolStripButton>(form.frmnotizblock, "but_fontstyle_italic").PerformClick();

                // Three rounds of saving, opening and typing in the diary's notes and the notepad.
                for (int runde = 0; runde < 3; runde++)
                {
                    Programm.speichernundoeffnen(form);
                    Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                    anhaengen(Programm.feld<RichTextBox>(form.frmkursheft, "textBox_notes"));
                    Programm.feld<Button>(form, "button_notizblock").PerformClick();
                    anhaengen(form.frmnotizblock.textBox_notes);
                }
                // One more save and reopen, so the third "!" is also read back from the file.
                Programm.speichernundoeffnen(form);

                // Reopens the details of student "0" to read the address back.
                form.loadbereich("schuelerdetails", "0");
                Assert.Equal(adresse, Programm.feld<TextBox>(form.frmschuelerdetails, "textBox_adresse").Text);
                Programm.mitantwort(() => Programm.feld<Button>(form, "button_kursheft").PerformClick());
                Assert.Equal(notizen + "!!!", Programm.feld<RichTextBox>(form.frmkursheft, "textBox_notes").Text);
                Assert.Equal("Pfeil → Strich – Euro € fett", eintrag.Text);
                eintrag.Select(24, 4);
                Assert.True(eintrag.SelectionFont.Bold);
                Programm.feld<Button>(form, "button_notizblock").PerformClick();
                Assert.Equal("Elternabend" + Environment.NewLine + "am Dienstag!!!", notiz.Text);
                notiz.Select(15, 8);
                Assert.True(notiz.SelectionFont.Italic);
            }
            finally
            {
                Programm.beenden(form);
            }
        }

        /// <summary>
        /// Stores RTF with a bold first word, built in a separate RichTextBox, directly as the
        /// database notes. After saving and opening, the string must be exactly the same, and the
        /// notepad must show the word bold.
        /// </summary>
        [Fact]
        public void NotizBleibtBeimOeffnenGleichUndZeigtSichFormatiert()
        {
            Form1 form = Programm.starten();
            try
            {
                RichTextBox notiz = new RichTextBox { Text = "Förderung planen" };
                notiz.Select(0, 9);
                notiz.SelectionFont = new Font(notiz.Font, FontStyle.Bold);
                form.database.notes = notiz.Rtf;

                Programm.speichernundoeffnen(form);
                Assert.Equal(notiz.Rtf, form.database.notes);
                Programm.feld<Button>(form, "button_notizblock").PerformClick();

                form.frmnotizblock.textBox_notes.Select(0, 9);
                Assert.True(form.frmnotizblock.textBox_notes.SelectionFont.Bold);
            }
            finally
            {
                Programm.beenden(form);
            }
        }
    }
}

/*
 * Shows context hints for the cells of the grade-entry grid and handles several toolbar and menu
 * actions that add entries or students. When the mouse enters a cell, GridView_CellMouseEnter
 * reads the current class (mainform.klassen[mainform.currentklassenidx]) and the open grade area
 * (currentleistungsbereich). From these it builds a caption, a message and an x position, then
 * shows them through toolTip1; GridView_CellMouseLeave hides the hint again. The creation and
 * paste handlers check the open area and the class index, save an undo point on mainform, then
 * change the class data. Most of them finish by reloading the grid with loadleistungen and moving
 * the selection with jumpto. The small getcurrent* helpers resolve GridView.CurrentCell into a
 * student row, a column tag or an entry index, and return -1, "" or false when no valid cell or
 * class is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using System.Reflection;
using System.Resources;

using System.Drawing.Imaging;

namespace Notenverwaltung2014
{
    public partial class frmLeistungserfassung : Form
    {
        #region "frmLeistungserfassung"

        /// <summary>
        /// Builds the hint for the hovered cell in two separate paths. Header cells (RowIndex -1)
        /// describe the column itself; data cells describe the student's comment, markings, manual
        /// notes or individual weights. posX collects the horizontal position from
        /// getcolumnswidthsumme as sections are added, and the vertical position always comes from
        /// the cursor.
        /// </summary>
        private void GridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An earlier hint is hidden first, so it disappears even when this cell returns early
            // and shows nothing of its own.
            if (toolTip1.Active)
            {
                toolTip1.Hide(this);
            }

            // Stops here unless a grade area is selected and the grid has rows and columns. The
            // lookups below depend on all three. The hint is also left out while the form is not
            // shown in the main window: toolTip1.Show then finds no top-level window (null).
            if (!cancontinue("CHECKCURRENTLEISTUNGSBEREICH,CHECKROWS,CHECKCOLUMNS") || this.TopLevelControl == null)
            {
                return;
            }

            // Any exception from the lookups below is only written to the log, so a failed lookup
            // ends up as a missing hint rather than an error dialog.
            try
            {
                ClassKlasse k;
                k = mainform.klassen[mainform.currentklassenidx];

                // Rejects a row past the last student and the row-header column (-1) or
                // out-of-range columns. RowIndex -1 still passes because header cells are handled
                // below. Example: with 25 students, RowIndex 25 is rejected and any hint stays
                // hidden.
                if (e.RowIndex >= k.schueler.Count || e.ColumnIndex < 0 || e.ColumnIndex >= GridView.Columns.Count)
                {
                    toolTip1.Hide(this);
                    return;
                }

                // The null check must come first because the second call dereferences the result.
                // Separator columns never get a hint.
                if (k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)) != null && k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).separator)
                {
                    toolTip1.Hide(this);
                    return;
                }


                // Hidden once more before the icon and title are changed, so the old hint never
                // shows with the new settings.
                toolTip1.Hide(this);
                toolTip1.ToolTipIcon = ToolTipIcon.Info;

                string sMessage = "";
                string sCaption = "";
                string sNote = "";
                // Only pxPoint.Y is used later; the x coordinate of the hint comes from posX and
                // not from the cursor.
                System.Drawing.Point pxPoint = new System.Drawing.Point(0, 0);
                int posX = 0;

                pxPoint = GridView.PointToClient(System.Windows.Forms.Cursor.Position);

                // RowIndex -1 is the column header row of a DataGridView.
                if (e.RowIndex == -1)
                {
                    //Spaltentitel

                    if (currentleistungsbereich.Equals("ENDNOTE"))
                    {

                        //endnote-anzeige

                        //leistungsbereich 
                        if (k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)) != null && k.leistungserfassung.showeintragungskommentar && (k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)) != null))
                        {

                            // In the final-grade view each ordinary column tag is itself a
                            // grade-area id, so its area info describes the whole column. This
                            // part runs only while showeintragungskommentar is enabled for the
                            // class.
                            sCaption = "Informationen zum Leistungsbereich";

                            if (!string.IsNullOrEmpty(k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)).kommentar.Trim()))
                            {
                                // The area comment is trimmed and shortened to a quarter of the
                                // grid width in the main form's font. Blank-line pairs become one
                                // platform newline, and two newlines are added so the bullet lines
                                // start in a new paragraph.
                                sMessage = common.getshortenedstring(k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)).kommentar.Trim().Replace("\n\n", System.Environment.NewLine), GridView.Width / 4, mainform.Font, true) + "\n\n";
                            }

                            if (!k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)).infehlquotenberechnung)
                            {
                                sMessage += "● Dieser Leistungsbereich geht nicht in die Berechnung der Fehlquote ein.\n";
                            }

                            if (!k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)).innotenberechnung)
                            {
                                sMessage += "● Dieser Leistungsbereich geht nicht in die Berechnung der Endnote ein.\n";
                            }
                            else
                            {
                                // The weight appears only for areas that count toward the final
                                // grade. Example: gewichtung 2 yields "● Gewichtung: 2x".
                                sMessage += "● Gewichtung: " + k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)).gewichtung + "x";
                            }

                            // The average line is added only when isdecimalminvalue does not flag
                            // durchschnittsnote. An area without an average therefore gets no note
                            // line, and getnotentext is never called for it.
                            if (!common.isdecimalminvalue(k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)).durchschnittsnote))
                            {
                                sNote = k.getnotentext(mainform.database.berechnungstabellen, k.getleistungsbereichsinfo(getcolumtag(e.ColumnIndex)).durchschnittsnote, true, true, "");

                                sMessage += "\n● Die durchschnittliche Note dieses Leistungsbereichs ist: " + sNote;
                            }

                            posX += getcolumnswidthsumme(e.ColumnIndex);
                        }

                        // The fixed columns FQ, ENDNOTE and PAEDNOTE assign sMessage with "=", so
                        // their text replaces anything built before for the same column.
                        if (getcolumtag(e.ColumnIndex).Equals("FQ"))
                        {
                            sCaption = "Fehlquote";

                            posX += getcolumnswidthsumme(e.ColumnIndex);

                            int c = 0;
                            // The class's average absence rate is an int and appears as a whole
                            // percentage. Example: 12 gives "… beträgt 12 %".
                            c = k.getdurchschnittlichefehlquote();

                            sMessage = "Diese Spalte gibt die Fehlquote an, errechnet aus" + "\n"
                                     + "Eintragungen, die mit \"f\" oder \"e\" markiert wurden." + "\n"
                                     + "\"f\" = unentschuldiges Fehlen" + "\n"
                                     + "\"e\" = entschuldigtes Fehlen" + "\n\n"
                                     + "Sie können diese Spalte in der Menüleiste unter \"Optionen\"" + "\n"
                                     + "konfigurieren oder ausblenden." + "\n\n"
                                     + "● Die durchschnittliche Fehlquote dieser Klasse beträgt " + c + " %";

                        }

                        if (getcolumtag(e.ColumnIndex).Equals("ENDNOTE"))
                        {
                            sCaption = "Kalkulierte Endnote";

                            posX += getcolumnswidthsumme(e.ColumnIndex);

                            // The class-wide average of the computed final grades is turned into
                            // display text with the same getnotentext call used for area averages.
                            sNote = k.getnotentext(mainform.database.berechnungstabellen, k.leistungserfassung.endnote.durchschnittsendnote, true, true, "");

                            sMessage = "Diese Spalte gibt die errechneten Endnoten an, die sich aus den" + "\n"
                                     + "Durchschnittsnoten der einzelnen Leistungsbereiche ergeben." + "\n\n"
                                     + "Sie können diese Spalte in der Menüleiste unter \"Optionen\" ausblenden." + "\n\n"
                                     + "● Die durchschnittliche errechnete Endnote dieser Klasse ist: " + sNote;
                        }

                        if (getcolumtag(e.ColumnIndex).Equals("PAEDNOTE"))
                        {
                            sCaption = "Pädagogische Endnote";

                            posX += getcolumnswidthsumme(e.ColumnIndex);

                            // Same as for the computed final grade, but it reads the average of
                            // the teacher-assigned final grades.
                            sNote = k.getnotentext(mainform.database.berechnungstabellen, k.leistungserfassung.endnote.durchschnittspaedagogischeendnote, true, true, "");

                            sMessage = "Diese Spalte gibt die pädagogische Endnoten an, sofern welche vergeben wurden." + "\n\n"
                                     + "Sie können diese Spalte in der Menüleiste unter \"Optionen\" ausblenden." + "\n\n"
                                     + "● Die durchschnittliche päd. Endnote dieser Klasse ist: " + sNote;

                        }

                    }
                    else
                    {
                        // Outside the final-grade view, header hints need an existing area info
                        // for the open area and the showeintragungskommentar setting. Without
                        // either, sMessage stays empty and no hint appears.
                        if (k.getleistungsbereichsinfo(currentleistungsbereich) != null)
                        {

                            if (k.leistungserfassung.showeintragungskommentar)
                            {

                                //schueler-status
                                if (getcolumtag(e.ColumnIndex).Equals("FIRSTCOL"))
                                {
                                    sCaption = "Schülerstatus / Symbol";

                                    posX += getcolumnswidthsumme(e.ColumnIndex);

                                    sMessage = "Der Haken gibt an, ob der Schüler aktiv ist oder nicht." + "\n"
                                             + "Inaktive Schüler werden standardmäßig aus der Noten-" + "\n"
                                             + "sowie Fehlquotenberechnung herausgenommen." + "\n\n"
                                             + "Symbole können den einzelnen Schülern über einen" + "\n"
                                             + "Rechtsklick zugewiesen werden.";

                                    // The footnote marker "*" and its note are added only when the
                                    // class option that excludes inactive students from grading is
                                    // switched off.
                                    if (!k.optionen.notenberechnung.inaktiveschuelerdeaktivieren)
                                    {
                                        sMessage += "*\n\n*Diese Option wurde in den Einstellungen der Klassen-" + "\n"
                                                 + "verwaltung deaktiviert: Auch inaktive Schüler gehen aktuell" + "\n"
                                                 + "in die Noten- und Fehlquotenberechnung ein.";
                                    }

                                }

                                //durchschnittsnote
                                if (getcolumtag(e.ColumnIndex).Equals("*"))
                                {
                                    sCaption = "Durchschnittsnote";

                                    posX += getcolumnswidthsumme(e.ColumnIndex);

                                    // When the open area has linked areas, the hint lists each
                                    // name that getleistungsbereichverlinkungen returns as its own
                                    // bullet line. It also explains the bracketed and unbracketed
                                    // averages shown in this column.
                                    if (k.hasleistungsbereichverlinkungen(currentleistungsbereich, true))
                                    {
                                        sMessage = "Diese Spalte gibt die errechnete Durchschnittsnote an. Diese wird mit den" + "\n"
                                                 + "Durchschnittsnoten der folgenden Bereiche verrechnet:" + "\n";

                                        List<string> verlinkungen = new List<string>();
                                        verlinkungen = k.getleistungsbereichverlinkungen(currentleistungsbereich, true, true);

                                        for (int i = 0; i < verlinkungen.Count; i++)
                                        {
                                            sMessage += "● " + verlinkungen[i] + "\n";
                                        }

                                        sMessage += "\nDie Zahl außerhalb der eckigen Klammern gibt die verrechnete Durchschnittsnote" + "\n" +
                                                    "dieses Bereichs an; diese wird auch zur Ermittlung der Endnote verwendet." + "\n" +
                                                    "Die Zahl in den eckigen Klammern gibt die reine Durchschnittsnote des aktuellen" + "\n" +
                                                    "Leistungsbereichs an, ohne verrechnete Bereiche." + "\n\n" +
                                                    "Falls keine Eintragungen zum Verrechnen vorhanden sind, wird nur die" + "\n" +
                                                    "Durchschnittsnote des aktuellen Bereichs angezeigt.";

                                    }
                                    else
                                    {
                                        sMessage = "Diese Spalte gibt die errechnete Durchschnittsnote an.";

                                    }


                                }

                                //verrechnete Spalten
                                if (getcolumtag(e.ColumnIndex).IndexOf("VERRECHNUNG|") > -1)
                                {
                                    sCaption = "Verrechneter Leistungsbereich";

                                    sMessage = "";

                                    if (k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)) != null)
                                    {
                                        // A linked area counts as disabled when its weight is zero
                                        // or negative, or when it is excluded from grade
                                        // calculation. Only then does the "deaktiviert" text
                                        // appear instead of the override hint.
                                        if (k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)).gewichtung <= 0 ||
                                            !k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)).innotenberechnung)
                                        {
                                            //deaktiviert
                                            sMessage += "Der Leistungsbereich \"" + k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)).caption + "\" soll mit dem aktuell" + "\n"
                                                     + "geöffneten Leistungsbereich verrechnet werden, allerdings" + "\n"
                                                     + "wurde der Leistungsbereich deaktiviert." + "\n\n"
                                                     + "Sie können unter \"Leistungsbereiche bearbeiten\" einstellen," + "\n"
                                                     + "ob verrechnete Bereiche eingeblendet werden sollen." + "\n\n";

                                        }
                                        else
                                        {
                                            sMessage += "Der Leistungsbereich \"" + k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)).caption + "\" wird mit dem aktuellen" + "\n"
                                                     + "geöffneten Leistungsbereich verrechnet. Sie können" + "\n"
                                                     + "unter \"Leistungsbereiche bearbeiten\" einstellen, ob verrechnete" + "\n"
                                                     + "Bereiche eingeblendet werden sollen." + "\n\n"
                                                     + "● Geben Sie eine Note ein, um die automatisch errechnete Note zu überschreiben.";

                                        }

                                        if (!k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)).infehlquotenberechnung)
                                        {
                                            sMessage += "\n● Dieser Leistungsbereich geht nicht in die Berechnung der Fehlquote ein";
                                        }

                                        if (!common.isdecimalminvalue(k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)).durchschnittsnote))
                                        {
                                            sNote = k.getnotentext(mainform.database.berechnungstabellen, k.getleistungsbereichsinfo(getcolumntagverrechnung(e.ColumnIndex)).durchschnittsnote, true, true, "");

                                            sMessage += "\n● Die durchschnittliche Note dieses Leistungsbereichs ist: " + sNote;
                                        }

                                        // Linked and entry columns shift the hint 15 pixels left
                                        // of the value from getcolumnswidthsumme. Fixed columns
                                        // and area headers use the value unchanged.
                                        posX += getcolumnswidthsumme(e.ColumnIndex) - 15;
                                    }

                                }

                                // Header cells of single entry columns: the hint shows the entry
                                // comment, its flags, its weight, its average and any matching
                                // course-book text.
                                if (iscolumeintragung(e.ColumnIndex, false))
                                {
                                    // wccounted records that the column offset has already been
                                    // added to posX. Together with the empty-sMessage checks it
                                    // keeps the offset from being added more than once as further
                                    // sections are appended.
                                    bool wccounted = false;

                                    if (k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)) != null)
                                    {
                                        sCaption = "Informationen zur Eintragung";

                                        if (!string.IsNullOrEmpty(k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).kommentar.Trim()))
                                        {
                                            // The entry comment is limited to half the main
                                            // window's width. Unlike the area comment, it keeps
                                            // its line breaks as they are.
                                            sMessage = common.getshortenedstring(k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).kommentar.Trim(), mainform.Width / 2, mainform.Font, false) + "\n\n";

                                            posX += getcolumnswidthsumme(e.ColumnIndex) - 15;
                                            wccounted = true;
                                        }


                                        // Each exclusion flag adds its own bullet. The column
                                        // offset is added only if this is the first text in the
                                        // message.
                                        if (!k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).infehlquotenberechnung)
                                        {
                                            if (string.IsNullOrEmpty(sMessage))
                                            {
                                                posX += getcolumnswidthsumme(e.ColumnIndex) - 15;
                                            }

                                            sMessage += "● Diese Eintragung geht nicht in die Berechnung der Fehlquote ein.\n";
                                        }

                                        if (!k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).innotenberechnung)
                                        {
                                            if (string.IsNullOrEmpty(sMessage))
                                            {
                                                posX += getcolumnswidthsumme(e.ColumnIndex) - 15;
                                            }

                                            sMessage += "● Diese Eintragung geht nicht in die Berechnung der Endnote ein.\n";
                                        }
                                        else
                                        {
                                            // Only a weight other than 1 is mentioned. Example:
                                            // gewichtung 2 yields "● Abweichende Gewichtung: 2x".
                                            if (k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).gewichtung != 1)
                                            {
                                                sMessage += "● Abweichende Gewichtung: " + k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).gewichtung + "x";

                                                if (!wccounted)
                                                {
                                                    wccounted = true;

                                                    if (string.IsNullOrEmpty(sMessage))
                                                    {
                                                        posX += getcolumnswidthsumme(e.ColumnIndex) - 15;
                                                    }

                                                }

                                            }

                                        }
                                        // The average line is appended even when getnotentext
                                        // returns an empty string. The posX offset, however, is
                                        // added only for a non-empty note text.
                                        if (!common.isdecimalminvalue(k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).durchschnittsnote))
                                        {
                                            sNote = k.getnotentext(mainform.database.berechnungstabellen, k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).durchschnittsnote, true, true, "");


                                            if (!string.IsNullOrEmpty(sNote) && !wccounted)
                                            {
                                                wccounted = true;

                                                if (string.IsNullOrEmpty(sMessage))
                                                {
                                                    posX += getcolumnswidthsumme(e.ColumnIndex) - 15;
                                                }

                                            }

                                            sMessage += "\n● Die durchschnittliche Note dieser Eintragung ist: " + sNote;

                                        }

                                        //kursheft-eintrag
                                        for (int i = 0; i < k.kursheft.items.Count; i++)
                                        {
                                            if (!k.kursheft.items[i].iseinheit && string.Compare(k.kursheft.items[i].titel, k.geteintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)).caption, true) == 0)
                                            {
                                                // Existing text gets a blank line before the
                                                // course-book part. An empty message instead takes
                                                // the column offset now, unless it was already
                                                // added.
                                                if (!string.IsNullOrEmpty(sMessage))
                                                {
                                                    sMessage += System.Environment.NewLine + System.Environment.NewLine;
                                                }else if (!wccounted && string.IsNullOrEmpty(sMessage))
                                                {
                                                    posX += getcolumnswidthsumme(e.ColumnIndex) - 15;
                                                }

                                                sMessage += "\n● Kursheft-Eintrag:" + System.Environment.NewLine + common.getshortenedstring(common.rtftoplaintext(k.kursheft.items[i].text, 0), mainform.Width / 2, mainform.Font, true);

                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }

                    // Header hints also depend on the global showbaloontips option. SetToolTip
                    // registers the text on the grid before Show displays it at the computed
                    // position.
                    if (!string.IsNullOrEmpty(sMessage) && mainform.database.options.showbaloontips)
                    {
                        toolTip1.ToolTipTitle = sCaption;

                        toolTip1.SetToolTip(GridView, sMessage);
                        // Vertical position: cursor Y plus 2.5 header heights, rounded by
                        // Convert.ToInt16. Example: header height 22 gives an offset of 55; height
                        // 23 gives 57.5, which rounds to 58.
                        toolTip1.Show(sMessage, this, posX, pxPoint.Y + Convert.ToInt16(GridView.ColumnHeadersHeight * 2.5));
                    }

                    // Ends the header path. The code below indexes k.schueler with e.RowIndex and
                    // must never see -1.
                    return;

                }
                //Zellen 

                ClassSchueler s;
                // Grid rows map one-to-one to the class's student list. The bounds check above
                // makes this index valid.
                s = k.schueler[e.RowIndex];

                //column
                if (getcolumtag(e.ColumnIndex).Equals("SCHUELER") || getcolumtag(e.ColumnIndex).Equals("FIRSTCOL"))
                {
                    //schueler-kommentar
                    if (s.schuelerinfo.kommentar.Trim() != "")
                    {
                        sMessage += s.schuelerinfo.kommentar.Trim().Replace("\n", System.Environment.NewLine);
                    }

                    posX = getcolumnswidthsumme(e.ColumnIndex) - 15;

                    sCaption = "Kommentar:";

                }


                // Entry hints for ordinary columns are left out in the final-grade view, without
                // an open area and for the average column. The last test uses the tag of
                // GridView.CurrentCell (the selected cell), not of the hovered column.
                if (currentleistungsbereich != "ENDNOTE" && currentleistungsbereich != "" && !getcolumtag(e.ColumnIndex).Equals("*") && getcurrenteintragungsid().IndexOf("VERRECHNUNG|") == -1)
                {
                    // Caption and content appear only when the student has an entry in this
                    // column. The caption is the column header text.
                    if (s.haseintragung(currentleistungsbereich, getcolumtag(e.ColumnIndex)))
                    {
                        sCaption = GridView.Columns[e.ColumnIndex].HeaderText;

                        // sNote is reused here to hold the entry comment instead of a grade text.
                        sNote = s.geteintrag(currentleistungsbereich, getcolumtag(e.ColumnIndex)).kommentar;

                        if (!string.IsNullOrEmpty(sNote))
                        {
                            sMessage += "Kommentar:\n" + sNote.Replace("\n", System.Environment.NewLine);
                        }

                        posX += getcolumnswidthsumme(e.ColumnIndex);

                        // The "Markierungen:" heading is written only when a comment is already in
                        // the message. Without a comment, the flag bullets start right away.
                        if (s.hasmarkierungen(currentleistungsbereich, getcolumtag(e.ColumnIndex)) && !string.IsNullOrEmpty(sMessage))
                        {
                            sMessage += System.Environment.NewLine + System.Environment.NewLine + "Markierungen:" + System.Environment.NewLine;
                        }

                        // Each flag is tested on its own, so several markings can appear together,
                        // one per line.
                        if (s.isflagset(currentleistungsbereich, getcolumtag(e.ColumnIndex), "MRK_FEHLTERMIN"))
                        {
                            sMessage += "● Unentschuldigt gefehlt" + System.Environment.NewLine;
                        }
                        if (s.isflagset(currentleistungsbereich, getcolumtag(e.ColumnIndex), "MRK_FEHLTERMIN_ENTSCHULDIGT"))
                        {
                            sMessage += "● Entschuldigt gefehlt" + System.Environment.NewLine;
                        }
                        if (s.isflagset(currentleistungsbereich, getcolumtag(e.ColumnIndex), "MRK_HAVERGESSEN"))
                        {
                            sMessage += "● Hausaufgaben vergessen" + System.Environment.NewLine;
                        }
                        if (s.isflagset(currentleistungsbereich, getcolumtag(e.ColumnIndex), "MRK_VERSPAETET"))
                        {
                            sMessage += "● Schüler verspätet" + System.Environment.NewLine;
                        }
                        if (s.isflagset(currentleistungsbereich, getcolumtag(e.ColumnIndex), "MRK_USER"))
                        {
                            // The label for the user-defined marking comes from the database
                            // options, not from a fixed text.
                            sMessage += "● " + mainform.database.options.usermarkierung + System.Environment.NewLine;
                        }


                    }

                }


                // On linked-area columns, caption and message are reset, which discards the entry
                // text built above. Manual-grade and individual-weight notes are then added, and
                // both can appear together, separated by a blank line.
                if (currentleistungsbereich != "ENDNOTE")
                {
                    if (getcolumtag(e.ColumnIndex).IndexOf("VERRECHNUNG|") > -1)
                    {
                        posX += getcolumnswidthsumme(e.ColumnIndex) - 15;

                        sCaption = "";
                        sMessage = "";

                        //verrechnung wurde manuell veraendert
                        if (s.hasmanuellenote(getcolumntagverrechnung(e.ColumnIndex)))
                        {
                            sCaption = "Durchschnittsnote wird verändert";

                            sMessage = "Die automatisch errechnete Note wird" + System.Environment.NewLine +
                                "durch eine manuell eingegebene ersetzt.";
                        }

                        //verrechnung hat individuelle gewichtung
                        if (s.hasindividuellegewichtung(getcolumntagverrechnung(e.ColumnIndex), null))
                        {
                            if (string.IsNullOrEmpty(sCaption))
                            {
                                sCaption = "Durchschnittsnote wird verändert";
                            }

                            if (!string.IsNullOrEmpty(sMessage))
                            {
                                sMessage += System.Environment.NewLine + System.Environment.NewLine;
                            }

                            sMessage += "Für diesen Schüler gilt eine" + System.Environment.NewLine +
                                "individuelle Gewichtung." + System.Environment.NewLine +
                                "In den Schüler-Details können Sie" + System.Environment.NewLine +
                                "diese individuelle Gewichtung bearbeiten.";

                        }
                    }
                }


                //durchschnittsnote wurde manuell veraendert
                if (getcolumtag(e.ColumnIndex).Equals("*"))
                {

                    posX += getcolumnswidthsumme(e.ColumnIndex) - 15;

                    sCaption = "";
                    sMessage = "";

                    if (s.hasmanuellenote(currentleistungsbereich))
                    {
                        sCaption = "Durchschnittsnote wird verändert";

                        sMessage = "Die automatisch errechnete Note wird" + System.Environment.NewLine +
                            "durch eine manuell eingegebene ersetzt." + System.Environment.NewLine +
                            "In der Endnoten-Ansicht können" + System.Environment.NewLine +
                            "Sie die manuelle Note bearbeiten.";
                    }

                    //durchschnittsnote hat individuelle gewichtung
                    if (s.hasindividuellegewichtung(currentleistungsbereich, null))
                    {

                        if (string.IsNullOrEmpty(sCaption))
                        {
                            sCaption = "Durchschnittsnote wird verändert";
                        }

                        if (!string.IsNullOrEmpty(sMessage))
                        {
                            sMessage += System.Environment.NewLine + System.Environment.NewLine;
                        }

                        sMessage += "Für diesen Schüler gilt eine" + System.Environment.NewLine +
                            "individuelle Gewichtung." + System.Environment.NewLine +
                            "In den Schüler-Details können Sie" + System.Environment.NewLine +
                            "diese individuelle Gewichtung bearbeiten.";

                    }
                }

                // In the final-grade view each column tag is an area id, so hasmanuellenote checks
                // for a manual grade in that area. If there is none, text from the name-column
                // branch stays in place.
                if (currentleistungsbereich.Equals("ENDNOTE"))
                {
                    posX += getcolumnswidthsumme(e.ColumnIndex) - 15;

                    if (s.hasmanuellenote(getcolumtag(e.ColumnIndex)))
                    {
                        sCaption = "Manuelle Note";

                        sMessage = "Die automatisch errechnete Note" + System.Environment.NewLine +
                        "wurde durch eine manuelle ersetzt.";
                    }
                }


                // Data-cell hints depend only on the class setting showeintragungskommentar. An
                // empty message simply hides any hint that is still showing.
                if (!string.IsNullOrEmpty(sMessage))
                {
                    if (toolTip1.Active)
                    {
                        toolTip1.Hide(this);
                    }

                    if (k.leistungserfassung.showeintragungskommentar)
                    {
                        toolTip1.ToolTipTitle = sCaption;

                        toolTip1.SetToolTip(GridView, sMessage);
                        // Uses the same positioning rule as header hints: posX across, cursor Y
                        // plus 2.5 header heights down.
                        toolTip1.Show(sMessage, this, posX, pxPoint.Y + Convert.ToInt16(GridView.ColumnHeadersHeight * 2.5));
                    }
                }
                else
                {
                    if (toolTip1.Active)
                    {
                        toolTip1.Hide(this);
                    }
                }

            }
            catch (Exception ex)
            {
                // The log entry holds only the exception message. The handler returns normally and
                // no hint is shown.
                mainform.addtolog("Leistungserfassung: CellMouseEnter: ERROR " + ex.Message, false);
            }
        }

        /// <summary>
        /// Leaving any cell hides the hint, so it never lingers over the next cell.
        /// </summary>
        private void GridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (toolTip1.Active)
            {
                toolTip1.Hide(this);
            }

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates several entries at once from the names returned by the multi-entry dialog. Empty
        /// areas and the final-grade view are refused with a notice, and so are a cancelled dialog,
        /// a null list or an invalid class index.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (currentleistungsbereich == "" || currentleistungsbereich == "ENDNOTE")
            {

                MessageBox.Show(this, "In diesem Bereich können keine Eintragungen eingefügt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }

            List<string> dlglist = null;

            // showeintragungsdlg returns false when nothing should be created. dlglist is only
            // filled through the out parameter.
            if (!mainform.frmcreatemultipleeintragungen.showeintragungsdlg(out dlglist))
            {
                return;
            }

            if (dlglist == null)
            {
                return;
            }

            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return;
            }

            if (mainform.klassen.Count == 0)
            {
                return;
            }

            ClassKlasse k;
            k = mainform.klassen[mainform.currentklassenidx];

            if (k.leistungserfassung.leistungsbereiche.Count == 0)
            {
                return;
            }

            // The cap counts the entries that already exist in the open area. Example: if
            // maxeintragungencount is 100 and the area holds 100 entries, a notice appears and
            // nothing is created.
            if (k.getleistungsbereichsinfo(currentleistungsbereich).eintragungen.Count >= ClassKlasse.maxeintragungencount)
            {

                MessageBox.Show(this, "Es können höchstens " + ClassKlasse.maxeintragungencount + " Eintragungen pro Leistungsbereich erstellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }

            // The method name is stored in debuginfo and used as the label of the undo point. That
            // undo point is saved before any entry is created.
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;

            mainform.saveundopoint(mainform.debuginfo);

            try
            {

                if (dlglist.Count > 0)
                {

                    string sLog = "";

                    for (int i = 0; i < dlglist.Count; i++)
                    {
                        sLog = sLog + dlglist[i] + "\n";
                    }

                    // All names are passed to createeintragung in one call. The second argument
                    // takes the dialog's auto-size checkbox.
                    createeintragung(dlglist, mainform.frmcreatemultipleeintragungen.checkBox_autosize.Checked, "");

                    dlglist.Clear();

                }


            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: Eintragungen erstellen: ERROR " + ex.Message, false);
            }


        }

        /// <summary>
        /// Creates one new entry per clipboard column and writes each clipboard row into the
        /// student at the same index. It can also add students first when the clipboard has more
        /// rows than the grid.
        /// </summary>
        private void ausZwischenablageEinfügenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (currentleistungsbereich == "" || currentleistungsbereich == "ENDNOTE")
            {

                MessageBox.Show(this, "In diesem Bereich können keine Eintragungen eingefügt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }

            if (mainform.currentklassenidx < 0 || mainform.currentklassenidx >= mainform.klassen.Count)
            {
                return;
            }

            ClassKlasse k;
            k = mainform.klassen[mainform.currentklassenidx];

            // geteintragungenfromclipbrd fills the paste form's datagrid. A false result or a grid
            // without columns stops the paste before the undo point is saved.
            if (!mainform.frmpasteclipbrd.geteintragungenfromclipbrd())
            {
                return;
            }

            //hat clipboard daten

            if (mainform.frmpasteclipbrd.datagrid.Columns.Count == 0)
            {
                return;
            }

            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;

            mainform.saveundopoint(mainform.debuginfo);

            try
            {

                List<string> dlglist = new List<string>();


                if (!mainform.frmpasteclipbrd.checkBox_onlyusefirstrow.Checked)
                {
                    // Students are added only when all rows are used and the paste form asks for
                    // it. The loop runs (clipboard rows - grid rows) + 1 times. Example: 30
                    // clipboard rows and 28 grid rows add 3 students.
                    if (mainform.frmpasteclipbrd.checkBox_addschueler.Checked && mainform.frmpasteclipbrd.datagrid.Rows.Count > GridView.Rows.Count)
                    {
                        for (int i = 0; i < (mainform.frmpasteclipbrd.datagrid.Rows.Count - GridView.Rows.Count) + 1; i++)
                        {
                            k.addnewschueler(mainform, "Name, Vorname", "");
                        }
                    }
                }

                //eintragungen erstellen
                string sLastNewId;
                string sFlag;

                sLastNewId = "";
                sFlag = "";

                //für jede datagird-spalte eine neue LB-spalte erstellen
                for (int i = mainform.frmpasteclipbrd.datagrid.Columns.Count - 1; i > -1; i--)
                {
                    dlglist.Add(mainform.frmpasteclipbrd.datagrid.Columns[i].HeaderText);
                    sLastNewId = createeintragung(dlglist, true, "");
                    dlglist.Clear();

                    if (!mainform.frmpasteclipbrd.checkBox_onlyusefirstrow.Checked)
                    {
                        //für jede spalte einlesen
                        for (int rowidx = 0; rowidx < mainform.frmpasteclipbrd.datagrid.Rows.Count; rowidx++)
                        {
                            // sFlag is reset for each row so a marking from the previous row does
                            // not carry over.
                            sFlag = "";

                            // With data source index 2, attendance values are turned into
                            // markings. "f" or "-f-" becomes MRK_FEHLTERMIN and "e" or "-e-"
                            // becomes MRK_FEHLTERMIN_ENTSCHULDIGT, and the cell value is cleared
                            // so only the flag is stored.
                            if (mainform.frmpasteclipbrd.comboBox_datenquelle.SelectedIndex == 2)
                            {
                                //anwesenheit
                                if (mainform.frmpasteclipbrd.datagrid[i, rowidx].Value.Equals("f") || mainform.frmpasteclipbrd.datagrid[i, rowidx].Value.Equals("-f-"))
                                {
                                    mainform.frmpasteclipbrd.datagrid[i, rowidx].Value = "";
                                    sFlag = "MRK_FEHLTERMIN";
                                }
                                if (mainform.frmpasteclipbrd.datagrid[i, rowidx].Value.Equals("e") || mainform.frmpasteclipbrd.datagrid[i, rowidx].Value.Equals("-e-"))
                                {
                                    mainform.frmpasteclipbrd.datagrid[i, rowidx].Value = "";
                                    sFlag = "MRK_FEHLTERMIN_ENTSCHULDIGT";
                                }
                            }


                            // Clipboard rows beyond the student list are skipped. This happens,
                            // for example, when adding students was not requested.
                            if (rowidx < k.schueler.Count)
                            {
                                k.schueler[rowidx].editeintrag(currentleistungsbereich, sLastNewId, true, mainform.frmpasteclipbrd.datagrid[i, rowidx].Value.ToString(), "", sFlag, true, null, false, false);
                            }

                        }
                    }

                }

                dlglist.Clear();

                // Grades are recalculated once after all columns are written. The grid is then
                // reloaded and the selection moved to the student's cell in the newest entry.
                k.berechnenoten(mainform.database.berechnungstabellen, -1);

                loadleistungen(false);
                jumpto(getcurrentschueleridx(), sLastNewId);

            }
            catch (Exception ex)
            {
                mainform.addtolog("Leistungserfassung: PasteFromClipboard: ERROR " + ex.Message, false);
            }


        }

        /// <summary>
        /// Returns the selected grid row as a student index. Returns -1 when no cell is selected,
        /// the class index is invalid or the row lies outside the student list.
        /// </summary>
        private int getcurrentschueleridx()
        {
            if (GridView.CurrentCell == null)
            {
                return -1;
            }

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                ClassKlasse k = mainform.klassen[mainform.currentklassenidx];

                if (GridView.CurrentCell.RowIndex < 0 || GridView.CurrentCell.RowIndex >= k.schueler.Count)
                {
                    return -1;
                }

                return GridView.CurrentCell.RowIndex;

            }

            return -1;

        }

        /// <summary>
        /// Returns the column tag of the selected cell. Returns "" when no cell is selected or the
        /// class index is invalid.
        /// </summary>
        private string getcurrenteintragungsid()
        {
            if (GridView.CurrentCell == null)
            {
                return "";
            }

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                return getcolumtag(GridView.CurrentCell.ColumnIndex);


            }

            return "";

        }


        /// <summary>
        /// Returns true only when the selected column has an entry in the open area and that entry
        /// is marked as a separator. Every other case returns false.
        /// </summary>
        private bool iscurrentcolumnseparator()
        {
            if (GridView.CurrentCell == null)
            {
                return false;
            }

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                ClassKlasse k = mainform.klassen[mainform.currentklassenidx];

                if (k.geteintragung(currentleistungsbereich, getcolumtag(GridView.CurrentCell.ColumnIndex)) != null)
                {
                    return k.geteintragung(currentleistungsbereich, getcolumtag(GridView.CurrentCell.ColumnIndex)).separator;
                }

            }

            return false;
        }

        /// <summary>
        /// Maps the selected column to an entry index by adding 3, and checks the result against
        /// the open area's entry count. Example: column 2 gives 5, which is returned only if the
        /// area holds at least 6 entries; otherwise -1.
        /// </summary>
        private int getcurrenteintragungsidx()
        {
            if (GridView.CurrentCell == null)
            {
                return -1;
            }

            if (mainform.currentklassenidx >= 0 && mainform.currentklassenidx < mainform.klassen.Count)
            {
                ClassKlasse k = mainform.klassen[mainform.currentklassenidx];

                if (k.getleistungsbereichsinfo(currentleistungsbereich) == null)
                {
                    return -1;
                }

                if (GridView.CurrentCell.ColumnIndex < 0 || GridView.CurrentCell.ColumnIndex + 3 >= k.getleistungsbereichsinfo(currentleistungsbereich).eintragungen.Count)
                {
                    return -1;
                }

                return GridView.CurrentCell.ColumnIndex + 3;

            }

            return -1;

        }

        /// <summary>
        /// Adds students from the clipboard. A result above -1 is the new row, and the grid is
        /// reloaded there with the same entry column still selected.
        /// </summary>
        private void ausZwischenablageEinfügenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (currentleistungsbereich == "")
            {

                MessageBox.Show(this, "Es wurde kein Leistungsbereich ausgewählt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }

            int newrow = mainform.addschueler_fromclipboard(-1);

            if (newrow > -1)
            {
                loadleistungen(false);
                jumpto(newrow, getcurrenteintragungsid());
            }


        }



        #endregion

        private void toolStripDropDownButton5_ButtonClick(object sender, EventArgs e)
        {
            addschueler();
        }

        /// <summary>
        /// mainform adds the student and returns the new row index, or -1. Instead of a full
        /// reload, one grid row is appended and the selection moves to it.
        /// </summary>
        public void addschueler()
        {

            int newrow = mainform.addschueler(null, -1);

            if (newrow > -1)
            {
                int icell = 0;


                GridView.Rows.Add(1);

                if (GridView.CurrentCell != null)
                {
                    icell = GridView.CurrentCell.ColumnIndex;
                }

                try
                {
                    // Keeps the column of the previous selection. If that cell cannot be selected,
                    // the error is ignored and the selection does not change.
                    GridView.CurrentCell = GridView[icell, newrow];
                }
                catch
                {
                }

                // lastcell is updated from the grid's actual current cell, so it is correct even
                // when the move above failed.
                lastcell = GridView.CurrentCell;

                setmenubuttons();

                GridView.Refresh();


            }
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            int newrows = 0;

            // addschueler_multiple reports through newrows how many students were added, and the
            // grid gains that many rows at the end.
            mainform.addschueler_multiple(out newrows, false, -1);

            if (newrows > 0)
            {
                GridView.Rows.Add(newrows);

                int icell = 0;

                if (GridView.CurrentCell != null)
                {
                    icell = GridView.CurrentCell.ColumnIndex;
                }

                try
                {
                    // The selection moves to the last grid row, which holds the last added
                    // student, in the previously selected column.
                    GridView.CurrentCell = GridView[icell, GridView.Rows.Count - 1];
                }
                catch
                {
                }

                lastcell = GridView.CurrentCell;

                GridView.Refresh();

                setmenubuttons();
            }


        }


        private void GridView_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {

        }



        private void kommentarBearbeitenToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            setcellkommentar();
        }

        private void kommentarBearbeitenToolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        private void kommentarBearbeitenToolStripMenuItem2_Click_1(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the drop-down open after an item click so several items can be toggled in a row.
        /// Other close reasons still close it.
        /// </summary>
        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
                 e.Cancel = true;
        }

        private void GridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
    }

}

/*
 * Holds one school class in memory: its name and id, its students, its grading areas
 * (Leistungsbereiche) with their column entries, its user lists, its course log, its seating plan
 * and photo, and its per-class options. Most methods find an area, entry or list either by list
 * index or by string id, then edit the shared lists directly. Each entry defined here has a
 * matching record in each ClassSchueler, so adding, copying, moving or removing an entry also
 * walks the students. Grades are computed through berechnenoten: each student first computes its
 * own grades, then class averages are derived per entry, per area and for the final grade. Display
 * helpers turn numeric grades into text and colours through the selected Berechnungstabelle, and
 * getschuelerprotokoll lays out a report bitmap for one student in two passes, measuring first and
 * then drawing.
 */
using System;
using System.Net.Mail;
using System.DirectoryServices;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

#pragma warning disable 162,168,219,1584,1591,1685,1570

namespace Notenverwaltung2014
{
  /// <summary>
  /// Klassendefinition der Klasse KLASSE.
  /// </summary>
  public class ClassKlasse
  {
    
    /// <summary>
    /// Display name. The constructor cuts it to maxklassennamenlength characters; copyme assigns
    /// the new name as given.
    /// </summary>
    public string name;
    /// <summary>
    /// Set from common.getnewid in the constructor. copyme copies it, so a copied class carries the
    /// same id as its source.
    /// </summary>
    public string klassenid;
    public ClassCurrentBereich currentbereich;
    public Information information;
    public Optionen optionen;
    /// <summary>
    /// Struct field. Members are written through the field itself, as in
    /// this.leistungserfassung.endnote.options = ..., which changes the stored value. Reading the
    /// struct into a local variable first would change only that copy. The same holds for
    /// information, optionen, userdata and messages.
    /// </summary>
    public Leistungserfassung leistungserfassung;
    public UserData userdata;
    /// <summary>
    /// Students of this class. Each student stores its own values keyed by bereichsid and
    /// eintragungsid, so the definitions in leistungserfassung and eigenelisten must stay in step
    /// with these objects.
    /// </summary>
    public List<ClassSchueler> schueler;
    public SitzPlan sitzplan;
    public Kursheft kursheft;
    public List<EigeneListe> eigenelisten;
    public Messages messages;
    /// <summary>
    /// Raw navigation state that getnicebereichsname reads. _currentflags holds a sub-key whose
    /// meaning depends on _currentbereich: a bereichsid, a list id, a course-log index or a view
    /// name.
    /// </summary>
    public string _currentbereich;
    public string _currentflags;
    public string notes;
    
    /// <summary>
    /// Helper instance used for new ids, option strings, decimal.MinValue checks, text shortening
    /// and list and rectangle copies.
    /// </summary>
    Common common = new Common();
    
    /// <summary>
    /// Upper clamp for column widths in pixels. It is used by seteintragungswidth,
    /// addeigenelisteneintrag and the two caption-width methods.
    /// </summary>
    public static int eintragungswidth_max = 200;
    /// <summary>
    /// Lower clamp, derived as a tenth of the maximum: 200 / 10 = 20 pixels. Static fields
    /// initialise in textual order, so changing eintragungswidth_max also moves this minimum.
    /// </summary>
    public static int eintragungswidth_min = Convert.ToInt16(ClassKlasse.eintragungswidth_max / 10);
    /// <summary>
    /// Width given to a column when neither a width nor a caption is supplied. New user-list
    /// entries also start with it.
    /// </summary>
    public static int eintragungswidth_default = 40;
    public static int eintragungsheight_default = 42;
    /// <summary>
    /// Maximum number of entries per area and per user list. Once it is reached, editeintragung and
    /// addeigenelisteneintrag return an empty id.
    /// </summary>
    public static int maxeintragungencount = 150;
    /// <summary>
    /// Once the class has this many students, addnewschueler refuses to add more.
    /// </summary>
    public static int maxschuelercount = 50;
    /// <summary>
    /// Limit on all course-log items together, unit headers and plain items alike.
    /// </summary>
    public static int maxkursheftitems = 200;
    public static int maxklassennamenlength = 15;

    //create new class
    public ClassKlasse(string newname = "Neue Klasse", string _imagename = "klassensymbol1") {
      // Longer names are cut: a 20-character name keeps its first 15 characters.
      if (newname.Length > maxklassennamenlength) {
        this.name = newname.Substring(0, maxklassennamenlength);
      } else {
        this.name = newname;
      }
      this.currentbereich = new ClassCurrentBereich("", "");
      // userdata and messages are struct fields, so their members can be assigned directly without
      // creating an object first.
      this.userdata.currenteigeneliste = "";
      this.userdata.currentleistungsbereich = "";
      this.notes = "Hier können Sie allgemeine Notizen im Kursheft dieser Klasse ablegen.";
      this.messages.BerechnungstabellenHinweisbeiVorhandenenEintragungen = false;
      this.messages.BerechnungsmodusHinweisbeiVorhandenenEintragungen = false;

      // Display defaults: the class icon name, header size 100 by the default entry height of 42,
      // and a red-quote threshold of 0.
      this.optionen.darstellung.imagename = _imagename;
      this.optionen.darstellung.initialheadersize_height = eintragungsheight_default;
      this.optionen.darstellung.initialheadersize_width = 100;
      this.optionen.darstellung.rotefehlquote = 0;
      
      // Index 0 selects the first Berechnungstabelle. createdefaultdata uses the same index to
      // choose the caption Klausur instead of Klassenarbeit.
      this.optionen.notenberechnung.berechnungstabellenidx = 0;
      this.optionen.notenberechnung.fehlquotenurunentschuldigt = true;
      // While this flag is set, inactive students are left out of the class averages in
      // berecheeintragungmittelwert, berechnebereichdurchschnittswert, berechnenoten and
      // getdurchschnittlichefehlquote.
      this.optionen.notenberechnung.inaktiveschuelerdeaktivieren = true;
      
      // Starts with three labels wrapped in pipes. copyme replaces this list with a clone.
      this.information.interna = new List<string>() {"|Tutor|", "|Kurssprecher|", "|Stellvertreter|"};
      this.information.fach = "";
      this.information.mailingliste = "";
      this.information.kommentar = "";
      this.information.schule = "";
      this.information.raum = "";
      this.information.lg = "";
      this.information.tools.beamer = false;
      this.information.tools.internet = false;
      this.information.tools.ohp = false;
      this.information.tools.smartboard = false;
      this.information.tools.computer = false;
      this.information.unterrichtszeit = new List<Unterrichtszeit>();
      Unterrichtszeit uz;
      // Builds six inactive weekday slots numbered 0 to 5, Monday to Saturday, with both times at
      // 00:00. unterrichtheute relies on this day numbering.
      for (int i = 0; i < 6; i++) {
        //0=montag, 1=dienstag, ... 5=samstag
        uz = new Unterrichtszeit();
        uz.day = i;
        uz.aktiv = false;
        uz.starttime = "00:00";
        uz.endtime = "00:00";
        this.information.unterrichtszeit.Add(uz);
      }
      
      this.leistungserfassung.leistungsbereiche = new List<Leistungsbereich>();
      this.leistungserfassung.endnote.kommentar = "Dies ist die Endnotenansicht. Hier werden die Endnoten der einzelnen Leistungsbereiche verrechnet und in der kalkulierten Endnote ausgedrückt. Sie können die Endnoten der einzelnen Leistungsbereiche durch manuelle Noten ersetzen.";
      this.leistungserfassung.endnote.kommentarpanelvisible = true;
      // The final-grade header takes the class default width with a fixed height of 50.
      this.leistungserfassung.endnote.headersize = new Size(this.optionen.darstellung.initialheadersize_width, 50);
      // decimal.MinValue marks "no value" across this class. common.isdecimalminvalue tests for
      // it, and berechnenoten overwrites these two averages once grades exist.
      this.leistungserfassung.endnote.durchschnittsendnote = decimal.MinValue;
      this.leistungserfassung.endnote.durchschnittspaedagogischeendnote = decimal.MinValue;

      this.leistungserfassung.schuelercolwidth = 150;
      this.leistungserfassung.firstcolwidth = 70;
      this.leistungserfassung.showeintragungskommentar = true;
      
      // Mode 1 makes getfqcaption return the plain caption Fehlquote.
      this.leistungserfassung.endnote.modusfqspalte = 1;
      this.leistungserfassung.endnote.options = "";
      // The column options are kept as one string that common.setoption updates. Each call returns
      // the new string, so it is assigned back every time. Four final-grade columns are switched
      // on here.
      this.leistungserfassung.endnote.options = common.setoption(this.leistungserfassung.endnote.options, "COL_ENDNOTE", true);
      this.leistungserfassung.endnote.options = common.setoption(this.leistungserfassung.endnote.options, "COL_PAEDNOTE", true);
      this.leistungserfassung.endnote.options = common.setoption(this.leistungserfassung.endnote.options, "COL_FREITEXT", true);
      this.leistungserfassung.endnote.options = common.setoption(this.leistungserfassung.endnote.options, "COL_FQ", true);
      
      this.kursheft = new Kursheft();
      this.eigenelisten = new List<EigeneListe>();
      sitzplan = new SitzPlan();
      this.schueler = new List<ClassSchueler>();
      
      // The id is drawn last, after all members are initialised.
      this.klassenid = common.getnewid();
    }
    //------------------------------------------------
    
    public bool showallhiddenentries(string leistungsbereichsid) {
      if (string.IsNullOrEmpty(leistungsbereichsid)) { return false; }
      bool oneitemisvisible = false;
      if (this.getleistungsbereichsinfo(leistungsbereichsid) != null) {
        for (int i = 0; i < this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen.Count; i++) {
          this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].visible = true;
          oneitemisvisible = true;
        }
      }
      return oneitemisvisible;
    }
    
    /// <summary>
    /// Maps endnote.modusfqspalte to the header of the absence column: 0 shows the quote with
    /// counts, 1 the plain quote, 2 missed dates with f/e counts, and 3 unexcused missed dates. Any
    /// other value falls back to Fehlquote. The \n splits the header into two rows.
    /// </summary>
    public string getfqcaption() {
      if (this.leistungserfassung.endnote.modusfqspalte == 0) { return "Fehlquote\n(FQ [f / e])"; }
      if (this.leistungserfassung.endnote.modusfqspalte == 1) { return "Fehlquote"; }
      if (this.leistungserfassung.endnote.modusfqspalte == 2) { return "Fehltermine\n[f / e]"; }
      if (this.leistungserfassung.endnote.modusfqspalte == 3) { return "Unentsch.\nFehltermine"; }
      return "Fehlquote";
    }
    /// <summary>
    /// Collects the hidden entries of one area, in list order, in the chosen format. An
    /// unrecognised format yields an empty list.
    /// </summary>
    public List<string> gethiddenentries(Form mainform, string leistungsbereichsid, string resultformat = "ID") {
      //resultformat = "ID" ... returns eintragungsids (used for print)
      //resultformat = "CAPTION" ... returns eintragungs captions
      //resultformat = "CAPTION_AND_COMMENT" ... returns eintragungs captions + comments
      List<string> hiddenentries = new List<string>();
      // An empty id or an unknown area return an empty list rather than null, so callers can
      // iterate the result without checking it.
      if (string.IsNullOrEmpty(leistungsbereichsid)) { return hiddenentries; }
      string tmp = "";
      if (this.getleistungsbereichsinfo(leistungsbereichsid) != null) {
        for (int i = 0; i < this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen.Count; i++) {
          if (!this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].visible) {
            if (resultformat.Equals("ID")) { hiddenentries.Add(this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].id); }
            if (resultformat.Equals("CAPTION")) { hiddenentries.Add("● " + this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].caption); }
            if (resultformat.Equals("CAPTION_AND_COMMENT")) {
              // Captions get a bullet prefix so the result can be shown directly as a list.
              tmp = "● " + this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].caption;
              if (!string.IsNullOrEmpty(this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].kommentar)) {
                // The comment is shortened to fit about a quarter of the main form's width in the
                // form's font, then wrapped in parentheses after the caption.
                tmp = tmp + " (" + common.getshortenedstring(this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].kommentar + ")", mainform.Width / 4, mainform.Font, false) + ")";
              }
              hiddenentries.Add(tmp);
            }
          }
        }
      } else {
        return hiddenentries;
      }
      return hiddenentries;
    }
    /// <summary>
    /// Returns true as soon as one entry of the area is hidden. An empty id or an unknown area give
    /// false.
    /// </summary>
    public bool hashiddenentries(string leistungsbereichsid) {
      if (string.IsNullOrEmpty(leistungsbereichsid)) { return false; }
      if (this.getleistungsbereichsinfo(leistungsbereichsid) != null) {
        for (int i = 0; i < this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen.Count; i++) {
          if (!this.getleistungsbereichsinfo(leistungsbereichsid).eintragungen[i].visible) {
            return true;
          }
        }
      } else {
        return false;
      }
      return false;
    }
    /// <summary>
    /// Returns the slot at that index, or null for any index outside 0..Count-1.
    /// </summary>
    public Unterrichtszeit getunterrichtszeit(int idx) {
      if (idx < 0 || idx >= this.information.unterrichtszeit.Count) { return null; }
      return this.information.unterrichtszeit[idx];
    }
    /// <summary>
    /// Joins the active weekday slots as "day (start - end)". A ", " follows a slot only when some
    /// later slot is also active, so the text never ends in a comma: with Monday and Wednesday
    /// active there is exactly one separator between them.
    /// </summary>
    public string getunterrichtszeitsummary(bool showmsg = false) {
      string dummy = "";
      // No slots at all, or no active slot, give an empty string, or the text (k.A.) when showmsg
      // is set.
      if (this.information.unterrichtszeit.Count == 0) { if (showmsg) { return "(k.A.)"; } return ""; }
      dummy = "";
      for (int i = 0; i < this.information.unterrichtszeit.Count; i++) {
        if (this.information.unterrichtszeit[i].aktiv) {
          dummy = dummy + common.inttoday(this.information.unterrichtszeit[i].day, true) + " (" + this.information.unterrichtszeit[i].starttime + " - " + this.information.unterrichtszeit[i].endtime + ")";
          for (int j = i + 1; j < this.information.unterrichtszeit.Count; j++) {
            if (this.information.unterrichtszeit[j].aktiv) {
              dummy += ", ";
              break;
            }
          }
        }
      }
      if (string.IsNullOrEmpty(dummy) && showmsg) { return "(k.A.)"; }
      return dummy;
    }
    /// <summary>
    /// Returns the distinct, trimmed, non-blank course names of all students, sorted. For example,
    /// students in courses " b", "a" and "b" give the list a, b.
    /// </summary>
    public List<string> getkurse() {
      List<string> list = new List<string>();
      if (this.schueler.Count == 0) { return list; }
      for (int i = 0; i < this.schueler.Count; i++) {
        if (!string.IsNullOrEmpty(this.schueler[i].schuelerinfo.kurs.Trim())) {
          list.Add(this.schueler[i].schuelerinfo.kurs.Trim());
        }
      }
      if (list.Count > 0) {
        List<string> retlist = new List<string>();
        retlist = list.Distinct().ToList();
        retlist.Sort();
        return retlist;
      }
      return list;
    }
    /// <summary>
    /// Rotates or flips the class photo in place. Returns false when there is no photo or when
    /// RotateFlip throws.
    /// </summary>
    public bool rotateklassenfoto(RotateFlipType rotateFlipType) {
      if (this.sitzplan.klassenfoto == null) { return false; }
      try {
        this.sitzplan.klassenfoto.RotateFlip(rotateFlipType);
      } catch {
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// Rounding settings taken from the selected Berechnungstabelle: the number of decimal places
    /// the averaging methods round to, and the abrunden flag.
    /// </summary>
    public struct Berechnungsinfo {
      public int nachkommastellen;
      public bool abrunden;
    }
    /// <summary>
    /// Returns the rounding settings of the table selected by berechnungstabellenidx. With no
    /// tables, or an index out of range, it falls back to 0 places and abrunden false, so averages
    /// are then rounded to whole numbers.
    /// </summary>
    public Berechnungsinfo getberechnungsinfo(List<ClassDatabase.Berechnungstabelle> berechnungstabellen) {
      //used to return current rounding/decimalplaces options
      Berechnungsinfo info;
      info.abrunden = false;
      info.nachkommastellen = 0;
      if (berechnungstabellen.Count == 0 || this.optionen.notenberechnung.berechnungstabellenidx < 0 || this.optionen.notenberechnung.berechnungstabellenidx >= berechnungstabellen.Count) { return info; }
      info.abrunden = berechnungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].abrunden;
      info.nachkommastellen = berechnungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].nachkommastellen;
      return info;
    }
    
    /// <summary>
    /// Returns true when this item's rectangle fully contains another item's rectangle.
    /// Rectangle.Contains tests containment, so items that only intersect give false, as does an
    /// item lying inside another one. An invalid index or an empty plan also give false.
    /// </summary>
    public bool overlapsitzplanitems(int itemno) {
      if (itemno < 0 || itemno >= this.sitzplan.sitzplanitems.Count || this.sitzplan.sitzplanitems.Count == 0) { return false; }
      for (int i = 0; i < this.sitzplan.sitzplanitems.Count; i++) {
        if (i != itemno) {
          if (this.sitzplan.sitzplanitems[itemno].drawrect.Contains(this.sitzplan.sitzplanitems[i].drawrect)) {
            return true;
          }
        }
      }
      return false;
    }
    public void movesitzplanitemup(int itemno) {
      //bumps sitzplanitem to the beginning of the list (because items on the end of the list will be painted on top of the items at the beginning)
      if (itemno < 0 || itemno >= this.sitzplan.sitzplanitems.Count || this.sitzplan.sitzplanitems.Count == 0) { return; }
      // A new SitzPlanItem is filled field by field before the old one is removed. Index 0 then
      // holds a different object, so references held elsewhere to the old item no longer point
      // into the list.
      SitzPlanItem fitem = new SitzPlanItem();
      fitem.caption = this.sitzplan.sitzplanitems[itemno].caption;
      fitem.drawrect = this.sitzplan.sitzplanitems[itemno].drawrect;
      fitem.fillcolor = this.sitzplan.sitzplanitems[itemno].fillcolor;
      fitem.linecolor = this.sitzplan.sitzplanitems[itemno].linecolor;
      fitem.schueleridx = this.sitzplan.sitzplanitems[itemno].schueleridx;
      fitem.selected = this.sitzplan.sitzplanitems[itemno].selected;
      this.sitzplan.sitzplanitems.RemoveAt(itemno);
      this.sitzplan.sitzplanitems.Insert(0, fitem);
      return;
    }
    /// <summary>
    /// Takes an area index or a bereichsid and counts that area's entries flagged
    /// innotenberechnung, using geteintragungsliste. An unknown id, or an index of -1 or past the
    /// end, gives 0.
    /// </summary>
    public int getactiveeintragungen(object _bereichsidxorid) {
      int bereichsidx = -1;
      if (_bereichsidxorid is int) { bereichsidx = (int)_bereichsidxorid; }
      if (_bereichsidxorid is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals((string)_bereichsidxorid)) {
            bereichsidx = i;
            break;
          }
        }
      }
      if (bereichsidx >= this.leistungserfassung.leistungsbereiche.Count || bereichsidx == -1) { return 0; }
      // The original argument is passed on, not the resolved index; geteintragungsliste resolves
      // it again in the same way.
      return this.geteintragungsliste(_bereichsidxorid, true).Count;
    }
    /// <summary>
    /// Replaces the area list with four defaults, created in this order: oral, additional, written
    /// and prior grades. editleistungsbereich appends each one, so they keep this order. The oral
    /// area gets one entry captioned with today's date in the database's date format, the written
    /// area one entry, and the prior-grade area one entry named Vornote.
    /// </summary>
    public void createdefaultdata(Form1 mainform, bool addschueler) {
      // Clear drops only the area definitions. The students' stored values and grade slots are not
      // touched here.
      this.leistungserfassung.leistungsbereiche.Clear();
      string bereichsid = "";
      // Arguments in order: caption, no image, no id (so a new area is created), weight 1, no
      // comment, counted for grades, counted for the absence quote, no forced rounding up, no
      // link, link weight 1.
      bereichsid = this.editleistungsbereich("Mündliche Leistungen", -1, "", 1, "", true, true, false, "", 1);
      // Entry arguments: weight 1, no comment, counted for grades and for absences, width -1 so
      // the width is measured from the caption, no existing item, visible, and no anchor, which
      // places the entry at the front.
      this.editeintragung(bereichsid, DateTime.Now.ToString(mainform.database.options.defaultdateformat), 1, "", true, true, -1, null, true, "");
      this.getleistungsbereichsinfo(bereichsid).kommentar = "Hier können Sie eigene Notizen unterbringen.\nDieser Bereich dient standardmäßig zur Erfassung der mündlichen Noten und Fehltermine. Daher wird bei einer neu erstellen Klasse nur dieser Bereich in die Berechnung der Fehlquote einbezogen.";
      // Column widths are fitted to the captions in bold at the database's table font size; the
      // family comes from the Arial font passed in.
      this.seteintragungencaptionwidth(bereichsid, new Font("Arial", 8F, FontStyle.Bold), mainform.database.options.tablefontsize, "auto");
      // Of the four areas, only the oral and prior-grade areas are created with the absence flag,
      // and the prior-grade area has it switched off again below.
      bereichsid = this.editleistungsbereich("Zusätzliche Leistungen", -1, "", 1, "", true, false, false, "", 1);
      this.getleistungsbereichsinfo(bereichsid).kommentar = "Hier können Sie eigene Notizen unterbringen.\nIn diesem Bereich können Sie verschiedene Zusatzleistungen eintragen (z.B. Lernkontrollen, Hausaufgaben, etc.). Standardmäßig wird dieser Bereich nicht in die Berechnung der Fehlquote einbezogen.";
      bereichsid = this.editleistungsbereich("Schriftliche Leistungen", -1, "", 1, "", true, false, false, "", 1);
      string tmp = "";
      // The written entry's caption depends on the selected table: index 0 gives Klausur, any
      // other index Klassenarbeit.
      if (this.optionen.notenberechnung.berechnungstabellenidx == 0) { tmp = "Klausur"; } else { tmp = "Klassenarbeit"; }
      this.editeintragung(bereichsid, tmp, 1, "", true, true, -1, null, true, "");
      this.getleistungsbereichsinfo(bereichsid).kommentar = "Hier können Sie eigene Notizen unterbringen.\nIn diesem Bereich können Sie die Ergebnisse der schriftlichen Leistungserfassung eintragen (z.B. Klassenarbeiten, Klausuren, usw.). Standardmäßig wird dieser Bereich nicht in die Berechnung der Fehlquote einbezogen.";
      bereichsid = this.editleistungsbereich("Vornote", -1, "", 1, "", true, true, false, "", 1);
      this.getleistungsbereichsinfo(bereichsid).kommentar = "Hier können Sie eigene Notizen unterbringen.\nIn diesem Bereich können Sie ggf. Vornoten eingeben, standardmäßig geht dieser Leistungsbereich weder in die Endnotenberechnung noch die Berechnung der Fehlquote ein.";
      // The prior-grade area is excluded from both the absence quote and the grade computation,
      // yet immerinendnotezeigen keeps it shown in the final-grade view.
      this.getleistungsbereichsinfo(bereichsid).infehlquotenberechnung = false;
      this.getleistungsbereichsinfo(bereichsid).innotenberechnung = false;
      this.getleistungsbereichsinfo(bereichsid).immerinendnotezeigen = true;
      this.editeintragung(bereichsid, "Vornote", 1, "", true, true, -1, null, true, "");
      this.seteintragungencaptionwidth(bereichsid, new Font("Arial", 8F, FontStyle.Bold), mainform.database.options.tablefontsize, "auto");
      //addschueler adds entries from the start (requires leistungsbereiche)
      if (addschueler) {
        // Adds half of the shareware student limit as students named "Name, Vorname"; a limit of
        // 31 gives 15, by integer division. cleardummyschueler later removes students that still
        // carry that name.
        for (int i = 0; i < mainform.database.maxschuelercount_shareware / 2; i++) {
          this.addnewschueler(mainform, "Name, Vorname", mainform.database.options.defaultschuelericon);
        }
      }
    }
    
    /// <summary>
    /// Appends a seat item and returns its index, which is Count - 1 after the add. Items later in
    /// the list are painted over earlier ones, as noted at movesitzplanitemup.
    /// </summary>
    public int addsitzplanitem(string _caption, int _schueleridx, Rectangle _drawrect, Color _fillcolor, Color _linecolor, bool _selected = false) {
      SitzPlanItem fitem = new SitzPlanItem();
      fitem.caption = _caption;
      fitem.drawrect = _drawrect;
      fitem.fillcolor = _fillcolor;
      fitem.linecolor = _linecolor;
      fitem.schueleridx = _schueleridx;
      fitem.selected = _selected;
      this.sitzplan.sitzplanitems.Add(fitem);
      return this.sitzplan.sitzplanitems.Count - 1;
    }
    
    /// <summary>
    /// Returns the entry ids of an area, given by index or bereichsid, in list order. With
    /// innotenberechnungonly set, only entries flagged innotenberechnung are returned. An unknown
    /// id, or an index of -1 or past the end, gives an empty list.
    /// </summary>
    public List<string> geteintragungsliste(object _bereichsidxorid, bool innotenberechnungonly = false) {
      List<string> eintragungsliste = new List<string>();
      int bereichsidx = -1;
      string bereichsid = "";
      if (_bereichsidxorid is int) { bereichsidx = (int)_bereichsidxorid; }
      if (_bereichsidxorid is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals((string)_bereichsidxorid)) {
            bereichsidx = i;
            bereichsid = this.leistungserfassung.leistungsbereiche[i].bereichsid;
            break;
          }
        }
      }
      if (bereichsidx >= this.leistungserfassung.leistungsbereiche.Count || bereichsidx == -1) { return eintragungsliste; }
      // The id is read again from the resolved index, so both int and string input end up with the
      // bereichsid that getleistungsbereichsinfo needs.
      bereichsid = this.leistungserfassung.leistungsbereiche[bereichsidx].bereichsid;
      string tmp = "";
      bool inlist = false;
      for (int i = 0; i < this.getleistungsbereichsinfo(bereichsid).eintragungen.Count; i++) {
        inlist = true;
        tmp = this.getleistungsbereichsinfo(bereichsid).eintragungen[i].id;
        if (innotenberechnungonly) { inlist = this.getleistungsbereichsinfo(bereichsid).eintragungen[i].innotenberechnung; }
        if (inlist) { eintragungsliste.Add(tmp); }
      }
      return eintragungsliste;
    }
    /// <summary>
    /// Computes the class average of one entry and stores it in the entry's definition; the area
    /// and the entry may each be given by index or id. A student counts if active, or if inactive
    /// students are not excluded by the options.
    /// </summary>
    public void berecheeintragungmittelwert(object _idxorid_bereich, object _idxorid_eintragung, List<ClassDatabase.Berechnungstabelle> benotungstabellen) {
      int bereichsidx = -1;
      int eintragungsidx = -1;
      string bereichsid = "";
      string eintragungsid = "";
      if (_idxorid_bereich is int) { bereichsidx = (int)_idxorid_bereich; }
      if (_idxorid_bereich is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (((string)_idxorid_bereich).Equals(this.leistungserfassung.leistungsbereiche[i].bereichsid)) {
            bereichsidx = i;
            bereichsid = this.leistungserfassung.leistungsbereiche[i].bereichsid;
            break;
          }
        }
      }
      if (bereichsidx >= this.leistungserfassung.leistungsbereiche.Count || bereichsidx == -1) { return; }
      bereichsid = this.leistungserfassung.leistungsbereiche[bereichsidx].bereichsid;
      if (_idxorid_eintragung is int) { eintragungsidx = (int)_idxorid_eintragung; }
      if (_idxorid_eintragung is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen.Count; i++) {
          if (((string)_idxorid_eintragung).Equals(this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[i].id)) {
            eintragungsidx = i;
            eintragungsid = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[i].id;
            break;
          }
        }
      }
      if (eintragungsidx >= this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen.Count || eintragungsidx == -1) { return; }
      eintragungsid = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[eintragungsidx].id;
      decimal summe = 0, note = 0;
      int anzahl = 0;
      bool inlist = false, fehltermingefunden = false;
      for (int i = 0; i < this.schueler.Count; i++) {
        for (int j = 0; j < this.schueler[i].eintragungen.Count; j++) {
          inlist = true;
          if (!this.schueler[i].aktiv) { inlist = false; }
          if (!inlist) {
            if (!this.optionen.notenberechnung.inaktiveschuelerdeaktivieren) { inlist = true; }
          }
          if (inlist && this.schueler[i].eintragungen[j].bereichsid.Equals(bereichsid) && this.schueler[i].eintragungen[j].eintragungsid.Equals(eintragungsid)) {
            //beim schnitt nur beruecksichtigen wenn note NICHT fehltermin ist
            note = 0;
            // fehltermingefunden ends up true only when neither MRK_FEHLTERMIN nor
            // MRK_FEHLTERMIN_ENTSCHULDIGT is set for this student and entry. Only then can the
            // value count, and only if it is non-empty, enabled and parses as a decimal.
            fehltermingefunden = true;
            if (this.schueler[i].isflagset(this.schueler[i].eintragungen[j].bereichsid, this.schueler[i].eintragungen[j].eintragungsid, "MRK_FEHLTERMIN")) { fehltermingefunden = false; }
            if (this.schueler[i].isflagset(this.schueler[i].eintragungen[j].bereichsid, this.schueler[i].eintragungen[j].eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT")) { fehltermingefunden = false; }
            if (fehltermingefunden && this.schueler[i].eintragungen[j].wert != "" && this.schueler[i].eintragungen[j].enabled) {
              if (decimal.TryParse(this.schueler[i].eintragungen[j].wert, out note)) {
                // A stored decimal.MinValue is turned into 0 and still counted in anzahl.
                if (common.isdecimalminvalue(note)) { note = 0; }
                try {
                  summe = summe + note;
                  anzahl++;
                } catch {
                  return;
                }
              }
            }
          }
        }
      }
      // Example: values 2, 3 and 5 give 10 / 3 = 3.333..., which is stored as 3.3 with one decimal
      // place; 2.25 would become 2.3 because midpoints round away from zero. With no counted value
      // the stored average is decimal.MinValue.
      if (anzahl > 0) {
        note = summe / (decimal)anzahl;
        note = Math.Round(note, this.getberechnungsinfo(benotungstabellen).nachkommastellen, MidpointRounding.AwayFromZero);
      } else {
        note = decimal.MinValue;
      }
      this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[eintragungsidx].durchschnittsnote = note;
    }
    /// <summary>
    /// Returns true when no student holds any record with this bereichsid. Only the record's
    /// presence is tested, not its value, so one stored record, even an empty one, gives false.
    /// </summary>
    public bool isleistungsbereichempty(string id) {
      for (int i = 0; i < this.schueler.Count; i++) {
        for (int j = 0; j < this.schueler[i].eintragungen.Count; j++) {
          if (this.schueler[i].eintragungen[j].bereichsid.Equals(id)) {
            return false;
          }
        }
      }
      return true;
    }
    /// <summary>
    /// Clears the student's entry list, then removes the student. Returns false for an index
    /// outside the list.
    /// </summary>
    public bool removeschueler(int schueleridx) {
      if (schueleridx < 0 || schueleridx >= this.schueler.Count) { return false; }
      this.schueler[schueleridx].eintragungen.Clear();
      this.schueler.RemoveAt(schueleridx);
      return true;
    }
    /// <summary>
    /// Removes students one by one from the front through removeschueler. Returns false only when
    /// there were no students.
    /// </summary>
    public bool removeallschueler() {
      if (this.schueler.Count == 0) { return false; }
      while (this.schueler.Count > 0) { this.removeschueler(0); }
      this.schueler.Clear();
      return true;
    }
    /// <summary>
    /// Turns a numeric grade into display text using the selected table. When no table is selected
    /// or the grade is decimal.MinValue, the result is "-" if platzhalterbeikeinernote is set and
    /// an empty string otherwise. usefixe wraps the grade in the table's prefix and suffix.
    /// </summary>
    public string getnotentext(List<ClassDatabase.Berechnungstabelle> tabellen, decimal note, bool usefixe, bool platzhalterbeikeinernote, string tag = "") {
      int i = this.optionen.notenberechnung.berechnungstabellenidx;
      string text = "";
      if (platzhalterbeikeinernote) { text = "-"; }
      if (i == -1 || i >= tabellen.Count) { return text; }
      if (common.isdecimalminvalue(note)) { return text; }
      string tmp = this.getanzeigenote(tabellen[i].anzeigemodus, note, tabellen);
      string comment = "";
      // For the tag KALKULIERTE_NOTE the decimal value is appended in parentheses, formatted with
      // two decimals and passed through common.removelastchar with "0". This is skipped for
      // anzeigemodus 1, where getanzeigenote already returns the decimal value itself.
      if (tabellen[i].also_show_decimalnote && tag.Equals("KALKULIERTE_NOTE") && tabellen[i].anzeigemodus != 1) {
        comment = note.ToString("N2");
        comment = " (" + common.removelastchar(comment, "0") + ")";
      }
      // Any anzeigemodus above 0 takes this branch and uses the text from getanzeigenote. With
      // usefixe the prefix and suffix are added and the decimal comment is left out.
      if (tabellen[i].anzeigemodus > 0) {
        //2 oder 3 (text)
        if (usefixe) {
          tmp = (tabellen[i].notenpraefix + " " + this.getanzeigenote(tabellen[i].anzeigemodus, note, tabellen) + " " + tabellen[i].notensuffix).Trim();
        } else {
          tmp = this.getanzeigenote(tabellen[i].anzeigemodus, note, tabellen) + comment;
        }
      } else {
        //0 oder 1 (numbers)
        if (tmp.Length == 1) { tmp = "0" + tmp; }
        if (usefixe) {
          tmp = (tabellen[i].notenpraefix + " " + tmp + comment + " " + tabellen[i].notensuffix).Trim();
        } else {
          tmp = tmp + comment;
        }
      }
      return tmp.Trim();
    }
    /// <summary>
    /// Converts typed input back into the stored value. For display modes 0 and 1, a value that
    /// parses is returned as decimal text and anything else is returned trimmed as typed. Mode 2
    /// matches the input against the table's text grades. With no table selected the result is an
    /// empty string.
    /// </summary>
    public string setnotentext(List<ClassDatabase.Berechnungstabelle> tabellen, string value) {
      int i = this.optionen.notenberechnung.berechnungstabellenidx;
      if (i == -1 || i >= tabellen.Count) { return ""; }
      decimal note = 0;
      string tmp = value.Trim();
      string value2 = tmp;
      if (tabellen[i].anzeigemodus == 0 || tabellen[i].anzeigemodus == 1) {
        //punkte/noten
        if (!decimal.TryParse(value, out note)) { return tmp; } else { return note.ToString(); }
      }
      if (tabellen[i].anzeigemodus == 2) {
        //freitext
        value2 = value2.Trim();
        // Spaces are removed and the match ignores case, so " 2 +" would match a text grade "2+".
        // A match returns the row's points for berechnungsmodus 0 or its decimal grade for mode 1.
        // With no match, or any other mode, the cleaned input is returned.
        value2 = value2.Replace(" ", "");
        for (int j = 0; j < tabellen[i].eintraege.Count; j++) {
          if (String.Compare(tabellen[i].eintraege[j].textnote, value2, true) == 0) {
            if (tabellen[i].berechnungsmodus == 0) { return tabellen[i].eintraege[j].punktzahl.ToString(); }
            if (tabellen[i].berechnungsmodus == 1) { return tabellen[i].eintraege[j].dezimalnote.ToString(); }
            break;
          }
        }
        return value2;
      }
      return tmp;
    }
    /// <summary>
    /// Copies one user-list entry into another list and then either re-points each student's value
    /// (move) or copies it. Returns false when the entry or either list is missing, when source and
    /// target are the same list, or when the target list is full.
    /// </summary>
    public bool moveeigenelisteneintragungtonewbereich(string sourceliste, string targetliste, string eintragungsid, bool move) {
      if (this.geteigenelisteneintrag(sourceliste, eintragungsid) == null) { return false; }
      if (this.geteigeneliste(sourceliste) == null) { return false; }
      if (this.geteigeneliste(targetliste) == null) { return false; }
      if (targetliste.Equals(sourceliste)) { return false; }
      // The new entry goes to the front of the target list. autosize is passed as true but the
      // font is null, so addeigenelisteneintrag keeps the default width; the separator flag, width
      // and comment are copied right after.
      string neueid = this.addeigenelisteneintrag(targetliste, this.geteigenelisteneintrag(sourceliste, eintragungsid).caption, true, null);
      if (string.IsNullOrEmpty(neueid)) { return false; }
      this.geteigenelisteneintrag(targetliste, neueid).separator = this.geteigenelisteneintrag(sourceliste, eintragungsid).separator;
      this.geteigenelisteneintrag(targetliste, neueid).width = this.geteigenelisteneintrag(sourceliste, eintragungsid).width;
      this.geteigenelisteneintrag(targetliste, neueid).kommentar = this.geteigenelisteneintrag(sourceliste, eintragungsid).kommentar;
      // Separators hold no student values, so the student pass is skipped for them.
      if (!this.geteigenelisteneintrag(sourceliste, eintragungsid).separator) {
        for (int i = 0; i < this.schueler.Count; i++) {
          if (this.schueler[i].geteigenelisteneintragung(sourceliste, eintragungsid, false) != null) {
            if (move) {
              // Move: the student's record first gets the target list id, and is then looked up
              // again under the target list with the old entry id so its entry id can be set to
              // the new one.
              this.schueler[i].geteigenelisteneintragung(sourceliste, eintragungsid, false).listenid = targetliste;
              this.schueler[i].geteigenelisteneintragung(targetliste, eintragungsid, false).eintragungsid = neueid;
            } else {
              this.schueler[i].editeigenelisteneintragung(targetliste, neueid,
                                                          this.schueler[i].geteigenelisteneintragung(sourceliste, eintragungsid, false).wert,
                                                          this.schueler[i].geteigenelisteneintragung(sourceliste, eintragungsid, false).color,
                                                          this.schueler[i].geteigenelisteneintragung(sourceliste, eintragungsid, false).kommentar,
                                                          this.schueler[i].geteigenelisteneintragung(sourceliste, eintragungsid, false).haken,
                                                          this.schueler[i].geteigenelisteneintragung(sourceliste, eintragungsid, false).nohaken);
            }
          }
        }
      }
      return true;
    }
    /// <summary>
    /// Copies an entry definition into another area and then either re-points or copies each
    /// student's value. The definition in the source area stays where it is; this method does not
    /// remove it.
    /// </summary>
    public bool moveeintragungtonewbereich(string sourcebereich, string targetbereich, string eintragungsid, bool move) {
      if (this.geteintragung(sourcebereich, eintragungsid) == null) { return false; }
      if (this.getleistungsbereichsinfo(sourcebereich) == null) { return false; }
      if (this.getleistungsbereichsinfo(targetbereich) == null) { return false; }
      if (targetbereich.Equals(sourcebereich)) { return false; }
      // editeintragung places the copy at the front of the target area with the source's caption,
      // weight, comment, both calculation flags and width. A full target area yields an empty id
      // and the method returns false.
      string neueid = this.editeintragung(targetbereich, this.geteintragung(sourcebereich, eintragungsid).caption, this.geteintragung(sourcebereich, eintragungsid).gewichtung, this.geteintragung(sourcebereich, eintragungsid).kommentar, this.geteintragung(sourcebereich, eintragungsid).innotenberechnung, this.geteintragung(sourcebereich, eintragungsid).infehlquotenberechnung, this.geteintragung(sourcebereich, eintragungsid).width, null, true, "");
      if (string.IsNullOrEmpty(neueid)) { return false; }
      this.geteintragung(targetbereich, neueid).separator = this.geteintragung(sourcebereich, eintragungsid).separator;
      this.geteintragung(targetbereich, neueid).visible = this.geteintragung(sourcebereich, eintragungsid).visible;
      if (!this.geteintragung(sourcebereich, eintragungsid).separator) {
        for (int i = 0; i < this.schueler.Count; i++) {
          if (this.schueler[i].geteintrag(sourcebereich, eintragungsid) != null) {
            if (move) {
              // Move: the student's record first gets the target bereichsid, and is then found
              // under the target with the old entry id so its entry id can be changed.
              this.schueler[i].geteintrag(sourcebereich, eintragungsid).bereichsid = targetbereich;
              this.schueler[i].geteintrag(targetbereich, eintragungsid).eintragungsid = neueid;
            } else {
              // Copy: value, comment, flags, enabled state, colour and both check-mark flags are
              // written under the new id, and the source value stays in place.
              this.schueler[i].editeintrag(targetbereich, neueid,
                true,
                this.schueler[i].geteintrag(sourcebereich, eintragungsid).wert,
                this.schueler[i].geteintrag(sourcebereich, eintragungsid).kommentar,
                this.schueler[i].geteintrag(sourcebereich, eintragungsid).flags,
                this.schueler[i].geteintrag(sourcebereich, eintragungsid).enabled,
                this.schueler[i].geteintrag(sourcebereich, eintragungsid).color,
                this.schueler[i].geteintrag(sourcebereich, eintragungsid).haken,
                this.schueler[i].geteintrag(sourcebereich, eintragungsid).nohaken);
            }
          }
        }
      }
      return true;
    }
    /// <summary>
    /// Removes one entry, given by index or id, from an area and, unless removeonlyfrombereich is
    /// set, from every student. The string ALL instead empties the whole area: before each first
    /// entry is dropped, it is removed from all students.
    /// </summary>
    public bool removeeintragung(string _bereichsid, object _idxorid, bool removeonlyfrombereich = false) {
      if (this.leistungserfassung.leistungsbereiche.Count == 0 || _bereichsid.Length == 0) { return false; }
      Leistungsbereich sbereich = null;
      int bereichsidx = -1;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        sbereich = this.leistungserfassung.leistungsbereiche[i];
        if (sbereich.bereichsid.Equals(_bereichsid)) {
          bereichsidx = i;
          break;
        }
      }
      if (bereichsidx == -1) { return false; }
      int idx = -1;
      string id = "";
      if (_idxorid is int) { idx = (int)_idxorid; }
      if (_idxorid is string) {
        if (_idxorid.Equals("ALL")) {
          while (this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen.Count > 0) {
            for (int i = 0; i < this.schueler.Count; i++) {
              for (int j = 0; j < this.schueler[i].eintragungen.Count; j++) {
                this.schueler[i].removeeintrag(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[0].id);
              }
            }
            this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen.RemoveAt(0);
          }
        } else {
          for (int i = 0; i < sbereich.eintragungen.Count; i++) {
            if (sbereich.eintragungen[i].id.Equals((string)_idxorid)) {
              idx = i;
              break;
            }
          }
        }
      }
      // An index outside the list or an unknown id returns false without changing anything.
      if (idx == -1 || idx >= sbereich.eintragungen.Count) { return false; }
      id = sbereich.eintragungen[idx].id;
      if (this.schueler.Count > 0 && !removeonlyfrombereich) {
        for (int i = 0; i < this.schueler.Count; i++) {
          this.schueler[i].removeeintrag(_bereichsid, id);
        }
      }
      sbereich.eintragungen.RemoveAt(idx);
      return true;
    }
    /// <summary>
    /// Removes course-log items one at a time from the front through removekursheftitem, then
    /// resets the search text and the selection.
    /// </summary>
    public void clearkursheft() {
      while (this.kursheft.items.Count > 0) {
        this.removekursheftitem(this.kursheft.items[0].id);
      }
      this.kursheft.lastfindtext = "";
      this.kursheft.selectedidx = -1;
    }
    /// <summary>
    /// With werteonly, the lists stay and only the students' values for every list entry are
    /// removed. Otherwise the lists themselves are removed one by one through removeeigeneliste.
    /// </summary>
    public void cleareigenelisten(bool werteonly = false) {
      if (werteonly) {
        //clear eintragungen in schuelerobjekt
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          for (int j = 0; j < this.eigenelisten[i].eintragungen.Count; j++) {
            for (int k = 0; k < this.schueler.Count; k++) {
              this.schueler[k].removeeigenelisteneintragung(this.eigenelisten[i].id, this.eigenelisten[i].eintragungen[j].id, false);
            }
          }
        }
      } else {
        while (this.eigenelisten.Count > 0) {
          this.removeeigeneliste(0);
        }
      }
    }
    /// <summary>
    /// Drops the photo reference and all seat items. Photo labels and view settings are kept.
    /// </summary>
    public void clearsitzplan() {
      this.sitzplan.klassenfoto = null;
      this.sitzplan.sitzplanitems.Clear();
    }
    /// <summary>
    /// Removes areas from the front by id until none are left. Each removal also detaches links to
    /// that area and refreshes the students' area grade slots.
    /// </summary>
    public void clearleistungserfassung() {
      while (this.leistungserfassung.leistungsbereiche.Count > 0) {
        this.removeleistungsbereich(this.leistungserfassung.leistungsbereiche[0].bereichsid);
      }
    }
    /// <summary>
    /// Removes an area given by index or bereichsid. Its entries go one by one through
    /// removeeintragung, which also clears them from the students; then every area linked to it
    /// through verrechnenmit is detached, the area is dropped, and the students' area grade slots
    /// are trimmed to the remaining areas.
    /// </summary>
    public bool removeleistungsbereich(object _idxorid) {
      if (this.leistungserfassung.leistungsbereiche.Count == 0) { return false; }
      Leistungsbereich sbereich;
      int idx = -1;
      if (_idxorid is int) {
        if ((int)_idxorid > -1 && (int)_idxorid < this.leistungserfassung.leistungsbereiche.Count) {
          idx = (int)_idxorid;
        }
      }
      if (_idxorid is string) {
        // ALL does the same for every area from the front, and refreshes the students' grade slots
        // once at the end instead of after each area.
        if (_idxorid.Equals("ALL")) {
          while (this.leistungserfassung.leistungsbereiche.Count > 0) {
            while (this.leistungserfassung.leistungsbereiche[0].eintragungen.Count > 0) {
              // The inner loop stops when a removal reports false, so an entry that cannot be
              // removed does not keep the loop running.
              if (!this.removeeintragung(this.leistungserfassung.leistungsbereiche[0].bereichsid, 0, false)) { break; }
            }
            this.removeverlinkungen(this.leistungserfassung.leistungsbereiche[0].bereichsid);
            this.leistungserfassung.leistungsbereiche.RemoveAt(0);
          }
          this.clearschuelerleistungsbereichsnoten();
          return true;
        }
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          sbereich = this.leistungserfassung.leistungsbereiche[i];
          if (sbereich.bereichsid.Equals((string)_idxorid)) {
            idx = i;
            break;
          }
        }
      }
      if (idx == -1) { return false; }
      sbereich = this.leistungserfassung.leistungsbereiche[idx];
      while (sbereich.eintragungen.Count > 0) {
        if (!this.removeeintragung(sbereich.bereichsid, 0, false)) { break; }
      }
      this.removeverlinkungen(sbereich.bereichsid);
      this.leistungserfassung.leistungsbereiche.RemoveAt(idx);
      this.clearschuelerleistungsbereichsnoten();
      return true;
    }
    /// <summary>
    /// Only the flag UNTER18 is handled; any other flag returns false once students exist. The
    /// marker is the icon name spezialsymbol3 in a student's imagename, and it is set only on
    /// students that have no icon yet.
    /// </summary>
    public bool schuelermarkieren(bool showmsgdlg, string flag, string specialflag = "") {
      if (string.IsNullOrEmpty(flag)) { return false; }
      if (this.schueler.Count == 0) {
        if (showmsgdlg) {
          MessageBox.Show(null, "Es wurden noch keine Schüler eingetragen.", "Aktion nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        return false;
      }
      if (flag.Equals("UNTER18")) {
        bool foundbday = false, foundU18 = false;
        // DEACTIVATE removes the marker from every student whose imagename is exactly
        // spezialsymbol3, and returns true.
        if (specialflag.Equals("DEACTIVATE")) {
          for (int i = 0; i < this.schueler.Count; i++) {
            if (this.schueler[i].imagename.Equals("spezialsymbol3")) { this.schueler[i].imagename = ""; }
          }
          return true;
        }
        foundbday = false;
        // Ages are checked only after at least one student with a known birthday, that is not
        // DateTime.MinValue, has been found.
        for (int i = 0; i < this.schueler.Count; i++) {
          if (!this.schueler[i].schuelerinfo.bday.Equals(DateTime.MinValue)) {
            foundbday = true;
            break;
          }
        }
        if (!foundbday) {
          if (showmsgdlg) {
            MessageBox.Show(null, "Es wurden noch keine Geburtstage eingetragen.", "Aktion nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          return false;
        } else {
          foundU18 = false;
          for (int i = 0; i < this.schueler.Count; i++) {
            // A student counts as under 18 only when getage lies between 1 and 17. Every other
            // student whose imagename is exactly the marker loses it; other icons are left alone.
            if (this.schueler[i].getage() > 0 && this.schueler[i].getage() < 18) {
              if (string.IsNullOrEmpty(this.schueler[i].imagename)) { this.schueler[i].imagename = "spezialsymbol3"; }
              foundU18 = true;
            } else {
              if (this.schueler[i].imagename.Equals("spezialsymbol3")) { this.schueler[i].imagename = ""; }
            }
          }
        }
        if (!foundU18) {
          if (showmsgdlg) {
            MessageBox.Show(null, "Keiner der eingetragenen Schüler ist unter 18 Jahre alt.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          return false;
        }
        return foundU18;
      }
      return false;
    }
    /// <summary>
    /// Moves an area from movefrom to moveto by rebuilding it as a new Leistungsbereich with copies
    /// of its entries. The copy is built from the area that matches _bereichsid, while the removal
    /// uses movefrom, so callers pass the id of the area that sits at movefrom.
    /// </summary>
    public void moveleistungsbereich(string _bereichsid, int movefrom, int moveto) {
      if (_bereichsid.Length == 0 || movefrom < 0 || movefrom >= this.leistungserfassung.leistungsbereiche.Count || moveto < 0 || moveto >= this.leistungserfassung.leistungsbereiche.Count || movefrom == moveto) { return; }
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(_bereichsid)) {
          Leistungsbereich tmp = new Leistungsbereich();
          tmp.bereichsid = this.leistungserfassung.leistungsbereiche[i].bereichsid;
          tmp.caption = this.leistungserfassung.leistungsbereiche[i].caption;
          tmp.durchschnittsnote = this.leistungserfassung.leistungsbereiche[i].durchschnittsnote;
          tmp.gewichtung = this.leistungserfassung.leistungsbereiche[i].gewichtung;
          tmp.gewichtungzuverrechnetenbereichen = this.leistungserfassung.leistungsbereiche[i].gewichtungzuverrechnetenbereichen;
          tmp.headersize = this.leistungserfassung.leistungsbereiche[i].headersize;
          tmp.imageidx = this.leistungserfassung.leistungsbereiche[i].imageidx;
          tmp.infehlquotenberechnung = this.leistungserfassung.leistungsbereiche[i].infehlquotenberechnung;
          tmp.innotenberechnung = this.leistungserfassung.leistungsbereiche[i].innotenberechnung;
          tmp.immerinendnotezeigen = this.leistungserfassung.leistungsbereiche[i].immerinendnotezeigen;
          tmp.endnoteimmeraufrunden = this.leistungserfassung.leistungsbereiche[i].endnoteimmeraufrunden;
          tmp.kommentar = this.leistungserfassung.leistungsbereiche[i].kommentar;
          tmp.kommentarpanelvisible = this.leistungserfassung.leistungsbereiche[i].kommentarpanelvisible;
          tmp.showverrechnetebereiche = this.leistungserfassung.leistungsbereiche[i].showverrechnetebereiche;
          tmp.verrechnenmit = this.leistungserfassung.leistungsbereiche[i].verrechnenmit;
          // Entries are copied field by field into new Eintragung objects; references to the old
          // entry objects are no longer part of the list afterwards.
          tmp.eintragungen = new List<Eintragung>();
          Eintragung etmp;
          for (int j = 0; j < this.leistungserfassung.leistungsbereiche[i].eintragungen.Count; j++) {
            etmp = new Eintragung();
            etmp.caption = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].caption;
            etmp.durchschnittsnote = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].durchschnittsnote;
            etmp.gewichtung = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].gewichtung;
            etmp.id = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id;
            etmp.infehlquotenberechnung = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].infehlquotenberechnung;
            etmp.innotenberechnung = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].innotenberechnung;
            etmp.kommentar = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].kommentar;
            etmp.width = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].width;
            etmp.separator = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].separator;
            etmp.visible = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].visible;
            tmp.eintragungen.Add(etmp);
          }
          // Insert runs on the list after RemoveAt, so moveto is an index into the shortened list:
          // moving from 0 to 2 in [A, B, C] gives [B, C, A].
          this.leistungserfassung.leistungsbereiche.RemoveAt(movefrom);
          this.leistungserfassung.leistungsbereiche.Insert(moveto, tmp);
          break;
        }
      }
    }
    /// <summary>
    /// Detaches every area whose verrechnenmit points at the given id by setting its link to an
    /// empty string. An empty id changes nothing.
    /// </summary>
    public void removeverlinkungen(string _bereichsidaufdieverlinktwird) {
      if (_bereichsidaufdieverlinktwird.Length == 0) { return; }
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        if (this.leistungserfassung.leistungsbereiche[i].verrechnenmit.Equals(_bereichsidaufdieverlinktwird)) {
          this.leistungserfassung.leistungsbereiche[i].verrechnenmit = "";
        }
      }
    }
    /// <summary>
    /// Finds an area by id and returns its entry at an index or with an id. Returns null when there
    /// are no areas, the id is empty, the area is unknown, or the index or id does not resolve.
    /// </summary>
    public Eintragung geteintragung(string _bereichsid, object _eintragung) {
      if (this.leistungserfassung.leistungsbereiche.Count == 0 || _bereichsid.Length == 0) { return null; }
      int idx = -1;
      Leistungsbereich sbereich;
      int bereichsidx = -1;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        sbereich = this.leistungserfassung.leistungsbereiche[i];
        if (sbereich.bereichsid.Equals(_bereichsid)) {
          bereichsidx = i;
          break;
        }
      }
      if (bereichsidx == -1) { return null; }
      sbereich = this.leistungserfassung.leistungsbereiche[bereichsidx];
      if (_eintragung is int) { idx = (int)_eintragung; }
      if (_eintragung is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[i].id.Equals((string)_eintragung)) {
            idx = i;
            break;
          }
        }
      }
      if (idx < 0 || idx >= sbereich.eintragungen.Count) { return null; }
      return sbereich.eintragungen[idx];
    }
    /// <summary>
    /// Creates a copy of an entry in the same area and returns the new id, or an empty string on
    /// failure. No anchor is passed, so editeintragung inserts the copy at index 0; that shifts the
    /// source one place down, which is why the source is read at idx + 1 afterwards.
    /// </summary>
    public string duplikateeintragung(string _bereichsid, object _eintragung) {
      int idx = -1;
      if (this.leistungserfassung.leistungsbereiche.Count == 0 || _bereichsid.Length == 0) { return ""; }
      Leistungsbereich sbereich;
      int bereichsidx = -1;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        sbereich = this.leistungserfassung.leistungsbereiche[i];
        if (sbereich.bereichsid.Equals(_bereichsid)) {
          bereichsidx = i;
          break;
        }
      }
      if (bereichsidx == -1) { return ""; }
      sbereich = this.leistungserfassung.leistungsbereiche[bereichsidx];
      if (_eintragung is int) { idx = (int)_eintragung; }
      if (_eintragung is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[i].id.Equals((string)_eintragung)) {
            idx = i;
            break;
          }
        }
      }
      if (idx < 0 || idx >= sbereich.eintragungen.Count) { return ""; }
      string neueidentifier = "";
      bool istaberseparator = false;
      if (this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx].separator) {
        // A separator is copied as a new #SEP# entry only; no settings and no student values
        // follow.
        neueidentifier = this.editeintragung(_bereichsid, "#SEP#", 1, "", true, true, -1, null, true, "");
        istaberseparator = true;
      } else {
        // Other entries get " (Kopie)" appended to the caption, so "Test 1" becomes "Test 1
        // (Kopie)".
        neueidentifier = this.editeintragung(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx].caption + " (Kopie)", 1, "", true, true, -1, null, true, "");
      }
      if (!string.IsNullOrEmpty(neueidentifier) && !istaberseparator) {
        // Settings are then taken from the source, now at idx + 1, and replace the defaults that
        // editeintragung used.
        this.geteintragung(_bereichsid, neueidentifier).durchschnittsnote = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].durchschnittsnote;
        this.geteintragung(_bereichsid, neueidentifier).gewichtung = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].gewichtung;
        this.geteintragung(_bereichsid, neueidentifier).infehlquotenberechnung = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].infehlquotenberechnung;
        this.geteintragung(_bereichsid, neueidentifier).innotenberechnung = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].innotenberechnung;
        this.geteintragung(_bereichsid, neueidentifier).kommentar = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].kommentar;
        this.geteintragung(_bereichsid, neueidentifier).width = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].width;
        this.geteintragung(_bereichsid, neueidentifier).separator = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].separator;
        this.geteintragung(_bereichsid, neueidentifier).visible = this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].visible;
        string wert = "";
        string kommentar = "";
        string flag = "";
        bool enabled = false;
        System.Drawing.Color color = default(System.Drawing.Color);
        for (int i = 0; i < this.schueler.Count; i++) {
          if (this.schueler[i].haseintragung(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].id)) {
            wert = this.schueler[i].geteintrag(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].id).wert;
            kommentar = this.schueler[i].geteintrag(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].id).kommentar;
            flag = this.schueler[i].geteintrag(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].id).flags;
            enabled = this.schueler[i].geteintrag(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].id).enabled;
            color = this.schueler[i].geteintrag(_bereichsid, this.leistungserfassung.leistungsbereiche[bereichsidx].eintragungen[idx + 1].id).color;
            // Each student holding a value for the source receives the same value, comment, flags,
            // enabled state and colour under the new id; both check-mark flags start as false.
            this.schueler[i].editeintrag(_bereichsid, neueidentifier, true, wert, kommentar, flag, enabled, color, false, false);
          }
        }
      }
      return neueidentifier;
    }
    /// <summary>
    /// Duplicates a user-list entry in the same way. addeigenelisteneintrag inserts at index 0, so
    /// afterwards the source is at idx + 1. Separators keep their caption, other entries get "
    /// (Kopie)". Each student's value, comment, colour and haken flag are copied, and nohaken
    /// starts as false.
    /// </summary>
    public string duplikateeigenelisteeintragung(string listenid, object eintragungsid) {
      int idx = -1;
      if (this.eigenelisten.Count == 0 || listenid.Length == 0) { return ""; }
      EigeneListe eliste;
      int listenindex = -1;
      for (int i = 0; i < this.eigenelisten.Count; i++) {
        eliste = this.eigenelisten[i];
        if (eliste.id.Equals(listenid)) {
          listenindex = i;
          break;
        }
      }
      if (listenindex == -1) { return ""; }
      eliste = this.geteigeneliste(listenindex);
      if (eliste == null) { return ""; }
      if (eintragungsid is int) { idx = (int)eintragungsid; }
      if (eintragungsid is string) {
        for (int i = 0; i < eliste.eintragungen.Count; i++) {
          if (eliste.eintragungen[i].id.Equals((string)eintragungsid)) {
            idx = i;
            break;
          }
        }
      }
      if (idx < 0 || idx >= eliste.eintragungen.Count) { return ""; }
      string neueidentifier = "";
      if (eliste.eintragungen[idx].separator) {
        neueidentifier = this.addeigenelisteneintrag(listenid, eliste.eintragungen[idx].caption, false, null);
      } else {
        neueidentifier = this.addeigenelisteneintrag(listenid, eliste.eintragungen[idx].caption + " (Kopie)", false, null);
      }
      if (!string.IsNullOrEmpty(neueidentifier)) {
        this.geteigenelisteneintrag(listenid, neueidentifier).kommentar = eliste.eintragungen[idx + 1].kommentar;
        this.geteigenelisteneintrag(listenid, neueidentifier).separator = eliste.eintragungen[idx + 1].separator;
        this.geteigenelisteneintrag(listenid, neueidentifier).width = eliste.eintragungen[idx + 1].width;
        string quelleid = eliste.eintragungen[idx + 1].id;
        string wert = "", kommentar = "";
        bool haken = false;
        System.Drawing.Color color = default(System.Drawing.Color);
        for (int i = 0; i < this.schueler.Count; i++) {
          if (this.schueler[i].haseigenelisteneintragung(listenid, quelleid)) {
            wert = this.schueler[i].geteigenelisteneintragung(listenid, quelleid, false).wert;
            kommentar = this.schueler[i].geteigenelisteneintragung(listenid, quelleid, false).kommentar;
            color = this.schueler[i].geteigenelisteneintragung(listenid, quelleid, false).color;
            haken = this.schueler[i].geteigenelisteneintragung(listenid, quelleid, false).haken;
            this.schueler[i].editeigenelisteneintragung(listenid, neueidentifier, wert, color, kommentar, haken, false);
          }
        }
      }
      return neueidentifier;
    }
    /// <summary>
    /// Average absence quote over the students, rounded to a whole number and clamped to 0..100;
    /// inactive students are left out when the options say so. For example, quotes 10, 15 and 20
    /// give 45 / 3 = 15, while 10 and 15 give 12.5, which rounds away from zero to 13.
    /// </summary>
    public int getdurchschnittlichefehlquote() {
      decimal quote = 0;
      int zaehler = 0;
      try {
        for (int i = 0; i < this.schueler.Count; i++) {
          bool inlist = true;
          if (this.optionen.notenberechnung.inaktiveschuelerdeaktivieren) { inlist = this.schueler[i].aktiv; }
          if (inlist) {
            quote = quote + this.schueler[i].noten.fehlquote;
            zaehler++;
          }
        }
        // A total of 0 skips the division and returns 0. Any exception in the loop also gives 0.
        if (zaehler > 0 && quote > 0) {
          quote = quote / zaehler;
          quote = Math.Round(quote, MidpointRounding.AwayFromZero);
        }
        if (quote < 0) { quote = 0; }
        if (quote > 100) { quote = 100; }
      } catch {
        quote = 0;
      }
      return Convert.ToInt16(quote);
    }
    /// <summary>
    /// Renders one student's report as a bitmap. It shows the photo and icons, name and course,
    /// class and subject, address and birthday, then each graded area with its grade, optional
    /// chart and linked areas, and finally the absence quote and the final grade. Returns null for
    /// a null student or for a student whose id is not in this class.
    /// </summary>
    public Bitmap getschuelerprotokoll(ClassSchueler schueler, float fontsize, Form1 mainform, Point margins, Color backcolor, bool privacymode = false) {
      if (schueler == null) { return null; }
      int intcopywidth = 500;
      //font size relative
      float fzoom = intcopywidth * (10F / fontsize);
      if (fzoom < 500) { fzoom = 500; }
      if (fzoom > 800) { fzoom = 800; }
      intcopywidth = Convert.ToInt16(fzoom);
      intcopywidth = intcopywidth + margins.X * 2;
      //create return image
      Bitmap adummy = new Bitmap(intcopywidth, 500);
      Graphics g = Graphics.FromImage(adummy);
      g.Clear(backcolor);
      common.setgraphtohighquality(g);
      Bitmap dummyimage = null;
      List<string> bereichslist;
      List<string> processedbereichsidslist;
      Font fn = new Font(mainform.Font.Name, fontsize, FontStyle.Regular);
      Font fb = new Font(mainform.Font.Name, fontsize, FontStyle.Bold);
      Font ftitel = new Font(mainform.Font.Name, fontsize + 1, FontStyle.Bold);
      // The layout runs twice. While analyzephase is true nothing is drawn and offsety only
      // accumulates the height; the loop then creates a bitmap of exactly that height and lays out
      // again with drawing switched on. Both passes share one body, so positions stay in step as
      // long as offsets are changed outside the !analyzephase checks.
      bool analyzephase = true;
      string bereichsid = "";
      decimal tmpnote = 0;
      int offsetx = 0, offsety, imageheight, usedwidth, lwidth = 0;
      string tmpcaption;
      Rectangle r;
      int schueleridx = -1;
      // The student is located by id to get its index, which loadchart2 needs.
      for (int i = 0; i < this.schueler.Count; i++) {
        if (!string.IsNullOrEmpty(this.schueler[i].id) && this.schueler[i].id.Equals(schueler.id)) {
          schueleridx = i;
          break;
        }
      }
      if (schueleridx == -1) { return null; }
      Point shadowoffset = new Point(5, 5);
      
      while (true) {
        r = new Rectangle(margins.X, margins.Y, adummy.Width - margins.X * 2, adummy.Height - (margins.Y + shadowoffset.Y));
        g.FillRectangle(Brushes.White, r);
        g.DrawRectangle(Pens.Silver, r);
        
        offsetx = margins.X + shadowoffset.X;
        offsety = margins.Y + shadowoffset.Y;
        imageheight = 97;
        // The student's photo, or a blank image from the resources, is cloned, drawn and disposed
        // right away, leaving the student's own image untouched.
        if (schueler.schuelerinfo.image != null) {
          dummyimage = (Bitmap)schueler.schuelerinfo.image.Clone();
        } else {
          dummyimage = (Bitmap)Notenverwaltung2014.Properties.Resources.userblank_big.Clone();
        }
        if (dummyimage != null) {
          r = new Rectangle(offsetx, offsety, 90, imageheight);
          if (!analyzephase) {
            g.DrawImage(dummyimage, r);
            g.DrawRectangle(Pens.Silver, r);
          }
          offsetx = offsetx + r.Width + 5;
        }
        int i = offsety;
        if (dummyimage != null) { dummyimage.Dispose(); }
        dummyimage = null;
        // privacymode hides the student's icons. imagename holds comma-separated icon names, and
        // each icon found is drawn at 16 by 16 pixels in a column beside the photo.
        if (!privacymode) {
          if (!string.IsNullOrEmpty(schueler.imagename)) {
            string[] imagenamesplit = schueler.imagename.Split(',');
            for (int j = 0; j < imagenamesplit.Length; j++) {
              if (mainform.getschuelerimage(imagenamesplit[j]) != null) {
                r = new Rectangle(offsetx, i, 16, 16);
                if (!analyzephase) {
                  g.DrawImage(mainform.getschuelerimage(imagenamesplit[j]), r);
                  i += 17;
                }
              }
            }
          }
        }
        r = new Rectangle(offsetx, offsety, 16, 16);
        if (!analyzephase) {
          // A small white box in the card's top-left corner holds the active or inactive tick,
          // placed half a shadow offset up and to the left.
          g.FillRectangle(Brushes.White, new Rectangle(margins.X + shadowoffset.X - 1, margins.Y + shadowoffset.Y - 1, 16, 16));
          g.DrawRectangle(Pens.Silver, new Rectangle(margins.X + shadowoffset.X, margins.Y + shadowoffset.Y, 16, 16));
          g.FillRectangle(Brushes.White, new Rectangle(margins.X + shadowoffset.X, margins.Y + shadowoffset.Y, 16, 16));
        }
        if (!analyzephase) {
          if (schueler.aktiv) {
            g.DrawImage(Notenverwaltung2014.Properties.Resources.ok3, new Rectangle(margins.X + (shadowoffset.X - shadowoffset.X / 2), margins.Y + shadowoffset.Y - shadowoffset.Y / 2, 16, 16));
          } else {
            g.DrawImage(Notenverwaltung2014.Properties.Resources.ok_grey_light, new Rectangle(margins.X + (shadowoffset.X - shadowoffset.X / 2), margins.Y + shadowoffset.Y - shadowoffset.Y / 2, 16, 16));
          }
        }
        offsetx = offsetx + r.Width + 5;
        tmpcaption = schueler.name;
        if (!string.IsNullOrEmpty(schueler.schuelerinfo.kurs)) { tmpcaption = tmpcaption + "  [" + schueler.schuelerinfo.kurs + "]"; }
        r = new Rectangle(offsetx, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, ftitel).Height);
        if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, ftitel, r, Color.Blue, Color.White, TextFormatFlags.EndEllipsis); }
        offsety = offsety + r.Height + 2;
        // name here is the class's own name, drawn in bold with the subject below the student's
        // name.
        tmpcaption = name;
        if (!string.IsNullOrEmpty(information.fach)) { tmpcaption = tmpcaption + " (" + information.fach + ")"; }
        r = new Rectangle(offsetx, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fn).Height + 2);
        if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fb, r, Color.Black, Color.White, TextFormatFlags.EndEllipsis); }
        offsety = offsety + r.Height + 8;
        tmpcaption = schueler.schuelerinfo.adresse;
        if (!string.IsNullOrEmpty(tmpcaption)) {
          tmpcaption = "Adresse: " + tmpcaption;
          r = new Rectangle(offsetx, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fn).Height + 2);
          if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fn, r, Color.Black, Color.White, TextFormatFlags.EndEllipsis); }
          offsety = offsety + r.Height + 2;
        }
        if (schueler.schuelerinfo.bday != DateTime.MinValue) {
          tmpcaption = "Geburtstag: " + schueler.schuelerinfo.bday.ToString("dd. MMMM yyyy");
          if (!string.IsNullOrEmpty(tmpcaption)) {
            r = new Rectangle(offsetx, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fn).Height + 2);
            if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fn, r, Color.Black, Color.White, TextFormatFlags.EndEllipsis); }
            offsety = offsety + r.Height + 2;
          }
        }
        // The header block is made at least as tall as the photo, 97 pixels, before the divider
        // line is drawn under it.
        offsety = Math.Max(offsety, margins.Y + shadowoffset.Y + imageheight) + 8;
        if (!analyzephase) { g.FillRectangle(Brushes.DimGray, new Rectangle(margins.X + shadowoffset.X, offsety, adummy.Width - 3 * shadowoffset.X - margins.X, 2)); }
        offsety = offsety + 5;
        
        usedwidth = shadowoffset.X;
        offsetx = margins.X + shadowoffset.X;
        lwidth = 0;
        
        // The label column is sized by measuring, in bold, each area caption followed by
        // "#[10x]:##" and the final-grade label. The widest text plus 2 pixels, added to the
        // shadow offset, gives usedwidth, the x position where the grade column starts.
        bereichslist = new List<string>();
        for (int j = 0; j < this.leistungserfassung.leistungsbereiche.Count; j++) {
          bereichslist.Add(this.leistungserfassung.leistungsbereiche[j].caption + "#[10x]:##");
        }
        bereichslist.Add("Pädagogische Endnote:##");
        for (int j = 0; j < bereichslist.Count; j++) {
          if (TextRenderer.MeasureText(bereichslist[j], fb).Width > lwidth) { lwidth = TextRenderer.MeasureText(bereichslist[j], fb).Width + 2; }
        }
        usedwidth = usedwidth + lwidth;
        bereichslist.Clear();
        
        processedbereichsidslist = new List<string>();
        for (int j = 0; j < this.leistungserfassung.leistungsbereiche.Count; j++) {
          // Only areas in grading are listed, each at most once. processedbereichsidslist also
          // records linked areas once they are shown, so they are not listed again later in the
          // loop.
          if (this.leistungserfassung.leistungsbereiche[j].innotenberechnung && processedbereichsidslist.IndexOf(this.leistungserfassung.leistungsbereiche[j].bereichsid) == -1) {
            bereichsid = this.leistungserfassung.leistungsbereiche[j].bereichsid;
            Color notencolor;
            
            //main Bereich
            if (string.IsNullOrEmpty(this.leistungserfassung.leistungsbereiche[j].verrechnenmit)) {
              
              //norm Bereich - 1. physischer eintrag
              tmpnote = schueler.getleistungsbereichsnote(this.leistungserfassung.leistungsbereiche[j].bereichsid, false, false);
              // A top-level area shows its caption with its weight, for example "Schriftliche
              // Leistungen [2x]:", and the student's area grade in the grade column on the same
              // row.
              tmpcaption = string.Format(this.leistungserfassung.leistungsbereiche[j].caption + " [{0}x]", this.leistungserfassung.leistungsbereiche[j].gewichtung.ToString()) + ":";
              r = new Rectangle(offsetx, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fn).Height + 2);
              if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fn, r, Color.Black, Color.White, TextFormatFlags.EndEllipsis); }
              //right-alignend note
              tmpcaption = getnotentext(mainform.database.berechnungstabellen, tmpnote, true, true, "");
              r = new Rectangle(usedwidth, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fb).Height + 2);
              notencolor = getnotenfarbe(false, tmpnote, Color.Black, mainform.database.berechnungstabellen);
              if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fb, r, notencolor, Color.White, TextFormatFlags.EndEllipsis); }
              offsety = offsety + r.Height + 5;
              processedbereichsidslist.Add(this.leistungserfassung.leistungsbereiche[j].bereichsid);
              
              // A chart is added only when the student has at least 3 graded entries in the area.
              // mainform.chart2 is loaded for this student, refreshed and copied into a bitmap
              // drawn at 80 % of the report width.
              if (schueler.geteintragungenmitnoten(bereichsid, true) >= 3) {
                mainform.loadchart2(bereichsid, schueleridx, true);
                mainform.chart2.Update();
                dummyimage = common.copycharttobitmap(mainform.chart2);
                r = new Rectangle(offsetx, offsety, Convert.ToInt16(adummy.Width * 0.8), dummyimage.Height);
                if (dummyimage != null) {
                  if (!analyzephase) { g.DrawImage(dummyimage, r); }
                  offsety = offsety + dummyimage.Height + 5;
                }
              }
            }
              
            //ggf. abhaengige Bereiche
            bereichslist = this.getleistungsbereichverlinkungen(bereichsid, true, false);
            // Areas linked to this one that are in grading follow, indented by two shadow offsets
            // and drawn in grey, each with its own grade and optional chart.
            for (int k = 0; k < bereichslist.Count; k++) {
              if (this.getleistungsbereichsinfo((string)bereichslist[k]) != null) {
                tmpnote = schueler.getleistungsbereichsnote((string)bereichslist[k], true, false);
                //abhaengiger Bereich
                tmpcaption = "- " + string.Format(this.getleistungsbereichsinfo((string)bereichslist[k]).caption + " [{0}x]", this.getleistungsbereichsinfo((string)bereichslist[k]).gewichtung.ToString()) + ":";
                r = new Rectangle(offsetx + shadowoffset.X * 2, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fn).Height + 2);
                if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fn, r, Color.DimGray, Color.White, TextFormatFlags.EndEllipsis); }
                
                //right-alignend note
                tmpcaption = getnotentext(mainform.database.berechnungstabellen, tmpnote, true, true, "");
                r = new Rectangle(usedwidth, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fb).Height + 2);
                notencolor = getnotenfarbe(false, tmpnote, Color.Black, mainform.database.berechnungstabellen, "");
                if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fb, r, notencolor, Color.White, TextFormatFlags.EndEllipsis); }
                offsety = offsety + r.Height + 2;
                processedbereichsidslist.Add((string)bereichslist[k]);
                if (schueler.geteintragungenmitnoten((string)bereichslist[k], true) >= 3) {
                  mainform.loadchart2((string)bereichslist[k], schueleridx, true);
                  mainform.chart2.Update();
                  dummyimage = common.copycharttobitmap(mainform.chart2);
                  r = new Rectangle(offsetx + shadowoffset.X * 2, offsety, Convert.ToInt16((adummy.Width * 0.8)), dummyimage.Height);
                  if (dummyimage != null) {
                    if (!analyzephase) { g.DrawImage(dummyimage, r); }
                    offsety = offsety + dummyimage.Height + 5;
                  }
                }
              }
            }
            bereichslist.Clear();
            
            offsety = offsety + 8;
          }
        }
        //draw line
        if (!analyzephase) { g.FillRectangle(Brushes.DimGray, new Rectangle(margins.X + shadowoffset.X, offsety, adummy.Width - 3 * shadowoffset.X - margins.X, 2)); }
        offsety = offsety + 10;
        
        //Fehlquote
        tmpnote = schueler.noten.fehlquote;
        // The quote text in the grade column comes from the student's getfehlquotenstring(0), not
        // from the number read above.
        tmpcaption = "Fehlquote: ";
        r = new Rectangle(offsetx, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fn).Height + 2);
        if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fn, r, Color.Black, Color.White, TextFormatFlags.EndEllipsis); }
        //right-alignend note
        tmpcaption = schueler.getfehlquotenstring(0);
        r = new Rectangle(usedwidth, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fn).Height + 2);
        if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fn, r, Color.Black, Color.White, TextFormatFlags.EndEllipsis); }
        offsety = offsety + r.Height + 2;
        
        //Endnote
        string markdecimal = "";
        // A set pedagogical final grade takes precedence over the computed one, and the label
        // changes with it.
        if (common.isdecimalminvalue(schueler.noten.paedagogischenote)) {
          tmpnote = schueler.noten.endnote;
          markdecimal = "Errechnete Endnote: ";
        } else {
          tmpnote = schueler.noten.paedagogischenote;
          markdecimal = "Pädagogische Endnote: ";
        }
        tmpcaption = markdecimal;
        r = new Rectangle(offsetx, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fb).Height + 2);
        if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fb, r, Color.Black, Color.White, TextFormatFlags.EndEllipsis); }
        //right-alignend note
        tmpcaption = getnotentext(mainform.database.berechnungstabellen, tmpnote, true, true, "");
        r = new Rectangle(usedwidth, offsety, adummy.Width - offsetx, TextRenderer.MeasureText(tmpcaption, fb).Height + 2);
        offsety = offsety + r.Height + 2;
        Color col = getnotenfarbe(false, tmpnote, Color.Black, mainform.database.berechnungstabellen);
        if (!analyzephase) { TextRenderer.DrawText(g, tmpcaption, fb, r, col, Color.White, TextFormatFlags.EndEllipsis); }
        
        // After the drawing pass the loop ends, returning the drawn bitmap.
        if (!analyzephase) { break; }
        
        //go back, paint on new bigger panel
        adummy.Dispose();
        g.Dispose();
        // The final height is the measured offsety plus the shadow offset, so the card's bottom
        // edge and shadow fit.
        adummy = new Bitmap(intcopywidth, offsety + shadowoffset.Y);
        g = Graphics.FromImage(adummy);
        g.Clear(backcolor);
        analyzephase = false;
      }
      
      if (dummyimage != null) { dummyimage.Dispose(); }
      return adummy;
    }
    
    //retrieve leistungsbereich or its position in leistungsbereicheiste
    public Leistungsbereich getleistungsbereichsinfo(object _id) {
      // Returns the area at an index or with a bereichsid, else null. String ids may carry the
      // prefixes VERRECHNUNG| or LAST|; both are removed first, so "LAST|" followed by an id finds
      // the same area as the bare id.
      if (this.leistungserfassung.leistungsbereiche.Count == 0) { return null; }
      if (_id is int) {
        if ((int)_id < 0 || (int)_id >= this.leistungserfassung.leistungsbereiche.Count) { return null; }
        return this.leistungserfassung.leistungsbereiche[(int)_id];
      }
      if (_id is string) {
        _id = ((string)_id).Replace("VERRECHNUNG|", "").Replace("LAST|", "");
        if (((string)_id).Length == 0) { return null; }
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (((string)_id).Equals(this.leistungserfassung.leistungsbereiche[i].bereichsid)) {
            return this.leistungserfassung.leistungsbereiche[i];
          }
        }
      }
      return null;
    }
    public int getrootleistungsbereiche() {
      //roots are left pane parent bereiche without parents
      int rootcount = 0;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        if (string.IsNullOrEmpty(this.leistungserfassung.leistungsbereiche[i].verrechnenmit)) {
          rootcount++;
        }
      }
      return rootcount;
    }
    /// <summary>
    /// Same lookup as getleistungsbereichsinfo but returns the index, or -1 when nothing matches.
    /// Prefixes are not removed here, so an id starting with LAST| gives -1.
    /// </summary>
    public int getleistungsbereichsindex(object _id) {
      if (this.leistungserfassung.leistungsbereiche.Count == 0) { return -1; }
      if (_id is int) {
        if ((int)_id < 0 || (int)_id >= this.leistungserfassung.leistungsbereiche.Count) { return -1; }
        return (int)_id;
      }
      if (_id is string) {
        if (((string)_id).Length == 0) { return -1; }
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (((string)_id).Equals(this.leistungserfassung.leistungsbereiche[i].bereichsid)) {
            return i;
          }
        }
      }
      return -1;
    }
    
    /// <summary>
    /// Normalises a column width. A width of 0 or less is replaced by the caption's width measured
    /// in 11 pt Arial, or by the default 40 for a blank caption; the result is then clamped to
    /// 20..200. For example, -1 with a caption measuring 260 pixels gives 200.
    /// </summary>
    public int seteintragungswidth(int width, string caption = "") {
      if (width <= 0) {
        caption = caption.Trim();
        if (string.IsNullOrEmpty(caption)) { width = eintragungswidth_default; } else { width = TextRenderer.MeasureText(caption, new Font("Arial", 11.00F, FontStyle.Regular)).Width; }
      }
      if (width < eintragungswidth_min) { width = eintragungswidth_min; }
      if (width > eintragungswidth_max) { width = eintragungswidth_max; }
      return width;
    }
    
    /// <summary>
    /// Recomputes grades in a fixed order: each student (or only onlyschueleridx) computes its own
    /// grades first, then come the class averages of the final and pedagogical grades, then every
    /// entry average and every area average. The area averages read the students' area grades from
    /// the first step, so that step must stay first.
    /// </summary>
    public void berechnenoten(List<ClassDatabase.Berechnungstabelle> benotungstabellen, int onlyschueleridx = -1) {
      if (this.schueler.Count == 0) { return; }
      bool process;
      decimal i = 0;
      int j = 0;
      for (int k = 0; k < this.schueler.Count; k++) {
        process = true;
        if (onlyschueleridx > -1) { process = k == onlyschueleridx; }
        if (process) {
          this.schueler[k].berechnenoten(this, benotungstabellen);
        }
      }
      // Students without a final grade (decimal.MinValue) are skipped. Inactive students count
      // only when inaktiveschuelerdeaktivieren is false.
      for (int k = 0; k < this.schueler.Count; k++) {
        if (!common.isdecimalminvalue(this.schueler[k].noten.endnote)) {
          bool inlist = this.schueler[k].aktiv;
          if (!inlist) { inlist = !this.optionen.notenberechnung.inaktiveschuelerdeaktivieren; }
          if (inlist) {
            i = i + this.schueler[k].noten.endnote;
            j++;
          }
        }
      }
      // The average is reset first, so a class with no counted grade ends up with
      // decimal.MinValue.
      this.leistungserfassung.endnote.durchschnittsendnote = decimal.MinValue;
      if (j > 0) {
        i = i / j;
        // Rounded to the table's decimal places, midpoints away from zero: 2.45 with one place
        // gives 2.5.
        i = Math.Round(i, this.getberechnungsinfo(benotungstabellen).nachkommastellen, MidpointRounding.AwayFromZero);
        this.leistungserfassung.endnote.durchschnittsendnote = i;
      }
      i = 0;
      j = 0;
      for (int k = 0; k < this.schueler.Count; k++) {
        if (!common.isdecimalminvalue(this.schueler[k].noten.paedagogischenote)) {
          bool inlist = this.schueler[k].aktiv;
          if (!inlist) { inlist = !this.optionen.notenberechnung.inaktiveschuelerdeaktivieren; }
          if (inlist) {
            i = i + this.schueler[k].noten.paedagogischenote;
            j++;
          }
        }
      }
      this.leistungserfassung.endnote.durchschnittspaedagogischeendnote = decimal.MinValue;
      if (j > 0) {
        i = i / j;
        i = Math.Round(i, this.getberechnungsinfo(benotungstabellen).nachkommastellen, MidpointRounding.AwayFromZero);
        this.leistungserfassung.endnote.durchschnittspaedagogischeendnote = i;
      }
      // Entry averages go into the entry definitions. The area average that follows does not use
      // them; it averages the students' area grades.
      for (int k = 0; k < this.leistungserfassung.leistungsbereiche.Count; k++) {
        for (int l = 0; l < this.leistungserfassung.leistungsbereiche[k].eintragungen.Count; l++) {
          this.berecheeintragungmittelwert(k, l, benotungstabellen);
        }
        this.berechnebereichdurchschnittswert(k, benotungstabellen);
      }
    }
    /// <summary>
    /// Averages the students' grades for one area, given by index or id. A student's manual grade
    /// replaces the computed one when it is set, and grades of decimal.MinValue are skipped. For
    /// example, two students with computed grades 3 and 2, the second with manual grade 1, give (3
    /// + 1) / 2 = 2.
    /// </summary>
    public void berechnebereichdurchschnittswert(object _idxorid, List<ClassDatabase.Berechnungstabelle> benotungstabellen) {
      int bereichsidx = -1;
      string bereichsid = "";
      if (_idxorid is int) { bereichsidx = (int)_idxorid; }
      if (_idxorid is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (((string)_idxorid).Equals(this.leistungserfassung.leistungsbereiche[i].bereichsid)) {
            bereichsidx = i;
            bereichsid = this.leistungserfassung.leistungsbereiche[i].bereichsid;
            break;
          }
        }
      }
      if (bereichsidx >= this.leistungserfassung.leistungsbereiche.Count || bereichsidx == -1) { return; }
      // Reset before averaging, so an area without counted grades stores decimal.MinValue. An
      // unknown area returns earlier and keeps its old value.
      this.leistungserfassung.leistungsbereiche[bereichsidx].durchschnittsnote = decimal.MinValue;
      bereichsid = this.leistungserfassung.leistungsbereiche[bereichsidx].bereichsid;
      decimal summe = 0, note = 0;
      int anzahl = 0;
      bool inlist = false;
      for (int i = 0; i < this.schueler.Count; i++) {
        inlist = true;
        if (!this.schueler[i].aktiv) { inlist = false; }
        if (!inlist) {
          if (!this.optionen.notenberechnung.inaktiveschuelerdeaktivieren) { inlist = true; }
        }
        if (inlist) {
          for (int j = 0; j < this.schueler[i].noten.leistungsbereichsnoten.Count; j++) {
            if (this.schueler[i].noten.leistungsbereichsnoten[j].bereichsid.Equals(bereichsid)) {
              note = this.schueler[i].noten.leistungsbereichsnoten[j].berechnetenote;
              if (!common.isdecimalminvalue(this.schueler[i].noten.leistungsbereichsnoten[j].manuellenote)) {
                note = this.schueler[i].noten.leistungsbereichsnoten[j].manuellenote;
              }
              if (!common.isdecimalminvalue(note)) {
                try {
                  summe = summe + note;
                } catch {
                  anzahl = 0;
                }
                anzahl++;
              }
            }
          }
        }
      }
      if (anzahl > 0) {
        note = summe / anzahl;
        note = Math.Round(note, this.getberechnungsinfo(benotungstabellen).nachkommastellen, MidpointRounding.AwayFromZero);
      } else {
        note = decimal.MinValue;
      }
      this.leistungserfassung.leistungsbereiche[bereichsidx].durchschnittsnote = note;
    }
    /// <summary>
    /// Picks the colour of the table row whose range contains the grade: its background colour when
    /// cellbackground is true, otherwise its text colour. The grade is first rounded to one
    /// decimal. Returns defaultcolor when no table is selected or no row matches.
    /// </summary>
    public Color getnotenfarbe(bool cellbackground, decimal note, Color defaultcolor, List<ClassDatabase.Berechnungstabelle> benotungstabellen, string specialflag = "") {
      if (this.optionen.notenberechnung.berechnungstabellenidx < 0 || this.optionen.notenberechnung.berechnungstabellenidx >= benotungstabellen.Count) { return defaultcolor; }
      Color retvalue = defaultcolor;
      if (string.IsNullOrEmpty(note.ToString())) { return retvalue; }
      bool imbereich = false;
      bool iscomma = false;
      for (int i = 0; i < benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; i++) {
        imbereich = false;
        note = Math.Round(note, 1, MidpointRounding.AwayFromZero);
        // Decimal ranges are used when the grade's text contains the culture's decimal separator
        // or the table computes in decimals (berechnungsmodus 1). berechnungsmodus 0 uses point
        // ranges in every case.
        iscomma = note.ToString().IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) > -1 || benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus == 1;
        if (benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus == 0) { iscomma = false; }
        if (i < benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1) {
          if (iscomma) {
            // Decimal rows ascend: row i covers dezimalnote i up to, but not including,
            // dezimalnote i+1. With rows 1.0, 1.5 and 2.0, a grade of 1.7 falls in row 1.5.
            imbereich = decimal.Compare(note, benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote) >= 0 && decimal.Compare(note, benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i + 1].dezimalnote) < 0;
          } else {
            // Point rows descend: row i covers values above punktzahl i+1 up to and including
            // punktzahl i. With rows 15, 13 and 10, a value of 12 falls in row 13.
            imbereich = note <= benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl && note > benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i + 1].punktzahl;
          }
        } else {
          if (iscomma) {
            // The last row takes every decimal grade at or above its own value; in point mode it
            // matches only its exact value.
            imbereich = decimal.Compare(note, benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote) >= 0;
          } else {
            imbereich = note.CompareTo(benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl) == 0;
          }
        }
        if (imbereich) {
          if (cellbackground) { retvalue = ColorTranslator.FromHtml(benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].htmlbackcolor); }
          if (!cellbackground) { retvalue = ColorTranslator.FromHtml(benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].htmlforecolor); }
          break;
        }
      }
      // VERRECHNUNGSFARBE lightens the chosen colour with ControlPaint.Light.
      if (specialflag.Equals("VERRECHNUNGSFARBE")) { retvalue = ControlPaint.Light(retvalue); }
      // A row with an empty colour string yields Color.Empty, which becomes white for backgrounds
      // and black for text.
      if (retvalue == Color.Empty) { if (cellbackground) { retvalue = Color.White; } else { retvalue = Color.Black; } }
      return retvalue;
    }
    /// <summary>
    /// Finds the table row for a grade and returns, depending on anzeigemodus, the row's points
    /// (0), the grade itself (1) or the row's text grade (2). In point mode the grade is floored
    /// first, so 12.9 is looked up as 12. With no selected table the result is #ERR#, and with a
    /// table without rows it is "?".
    /// </summary>
    public string getanzeigenote(int anzeigemodus, decimal note, List<ClassDatabase.Berechnungstabelle> benotungstabellen) {
      if (this.optionen.notenberechnung.berechnungstabellenidx < 0 || this.optionen.notenberechnung.berechnungstabellenidx >= benotungstabellen.Count) { return "#ERR#"; }
      bool imbereich = false;
      string anzeigenote = "?";
      if (benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus == 0) {
        note = Math.Floor(note);
      }
      for (int i = 0; i < benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count; i++) {
        imbereich = false;
        if (benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].berechnungsmodus == 0) {
          if (i < benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1) {
            imbereich = note <= benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl && note > benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i + 1].punktzahl;
          } else {
            imbereich = note.CompareTo(benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl) == 0;
          }
        } else {
          if (i < benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege.Count - 1) {
            imbereich = decimal.Compare(note, benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote) >= 0 && decimal.Compare(note, benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i + 1].dezimalnote) < 0;
          } else {
            imbereich = decimal.Compare(note, benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].dezimalnote) >= 0;
          }
        }
        if (imbereich) {
          if (anzeigemodus == 0) { anzeigenote = benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].punktzahl.ToString(); }
          if (anzeigemodus == 1) { anzeigenote = note.ToString(); }
          if (anzeigemodus == 2) { anzeigenote = benotungstabellen[this.optionen.notenberechnung.berechnungstabellenidx].eintraege[i].textnote; }
          break;
        } else {
          // Each miss overwrites the result with the grade's own text, so a loop without any match
          // returns that text.
          anzeigenote = note.ToString();
        }
      }
      return anzeigenote;
    }
    /// <summary>
    /// -1 signals an index outside the list; valid weights are returned as stored.
    /// </summary>
    public decimal getleistungsbereichgewichtung(int idx) {
      if (idx < 0 || idx > this.leistungserfassung.leistungsbereiche.Count - 1) { return -1; }
      return this.leistungserfassung.leistungsbereiche[idx].gewichtung;
    }
    /// <summary>
    /// Returns true when some other area has verrechnenmit equal to this area's id; with
    /// activeonly, that area must also be in grading. An area linked to itself is ignored.
    /// </summary>
    public bool hasleistungsbereichverlinkungen(object _idxorid, bool activeonly) {
      int bereichsidx = -1;
      if (_idxorid is int) { bereichsidx = (int)_idxorid; }
      if (_idxorid is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals((string)_idxorid)) {
            bereichsidx = i;
            break;
          }
        }
      }
      if (bereichsidx == -1) { return false; }
      bool addit = true;
      string bereichsid = this.leistungserfassung.leistungsbereiche[bereichsidx].bereichsid;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        if (this.leistungserfassung.leistungsbereiche[i].verrechnenmit.Equals(bereichsid) && this.leistungserfassung.leistungsbereiche[i].bereichsid != bereichsid) {
          if (activeonly) {
            if (this.leistungserfassung.leistungsbereiche[i].innotenberechnung) {
              addit = true;
            } else {
              addit = false;
            }
          }
          if (addit) {
            return true;
          }
        }
      }
      return false;
    }
    public int getleistungsbereichverlinkungencount(object _idxorid) {
      return this.getleistungsbereichverlinkungen(_idxorid, false, false).Count;
    }
    /// <summary>
    /// Lists the areas linked to the given one, in list order, as ids or, with returnbezeichnung,
    /// as captions. activeonly keeps only those in grading. An unknown area gives an empty list.
    /// </summary>
    public List<string> getleistungsbereichverlinkungen(object _idxorid, bool activeonly, bool returnbezeichnung) {
      int bereichsidx = -1;
      List<string> bereichsids = new List<string>();
      if (_idxorid is int) { bereichsidx = (int)_idxorid; }
      if (_idxorid is string) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals((string)_idxorid)) {
            bereichsidx = i;
            break;
          }
        }
      }
      if (bereichsidx == -1) { return bereichsids; }
      string bereichsid = this.leistungserfassung.leistungsbereiche[bereichsidx].bereichsid;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        if (this.leistungserfassung.leistungsbereiche[i].verrechnenmit.Equals(bereichsid) && this.leistungserfassung.leistungsbereiche[i].bereichsid != bereichsid) {
          if (activeonly) {
            if (this.leistungserfassung.leistungsbereiche[i].innotenberechnung) {
              if (returnbezeichnung) { bereichsids.Add(this.leistungserfassung.leistungsbereiche[i].caption); } else {bereichsids.Add(this.leistungserfassung.leistungsbereiche[i].bereichsid); }
            }
          } else {
            if (returnbezeichnung) { bereichsids.Add(this.leistungserfassung.leistungsbereiche[i].caption); } else {bereichsids.Add(this.leistungserfassung.leistungsbereiche[i].bereichsid); }
          }
        }
      }
      return bereichsids;
    }
    /// <summary>
    /// Draws ids from common.getnewid until none of the existing areas uses the id. foundsamekey is
    /// set to true before each check and to false on a clash, so the loop ends at the first unused
    /// id.
    /// </summary>
    public string getuniqueleistungsbereichsid() {
      string tmpidentifier = "";
      bool foundsamekey = false;
      while (!foundsamekey) {
        foundsamekey = true;
        tmpidentifier = common.getnewid();
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(tmpidentifier)) {
            foundsamekey = false;
            break;
          }
        }
      }
      return tmpidentifier;
    }
    /// <summary>
    /// With a bereichsid, updates that area in place and returns its id, or an empty string when no
    /// area has that id; a link to itself is cleared. Without an id, creates a new area with a
    /// fresh unique id, appends it and gives every student a grade slot for it.
    /// </summary>
    public string editleistungsbereich(string bezeichnung = "Neuer Leistungsbereich", int _imageidx = -1, string _bereichsid = "", decimal newgewichtung = 1, string _kommentar = "", bool _innotenberechnung = true, bool _infehlquotenberechnung = true, bool _endnoteimmeraufrunden = false, string _verrechnemit = "", decimal _gewichtungzuverlinktenbereichen = 1) {
      if (string.IsNullOrEmpty(bezeichnung)) { bezeichnung = "(unbenannt)"; }
      if (!string.IsNullOrEmpty(_bereichsid)) {
        if (_verrechnemit.Equals(_bereichsid)) { _verrechnemit = ""; }
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(_bereichsid)) {
            Leistungsbereich sbereich = this.leistungserfassung.leistungsbereiche[i];
            // Edits leave the header size, the entries, immerinendnotezeigen and
            // showverrechnetebereiche untouched.
            sbereich.caption = bezeichnung.Trim();
            sbereich.gewichtung = newgewichtung;
            sbereich.kommentar = _kommentar.Trim();
            sbereich.innotenberechnung = _innotenberechnung;
            sbereich.imageidx = _imageidx;
            sbereich.verrechnenmit = _verrechnemit;
            sbereich.gewichtungzuverrechnetenbereichen = _gewichtungzuverlinktenbereichen;
            sbereich.infehlquotenberechnung = _infehlquotenberechnung;
            sbereich.endnoteimmeraufrunden = _endnoteimmeraufrunden;
            return _bereichsid;
          }
        }
        return "";
      }
      Leistungsbereich newleistungsbereich = new Leistungsbereich();
      newleistungsbereich.caption = bezeichnung.Trim();
      newleistungsbereich.gewichtung = newgewichtung;
      // A blank comment on creation becomes a default text that names the area.
      if (string.IsNullOrEmpty(_kommentar.Trim())) {
        newleistungsbereich.kommentar = "Kommentar zum Leistungsbereich \"" + newleistungsbereich.caption + "\"";
      } else {
        newleistungsbereich.kommentar = _kommentar.Trim();
      }
      newleistungsbereich.innotenberechnung = _innotenberechnung;
      newleistungsbereich.verrechnenmit = _verrechnemit;
      newleistungsbereich.imageidx = _imageidx;
      newleistungsbereich.gewichtungzuverrechnetenbereichen = _gewichtungzuverlinktenbereichen;
      newleistungsbereich.infehlquotenberechnung = _infehlquotenberechnung;
      // New areas take the class's initial header size.
      newleistungsbereich.headersize = new Size(this.optionen.darstellung.initialheadersize_width, this.optionen.darstellung.initialheadersize_height);
      newleistungsbereich.bereichsid = this.getuniqueleistungsbereichsid();
      newleistungsbereich.eintragungen = new List<Eintragung>();
      this.leistungserfassung.leistungsbereiche.Add(newleistungsbereich);
      // Students get their grade slots through addschuelerleistungsbereichsnoten, which walks all
      // areas, not only the new one.
      this.addschuelerleistungsbereichsnoten();
      return newleistungsbereich.bereichsid;
    }
    
    public bool moveeintragung(string leistungsbereichsid, string movefrom, string moveto) {
      //returns true on success
      if (string.IsNullOrEmpty(leistungsbereichsid) || string.IsNullOrEmpty(movefrom) || string.IsNullOrEmpty(moveto)) { return false; }
      // Both ids must exist in the area; they are turned into indices and the int overload
      // performs the move.
      if (this.getleistungsbereichsinfo(leistungsbereichsid) == null) { return false; }
      if (this.geteintragung(leistungsbereichsid, movefrom) == null) { return false; }
      if (this.geteintragung(leistungsbereichsid, moveto) == null) { return false; }
      int iindex = -1, idindex = -1;
      Leistungsbereich sbereich = this.getleistungsbereichsinfo(leistungsbereichsid);
      for (int i = 0; i < sbereich.eintragungen.Count; i++) {
        if (sbereich.eintragungen[i].id.Equals(movefrom)) { iindex = i; }
        if (sbereich.eintragungen[i].id.Equals(moveto)) { idindex = i; }
      }
      return this.moveeintragung(leistungsbereichsid, iindex, idindex);
    }
    /// <summary>
    /// Moves an entry within an area: the entry is copied into a new Eintragung, the old one is
    /// removed and the copy is inserted, with moveto counted in the shortened list. Equal indices,
    /// an empty id, an unknown area or movefrom outside the list return false.
    /// </summary>
    public bool moveeintragung(string leistungsbereichsid, int movefrom, int moveto) {
      if (leistungsbereichsid.Length == 0 || this.leistungserfassung.leistungsbereiche.Count == 0) { return false; }
      if (movefrom == moveto) { return false; }
      // sbereich starts as the first area only so that it has a value; the search loop sets the
      // real area.
      Leistungsbereich sbereich = this.leistungserfassung.leistungsbereiche[0];
      int bereichsidx = -1;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        sbereich = this.leistungserfassung.leistungsbereiche[i];
        if (leistungsbereichsid.Equals(sbereich.bereichsid)) {
          bereichsidx = i;
          break;
        }
      }
      if (bereichsidx == -1) { return false; }
      sbereich = this.leistungserfassung.leistungsbereiche[bereichsidx];
      if (movefrom < 0 || movefrom >= sbereich.eintragungen.Count) { return false; }
      Eintragung source = sbereich.eintragungen[movefrom];
      Eintragung target = new Eintragung();
      target.caption = source.caption;
      target.durchschnittsnote = source.durchschnittsnote;
      target.gewichtung = source.gewichtung;
      target.id = source.id;
      target.infehlquotenberechnung = source.infehlquotenberechnung;
      target.innotenberechnung = source.innotenberechnung;
      target.kommentar = source.kommentar;
      target.separator = source.separator;
      target.visible = source.visible;
      target.width = source.width;
      sbereich.eintragungen.RemoveAt(movefrom);
      sbereich.eintragungen.Insert(moveto, target);
      return true;
    }
    /// <summary>
    /// Adds a new entry to an area or, when _itemindexorid resolves to an existing entry, rewrites
    /// that entry in place. Returns the entry id, or an empty string when the area is missing or
    /// already holds maxeintragungencount entries. That limit is checked before the edit branch, so
    /// it also applies to edits.
    /// </summary>
    public string editeintragung(string leistungsbereichsid, string _caption = "Neue Eintragung", decimal _gewichtung = 1, string _kommentar = "", bool _innotenberechnung = true, bool _infehlquotenberechnung = true, int _width = -1, object _itemindexorid = null, bool _visible = true, string inseraftereintragung = "") {
      if (string.IsNullOrEmpty(leistungsbereichsid) || this.leistungserfassung.leistungsbereiche.Count == 0) { return ""; }
      Leistungsbereich sbereich = new Leistungsbereich();
      bool foundbereichsid = false;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        sbereich = this.leistungserfassung.leistungsbereiche[i];
        if (leistungsbereichsid.Equals(sbereich.bereichsid)) {
          foundbereichsid = true;
          break;
        }
      }
      if (!foundbereichsid) { return ""; }
      if (sbereich.eintragungen.Count >= maxeintragungencount) { return ""; }
      Eintragung eintrag = new Eintragung();
      int idx = -1;
      if (_itemindexorid is int) { idx = (int)_itemindexorid; }
      if (_itemindexorid is string) {
        for (int j = 0; j < sbereich.eintragungen.Count; j++) {
          if (sbereich.eintragungen[j].id.Equals((string)_itemindexorid)) {
            idx = j;
            break;
          }
        }
      }
      if (idx > -1 && idx < sbereich.eintragungen.Count) {
        eintrag = sbereich.eintragungen[idx];
      }
      // The caption #SEP# turns the entry into a separator, which is then forced out of both
      // calculations with weight 0.
      eintrag.separator = _caption.Equals("#SEP#");
      eintrag.caption = _caption;
      eintrag.kommentar = _kommentar;
      eintrag.innotenberechnung = _innotenberechnung;
      eintrag.infehlquotenberechnung = _infehlquotenberechnung;
      eintrag.gewichtung = _gewichtung;
      // The width goes through seteintragungswidth, so -1 measures the caption and any value is
      // clamped to 20..200.
      eintrag.width = seteintragungswidth(_width, _caption);
      eintrag.visible = _visible;
      if (eintrag.separator) {
        eintrag.innotenberechnung = false;
        eintrag.infehlquotenberechnung = false;
        eintrag.gewichtung = 0;
      }
      // Edit branch: the same object is put back at its index and its existing id is returned; no
      // new id is drawn.
      if (idx > -1 && idx < sbereich.eintragungen.Count) {
        sbereich.eintragungen.RemoveAt(idx);
        sbereich.eintragungen.Insert(idx, eintrag);
        //in this case, return the existing item id, because it will not be found in the loop arround and it would cause an error message
        return sbereich.eintragungen[idx].id;
      }
      // A new id is drawn; if the area already has entries, it is drawn again until it clashes
      // with none of them.
      string tmpidentifier = common.getnewid();
      foundbereichsid = sbereich.eintragungen.Count > 0;
      while (foundbereichsid) {
        tmpidentifier = common.getnewid();
        foundbereichsid = false;
        for (int j = 0; j < sbereich.eintragungen.Count; j++) {
          if (sbereich.eintragungen[j].id.Equals(tmpidentifier)) {
            foundbereichsid = true;
            break;
          }
        }
      }
      if (tmpidentifier.Length == 0) { return ""; }
      eintrag.id = tmpidentifier;
      // The first entry of an area is simply added.
      if (sbereich.eintragungen.Count == 0) {
        sbereich.eintragungen.Add(eintrag);
        return tmpidentifier;
      }
      bool appendedEintragung = false;
      // With an anchor, the new entry goes after the entry named by inseraftereintragung, past any
      // separators that follow it, in front of the next non-separator. For example, [A, S, B] with
      // anchor A and separator S gives [A, S, new, B].
      if (!string.IsNullOrEmpty(inseraftereintragung)) {
        int inseraftereintragungindex = -1;
        for (int j = 0; j < sbereich.eintragungen.Count; j++) {
          if (sbereich.eintragungen[j].id.Equals(inseraftereintragung)) {
            inseraftereintragungindex = j + 1;
            // If the named entry is the last item, the new entry is simply appended.
            if (inseraftereintragungindex >= sbereich.eintragungen.Count) {
              sbereich.eintragungen.Add(eintrag);
            } else {
              bool found = false;
              for (int k = inseraftereintragungindex; k < sbereich.eintragungen.Count; k++) {
                if (!sbereich.eintragungen[k].separator) {
                  sbereich.eintragungen.Insert(k, eintrag);
                  found = true;
                  break;
                }
              }
              // When only separators follow the anchor, the entry is appended.
              if (!found) {
                sbereich.eintragungen.Add(eintrag);
              }
            }
            appendedEintragung = true;
            break;
          }
        }
      }
      // Without an anchor, or with an anchor id not found in the area, the new entry goes to the
      // front. duplikateeintragung and moveeintragungtonewbereich rely on this index 0.
      if (!appendedEintragung) {
        sbereich.eintragungen.Insert(0, eintrag);
      }
      return tmpidentifier;
    }
    
    /// <summary>
    /// Passes the ids of all current areas to each student's clearleistungsbereichsnote.
    /// removeleistungsbereich calls this after an area is dropped.
    /// </summary>
    public void clearschuelerleistungsbereichsnoten() {
      List<string> lbereiche = new List<string>();
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        lbereiche.Add(this.leistungserfassung.leistungsbereiche[i].bereichsid);
      }
      for (int i = 0; i < this.schueler.Count; i++) {
        this.schueler[i].clearleistungsbereichsnote(lbereiche);
      }
      lbereiche.Clear();
      return;
    }
    /// <summary>
    /// Passes the ids of all current user lists to each student's cleareigenelisten.
    /// removeeigeneliste calls this after a list is dropped.
    /// </summary>
    public void clearschuelereigenelisten() {
      List<string> listen = new List<string>();
      for (int i = 0; i < this.eigenelisten.Count; i++) {
        listen.Add(this.eigenelisten[i].id);
      }
      for (int i = 0; i < this.schueler.Count; i++) {
        this.schueler[i].cleareigenelisten(listen);
      }
      listen.Clear();
      return;
    }
    /// <summary>
    /// Calls addleistungsbereichsnote for every pair of student and area.
    /// </summary>
    public void addschuelerleistungsbereichsnoten() {
      for (int i = 0; i < this.schueler.Count; i++) {
        for (int j = 0; j < this.leistungserfassung.leistungsbereiche.Count; j++) {
          this.schueler[i].addleistungsbereichsnote(this.leistungserfassung.leistungsbereiche[j].bereichsid);
        }
      }
      return;
    }
    /// <summary>
    /// The pseudo-id ENDNOTE counts as present, but only when at least one area exists, because the
    /// empty check runs first.
    /// </summary>
    public bool hasleistungsbereich(string bereichsid) {
      if (this.leistungserfassung.leistungsbereiche.Count == 0 || string.IsNullOrEmpty(bereichsid)) { return false; }
      if (bereichsid.Equals("ENDNOTE")) { return true; }
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        if (this.leistungserfassung.leistungsbereiche[i].bereichsid.Equals(bereichsid)) {
            return true;
        }
      }
      return false;
    }
    public bool haseigeneliste(string listenid) {
      if (this.eigenelisten.Count == 0 || string.IsNullOrEmpty(listenid)) { return false; }
      for (int i = 0; i < this.eigenelisten.Count; i++) {
        if (this.eigenelisten[i].id.Equals(listenid)) {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// With no areas, returns ENDNOTE when endnoteifempty is set, otherwise null, which callers
    /// have to handle.
    /// </summary>
    public string getfirstleistungsbereichid(bool endnoteifempty) {
      if (this.leistungserfassung.leistungsbereiche.Count == 0) {
        if (endnoteifempty) {
          return "ENDNOTE";
        }
        return null;
      }
      return this.leistungserfassung.leistungsbereiche[0].bereichsid;
    }
    /// <summary>
    /// Creates a student whose id is unique among all students in mainform.klassen, applies the
    /// tags found in newname, gives the student a grade slot per area and appends it. Returns false
    /// when the class already has maxschuelercount students.
    /// </summary>
    public bool addnewschueler(Form1 mainform, string newname = "Name, Vorname", string newimage = "") {
      if (this.schueler.Count >= maxschuelercount) { return false; }
      ClassSchueler neuschueler = null;
      bool aktiv = true;
      Color schuelercolor = Color.White;
      while (true) { //loop until new schueler is created
        // The name given to the constructor is replaced through setname below. Each pass checks
        // the new id against every student of every class and retries on a clash.
        neuschueler = new ClassSchueler(mainform.database, "Name, Vorname", "", true);
        bool idvorhanden = false;
        for (int i = 0; i < mainform.klassen.Count && !idvorhanden; i++) {
          for (int j = 0; j < mainform.klassen[i].schueler.Count; j++) {
            if (mainform.klassen[i].schueler[j].id.Equals(neuschueler.id)) {
              idvorhanden = true;
              break;
            }
          }
        }
        if (!idvorhanden) { break; }
        neuschueler = null;
      }
      if (neuschueler == null) { return false; }
      System.Threading.Thread.Sleep(1); //allow another thread to set a different guid
      string internet = "";
      if (!string.IsNullOrEmpty(newname)) {
        // Tags are found ignoring case, and each is removed only at its first occurrence. #LRS and
        // #U18 set an icon, and #U18 wins when both are given; #NA makes the student inactive.
        if (newname.IndexOf("#LRS", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#LRS", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 4);
          newimage = "spezialsymbol1";
        }
        if (newname.IndexOf("#U18", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) { //u18
          newname = newname.Remove(newname.IndexOf("#U18", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 4);
          newimage = "spezialsymbol3";
        }
        if (newname.IndexOf("#NA", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) { //nicht aktiv
          newname = newname.Remove(newname.IndexOf("#NA", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 3);
          aktiv = false;
        }
        // #@= is followed by a value that runs up to the next "#" or space. The tag and that value
        // are removed from the name, and the value is stored in schuelerinfo.internet. For
        // example, "Name, Vorname #@=abc #NA" stores abc.
        if (newname.IndexOf("#@=", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) { //#@=emailadresse # extrahieren
          for (int i = newname.IndexOf("#@=", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) + 3; i < newname.Length; i++) {
            if (newname.Substring(i, 1) == "#" || newname.Substring(i, 1) == " ") { break; }
            internet += newname.Substring(i, 1);
          }
          newname = newname.Replace("#@=" + internet, "");
        }
        // Colour tags are checked in a fixed order and later ones overwrite earlier ones, so "#ROT
        // #BLAU" gives LightBlue.
        if (newname.IndexOf("#ROT", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#ROT", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 4);
          schuelercolor = Color.MistyRose;
        }
        if (newname.IndexOf("#GRÜN", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#GRÜN", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 5);
          schuelercolor = Color.PaleGreen;
        }
        if (newname.IndexOf("#ORANGE", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#ORANGE", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 7);
          schuelercolor = Color.Bisque;
        }
        if (newname.IndexOf("#GELB", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#GELB", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 5);
          schuelercolor = Color.LemonChiffon;
        }
        if (newname.IndexOf("#BLAU", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#BLAU", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 5);
          schuelercolor = Color.LightBlue;
        }
        if (newname.IndexOf("#LILA", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#LILA", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 5);
          schuelercolor = Color.Thistle;
        }
        if (newname.IndexOf("#GRAU", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase) > -1) {
          newname = newname.Remove(newname.IndexOf("#GRAU", 0, newname.Length, StringComparison.CurrentCultureIgnoreCase), 5);
          schuelercolor = Color.WhiteSmoke;
        }
      }
      neuschueler.schuelerinfo.internet = internet;
      neuschueler.aktiv = aktiv;
      neuschueler.color = schuelercolor;
      // Spaces left behind where tags were removed stay in newname, which setname receives as is.
      neuschueler.setname(newname);
      neuschueler.imagename = newimage;
      // Grade slots for the existing areas are added before the student joins the list.
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        neuschueler.addleistungsbereichsnote(this.leistungserfassung.leistungsbereiche[i].bereichsid);
      }
      this.schueler.Add(neuschueler);
      return true;
    }
    
    /// <summary>
    /// Translates the raw navigation state into a main caption and a sub caption for display. Both
    /// default to n.v., which is also returned when the state is null. The checks run in sequence,
    /// so a later match overwrites an earlier one.
    /// </summary>
    public ClassCurrentBereich getnicebereichsname(Form1 mainform) {
      ClassCurrentBereich obj = new ClassCurrentBereich("n.v.", "n.v.");
      if (this._currentbereich == null || this._currentflags == null) { return obj; }
      if (this._currentbereich.Equals("datenbank")) { obj.hauptbereich = "Einstellungen"; }
      if (this._currentbereich.Equals("start")) { obj.hauptbereich = "Start"; }
      if (this._currentbereich.Equals("notizblock")) { obj.hauptbereich = "Notizblock"; }
      if (this._currentbereich.Equals("optionen")) { obj.hauptbereich = "Klassenverwaltung"; }
      if (this._currentflags.Equals("schuelerverwaltung")) { obj.unterbereich = "Schülerverwaltung"; }
      if (this._currentbereich.Equals("uebersicht")) { obj.hauptbereich = "Übersicht"; obj.unterbereich = this._currentflags; }
      if (this._currentflags.Equals("selectfoto")) { obj.hauptbereich = "Klassenfoto"; }
      if (this._currentbereich.Equals("schuelerprotokoll")) { obj.hauptbereich = "Schüler-Details"; obj.unterbereich = "Notenprotokoll"; }
      if (this._currentbereich.Equals("sitzplan")) {
        obj.hauptbereich = "Sitzplan & Foto";
        if (this._currentflags.Equals("klassenfoto")) { obj.unterbereich = "Klassenfoto"; } else { obj.unterbereich = "Sitzplan"; }
      }
      if (this._currentbereich.Equals("leistungserfassung")) {
        obj.hauptbereich = "Leistungserfassung";
        if (!string.IsNullOrEmpty(this._currentflags)) {
          // In leistungserfassung, the sub caption is Endnoten for ENDNOTE, otherwise the caption
          // of the area whose id is in _currentflags.
          if (this._currentflags.Equals("ENDNOTE")) { obj.unterbereich = "Endnoten"; } else {
            if (this.getleistungsbereichsinfo(this._currentflags) != null) { obj.unterbereich = this.getleistungsbereichsinfo(this._currentflags).caption; }
          }
        }
      }
      if (this._currentbereich.Equals("eigenelisten")) {
        obj.hauptbereich = "Eigene Listen";
        if (this.geteigeneliste(this._currentflags) != null) {
          obj.unterbereich = this.geteigeneliste(this._currentflags).bezeichnung;
        }
      }
      if (this._currentbereich.Equals("kursheft")) {
        obj.hauptbereich = "Kursheft";
        // In the course-log view, the sub caption shows the number of all non-unit items when
        // _currentflags parses as a valid item index; otherwise it stays n.v. Any other sub-view
        // shows Stundenplan.
        if (mainform.frmkursheft.currentsubbereich.Equals("KURSHEFT")) {
          int idx = -1;
          int.TryParse(this._currentflags, out idx);
          if (idx > -1 && idx < this.kursheft.items.Count) {
            obj.unterbereich = this.kursheft.geteintragungen(null).ToString() + " Eintragungen";
          }
        } else {
          obj.unterbereich = "Stundenplan";
        }
      }
      return obj;
    }
    /// <summary>
    /// Builds a copy of the class under a new name, recreating areas, entries, user lists, course
    /// log, seat items, photo, photo labels and students object by object. The copy keeps this
    /// class's klassenid and all entry, list and item ids. Returns true.
    /// </summary>
    public bool copyme(ClassDatabase database, string newname, out ClassKlasse neueklasse) {
      // The constructor's defaults, including a fresh id and six weekday slots, are overwritten or
      // cleared below.
      neueklasse = new ClassKlasse("Neue Klasse", "klassensymbol1");
      //copy members
      neueklasse.klassenid = this.klassenid;
      neueklasse.name = newname;
      //copy infos
      neueklasse.currentbereich = new ClassCurrentBereich(this.currentbereich.hauptbereich, this.currentbereich.unterbereich);
      neueklasse.userdata.currenteigeneliste = this.userdata.currenteigeneliste;
      neueklasse.userdata.currentleistungsbereich = this.userdata.currentleistungsbereich;
      neueklasse.notes = this.notes;
      neueklasse.information.fach = this.information.fach;
      neueklasse.information.mailingliste = this.information.mailingliste;
      neueklasse.information.raum = this.information.raum;
      neueklasse.information.tools.beamer = this.information.tools.beamer;
      neueklasse.information.tools.internet = this.information.tools.internet;
      neueklasse.information.tools.ohp = this.information.tools.ohp;
      neueklasse.information.tools.computer = this.information.tools.computer;
      neueklasse.information.tools.smartboard = this.information.tools.smartboard;
      neueklasse.information.kommentar = this.information.kommentar;
      // interna is cleared and then replaced by a clone made by common.clonestringlist.
      neueklasse.information.interna.Clear();
      neueklasse.information.lg = this.information.lg;
      neueklasse.information.interna = common.clonestringlist(this.information.interna);
      neueklasse.information.schule = this.information.schule;
      neueklasse.information.unterrichtszeit.Clear();
      Unterrichtszeit ueinheit;
      for (int i = 0; i < this.information.unterrichtszeit.Count; i++) {
        ueinheit = new Unterrichtszeit();
        ueinheit.aktiv = this.information.unterrichtszeit[i].aktiv;
        ueinheit.day = this.information.unterrichtszeit[i].day;
        ueinheit.endtime = this.information.unterrichtszeit[i].endtime;
        ueinheit.starttime = this.information.unterrichtszeit[i].starttime;
        neueklasse.information.unterrichtszeit.Add(ueinheit);
      }
      //copy leistungserfassung
      neueklasse.leistungserfassung.endnote.headersize = this.leistungserfassung.endnote.headersize;
      neueklasse.leistungserfassung.endnote.options = this.leistungserfassung.endnote.options;
      neueklasse.leistungserfassung.endnote.durchschnittsendnote = this.leistungserfassung.endnote.durchschnittsendnote;
      neueklasse.leistungserfassung.endnote.durchschnittspaedagogischeendnote = this.leistungserfassung.endnote.durchschnittspaedagogischeendnote;
      neueklasse.leistungserfassung.endnote.kommentar = this.leistungserfassung.endnote.kommentar;
      neueklasse.leistungserfassung.endnote.kommentarpanelvisible = this.leistungserfassung.endnote.kommentarpanelvisible;
      neueklasse.leistungserfassung.endnote.modusfqspalte = this.leistungserfassung.endnote.modusfqspalte;
      neueklasse.leistungserfassung.showeintragungskommentar = this.leistungserfassung.showeintragungskommentar;
      neueklasse.leistungserfassung.leistungsbereiche.Clear();
      Leistungsbereich lbereich;
      for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
        lbereich = new Leistungsbereich();
        lbereich.bereichsid = this.leistungserfassung.leistungsbereiche[i].bereichsid;
        lbereich.caption = this.leistungserfassung.leistungsbereiche[i].caption;
        lbereich.durchschnittsnote = this.leistungserfassung.leistungsbereiche[i].durchschnittsnote;
        lbereich.gewichtung = this.leistungserfassung.leistungsbereiche[i].gewichtung;
        lbereich.gewichtungzuverrechnetenbereichen = this.leistungserfassung.leistungsbereiche[i].gewichtungzuverrechnetenbereichen;
        lbereich.headersize = this.leistungserfassung.leistungsbereiche[i].headersize;
        lbereich.infehlquotenberechnung = this.leistungserfassung.leistungsbereiche[i].infehlquotenberechnung;
        lbereich.innotenberechnung = this.leistungserfassung.leistungsbereiche[i].innotenberechnung;
        lbereich.immerinendnotezeigen = this.leistungserfassung.leistungsbereiche[i].immerinendnotezeigen;
        lbereich.showverrechnetebereiche = this.leistungserfassung.leistungsbereiche[i].showverrechnetebereiche;
        lbereich.kommentar = this.leistungserfassung.leistungsbereiche[i].kommentar;
        lbereich.verrechnenmit = this.leistungserfassung.leistungsbereiche[i].verrechnenmit;
        lbereich.kommentarpanelvisible = this.leistungserfassung.leistungsbereiche[i].kommentarpanelvisible;
        lbereich.endnoteimmeraufrunden = this.leistungserfassung.leistungsbereiche[i].endnoteimmeraufrunden;
        lbereich.eintragungen.Clear();
        Eintragung etrag;
        for (int j = 0; j < this.leistungserfassung.leistungsbereiche[i].eintragungen.Count; j++) {
          etrag = new Eintragung(false);
          etrag.caption = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].caption;
          etrag.durchschnittsnote = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].durchschnittsnote;
          etrag.gewichtung = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].gewichtung;
          etrag.id = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id;
          etrag.innotenberechnung = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].innotenberechnung;
          etrag.infehlquotenberechnung = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].infehlquotenberechnung;
          etrag.separator = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].separator;
          etrag.visible = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].visible;
          etrag.kommentar = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].kommentar;
          etrag.width = this.leistungserfassung.leistungsbereiche[i].eintragungen[j].width;
          lbereich.eintragungen.Add(etrag);
        }
        neueklasse.leistungserfassung.leistungsbereiche.Add(lbereich);
      }
      //copy optionen
      neueklasse.optionen.darstellung.imagename = this.optionen.darstellung.imagename;
      neueklasse.optionen.darstellung.initialheadersize_height = this.optionen.darstellung.initialheadersize_height;
      neueklasse.optionen.darstellung.initialheadersize_width = this.optionen.darstellung.initialheadersize_width;
      neueklasse.optionen.darstellung.rotefehlquote = this.optionen.darstellung.rotefehlquote;
      neueklasse.optionen.notenberechnung.berechnungstabellenidx = this.optionen.notenberechnung.berechnungstabellenidx;
      neueklasse.optionen.notenberechnung.fehlquotenurunentschuldigt = this.optionen.notenberechnung.fehlquotenurunentschuldigt;
      neueklasse.optionen.notenberechnung.inaktiveschuelerdeaktivieren = this.optionen.notenberechnung.inaktiveschuelerdeaktivieren;
      //copy eigenelisten
      neueklasse.eigenelisten.Clear();
      EigeneListe liste;
      for (int i = 0; i < this.eigenelisten.Count; i++) {
        liste = new EigeneListe();
        liste.eintragungen = new List<EigeneListeEintragung>();
        liste.bezeichnung = this.eigenelisten[i].bezeichnung;
        liste.height = this.eigenelisten[i].height;
        liste.id = this.eigenelisten[i].id;
        liste.imageindex = this.eigenelisten[i].imageindex;
        liste.kommentar = this.eigenelisten[i].kommentar;
        liste.kommentarpanelvisible = this.eigenelisten[i].kommentarpanelvisible;
        liste.eintragungen.Clear();
        EigeneListeEintragung lhelp;
        for (int j = 0; j < this.eigenelisten[i].eintragungen.Count; j++) {
          lhelp = new EigeneListeEintragung();
          lhelp.caption = this.eigenelisten[i].eintragungen[j].caption;
          lhelp.id = this.eigenelisten[i].eintragungen[j].id;
          lhelp.kommentar = this.eigenelisten[i].eintragungen[j].kommentar;
          lhelp.width = this.eigenelisten[i].eintragungen[j].width;
          lhelp.separator = this.eigenelisten[i].eintragungen[j].separator;
          liste.eintragungen.Add(lhelp);
        }
        neueklasse.eigenelisten.Add(liste);
      }
      //copy kursheft
      neueklasse.kursheft.lastfindtext = this.kursheft.lastfindtext;
      neueklasse.kursheft.selectedidx = this.kursheft.selectedidx;
      neueklasse.kursheft.items = new List<KursheftItem>();
      neueklasse.kursheft.items.Clear();
      KursheftItem item;
      for (int i = 0; i < this.kursheft.items.Count; i++) {
        item = new KursheftItem(this.kursheft.items[i].titel);
        item.bereichsid = this.kursheft.items[i].bereichsid;
        item.color = this.kursheft.items[i].color;
        item.einheit = this.kursheft.items[i].einheit;
        item.eintragungsid = this.kursheft.items[i].eintragungsid;
        item.id = this.kursheft.items[i].id;
        item.iseinheit = this.kursheft.items[i].iseinheit;
        item.tag = this.kursheft.items[i].tag;
        item.text = this.kursheft.items[i].text;
        neueklasse.kursheft.items.Add(item);
      }
      //copy sitzplan
      neueklasse.sitzplan.drawmode = this.sitzplan.drawmode;
      neueklasse.sitzplan.currentfotozoom = this.sitzplan.currentfotozoom;
      neueklasse.sitzplan.firstload = this.sitzplan.firstload;
      neueklasse.sitzplan.largesymbols = this.sitzplan.largesymbols;
      if (this.sitzplan.klassenfoto != null) {
        // Bitmap.Clone with the full rectangle and the same pixel format gives the copy its own
        // bitmap object.
        neueklasse.sitzplan.klassenfoto = ((Bitmap)this.sitzplan.klassenfoto).Clone(new Rectangle(0, 0, this.sitzplan.klassenfoto.Width, this.sitzplan.klassenfoto.Height), this.sitzplan.klassenfoto.PixelFormat);
      } else {
        neueklasse.sitzplan.klassenfoto = null;
      }
      neueklasse.sitzplan.sitzplanitems = new List<SitzPlanItem>();
      neueklasse.sitzplan.sitzplanitems.Clear();
      SitzPlanItem fitem;
      for (int i = 0; i < this.sitzplan.sitzplanitems.Count; i++) {
        fitem = new SitzPlanItem();
        fitem.caption = this.sitzplan.sitzplanitems[i].caption;
        fitem.drawrect = common.clonerect(this.sitzplan.sitzplanitems[i].drawrect);
        fitem.fillcolor = this.sitzplan.sitzplanitems[i].fillcolor;
        fitem.linecolor = this.sitzplan.sitzplanitems[i].linecolor;
        fitem.schueleridx = this.sitzplan.sitzplanitems[i].schueleridx;
        fitem.selected = this.sitzplan.sitzplanitems[i].selected;
        neueklasse.sitzplan.sitzplanitems.Add(fitem);
      }
      FotoLabel flabel;
      for (int i = 0; i < this.sitzplan.klassenfotolabels.Count; i++) {
        flabel = new FotoLabel();
        flabel.caption = this.sitzplan.klassenfotolabels[i].caption;
        flabel.fillcolor = this.sitzplan.klassenfotolabels[i].fillcolor;
        flabel.fontsize = this.sitzplan.klassenfotolabels[i].fontsize;
        flabel.linecolor = this.sitzplan.klassenfotolabels[i].linecolor;
        flabel.location = new Point(this.sitzplan.klassenfotolabels[i].location.X, this.sitzplan.klassenfotolabels[i].location.Y);
        neueklasse.sitzplan.klassenfotolabels.Add(flabel);
      }
      
      ClassSchueler dummyschueler;
      neueklasse.schueler.Clear();
      for (int i = 0; i < this.schueler.Count; i++) {
        // Each student is copied through its own copyme.
        this.schueler[i].copyme(out dummyschueler);
        neueklasse.schueler.Add(dummyschueler);
      }
      
      return true;
    }
    /// <summary>
    /// Sets the width of every non-separator entry of an area. With "auto" it measures the caption
    /// wrapped in "#" in bold at the table font size and clamps the result to 20..200. Any other
    /// action is parsed as a pixel width without clamping, so "75" sets 75 everywhere, and text
    /// that does not parse gives 20.
    /// </summary>
    public bool seteintragungencaptionwidth(object bereichsid, Font font, int tablefontsize, string action = "auto") {
      //auto, bestfit, bestfitentries, width in pixel
      if (string.IsNullOrEmpty(this.getleistungsbereichsinfo(bereichsid).bereichsid)) { return false; }
      Size size;
      int usedwidth = 0;
      for (int i = 0; i < this.getleistungsbereichsinfo(bereichsid).eintragungen.Count; i++) {
        if (!this.getleistungsbereichsinfo(bereichsid).eintragungen[i].separator) {
          if (action.Equals("auto")) {
            size = TextRenderer.MeasureText("#" + this.getleistungsbereichsinfo(bereichsid).eintragungen[i].caption + "#", new Font(font.Name, tablefontsize, FontStyle.Bold));
            usedwidth = size.Width;
            if (usedwidth <= ClassKlasse.eintragungswidth_min) { usedwidth = ClassKlasse.eintragungswidth_min; }
            if (usedwidth >= ClassKlasse.eintragungswidth_max) { usedwidth = ClassKlasse.eintragungswidth_max; }
          } else {
            if (!int.TryParse(action, out usedwidth)) { usedwidth = ClassKlasse.eintragungswidth_min; }
          }
          this.getleistungsbereichsinfo(bereichsid).eintragungen[i].width = usedwidth;
        }
      }
      return true;
    }
    /// <summary>
    /// Same for a user list, but the caption is measured without the "#" padding. Returns false
    /// when the list does not exist.
    /// </summary>
    public bool seteigenelisteeintragungencaptionwidth(object listenid, Font font, string action, int tablefontsize) {
      if (!this.haseigeneliste(listenid)) { return false; }
      Size size;
      int usedwidth = 0;
      for (int i = 0; i < this.geteigeneliste(listenid).eintragungen.Count; i++) {
        if (!this.geteigeneliste(listenid).eintragungen[i].separator) {
          if (action.Equals("auto")) {
            size = TextRenderer.MeasureText(this.geteigeneliste(listenid).eintragungen[i].caption, new Font(font.Name, tablefontsize, FontStyle.Bold));
            usedwidth = size.Width;
            if (usedwidth <= ClassKlasse.eintragungswidth_min) { usedwidth = ClassKlasse.eintragungswidth_min; }
            if (usedwidth >= ClassKlasse.eintragungswidth_max) { usedwidth = ClassKlasse.eintragungswidth_max; }
          } else {
            if (!int.TryParse(action, out usedwidth)) { usedwidth = ClassKlasse.eintragungswidth_min; }
          }
          this.geteigeneliste(listenid).eintragungen[i].width = usedwidth;
        }
      }
      return true;
    }
    public int getkurshefteinheitencount() {
      if (this.kursheft.items.Count == 0) { return 0; }
      int einheiten = 0;
      for (int i = 0; i < this.kursheft.items.Count; i++) {
        if (this.kursheft.items[i].iseinheit) { einheiten++; }
      }
      return einheiten;
    }
    /// <summary>
    /// Counts plain items assigned to the given unit id. An empty id gives 0.
    /// </summary>
    public int getkurshefteinheititemscount(string einheitsid) {
      if (string.IsNullOrEmpty(einheitsid)) { return 0; }
      int einheiten = 0;
      for (int i = 0; i < this.kursheft.items.Count; i++) {
        if (!this.kursheft.items[i].iseinheit && this.kursheft.items[i].einheit.Equals(einheitsid)) { einheiten++; }
      }
      return einheiten;
    }
    /// <summary>
    /// Adds a unit header item whose RTF text holds today's date and the unit title, gives it a
    /// unique id, sets its einheit to that same id and returns its index. Returns -1 once
    /// maxkursheftitems is reached.
    /// </summary>
    public int addkurshefteinheit(string _titel, string dateformat) {
      if (this.kursheft.items.Count >= maxkursheftitems) { return -1; }
      KursheftItem item = new KursheftItem(_titel);
      item.iseinheit = true;
      // The initial text is RTF with the current date and the unit title; letters beyond ASCII are
      // written as \u escapes, as Mono reads RTF text as ASCII.
      item.text = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil\\fcharset0 Segoe UI;}}" + Environment.NewLine;
      item.text += "\\viewkind4\\uc1\\pard\\lang1031\\f0\\fs20 " + DateTime.Today.ToString(dateformat) + "\\par" + Environment.NewLine;
      item.text += "Neue Einheit begonnen: " + '"' + string.Concat(_titel.Select(c => c > 127 ? "\\u" + (int)c + "?" : c.ToString())) + '"' + "\\par" + Environment.NewLine;
      item.text += "}";
      bool idvorhanden = true;
      while (idvorhanden) {
        item.id = common.getnewid();
        idvorhanden = false;
        for (int i = 0; i < this.kursheft.items.Count; i++) {
          if (item.id.Equals(this.kursheft.items[i].id)) {
            idvorhanden = true;
            break;
          }
        }
      }
      // Items that belong to this unit carry this id in einheit, which
      // getkurshefteinheititemscount counts.
      item.einheit = item.id;
      this.kursheft.items.Add(item);
      return this.kursheft.items.Count - 1;
    }
    public int addkurshefteinheiten(List<string> captions) {
      return -1;
    }
    /// <summary>
    /// Removes the students named "Name, Vorname", ignoring case, and returns how many were
    /// removed. The loop runs backwards so that removals do not shift indices still to be visited.
    /// </summary>
    public int cleardummyschueler() {
      if (this.schueler.Count == 0) { return 0; }
      int removed = 0;
      for (int i = this.schueler.Count - 1; i > -1; i--) {
        if (String.Compare(this.schueler[i].name, "Name, Vorname", true) == 0) {
          this.removeschueler(i);
          removed++;
        }
      }
      return removed;
    }
    /// <summary>
    /// Adds a plain course-log item with a unique id and returns its index. When both bereichsid
    /// and eintragungsid are given and an item for that pair already exists, it returns -1; it also
    /// returns -1 at the item limit.
    /// </summary>
    public int addkursheftitem(string _titel, int _colorschema, string _text = "", string _flags = "", string _bereichsid = "", string _eintragungsid = "", string _einheit = "") {
      if (this.kursheft.items.Count >= maxkursheftitems) { return -1; }
      KursheftItem item;
      if (!string.IsNullOrEmpty(_bereichsid) && !string.IsNullOrEmpty(_eintragungsid)) {
        for (int i = 0; i < this.kursheft.items.Count; i++) {
          if (this.kursheft.items[i].bereichsid.Equals(_bereichsid) && this.kursheft.items[i].eintragungsid.Equals(_eintragungsid)) {
            return -1;
          }
        }
      }
      item = new KursheftItem(_titel);
      item.bereichsid = _bereichsid;
      item.color = _colorschema;
      item.text = _text;
      item.eintragungsid = _eintragungsid;
      item.einheit = _einheit;
      bool idvorhanden = true;
      while (idvorhanden) {
        item.id = common.getnewid();
        idvorhanden = false;
        for (int i = 0; i < this.kursheft.items.Count; i++) {
          if (item.id.Equals(this.kursheft.items[i].id)) {
            idvorhanden = true;
            break;
          }
        }
      }
      this.kursheft.items.Add(item);
      return this.kursheft.items.Count - 1;
    }
    /// <summary>
    /// Reassigns every item whose einheit equals id to itemnewid, which is empty by default, and
    /// removes the unit header items among them. Returns whether any item matched.
    /// </summary>
    public bool removekurshefteinheit(string id, string itemnewid = "") {
      if (this.kursheft.items.Count == 0) { return false; }
      bool found = false;
      bool einheitentfernt = true;
      while (einheitentfernt) {
        einheitentfernt = false;
        // After each removal the scan starts over, because RemoveAt shifts the indices of the
        // running loop.
        for (int i = 0; i < this.kursheft.items.Count; i++) {
          if (this.kursheft.items[i].einheit.Equals(id)) {
            this.kursheft.items[i].einheit = itemnewid;
            found = true;
            if (this.kursheft.items[i].iseinheit) {
              this.kursheft.items[i].text = "";
              this.kursheft.items.RemoveAt(i);
              einheitentfernt = true;
              break;
            }
          }
        }
      }
      return found;
    }
    /// <summary>
    /// Removes the first item with the given id after clearing its text. Returns true whenever the
    /// log is not empty, whether or not the id was found.
    /// </summary>
    public bool removekursheftitem(string id) {
      if (this.kursheft.items.Count == 0) { return false; }
      for (int i = 0; i < this.kursheft.items.Count; i++) {
        if (this.kursheft.items[i].id.Equals(id)) {
          this.kursheft.items[i].text = "";
          this.kursheft.items.RemoveAt(i);
          break;
        }
      }
      return true;
    }
    /// <summary>
    /// Moves an item by copying it, removing the original by id and inserting the copy at moveto in
    /// the shortened list. The copy takes the einheit of the item that was at moveto, so a moved
    /// item joins the unit at its destination.
    /// </summary>
    public bool movekursheftitem(int movefrom, int moveto) {
      if (this.kursheft.items.Count == 0 || moveto == movefrom || moveto < 0 || moveto >= this.kursheft.items.Count || movefrom < 0 || movefrom >= this.kursheft.items.Count) { return false; }
      KursheftItem target = new KursheftItem("");
      target.bereichsid = this.kursheft.items[movefrom].bereichsid;
      target.color = this.kursheft.items[movefrom].color;
      target.einheit = this.kursheft.items[moveto].einheit;
      target.eintragungsid = this.kursheft.items[movefrom].eintragungsid;
      target.id = this.kursheft.items[movefrom].id;
      target.iseinheit = this.kursheft.items[movefrom].iseinheit;
      target.tag = this.kursheft.items[movefrom].tag;
      target.text = this.kursheft.items[movefrom].text;
      target.titel = this.kursheft.items[movefrom].titel;
      this.removekursheftitem(this.kursheft.items[movefrom].id);
      this.kursheft.items.Insert(moveto, target);
      return true;
    }
   
    /// <summary>
    /// Adds items for the captions from last to first, each appended at the end, so the log holds
    /// them in reverse caption order; it stops at the first refusal. Returns the index of the last
    /// item in the log, whether or not everything was added.
    /// </summary>
    public int addkursheftitems(List<string> captions, int _colorschema, string _einheitsid) {
      if (captions.Count == 0) { return -1; }
      for (int i = captions.Count - 1; i > -1; i--) {
        if (this.addkursheftitem((string)captions[i], _colorschema, "", "", "", "", _einheitsid) == -1) {
          break;
        }
      }
      return this.kursheft.items.Count - 1;
    }
    /// <summary>
    /// Adds the captions in order, each at the front of the list, so the list ends up holding them
    /// in reverse. It stops with false at the first failure, and entries added before that stay.
    /// </summary>
    public bool addeigenelisteneintragungen(object listenid, List<string> captions, bool autosize = false, Font font = null) {
      if (captions.Count == 0) { return false; }
      for (int i = 0; i < captions.Count; i++) {
        if (string.IsNullOrEmpty(this.addeigenelisteneintrag(listenid, (string)captions[i], autosize, font))) {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Adds an entry to the front of a user list given by index or id and returns the new id, or an
    /// empty string for an unknown or full list. The width is 40 by default; with autosize and a
    /// font, it is the caption's measured width clamped to 20..200.
    /// </summary>
    public string addeigenelisteneintrag(object listenid, string caption, bool autosize = false, Font font = null) {
      int idx = -1;
      if (listenid is string) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(listenid)) {
            idx = i;
            break;
          }
        }
      }
      if (listenid is int) {
        if ((int)listenid > -1 && (int)listenid < this.eigenelisten.Count) {
          idx = (int)listenid;
        }
      }
      if (idx == -1) { return ""; }
      if (this.eigenelisten[idx].eintragungen.Count >= maxeintragungencount) { return ""; }
      EigeneListeEintragung neu = new EigeneListeEintragung();
      neu.caption = caption;
      string newid = common.getnewid();
      bool idvorhanden = true;
      // The id is drawn again while it clashes with an entry already in the list.
      while (idvorhanden) {
        idvorhanden = false;
        for (int i = 0; i < this.eigenelisten[idx].eintragungen.Count; i++) {
          if (this.eigenelisten[idx].eintragungen[i].id.Equals(newid)) {
            newid = common.getnewid();
            idvorhanden = true;
            break;
          }
        }
      }
      neu.separator = false;
      neu.id = newid;
      neu.kommentar = "";
      neu.width = eintragungswidth_default;
      if (autosize && font != null) {
        neu.width = TextRenderer.MeasureText(caption, font).Width;
        if (neu.width <= eintragungswidth_min) { neu.width = eintragungswidth_min; }
        if (neu.width >= eintragungswidth_max) { neu.width = eintragungswidth_max; }
      }
      this.eigenelisten[idx].eintragungen.Insert(0, neu);
      return neu.id;
    }
    /// <summary>
    /// Creates a user list with a unique id and returns its index. The name AUTO becomes "Eigene
    /// Liste" plus the next number, so with two lists present the new one is called Eigene Liste 3.
    /// </summary>
    public int createeigeneliste(string _bezeichnung, bool adddummyeintragungen = false, bool autosizeeintragungen = false, Font font = null) {
      EigeneListe help = new EigeneListe();
      help.eintragungen = new List<EigeneListeEintragung>();
      if (_bezeichnung.Equals("AUTO")) {
        _bezeichnung = "Eigene Liste " + Convert.ToString(eigenelisten.Count + 1);
      }
      help.bezeichnung = _bezeichnung;
      help.imageindex = -1;
      help.height = eintragungsheight_default;
      help.kommentarpanelvisible = true;
      string id = common.getnewid();
      bool idvorhanden = true;
      while (idvorhanden) {
        idvorhanden = false;
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(id)) {
            id = common.getnewid();
            idvorhanden = true;
            break;
          }
        }
      }
      help.id = id;
      help.kommentar = "Kommentar zur eigenen Liste.";
      this.eigenelisten.Add(help);
      if (adddummyeintragungen) {
        // The captions are given as 3, 2, 1 because each is inserted at the front, which leaves
        // the list in the order 1, 2, 3.
        List<string> captions = new List<string>() { "Eintragung 3", "Eintragung 2", "Eintragung 1" };
        this.addeigenelisteneintragungen(id, captions, autosizeeintragungen, font);
      }
      return this.eigenelisten.Count - 1;
    }
    /// <summary>
    /// Moves a list by copying it with its entries, then removing the original and inserting the
    /// copy, with movetoindex counted in the shortened list. Equal indices are accepted and leave
    /// the list order unchanged.
    /// </summary>
    public bool moveeigeneliste(int movefromindex, int movetoindex) {
      if (this.eigenelisten.Count == 0 || movefromindex < 0 || movefromindex >= this.eigenelisten.Count || movetoindex < 0 || movetoindex >= this.eigenelisten.Count) { return false; }
      EigeneListe movedummy = new EigeneListe();
      movedummy.bezeichnung = this.eigenelisten[movefromindex].bezeichnung;
      movedummy.eintragungen = new List<EigeneListeEintragung>();
      movedummy.height = this.eigenelisten[movefromindex].height;
      movedummy.id = this.eigenelisten[movefromindex].id;
      movedummy.imageindex = this.eigenelisten[movefromindex].imageindex;
      movedummy.kommentar = this.eigenelisten[movefromindex].kommentar;
      movedummy.kommentarpanelvisible = this.eigenelisten[movefromindex].kommentarpanelvisible;
      EigeneListeEintragung dhelp;
      for (int i = 0; i < this.eigenelisten[movefromindex].eintragungen.Count; i++) {
        dhelp = new EigeneListeEintragung();
        dhelp.caption = this.eigenelisten[movefromindex].eintragungen[i].caption;
        dhelp.id = this.eigenelisten[movefromindex].eintragungen[i].id;
        dhelp.kommentar = this.eigenelisten[movefromindex].eintragungen[i].kommentar;
        dhelp.separator = this.eigenelisten[movefromindex].eintragungen[i].separator;
        dhelp.width = this.eigenelisten[movefromindex].eintragungen[i].width;
        movedummy.eintragungen.Add(dhelp);
      }
      this.eigenelisten.RemoveAt(movefromindex);
      this.eigenelisten.Insert(movetoindex, movedummy);
      return true;
    }
    /// <summary>
    /// Removes an entry, given by index or id, from a list, and from every student unless
    /// removeonlyfromliste is set. removeall only empties the list's definitions and returns true
    /// without touching the students.
    /// </summary>
    public bool removeeigenelisteneintrag(object listenid, object eintragid, bool removeall = false, bool removeonlyfromliste = false) {
      int idxliste = -1;
      int ideintrag = -1;
      if (listenid is string) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(listenid)) {
            idxliste = i;
            break;
          }
        }
      }
      if (listenid is int) {
        if ((int)listenid > -1 && (int)listenid < this.eigenelisten.Count) {
          idxliste = (int)listenid;
        }
      }
      if (idxliste == -1) { return false; }
      if (removeall) {
        this.eigenelisten[idxliste].eintragungen.Clear();
        return true;
      }
      if (eintragid is string) {
        for (int i = 0; i < this.eigenelisten[idxliste].eintragungen.Count; i++) {
          if (this.eigenelisten[idxliste].eintragungen[i].id.Equals(eintragid)) {
            ideintrag = i;
            break;
          }
        }
      }
      if (eintragid is int) {
        if ((int)eintragid > -1 && (int)eintragid < this.eigenelisten[idxliste].eintragungen.Count) {
          ideintrag = (int)eintragid;
        }
      }
      if (ideintrag == -1) { return false; }
      this.eigenelisten[idxliste].eintragungen.RemoveAt(ideintrag);
      if (this.schueler.Count > 0 && !removeonlyfromliste) {
        for (int i = 0; i < this.schueler.Count; i++) {
          // The list and entry arguments are passed on exactly as received, whether index or id.
          this.schueler[i].removeeigenelisteneintragung(listenid, eintragid, false);
        }
      }
      return true;
    }
    
    public bool moveeigenelisteneintrag(string listenid, string movefrom, string moveto) {
      //returns true on success
      if (string.IsNullOrEmpty(listenid) || string.IsNullOrEmpty(movefrom) || string.IsNullOrEmpty(moveto)) { return false; }
      // Both ids must exist in the list; they are turned into indices and the int overload
      // performs the move.
      if (this.geteigeneliste(listenid) == null) { return false; }
      if (this.geteigenelisteneintrag(listenid, movefrom) == null) { return false; }
      if (this.geteigenelisteneintrag(listenid, moveto) == null) { return false; }
      int iindex = -1, idindex = -1;
      EigeneListe eliste = this.geteigeneliste(listenid);
      for (int i = 0; i < eliste.eintragungen.Count; i++) {
        if (eliste.eintragungen[i].id.Equals(movefrom)) { iindex = i; }
        if (eliste.eintragungen[i].id.Equals(moveto)) { idindex = i; }
      }
      return this.moveeigenelisteneintrag(listenid, iindex, idindex);
    }
    /// <summary>
    /// Moves an entry within a list by copy, RemoveAt and Insert, with moveto counted in the
    /// shortened list. Indices outside the list return false.
    /// </summary>
    public bool moveeigenelisteneintrag(object listenid, int movefrom, int moveto) {
      int idxliste = -1;
      if (listenid is string) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(listenid)) {
            idxliste = i;
            break;
          }
        }
      }
      if (listenid is int) {
        if ((int)listenid > -1 && (int)listenid < this.eigenelisten.Count) {
          idxliste = (int)listenid;
        }
      }
      if (idxliste == -1) { return false; }
      if (movefrom < 0 || movefrom >= this.eigenelisten[idxliste].eintragungen.Count || moveto < 0 || moveto >= this.eigenelisten[idxliste].eintragungen.Count || this.eigenelisten[idxliste].eintragungen.Count == 0) { return false; }
      EigeneListeEintragung source = new EigeneListeEintragung();
      source.caption = this.eigenelisten[idxliste].eintragungen[movefrom].caption;
      source.id = this.eigenelisten[idxliste].eintragungen[movefrom].id;
      source.kommentar = this.eigenelisten[idxliste].eintragungen[movefrom].kommentar;
      source.width = this.eigenelisten[idxliste].eintragungen[movefrom].width;
      source.separator = this.eigenelisten[idxliste].eintragungen[movefrom].separator;
      this.eigenelisten[idxliste].eintragungen.RemoveAt(movefrom);
      this.eigenelisten[idxliste].eintragungen.Insert(moveto, source);
      return true;
    }
    /// <summary>
    /// Returns the entry of a list, each given by index or id, or null when either does not
    /// resolve.
    /// </summary>
    public EigeneListeEintragung geteigenelisteneintrag(object listenid, object eintragid) {
      int idxliste = -1;
      int ideintrag = -1;
      if (listenid is string) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(listenid)) {
            idxliste = i;
            break;
          }
        }
      }
      if (listenid is int) {
        if ((int)listenid > -1 && (int)listenid < this.eigenelisten.Count) {
          idxliste = (int)listenid;
        }
      }
      if (idxliste == -1) { return null; }
      if (eintragid is string) {
        for (int i = 0; i < this.eigenelisten[idxliste].eintragungen.Count; i++) {
          if (this.eigenelisten[idxliste].eintragungen[i].id.Equals(eintragid)) {
            ideintrag = i;
            break;
          }
        }
      }
      if (eintragid is int) {
        if ((int)eintragid > -1 && (int)eintragid < this.eigenelisten[idxliste].eintragungen.Count) {
          ideintrag = (int)eintragid;
        }
      }
      if (ideintrag == -1) { return null; }
      return this.eigenelisten[idxliste].eintragungen[ideintrag];
    }
    public int geteigenelistenindex(string listenid) {
      for (int i = 0; i < this.eigenelisten.Count; i++) {
        if (this.eigenelisten[i].id.Equals(listenid)) {
          return i;
        }
      }
      return -1;
    }
    /// <summary>
    /// Returns the list with that id, or at that index, or null.
    /// </summary>
    public ClassKlasse.EigeneListe geteigeneliste(object listenid) {
      if (this.eigenelisten.Count == 0) { return null; }
      if (listenid is string) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(listenid)) {
            return this.eigenelisten[i];
          }
        }
      }
      if (listenid is int) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (i.Equals((int)listenid)) {
            return this.eigenelisten[i];
          }
        }
      }
      return null;
    }
    public bool haseigeneliste(object listenid) {
      if (this.eigenelisten.Count == 0) { return false; }
      if (listenid is string) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(listenid)) {
            return true;
          }
        }
      }
      if (listenid is int) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (i.Equals((int)listenid)) {
            return true;
          }
        }
      }
      return false;
    }
    /// <summary>
    /// Maps today's DayOfWeek to the slot numbering by subtracting 1: Monday (1) becomes 0,
    /// Saturday (6) becomes 5, and Sunday (0) becomes -1 and always gives false. Returns true when
    /// an active slot exists for today.
    /// </summary>
    public bool unterrichtheute() {
      int i = Convert.ToInt16(DateTime.Now.DayOfWeek) - 1;
      if (i >= 0 && this.information.unterrichtszeit.Count > 0) {
        for (int j = 0; j < this.information.unterrichtszeit.Count; j++) {
          if (this.information.unterrichtszeit[j].day == i && this.information.unterrichtszeit[j].aktiv) {
            return true;
          }
        }
      }
      return false;
    }
    /// <summary>
    /// Empties and removes a list given by index or id, then passes the remaining list ids to every
    /// student's cleareigenelisten. An index of -1, an index past the end or an unknown id give
    /// false.
    /// </summary>
    public bool removeeigeneliste(object listenid) {
      if (this.eigenelisten.Count == 0) { return false; }
      int idx = -1;
      if (listenid is string) {
        for (int i = 0; i < this.eigenelisten.Count; i++) {
          if (this.eigenelisten[i].id.Equals(listenid)) {
            idx = i;
            break;
          }
        }
      }
      if (listenid is int) {
        idx = (int)listenid;
      }
      if (idx == -1 || idx >= this.eigenelisten.Count) { return false; }
      this.removeeigenelisteneintrag(this.eigenelisten[idx].id, null, true, false);
      this.eigenelisten.RemoveAt(idx);
      this.clearschuelereigenelisten();
      return true;
    }
    /// <summary>
    /// Counts the stored student values, across all areas and entries, that parse as a decimal
    /// other than decimal.MinValue. Blank or text values do not count.
    /// </summary>
    public int haseintragungen() {
      int foundeintragungen = 0;
      if (this.leistungserfassung.leistungsbereiche.Count > 0 && this.schueler.Count > 0) {
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          for (int j = 0; j < this.leistungserfassung.leistungsbereiche[i].eintragungen.Count; j++) {
            for (int k = 0; k < this.schueler.Count; k++) {
              decimal tmpnote;
              if (this.schueler[k].haseintragung(this.leistungserfassung.leistungsbereiche[i].bereichsid, this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id)) {
                if (this.schueler[k].geteintrag(this.leistungserfassung.leistungsbereiche[i].bereichsid, this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id) != null) {
                  if (decimal.TryParse(this.schueler[k].geteintrag(this.leistungserfassung.leistungsbereiche[i].bereichsid, this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id).wert, out tmpnote)) {
                    if (!common.isdecimalminvalue(tmpnote)) {
                      foundeintragungen++;
                    }
                  }
                }
              }
            }
          }
        }
      }
      return foundeintragungen;
    }
    /// <summary>
    /// Rewrites stored grades using table benotungstabellenidx. With oldbenotungsidx 0, a value is
    /// matched exactly against a row's points and replaced by those points (anzeigemodus 0) or by
    /// the row's decimal grade (anzeigemodus 1 and above). Otherwise it is matched against decimal
    /// grades and replaced by points. Values without an exact match stay unchanged. Returns the
    /// number of values converted, or -1 if anything throws.
    /// </summary>
    public int notenanpassung(int oldbenotungsidx, int newbenotungsidx, List<ClassDatabase.Berechnungstabelle> benotungstabellen, int benotungstabellenidx) {
      int anzahl = 0;
      try {
        bool found;
        decimal notenwert;
        string bereichsid = "";
        for (int i = 0; i < this.leistungserfassung.leistungsbereiche.Count; i++) {
          bereichsid = this.leistungserfassung.leistungsbereiche[i].bereichsid;
          for (int j = 0; j < this.leistungserfassung.leistungsbereiche[i].eintragungen.Count; j++) {
            for (int k = 0; k < this.schueler.Count; k++) {
              if (this.schueler[k].geteintrag(bereichsid, this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id) != null) {
                if (decimal.TryParse(this.schueler[k].geteintrag(bereichsid, this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id).wert, out notenwert)) {
                  if (!common.isdecimalminvalue(notenwert)) {
                    found = false;
                    for (int l = 0; l < benotungstabellen[benotungstabellenidx].eintraege.Count; l++) {
                      if (oldbenotungsidx == 0) {
                        if (decimal.Compare(benotungstabellen[benotungstabellenidx].eintraege[l].punktzahl, notenwert) == 0) {
                          if (benotungstabellen[benotungstabellenidx].anzeigemodus == 0) { notenwert = benotungstabellen[benotungstabellenidx].eintraege[l].punktzahl; }
                          if (benotungstabellen[benotungstabellenidx].anzeigemodus >= 1) { notenwert = benotungstabellen[benotungstabellenidx].eintraege[l].dezimalnote; }
                          anzahl++;
                          found = true;
                          break;
                        }
                      } else {
                        if (decimal.Compare(benotungstabellen[benotungstabellenidx].eintraege[l].dezimalnote, notenwert) == 0) {
                          notenwert = benotungstabellen[benotungstabellenidx].eintraege[l].punktzahl;
                          found = true;
                          anzahl++;
                          break;
                        }
                      }
                    }
                    if (found) {
                      this.schueler[k].geteintrag(bereichsid, this.leistungserfassung.leistungsbereiche[i].eintragungen[j].id).wert = notenwert.ToString();
                    }
                  }
                }
              }
            }
          }
        }
      } catch {
        return -1;
      }
      return anzahl;
    }

    /// <summary>
    /// Widens the first column for students with several icons: each icon beyond the first adds
    /// imgwidth. For example, an imagename "a,b,c" gives 3 icons, which adds 2 * 16 = 32 to
    /// firstcolwidth.
    /// </summary>
    public int getfirstcolwidth(int imgwidth = 16) {
      int widthfirstcol = this.leistungserfassung.firstcolwidth;
      //get user image count
      string[] splitted;
      int maximages = 1;
      for (int i = 0; i < this.schueler.Count; i++) {
        if (this.schueler[i].imagename.IndexOf(",") > -1) {
          splitted = this.schueler[i].imagename.Split(',');
          if (splitted.Length > maximages) { maximages = splitted.Length; }
        }
      }
      if (maximages > 1) {
        maximages--;
        widthfirstcol += maximages * imgwidth;
      }
      return widthfirstcol;
    }
    /// <summary>
    /// Descriptive data about the class. As a struct, changing members through a copy leaves the
    /// class's own value unchanged.
    /// </summary>
    public struct Information {
      public List<string> interna;
      public string fach;
      public string raum;
      public string lg;
      public string mailingliste;
      public string schule;
      public string kommentar;
      public ClassKlasse.Tools tools;
      public List<ClassKlasse.Unterrichtszeit> unterrichtszeit;
    }
    public struct Tools {
      public bool beamer;
      public bool ohp;
      public bool internet;
      public bool smartboard;
      public bool computer;
    }
    /// <summary>
    /// One weekday slot. The constructor builds day 0 as Monday through day 5 as Saturday, and the
    /// times are kept as text such as 00:00.
    /// </summary>
    public class Unterrichtszeit {
      public int day;
      public string starttime;
      public string endtime;
      public bool aktiv;
      public Unterrichtszeit() {
      }
    }
    /// <summary>
    /// Column definition of an area; students store their values under its id. durchschnittsnote
    /// holds the class average, or decimal.MinValue when there is none.
    /// </summary>
    public class Eintragung {
      public string id;
      public string caption;
      public decimal gewichtung;
      public int width;
      public string kommentar;
      public bool innotenberechnung;
      public bool infehlquotenberechnung;
      public bool separator;
      public bool visible;
      public decimal durchschnittsnote;
      public Eintragung(bool _iserror = true) {
        this.separator = false;
        this.caption = "";
        this.id = "";
        this.gewichtung = 1;
        this.innotenberechnung = true;
        this.infehlquotenberechnung = true;
        this.visible = true;
        this.width = 0;
        this.kommentar = "";
        this.durchschnittsnote = decimal.MinValue;
      }
    }
    /// <summary>
    /// An area of assessment with its column definitions. verrechnenmit holds the id of the area it
    /// is linked to, and is empty for a top-level area, as counted by getrootleistungsbereiche.
    /// </summary>
    public class Leistungsbereich {
      public string caption;
      public bool innotenberechnung;
      public bool kommentarpanelvisible;
      public bool endnoteimmeraufrunden;
      public bool immerinendnotezeigen;
      public string bereichsid;
      public string kommentar;
      public decimal gewichtung;
      public decimal gewichtungzuverrechnetenbereichen;
      public string verrechnenmit;
      public List<Eintragung> eintragungen;
      public Size headersize;
      public bool infehlquotenberechnung;
      public bool showverrechnetebereiche;
      public int imageidx;
      public decimal durchschnittsnote;
      public Leistungsbereich() {
        this.caption = "";
        this.innotenberechnung = false;
        this.immerinendnotezeigen = false;
        this.infehlquotenberechnung = false;
        this.showverrechnetebereiche = true;
        this.kommentarpanelvisible = true;
        this.bereichsid = "";
        this.kommentar = "";
        this.endnoteimmeraufrunden = false;
        this.gewichtung = 1;
        this.imageidx = -1;
        this.verrechnenmit = "";
        this.gewichtungzuverrechnetenbereichen = 1;
        this.eintragungen = new List<Eintragung>();
        this.headersize = new Size(24, 24);
        this.durchschnittsnote = decimal.MinValue;
      }
    }
    
    public struct Darstellung {
      public string imagename;
      public int initialheadersize_width;
      public int initialheadersize_height;
      public int rotefehlquote;
    }
    /// <summary>
    /// berechnungstabellenidx indexes the database's table list; each lookup in this class checks
    /// it against the list's range first.
    /// </summary>
    public struct Notenberechnung {
      public int berechnungstabellenidx;
      public bool inaktiveschuelerdeaktivieren;
      public bool fehlquotenurunentschuldigt;
    }
    public struct Optionen {
      public ClassKlasse.Notenberechnung notenberechnung;
      public ClassKlasse.Darstellung darstellung;
    }
    /// <summary>
    /// Settings of the final-grade view. options is the flag string built with common.setoption,
    /// and modusfqspalte selects the absence-column caption in getfqcaption.
    /// </summary>
    public struct Endnotenansicht {
      public Size headersize;
      public decimal durchschnittsendnote;
      public decimal durchschnittspaedagogischeendnote;
      public string options;
      public string kommentar;
      public bool kommentarpanelvisible;
      public int modusfqspalte;
    }
    public struct Leistungserfassung {
      public List<ClassKlasse.Leistungsbereich> leistungsbereiche;
      public ClassKlasse.Endnotenansicht endnote;
      public int schuelercolwidth;
      public int firstcolwidth;
      public bool showeintragungskommentar;
    }
    public struct UserData {
      public string currentleistungsbereich;
      public string currenteigeneliste;
    }
    public struct Messages {
      //erster hinweis bei tabellenumstellung bzw. modusumstellung und vorhandenen Bewertungen
      public bool BerechnungstabellenHinweisbeiVorhandenenEintragungen;
      public bool BerechnungsmodusHinweisbeiVorhandenenEintragungen;
    }
    
    public class EigeneListeEintragung {
      public string caption;
      public string kommentar;
      public string id;
      public bool separator;
      public int width;

      public EigeneListeEintragung() {
        this.separator = false;
        this.caption = "";
        this.kommentar = "";
        this.id = "";
        this.width = 0;
      }
    }
    public class EigeneListe {
      public string bezeichnung;
      public string kommentar;
      public string id;
      public int imageindex;
      public int height;
      public bool kommentarpanelvisible;
      public List<EigeneListeEintragung> eintragungen;
    }
    /// <summary>
    /// One course-log entry. iseinheit marks a unit header, and for a header einheit equals its own
    /// id; plain items refer to their unit through einheit. bereichsid and eintragungsid tie an
    /// item to an assessment entry, a pair that addkursheftitem keeps unique.
    /// </summary>
    public class KursheftItem {
      public string text;
      public string bereichsid;
      public string eintragungsid;
      public string einheit;
      public string titel;
      public string id;
      public int color;
      public int tag;
      public bool iseinheit;      
      /// <summary>
      /// The title is trimmed when the item is created.
      /// </summary>
      public KursheftItem(string _titel) {
        this.text = "";
        this.titel = _titel.Trim();
        this.bereichsid = "";
        this.einheit = "";
        this.eintragungsid = "";
        this.color = 0;
        this.iseinheit = false;
        this.id = "";
        this.tag = 0;
      }
    }
    /// <summary>
    /// Course log. selectedidx -1 means no selection, and lastfindtext keeps the last search.
    /// </summary>
    public class Kursheft {
      public List<KursheftItem> items;
      public string lastfindtext;
      public int selectedidx;
      public Kursheft() {
        this.items = new List<KursheftItem>();
        this.selectedidx = -1;
        this.lastfindtext = "";
      }
      /// <summary>
      /// Returns the title of the unit header with that id, or null when the id does not belong to
      /// a header.
      /// </summary>
      public string geteinheit_title(string id) {
        for (int i = 0; i < this.items.Count; i++) {
          if (this.items[i].id.Equals(id) && this.items[i].iseinheit) {
            return this.items[i].titel;
          }
        }
        return null;
      }
      public string geteinheit_text(string id) {
        for (int i = 0; i < this.items.Count; i++) {
          if (this.items[i].id.Equals(id) && this.items[i].iseinheit) {
            return this.items[i].text;
          }
        }
        return null;
      }
      /// <summary>
      /// Returns the ids of all unit headers, in list order or reversed. addunsorted appends an
      /// empty id, the einheit value of items that belong to no unit.
      /// </summary>
      public List<string> geteinheiten(bool reverse, bool addunsorted = false) {
        List<string> items = new List<string>();
        if (reverse) {
          for (int i = this.items.Count - 1; i >= 0; i--) {
            if (this.items[i].iseinheit) { items.Add(this.items[i].id); }
          }
        } else {
          for (int i = 0; i < this.items.Count; i++) {
            if (this.items[i].iseinheit) { items.Add(this.items[i].id); }
          }
        }
        if (addunsorted) { items.Add(""); }
        return items;
      }
      public int geteinheitencount() {
        int count = 0;
        for (int i = 0; i < this.items.Count; i++) {
          if (this.items[i].iseinheit) { count++; }
        }
        return count;
      }
      /// <summary>
      /// Counts plain items: all of them for a null id, otherwise only those of that unit, so an
      /// empty string counts the items with no unit.
      /// </summary>
      public int geteintragungen(string einheitsid = null) {
        int count = 0;
        for (int i = 0; i < this.items.Count; i++) {
          if (einheitsid != null) {
            if (!this.items[i].iseinheit && this.items[i].einheit.Equals(einheitsid)) { count++; }
          } else {
            if (!this.items[i].iseinheit) { count++; }
          }
        }
        return count;
      }
    }
    /// <summary>
    /// Text label placed on the class photo; a new label starts at location (-1, -1) with white
    /// fill, black line and font size 11.
    /// </summary>
    public class FotoLabel {
      public string caption;
      public Color fillcolor;
      public Color linecolor;
      public int fontsize;
      public Point location;
      public FotoLabel() {
        this.caption = "";
        this.fillcolor = Color.White;
        this.linecolor = Color.Black;
        this.fontsize = 11;
        this.location = new Point(-1, -1);
      }
    }
    /// <summary>
    /// Seat rectangle on the seating plan; schueleridx starts at -1 and drawrect at an empty
    /// rectangle.
    /// </summary>
    public class SitzPlanItem {
      public string caption;
      public int schueleridx;
      public Rectangle drawrect;
      public Color fillcolor;
      public Color linecolor;
      public bool selected;
      public SitzPlanItem() {
        this.caption = "";
        this.schueleridx = -1;
        this.drawrect = new Rectangle(0, 0, 0, 0);
        this.fillcolor = Color.White;
        this.linecolor = Color.Black;
        this.selected = false;
      }
    }
    /// <summary>
    /// Seating plan state: seat items, class photo with its labels, drawing mode, and a photo zoom
    /// that starts at 100.
    /// </summary>
    public class SitzPlan {
      public List<SitzPlanItem> sitzplanitems;
      public int drawmode;
      public int currentfotozoom;
      public Image klassenfoto;
      public List<FotoLabel> klassenfotolabels;
      public bool firstload;
      public bool largesymbols;
      public SitzPlan() {
        this.sitzplanitems = new List<SitzPlanItem>();
        this.klassenfotolabels = new List<FotoLabel>();
        this.drawmode = 0;
        this.largesymbols = false;
        this.klassenfoto = null;
        this.currentfotozoom = 100;
        this.firstload = true;
      }
      /// <summary>
      /// Moves the label at idx to the end of the list as a fresh copy and returns its new index,
      /// Count - 1. idx must be a valid index.
      /// </summary>
      public int bringlabeltofront(int idx) {
        FotoLabel helper = new FotoLabel();
        helper.caption = this.klassenfotolabels[idx].caption;
        helper.fillcolor = this.klassenfotolabels[idx].fillcolor;
        helper.fontsize = this.klassenfotolabels[idx].fontsize;
        helper.linecolor = this.klassenfotolabels[idx].linecolor;
        helper.location = this.klassenfotolabels[idx].location;
        this.klassenfotolabels.RemoveAt(idx);
        this.klassenfotolabels.Add(helper);
        return this.klassenfotolabels.Count - 1;
      }
      public bool hasfotolabels() {
        return this.klassenfotolabels.Count > 0;
      }
      public void addfotolabel(string text, Point location) {
        FotoLabel helper = new FotoLabel();
        helper.caption = text;
        helper.location = location;
        this.klassenfotolabels.Add(helper);
      }
    }
  }
}

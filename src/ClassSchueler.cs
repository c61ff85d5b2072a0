/*
 * Holds one pupil's grade-book data: name, personal details, the sheet entries with values,
 * comments, colours and '|'-separated marker flags, entries of extra lists, and the derived grades
 * and absence figures. Most methods find an entry by area id plus an entry id string, or by an int
 * position in the list, then read or change it in place; Eintragung, EigeneListeEintragung and
 * Leistungsbereichsnote are classes, so the stored objects themselves are changed. berechnenoten
 * makes five passes over the shared list of per-area grade records, each reading what the earlier
 * passes stored: area grades, grades with linked areas, the final grade, absence counts and the
 * absence rate. Grade fields use decimal.MinValue as their unset marker, and readers prefer a set
 * manual grade. The database passed to the constructor supplies default info lines, print settings
 * and calculation tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Grade-book record for a single pupil; the nested types at the end hold its entries,
    /// extra-list entries and per-area grade records.
    /// </summary>
    public class ClassSchueler
    {
        /// <summary>
        /// Helper instance used throughout for ids, the decimal.MinValue test, string cleaning,
        /// wildcard conversion and image encoding.
        /// </summary>
        private Common common = new Common();
        /// <summary>
        /// Set only by the constructor, which already calls it for default info lines, so it must
        /// not be null; later used for print settings and calculation tables.
        /// </summary>
        private ClassDatabase database;
        //
        // Felder und Eigenschaften
        //
        public bool aktiv;
        /// <summary>
        /// Display name; getname can strip a bracketed part when reading, and setname cleans input
        /// before storing.
        /// </summary>
        public string name;
        public string imagename;
        /// <summary>
        /// A struct held in a field, so its members are assigned in place through it; copying it to
        /// a local copies the strings but shares the info list and image.
        /// </summary>
        public Schuelerinfo schuelerinfo;
        public Color color;   //Hintergrund im Notenblatt
        /// <summary>
        /// Grade-sheet cells, each keyed by bereichsid plus eintragungsid; berechnenoten reads them
        /// to compute area grades and absence counts.
        /// </summary>
        public List<Eintragung> eintragungen;
        /// <summary>
        /// Extra-list cells keyed by listenid plus eintragungsid; cleareigenelisten drops those
        /// whose list id is not in a given reference list.
        /// </summary>
        public List<EigeneListeEintragung> eigenelisteeintragungen;
        /// <summary>
        /// Struct of computed results; its leistungsbereichsnoten list is the state all passes of
        /// berechnenoten share.
        /// </summary>
        public Noten noten;
        /// <summary>
        /// Stays null when the constructor runs with newid false; copyme uses that path and then
        /// copies the id over.
        /// </summary>
        public string id;

        //
        // Methoden
        //

        public ClassSchueler(ClassDatabase _database, string newname = "Name, Vorname", string imgname = "", bool newid = true)
        {
            //Konstruktor
            this.aktiv = true;
            // Starts an active pupil with a white background, empty entry lists and a fresh id
            // unless newid is false. The default info lines are copied into a new list, so editing
            // this pupil's lines does not change the list that was returned. Every grade starts as
            // decimal.MinValue and the birthday as DateTime.MinValue, which getage reads as
            // unknown.
            this.color = Color.White;

            this.name = newname;
            this.imagename = imgname;
            if (newid)
                this.id = common.getnewid();

            this.eintragungen = new List<Eintragung>();
            this.eigenelisteeintragungen = new List<EigeneListeEintragung>();
            this.database = _database;

            //Schuelerinfo
            this.schuelerinfo.info = new List<string>(this.database.getdefaultschuelerinfo(false));
            this.schuelerinfo.bday = DateTime.MinValue;
            this.schuelerinfo.kommentar = "";
            this.schuelerinfo.kurs = "";
            this.schuelerinfo.adresse = "";
            this.schuelerinfo.erziehungsberechtigte = "";
            this.schuelerinfo.geschlecht = "";
            this.schuelerinfo.internet = "";
            this.schuelerinfo.staatsangehoerigkeit = "";
            this.schuelerinfo.telefon = "";
            this.schuelerinfo.image = null;

            //Noten initialisieren
            this.noten.leistungsbereichsnoten = new List<Leistungsbereichsnote>();
            // decimal.MinValue is the "no grade" marker that common.isdecimalminvalue is paired
            // with across this class.
            this.noten.endnote = decimal.MinValue;
            this.noten.paedagogischenote = decimal.MinValue;
            this.noten.notenfreitext = "";
            this.noten.fehlquote = 0;
            this.noten.summe_fehltermine = 0;
            this.noten.summe_fehltermine_entschuldigt = 0;
        }

        /// <summary>
        /// Returns the trimmed name or, when both the argument and the print setting
        /// eckigeklammern_entfernen are on and the name holds both '[' and ']', only the trimmed
        /// text before the first bracket. Example: "Name, Vorname [B]" splits into "Name, Vorname
        /// ", "B" and "" and gives "Name, Vorname". Any exception, such as a null name reaching
        /// Trim, lands in the catch and the raw name is returned.
        /// </summary>
        public string getname(bool eckigeklammern_entfernen)
        {
            //liefert den Namen und ggf entfernt bestimmungen in eckigen klammern
            try
            {
                string s = name.Trim();

                if (eckigeklammern_entfernen && name != null && name != "")
                    if (this.database.printformsettings.eckigeklammern_entfernen == true && name.IndexOf('[') > -1 && name.IndexOf(']') > -1)
                    {
                        // Splitting on both bracket kinds makes t[0] whatever precedes the first
                        // bracket of either kind.
                        string[] t = name.Split(new Char[] { '[', ']' });
                        if (t.Length >= 1)
                        {
                            s = t[0].Trim();
                        }
                    }

                return s;
            }
            catch { }

            return name;
        }

        /// <summary>
        /// Looks up a key in the "id=value" info lines. The first line whose trimmed key equals the
        /// trimmed id, compared case-sensitively, wins and its value comes back untrimmed; lines
        /// without '=' are skipped, and defaultvalue is returned when none match. Only s[1] is
        /// returned, so a value holding '=' is cut there: "k= v=w" yields " v".
        /// </summary>
        public string getschuelerinfo(string id, string defaultvalue = "")
        {
            for (int i = 0; i < this.schuelerinfo.info.Count; i++)
            {
                string[] s = this.schuelerinfo.info[i].Split('=');
                if (s.Length >= 2)
                    if (string.Compare(s[0].Trim(), id.Trim()) == 0)
                        return s[1];
            }

            return defaultvalue;
        }

        /// <summary>
        /// Unlike assigning the name field directly, this normalises input: null is stored as an
        /// empty string, and other text passes through common.getcleanstring first.
        /// </summary>
        public void setname(string newname)
        {
            if (newname == null)
            {
                newname = "";
            }
            else
            {
                Common mycommon = new Common();
                newname = mycommon.getcleanstring(newname, false);
            }

            this.name = newname;
        }

        /// <summary>
        /// Tells whether the pupil has his own weight for an area, meaning overwritegewichtung or
        /// overwritegewichtung_verrechnetebereiche of the matched record is set. The area is given
        /// as an id string, matching the first record with that id, or as an int position in
        /// leistungsbereichsnoten; an empty string, a position out of range, an unknown id or any
        /// other type gives false. With null, every area of the given klasse is checked by
        /// recursion and the first hit returns true; null without klasse gives false.
        /// </summary>
        public bool hasindividuellegewichtung(object bereichsid, ClassKlasse klasse = null)
        {
            int idx = -1;

            if (bereichsid == null) //ist meine klasse --> alle individuellen gewichtungen checken
                                    //dh hier kann nur eine pädagogische note gefunden werden
            {
                if (klasse != null)
                {
                    for (int i = 0; i < klasse.leistungserfassung.leistungsbereiche.Count; i++)
                    {
                        if (hasindividuellegewichtung(klasse.leistungserfassung.leistungsbereiche[i].bereichsid))
                            return true;
                    }
                }
                return false;

            }
            if (bereichsid is string)
            {
                if (((string)bereichsid) == "") return false;
                for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
                {
                    if (this.noten.leistungsbereichsnoten[i].bereichsid.Equals((string)bereichsid))
                    {
                        idx = i;
                        break;
                    }
                }
            }
            if (bereichsid is int)
            {
                if ((int)bereichsid < 0) return false;
                if ((int)bereichsid >= this.noten.leistungsbereichsnoten.Count) return false;
                {
                    idx = (int)bereichsid;
                }
            }

            if (idx == -1) return false;

            // Either override alone is enough; both start as decimal.MinValue in a new record.
            return (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[idx].overwritegewichtung)
                || !common.isdecimalminvalue(this.noten.leistungsbereichsnoten[idx].overwritegewichtung_verrechnetebereiche));
        }

        /// <summary>
        /// Drops every grade record whose id is empty or missing from referencebereiche, keeping
        /// the rest in their order. After each removal the scan restarts from the start, so no
        /// index shifts under the loop; it ends after a full pass without removal. Example:
        /// references [a, b] and records [a, x, b, ""] leave [a, b].
        /// </summary>
        public void clearleistungsbereichsnote(List<string> referencebereiche)
        {
            bool removed = false;
            do
            {
                removed = false;
                for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
                {
                    if (referencebereiche.IndexOf(this.noten.leistungsbereichsnoten[i].bereichsid) == -1
                        || this.noten.leistungsbereichsnoten[i].bereichsid == "")
                    {
                        this.noten.leistungsbereichsnoten.RemoveAt(i);
                        removed = true;
                        break;
                    }
                }
            } while (removed);
        }

        /// <summary>
        /// Same restart-after-removal scan as clearleistungsbereichsnote, keeping only extra-list
        /// entries whose listenid appears in referenzlisten.
        /// </summary>
        public void cleareigenelisten(List<string> referenzlisten)
        {
            bool removed = false;
            do
            {
                removed = false;
                for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
                {
                    if (referenzlisten.IndexOf(this.eigenelisteeintragungen[i].listenid) == -1)
                    {
                        this.eigenelisteeintragungen.RemoveAt(i);
                        removed = true;
                        break;
                    }
                }
            } while (removed);
        }

        /// <summary>
        /// Counts entries of one area carrying a marker flag; the id "ALL" counts entries of every
        /// area, and null or empty returns 0. The flag test goes through isflagset with the entry's
        /// id, so flag names match regardless of case.
        /// </summary>
        public int getmarkierungscount(string _bereichsid, string markierungsflag)
        {
            if (String.IsNullOrEmpty(_bereichsid))
                return 0;

            int count = 0;
            {
                bool t = true;
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    t = true;
                    if (!_bereichsid.Equals("ALL"))
                        t = this.eintragungen[i].bereichsid.Equals(_bereichsid);
                    if (t && this.isflagset(_bereichsid, this.eintragungen[i].eintragungsid, markierungsflag))
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Counts entries of the area flagged MRK_VERSPAETET. Here "ALL" has no special meaning and
        /// would only match an area with that literal id.
        /// </summary>
        public int getverspaetungen(string _bereichsid)
        {
            if (String.IsNullOrEmpty(_bereichsid))
                return 0;

            int count = 0;
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    if (this.eintragungen[i].bereichsid.Equals(_bereichsid))
                    {
                        if (this.isflagset(_bereichsid, this.eintragungen[i].eintragungsid, "MRK_VERSPAETET"))
                        {
                            count++;
                        }
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Appends an empty grade record for a new area and returns its index, or -1 for a blank id
        /// or one already present. New records always go at the end, which keeps the chronological
        /// order described in getleistungsbereichsnote. The stored id is trimmed.
        /// </summary>
        public int addleistungsbereichsnote(string _bereichsid)
        {
            if (_bereichsid.Trim() == "")
                return -1;

            Leistungsbereichsnote newlbn = new Leistungsbereichsnote();
            newlbn.bereichsid = _bereichsid.Trim();
            bool bfound = true;
            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                if (this.noten.leistungsbereichsnoten[i].bereichsid.Equals(_bereichsid))
                {
                    bfound = false;
                    break;
                }
            }

            if (bfound)
            {
                this.noten.leistungsbereichsnoten.Add(newlbn);
                return this.noten.leistungsbereichsnoten.Count - 1;
            }

            return -1;
        }

        /// <summary>
        /// Returns the first grade record with that id, or null for a null, empty or unknown id. It
        /// is the stored object itself, so a caller's changes to it change this pupil's data.
        /// </summary>
        public Leistungsbereichsnote getschuelerleistungsbereichsnote(string _bereichsid)
        {
            if (String.IsNullOrEmpty(_bereichsid))
                return null;

            {
                Leistungsbereichsnote lbn;
                for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
                {
                    lbn = this.noten.leistungsbereichsnoten[i];
                    if (lbn.bereichsid.Equals(_bereichsid))
                    {
                        return lbn;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Picks the grade of an area from its first matching record: a set manual grade wins;
        /// otherwise, with ohneverlinkungen true by default, the plain computed grade; with false,
        /// the grade including linked areas when set, else the plain one. An empty list, an empty
        /// id or an unknown id yield decimal.MinValue, as does a record whose chosen grade is still
        /// unset.
        /// </summary>
        public decimal getleistungsbereichsnote(string _bereichsid, bool ohneverlinkungen = true, bool debug = false)
        {
            //sortierung: um stellen im cache ruhig zu halten, sind die lbn chronologisch aufsteigend sortiert (einfügen neuer werte hinten, siehe addleistungsbereichsnote)

            if (this.noten.leistungsbereichsnoten.Count == 0)
            {
                return decimal.MinValue;
            }
            if (String.IsNullOrEmpty(_bereichsid))
            {
                return decimal.MinValue;
            }

            {
                Leistungsbereichsnote lbn;
                for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
                {
                    lbn = this.noten.leistungsbereichsnoten[i];
                    if (lbn.bereichsid.Equals(_bereichsid))
                    {
                        if (ohneverlinkungen == false)
                        {
                            if (!common.isdecimalminvalue(lbn.manuellenote))
                            {
                                return lbn.manuellenote;
                            }
                            else if (!common.isdecimalminvalue(lbn.berechnetenotemitverlinkungen))
                            {
                                return lbn.berechnetenotemitverlinkungen;
                            }
                            else
                            {
                                return lbn.berechnetenote;
                            }
                        }
                        else
                        {
                            if (!common.isdecimalminvalue(lbn.manuellenote))
                            {
                                return lbn.manuellenote;
                            }
                            else
                            {
                                return lbn.berechnetenote;
                            }
                        }
                    }
                }
            }

            return decimal.MinValue;
        }

        /// <summary>
        /// Builds an HTML img tag with the photo embedded as a base64 data URI, or the blank-user
        /// resource image when no photo is set. The height is fixed in pixels and the width left to
        /// scale, so imageheight 50 gives "height:50px" with auto width; drawframe adds a 1px grey
        /// border. The pupil name goes into the title attribute.
        /// </summary>
        public String imagetostring(int imageheight = 50, bool drawframe = true)
        {
            String res = "";

            //Schuelerfoto
            string frame = "";
            if (drawframe == true)
                frame = "border:solid 1px #808080;";
            if (this.schuelerinfo.image == null)
            {
                //mit platzhalterbild
                string img = common.ImageToBase64String(Notenverwaltung2014.Properties.Resources.userblank_big, Notenverwaltung2014.Properties.Resources.userblank_big.RawFormat);
                res += "<img title=\"" + this.name + "\" src=\"data:image/png;base64," + img + "\" style=\"" + frame + "width:auto;height:" + imageheight.ToString() + "px;margin-right:5px;\" />";
            }
            else
            {
                //mit schuelerfoto
                string img = common.ImageToBase64String(schuelerinfo.image, schuelerinfo.image.RawFormat);
                res += "<img title=\"" + this.name + "\" src=\"data:image/png;base64," + img + "\" style=\"" + frame + "width:auto;height:" + imageheight.ToString() + "px;margin-right:5px;\" />";
            }

            return res;
        }

        /// <summary>
        /// Sets the background colour of one entry and reports whether it was found. A string id is
        /// matched together with the area id; an int is a position in eintragungen that only counts
        /// when that entry belongs to the area. Any other id type gives false. setflag,
        /// hasmarkierungen and removeflag repeat this lookup.
        /// </summary>
        public bool seteintragscolor(string _bereichsid, object _eintragungsid, Color newcolor)
        {
            Eintragung eintragung = new Eintragung();
            int idx = -1;
            if (_eintragungsid is string)
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    if (eintragung.bereichsid.Equals(_bereichsid) && eintragung.eintragungsid.Equals((string)_eintragungsid))
                    {
                        idx = i;
                        break;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    if (eintragung.bereichsid.Equals(_bereichsid))
                        idx = (int)_eintragungsid;
                }
            }

            if (idx == -1) return false;

            this.eintragungen[idx].color = newcolor;
            return true;
        }

        /// <summary>
        /// Adds, toggles or clears marker flags on one entry found as in seteintragscolor. Flags
        /// are kept as one string of upper-case names, each ended by '|', e.g.
        /// "MRK_FEHLTERMIN|MRK_VERSPAETET|". "CLEARALL" empties the flags and resets the colour to
        /// white. With removeifexists a flag already set is removed instead, giving a toggle;
        /// without it the flag is appended even when already present.
        /// </summary>
        public bool setflag(string _bereichsid, Object _eintragungsid, string newflag, bool removeifexists)
        {
            Eintragung eintragung = new Eintragung();
            int idx = -1;
            if (_eintragungsid is string)
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    if (eintragung.bereichsid.Equals(_bereichsid) && eintragung.eintragungsid.Equals((string)_eintragungsid))
                    {
                        idx = i;
                        break;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    if (eintragung.bereichsid.Equals(_bereichsid))
                        idx = (int)_eintragungsid;
                }
            }

            if (idx == -1) return false;

            // Checked before the toggle, so CLEARALL acts the same whatever removeifexists says.
            if (newflag.Equals("CLEARALL"))
            {
                this.eintragungen[idx].flags = "";
                this.eintragungen[idx].color = Color.White;
                return true;
            }

            // Returning here keeps the removed flag from being appended again below.
            if (removeifexists && this.isflagset(_bereichsid, _eintragungsid, newflag))
            {
                this.removeflag(_bereichsid, _eintragungsid, newflag);
                return true;
            }

            //Unentschuldigtes Fehlen und Entschuldigtes Fehlen ist nur einzeln einzutragen
            if (String.Compare("MRK_FEHLTERMIN", newflag) == 0)
                removeflag(_bereichsid, _eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT");
            if (String.Compare("MRK_FEHLTERMIN_ENTSCHULDIGT", newflag) == 0)
                removeflag(_bereichsid, _eintragungsid, "MRK_FEHLTERMIN");

            // _e refers to the stored entry, so appending to its flags changes the pupil's data
            // directly.
            Eintragung _e = this.eintragungen[idx];

            _e.flags = _e.flags + newflag.ToUpper() + "|";
            return true;
        }

        /// <summary>
        /// True when the found entry holds any flag text at all; an unknown entry gives false.
        /// </summary>
        public bool hasmarkierungen(string _bereichsid, Object _eintragungsid)
        {
            Eintragung eintragung = new Eintragung();
            int idx = -1;
            if (_eintragungsid is string)
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    if (eintragung.bereichsid.Equals(_bereichsid) && eintragung.eintragungsid.Equals((string)_eintragungsid))
                    {
                        idx = i;
                        break;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    if (eintragung.bereichsid.Equals(_bereichsid))
                        idx = (int)_eintragungsid;
                }
            }

            if (idx == -1) return false;

            if (this.eintragungen[idx].flags != null
                && this.eintragungen[idx].flags != "")
                return true;

            return false;
        }

        /// <summary>
        /// Tests whether one entry carries a flag. A string id is searched within the area or, with
        /// area "ALL", in any area, taking the first match; an int id is a position that must
        /// belong to the area, with no "ALL" rule. The flag text is split at '|' and each trimmed
        /// piece compared ignoring case, so "mrk_fehltermin" matches "MRK_FEHLTERMIN|". An empty
        /// list, no entry or empty flags give false.
        /// </summary>
        public bool isflagset(string _bereichsid, Object _eintragungsid, string flagid)
        {
            //suche eintragung anhand von bereichsid + eintragsid, einlesen
            if (this.eintragungen.Count == 0) return false;

            Eintragung eintragung = new Eintragung();
            int idx = -1;
            bool t;
            if (_eintragungsid is string)
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    t = true; if (!_bereichsid.Equals("ALL")) { if (eintragung.bereichsid.Equals(_bereichsid)) t = true; else t = false; }
                    if (t && eintragung.eintragungsid.Equals((string)_eintragungsid))
                    {
                        idx = i;
                        break;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    t = true; if (eintragung.bereichsid.Equals(_bereichsid)) t = true; else t = false;
                    if (t)
                        idx = (int)_eintragungsid;
                }
            }

            if (idx == -1)
                return false;

            //flags auslesen
            if (this.eintragungen[idx].flags != null && this.eintragungen[idx].flags != "")
            {
                string[] fa = this.eintragungen[idx].flags.Split('|');
                if (fa.Length > 0)
                {
                    for (int i = 0; i < fa.Length; i++)
                    {
                        if (fa[i].Trim() != "" && String.Compare(fa[i].Trim(), flagid.Trim(), true) == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Removes every occurrence of a flag by rebuilding the flag string from the other pieces;
        /// empty pieces are dropped and each kept piece gets its '|' back, so "A|B|A|" without "A"
        /// becomes "B|". Pieces are compared case-sensitively after trimming. Returns true whenever
        /// the entry has flag text, even if the flag was absent, and false for an unknown entry or
        /// empty flags.
        /// </summary>
        public bool removeflag(string _bereichsid, Object _eintragungsid, string flagid)
        {
            Eintragung eintragung = new Eintragung();
            int idx = -1;
            if (_eintragungsid is string)
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    if (eintragung.bereichsid == _bereichsid && eintragung.eintragungsid == (string)_eintragungsid)
                    {
                        idx = i;
                        break;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    if (eintragung.bereichsid == _bereichsid)
                        idx = (int)_eintragungsid;
                }
            }

            if (idx == -1) return false;

            //suche die flag

            string newflag = "";

            if (this.eintragungen[idx].flags.Length > 0)
            {
                string[] fa = this.eintragungen[idx].flags.Split('|');
                if (fa.Length > 0)
                {
                    for (int i = 0; i < fa.Length; i++)
                    {
                        if (fa[i].Trim() != "" && String.Compare(fa[i].Trim(), flagid.Trim()) != 0)
                        {
                            newflag += fa[i] + "|";
                        }
                    }

                    this.eintragungen[idx].flags = newflag;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Recomputes all grade fields of this pupil from its entries and the class settings in
        /// five passes over leistungsbereichsnoten, in this order: area grades, grades with linked
        /// areas, final grade, absence counts per area, absence rate. Each pass reads what earlier
        /// ones stored, such as berechnetenote, berechnetenotemitverlinkungen, leistungsbereichsidx
        /// and fehltermine. Only areas that already have a record are computed, so records must
        /// exist beforehand, e.g. via addleistungsbereichsnote.
        /// </summary>
        public void berechnenoten(ClassKlasse klasse, List<ClassDatabase.Berechnungstabelle> berechnungstabellen)
        {
            //Noten aller Leistungsbereiche des schülers errechnen

            //Variablen
            string bereichsid = "";
            decimal note, summenote, stellenwert;
            note = 0;
            summenote = 0;
            stellenwert = 0;

            decimal wert2;
            int leistungsbereichsidx = -1;

            bool hasnote = false;
            bool isinrechnung = false;

            decimal gewichtungbereich, gewichtungverlinkung;
            List<string> referencebereiche;

            //berechne summe punkte leistungsbereichsnoten
            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                //Leistungsbereich basissteuerelemente
                bereichsid = this.noten.leistungsbereichsnoten[i].bereichsid;
                // Per area, summenote is the weighted sum of values and stellenwert the sum of
                // weights.
                isinrechnung = false;
                summenote = 0;
                stellenwert = 0;
                note = 0;

                // Stored for the later passes, which check it against the class's area count
                // before reading that area's settings.
                this.noten.leistungsbereichsnoten[i].leistungsbereichsidx = klasse.getleistungsbereichsindex(bereichsid);

                //gehe eintragungen durch und berechne bereichsnoten
                for (int j = 0; j < this.eintragungen.Count; j++)
                {
                    //nur die eintragungen des zu berechnenden bereiches beachten
                    if (!String.IsNullOrEmpty(this.eintragungen[j].wert) && this.eintragungen[j].bereichsid.Equals(bereichsid))
                    {
                        //gewichtung raussuchen
                        leistungsbereichsidx = klasse.getleistungsbereichsindex(bereichsid);
                        // An entry counts only if its column is found in the class area with
                        // innotenberechnung set; otherwise the weight stays 0 and the entry is
                        // ignored. The weight is then read via getleistungsbereichsinfo at the
                        // same column index k.
                        gewichtungbereich = 0;
                        hasnote = true;
                        if (leistungsbereichsidx > -1 && leistungsbereichsidx < klasse.leistungserfassung.leistungsbereiche.Count)
                        {
                            for (int k = 0; k < klasse.leistungserfassung.leistungsbereiche[leistungsbereichsidx].eintragungen.Count; k++)
                            {
                                if (klasse.leistungserfassung.leistungsbereiche[leistungsbereichsidx].eintragungen[k].id.Equals(
                                    this.eintragungen[j].eintragungsid) && klasse.leistungserfassung.leistungsbereiche[leistungsbereichsidx].eintragungen[k].innotenberechnung)
                                {
                                    //mit gewichtung aufsummieren
                                    gewichtungbereich = klasse.getleistungsbereichsinfo(bereichsid).eintragungen[k].gewichtung;
                                    break;
                                }
                            }
                        }

                        // Entries that are disabled, marked absent (excused or not) or not
                        // parseable as decimal add nothing, so an absence neither lowers nor
                        // raises the area grade.
                        if (gewichtungbereich > 0)
                        {
                            wert2 = decimal.MinValue;
                            hasnote = this.eintragungen[j].enabled;

                            if (hasnote == true)
                            {
                                if (this.isflagset(this.eintragungen[j].bereichsid, this.eintragungen[j].eintragungsid, "MRK_FEHLTERMIN"))
                                {
                                    hasnote = false;
                                }
                                if (this.isflagset(this.eintragungen[j].bereichsid, this.eintragungen[j].eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT"))
                                {
                                    hasnote = false;
                                }

                                if (!decimal.TryParse(this.eintragungen[j].wert, out wert2))
                                    hasnote = false;
                            }

                            if (hasnote == true)
                            {
                                // A value with two or more dots is left out even if TryParse
                                // accepted it. Example: values 2 with weight 1 and 3 with weight 2
                                // give summenote 8 and stellenwert 3.
                                if (hasnote == true && !common.isdecimalminvalue(wert2) && common.countsubstring(this.eintragungen[j].wert, ".") <= 1)
                                {
                                    summenote = summenote + (wert2 * gewichtungbereich);
                                    stellenwert = stellenwert + gewichtungbereich;
                                    isinrechnung = true;
                                }
                            }
                        }
                    }
                }

                // Without any counted entry the area grade stays decimal.MinValue, unset, rather
                // than 0.
                note = decimal.MinValue;
                if (isinrechnung && stellenwert > 0)
                {
                    if (summenote == 0)
                        note = 0;
                    else
                    {
                        // Continuing the example, 8 / 3 = 2.666...; with nachkommastellen 2 it
                        // becomes 2.67, with endnoteimmeraufrunden it rounds to 3 (half away from
                        // zero, not a ceiling, so 2.4 would give 2). With abrunden set the result
                        // is then floored: 2.67 gives 2, 3 stays 3.
                        note = (summenote) / (stellenwert);
                        if (klasse.getleistungsbereichsinfo(bereichsid).endnoteimmeraufrunden)
                            note = Math.Round(note, 0, MidpointRounding.AwayFromZero);
                        else
                            note = Math.Round(note, klasse.getberechnungsinfo(berechnungstabellen).nachkommastellen, MidpointRounding.AwayFromZero);

                        if (klasse.getberechnungsinfo(berechnungstabellen).abrunden)
                            note = Math.Floor(note);
                    }
                }

                // Written even when unset, so a record whose counted entries are gone loses its
                // former grade.
                this.noten.leistungsbereichsnoten[i].berechnetenote = note;

            }

            //berechne Noten der nicht berücksichtigen leistungsbereiche mit verlinkungen
            //Es besteht die möglichkeit, dass ein bereich einen anderen verlinkt (z.B. mdl + skl), dann muss die gewichtung schon vorher abgegolten werden!
            decimal lbnote = 0;
            decimal referenzbereichsnote = 0;

            // Second pass. Each area's own grade, manual first, is combined with the grades of the
            // areas getleistungsbereichverlinkungen returns for it. Example: own grade 2 with
            // gewichtungzuverrechnetenbereichen 1 and one linked grade 4 with gewichtung 1 give
            // (2*1 + 4*1) / 2 = 3; own weight 2 gives (2*2 + 4) / 3 = 2.67 at two decimals.
            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                //Leistungsbereich basissteuerelemente
                note = 0; summenote = 0; stellenwert = 0;
                isinrechnung = false;
                bereichsid = this.noten.leistungsbereichsnoten[i].bereichsid;
                lbnote = this.noten.leistungsbereichsnoten[i].berechnetenote;
                if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[i].manuellenote))
                    lbnote = this.noten.leistungsbereichsnoten[i].manuellenote;
                referencebereiche = klasse.getleistungsbereichverlinkungen(bereichsid, true, false);

                this.noten.leistungsbereichsnoten[i].berechnetenotemitverlinkungen = decimal.MinValue;

                if (referencebereiche.Count > 0)
                {
                    // The own grade is weighted by the pupil's override if set, else by the area's
                    // weight for linked areas. If the computed own grade is unset, even when a
                    // manual grade exists, the own share is dropped and only linked grades count.
                    summenote = lbnote;
                    leistungsbereichsidx = this.noten.leistungsbereichsnoten[i].leistungsbereichsidx;
                    if (leistungsbereichsidx > -1 && leistungsbereichsidx < klasse.leistungserfassung.leistungsbereiche.Count)
                    {
                        if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[i].berechnetenote))
                        {
                            // The pupil's own weight for the linked areas, where set, replaces the area's.
                            if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[i].overwritegewichtung_verrechnetebereiche))
                                stellenwert = stellenwert + this.noten.leistungsbereichsnoten[i].overwritegewichtung_verrechnetebereiche;
                            else
                                stellenwert = stellenwert + klasse.leistungserfassung.leistungsbereiche[leistungsbereichsidx].gewichtungzuverrechnetenbereichen;
                            summenote = (summenote * stellenwert);
                        }
                        else
                        {
                            stellenwert = 0;
                            summenote = 0;
                        }
                    }
                }
                else
                {
                    summenote = lbnote;
                    stellenwert = 1;
                }

                if (referencebereiche.Count > 0)
                {
                    for (int rb = 0; rb < referencebereiche.Count; rb++)
                    {
                        for (int k = 0; k < this.noten.leistungsbereichsnoten.Count; k++)
                        {
                            // Only a record with the linked id whose class area index is valid and
                            // whose area is in the grade calculation is used; if its grade is
                            // unset the search for that id continues without adding weight.
                            if (this.noten.leistungsbereichsnoten[k].bereichsid.Equals(referencebereiche[rb])
                                && this.noten.leistungsbereichsnoten[k].leistungsbereichsidx > -1
                                && this.noten.leistungsbereichsnoten[k].leistungsbereichsidx < klasse.leistungserfassung.leistungsbereiche.Count
                                && klasse.leistungserfassung.leistungsbereiche[this.noten.leistungsbereichsnoten[k].leistungsbereichsidx].innotenberechnung == true)
                            {
                                //zu verlinkende note ermitteln
                                referenzbereichsnote = this.noten.leistungsbereichsnoten[k].berechnetenote;
                                if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[k].manuellenote))
                                    referenzbereichsnote = this.noten.leistungsbereichsnoten[k].manuellenote;

                                if (!common.isdecimalminvalue(referenzbereichsnote))
                                {
                                    //endnote ermitteln
                                    if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[k].overwritegewichtung))
                                        gewichtungverlinkung = this.noten.leistungsbereichsnoten[k].overwritegewichtung;
                                    else
                                        gewichtungverlinkung = klasse.leistungserfassung.leistungsbereiche[this.noten.leistungsbereichsnoten[k].leistungsbereichsidx].gewichtung;

                                    // The linked grade, manual first, is weighted by that record's
                                    // overwritegewichtung if set, else by the linked area's
                                    // gewichtung; the break ends the search for this linked id.
                                    summenote = (summenote + (referenzbereichsnote * gewichtungverlinkung));
                                    stellenwert = (stellenwert + gewichtungverlinkung);

                                    isinrechnung = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (isinrechnung)
                    {
                        // note starts as the last linked grade found. It is replaced by the mean
                        // below unless stellenwert is 0.
                        note = referenzbereichsnote;
                        if (stellenwert > 0)
                        {
                            if (summenote == 0)
                                note = 0;
                            else
                            {
                                // In this pass endnoteimmeraufrunden rounds to a whole number
                                // without the abrunden floor, unlike the first pass where the
                                // floor follows either rounding. An exception in the other branch
                                // gives 0.
                                if (klasse.getleistungsbereichsinfo(bereichsid).endnoteimmeraufrunden)
                                    note = Math.Round((summenote) / (stellenwert), 0, MidpointRounding.AwayFromZero);
                                else
                                {
                                    try
                                    {
                                        note = (summenote) / (stellenwert);
                                        // Rounds half away from zero, as step 1 and step 3 do.
                                        note = Math.Round(note, klasse.getberechnungsinfo(berechnungstabellen).nachkommastellen, MidpointRounding.AwayFromZero);
                                        if (klasse.getberechnungsinfo(berechnungstabellen).abrunden)
                                            note = Math.Floor(note);
                                    }
                                    catch { note = 0; }
                                }
                            }

                        }

                        lbnote = note;
                    }
                }

                // Every record gets this field, so areas without counted links keep their own
                // grade here (manual first), and decimal.MinValue only when both are unset.
                this.noten.leistungsbereichsnoten[i].berechnetenotemitverlinkungen = lbnote;
            }

            //endnote basierend auf lbn berechnen
            summenote = 0;
            stellenwert = 0;
            note = decimal.MinValue;

            decimal paedagogischenote = decimal.MinValue;
            decimal endnote = decimal.MinValue;
            isinrechnung = false;

            // Third pass. Each area contributes its manual grade if set, else its grade with
            // links, else its computed grade, weighted by the pupil override or the area
            // gewichtung. Areas with verrechnenmit set, not in the grade calculation, with an
            // invalid index or weight 0 are left out. Example: grades 2 with weight 2 and 3 with
            // weight 1 give 7 / 3 = 2.33 at two decimals.
            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                bereichsid = this.noten.leistungsbereichsnoten[i].bereichsid;
                paedagogischenote = this.noten.leistungsbereichsnoten[i].berechnetenote;
                if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[i].berechnetenotemitverlinkungen))
                    paedagogischenote = this.noten.leistungsbereichsnoten[i].berechnetenotemitverlinkungen;
                if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[i].manuellenote))
                    paedagogischenote = this.noten.leistungsbereichsnoten[i].manuellenote;

                //gehe alle leistungsbereichsnoten mit pädagogischenote durch
                if (!common.isdecimalminvalue(paedagogischenote))
                {
                    leistungsbereichsidx = this.noten.leistungsbereichsnoten[i].leistungsbereichsidx;
                    if (leistungsbereichsidx > -1 && leistungsbereichsidx < klasse.leistungserfassung.leistungsbereiche.Count
                        && String.IsNullOrEmpty(klasse.leistungserfassung.leistungsbereiche[leistungsbereichsidx].verrechnenmit) == true
                        && klasse.leistungserfassung.leistungsbereiche[leistungsbereichsidx].innotenberechnung == true)
                    {
                        //gewichtung des leistungsbereiches getfaden
                        gewichtungbereich = klasse.leistungserfassung.leistungsbereiche[leistungsbereichsidx].gewichtung;

                        if (!common.isdecimalminvalue(this.noten.leistungsbereichsnoten[i].overwritegewichtung))
                            gewichtungbereich = this.noten.leistungsbereichsnoten[i].overwritegewichtung;
                        if (gewichtungbereich > 0)
                        {
                            summenote = summenote + (paedagogischenote * gewichtungbereich);
                            stellenwert += gewichtungbereich;
                            isinrechnung = true;
                        }
                    }
                }
            }

            endnote = decimal.MinValue;
            // No contributing area leaves endnote unset. Only nachkommastellen and abrunden shape
            // the final grade; endnoteimmeraufrunden is not read here. An exception in the
            // division or rounding gives 0.
            if (isinrechnung && stellenwert > 0)
            {
                if (summenote == 0)
                    endnote = 0;
                else if (klasse.getleistungsbereichsinfo(bereichsid) != null)
                {
                    try
                    {
                        note = (summenote) / (stellenwert);
                        note = Math.Round(note, klasse.getberechnungsinfo(berechnungstabellen).nachkommastellen, MidpointRounding.AwayFromZero);
                        if (klasse.getberechnungsinfo(berechnungstabellen).abrunden)
                            note = Math.Floor(note);
                    }
                    catch { note = 0; }

                    endnote = note;
                }
                else
                    endnote = decimal.MinValue;
            }

            this.noten.endnote = endnote;

            //Fehlstunden der Leistungsbereichsnoten ermitteln
            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                // Fourth pass. Counters are reset for every record, but only areas with both
                // innotenberechnung and infehlquotenberechnung are counted, so other areas end
                // with 0.
                this.noten.leistungsbereichsnoten[i].fehltermine = 0;
                this.noten.leistungsbereichsnoten[i].fehltermine_entschuldigt = 0;
                this.noten.leistungsbereichsnoten[i].summeaktiveeintragungen = 0;
                bereichsid = this.noten.leistungsbereichsnoten[i].bereichsid;
                if (klasse.getleistungsbereichsinfo(bereichsid).innotenberechnung == true
                    && klasse.getleistungsbereichsinfo(bereichsid).infehlquotenberechnung == true)
                {
                    //eintragungen ermitteln und MRK_FEHLTERMIN / ENTSCHULDIGT aufsummieren
                    for (int j = 0; j < this.eintragungen.Count; j++)
                    {
                        //nur die eintragungen des zu berechnenden bereiches beachten
                        if (this.eintragungen[j].bereichsid.Equals(bereichsid) && this.eintragungen[j].enabled == true)
                        {
                            //alle eintragungen innerhalb des aktiven, nicht deaktivierten leistungsbereiches mitzählen
                            this.noten.leistungsbereichsnoten[i].summeaktiveeintragungen++;
                            // Every enabled entry of the area counts as active, and each absence
                            // flag adds to its own counter; disabled entries count nothing.
                            if (this.isflagset(this.eintragungen[j].bereichsid, this.eintragungen[j].eintragungsid, "MRK_FEHLTERMIN"))
                            {
                                this.noten.leistungsbereichsnoten[i].fehltermine++;
                            }
                            if (this.isflagset(this.eintragungen[j].bereichsid, this.eintragungen[j].eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT"))
                            {
                                this.noten.leistungsbereichsnoten[i].fehltermine_entschuldigt++;
                            }
                        }
                    }
                }
            }

            //Berechnung Fehlquote
            stellenwert = 0;
            // Fifth pass, the absence rate; stellenwert is reused as the running number of counted
            // absences.
            int entities = 0;

            this.noten.summe_fehltermine = 0;
            this.noten.summe_fehltermine_entschuldigt = 0;

            // Denominator: across areas with infehlquotenberechnung, every column that has both
            // infehlquotenberechnung and innotenberechnung set.
            decimal anzahlspalten = 0;
            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                if (klasse.getleistungsbereichsinfo(this.noten.leistungsbereichsnoten[i].bereichsid) != null)
                {
                    if (klasse.getleistungsbereichsinfo(this.noten.leistungsbereichsnoten[i].bereichsid).infehlquotenberechnung == true)
                    {
                        for (int j = 0; j < klasse.getleistungsbereichsinfo(this.noten.leistungsbereichsnoten[i].bereichsid).eintragungen.Count; j++)
                        {
                            if (klasse.getleistungsbereichsinfo(this.noten.leistungsbereichsnoten[i].bereichsid).eintragungen[j].infehlquotenberechnung == true
                                && klasse.getleistungsbereichsinfo(this.noten.leistungsbereichsnoten[i].bereichsid).eintragungen[j].innotenberechnung == true)
                                anzahlspalten++;

                        }
                    }
                }

                // The totals add both kinds of absence whatever fehlquotenurunentschuldigt says;
                // only the rate depends on that option.
                this.noten.summe_fehltermine = this.noten.summe_fehltermine + this.noten.leistungsbereichsnoten[i].fehltermine;
                this.noten.summe_fehltermine_entschuldigt = this.noten.summe_fehltermine_entschuldigt + this.noten.leistungsbereichsnoten[i].fehltermine_entschuldigt;

                entities = 0;

                if (klasse.optionen.notenberechnung.fehlquotenurunentschuldigt == true)
                    entities = this.noten.leistungsbereichsnoten[i].fehltermine;
                else
                    entities = this.noten.leistungsbereichsnoten[i].fehltermine + this.noten.leistungsbereichsnoten[i].fehltermine_entschuldigt;

                if (entities < 0) entities = 0;
                stellenwert = stellenwert + (entities * 1);
            }

            // Rate in whole percent, capped at 100. Example: 3 unexcused and 1 excused absence
            // over 20 columns give 4 / 20 * 100 = 20, or 15 when only unexcused ones count. With
            // no columns the rate is 0.
            if (anzahlspalten > 0)
            {
                try
                {
                    stellenwert = stellenwert / anzahlspalten;
                    stellenwert = stellenwert * 100;
                    stellenwert = Math.Round(stellenwert, 0, MidpointRounding.AwayFromZero);
                    if (stellenwert > 100)
                        stellenwert = 100;
                }
                catch { stellenwert = 0; }
            }
            else
                stellenwert = 0;

            this.noten.fehlquote = stellenwert;
        }

        /// <summary>
        /// Returns whole years since the birthday, or -1 when it is unset (DateTime.MinValue) or
        /// the date arithmetic throws. The year difference drops by one while this year's birthday
        /// is still ahead: born late in a year and checked ten calendar years later before that
        /// day, 10 becomes 9. For a 29 February birthday AddYears lands on 28 February in other
        /// years.
        /// </summary>
        public int getage() //  Alter des Schüler ermitteln
        {
            if (this.schuelerinfo.bday.Equals(DateTime.MinValue))
            {
                return -1;
            }

            try
            {
                DateTime today = DateTime.Today;

                int age = today.Year - this.schuelerinfo.bday.Year;

                if (today < this.schuelerinfo.bday.AddYears(age))
                    age--;

                return age;
            }
            catch { return -1; }
        }

        /// <summary>
        /// Chooses back and fore colours for one grade cell, keeping the given defaults when no
        /// entry exists. A disabled entry is dim grey on gainsboro and ignores its own colour.
        /// Otherwise an absence gives a light yellow background with red text for unexcused and
        /// maroon for excused, a number gets the class's grade colour and other text dim grey; then
        /// an entry colour other than white replaces the background, also over the absence yellow.
        /// </summary>
        public ClassCellColor getcellcolor(ClassKlasse klasse, string leistungsbereich, Object eintragungsid, Color defaultcolor_back, Color defaultcolor_fore)
        {
            ClassCellColor ccc = new ClassCellColor(defaultcolor_back, defaultcolor_fore);
            if (this.haseintragung(leistungsbereich, eintragungsid))
            {
                string wert = geteintrag(leistungsbereich, eintragungsid).wert;

                if (geteintrag(leistungsbereich, eintragungsid).enabled == false)
                {
                    ccc.backcolor = Color.Gainsboro;
                    ccc.forecolor = Color.DimGray;
                }
                else
                {
                    if (this.isflagset(leistungsbereich, eintragungsid, "MRK_FEHLTERMIN") || this.isflagset(leistungsbereich, eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT"))
                    {
                        ccc.backcolor = Color.LightYellow;
                        if (this.isflagset(leistungsbereich, eintragungsid, "MRK_FEHLTERMIN"))
                        {
                            ccc.forecolor = Color.Red;
                        }
                        if (this.isflagset(leistungsbereich, eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT"))
                        {
                            ccc.forecolor = Color.Maroon;
                        }
                    }
                    else
                    {
                        decimal test;
                        if (!decimal.TryParse(geteintrag(leistungsbereich, eintragungsid).wert, out test))
                            ccc.forecolor = Color.DimGray;
                        else
                        {
                            ccc.forecolor = klasse.getnotenfarbe(false, test, defaultcolor_fore, this.database.berechnungstabellen);
                        }
                    }

                    if (geteintrag(leistungsbereich, eintragungsid).color.Equals(Color.White) == false)
                        ccc.backcolor = geteintrag(leistungsbereich, eintragungsid).color;
                }
            }

            return ccc;
        }

        /// <summary>
        /// Text for one cell, empty when the entry does not exist. The wert argument is what is
        /// shown; the stored entry is only used for its existence and flags. An absence flag
        /// replaces the text with "-e-" for excused or "-f-" for unexcused, the latter winning if
        /// both are set. With maxlength 0 or more, longer text is cut and "..." appended, e.g.
        /// "abcdef" with 3 gives "abc...".
        /// </summary>
        public string getnotentext(ClassKlasse klasse, string wert, string currentleistungsbereich, object eintragungsid, int maxlength = -1)
        {
            //wert des aktuellen schuelers in der aktuellen zelle
            if (!haseintragung(currentleistungsbereich, eintragungsid))
            {
                return "";
            }

            string s = "";
            decimal wert2;
            if (decimal.TryParse(wert, out wert2))
            {
                // Text with two or more dots is shown raw even if it parsed, the same values
                // berechnenoten leaves out of averages.
                if (common.countsubstring(wert, ".") >= 2)
                {
                    s = wert; //anzeige text
                }
                else
                {
                    s = klasse.getnotentext(this.database.berechnungstabellen, wert2, false, true); //anzeige text
                }
            }
            else
            {
                s = wert; //anzeige text
            }

            if (this.isflagset(currentleistungsbereich, eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT"))
            {
                s = "-e-";
            }
            if (this.isflagset(currentleistungsbereich, eintragungsid, "MRK_FEHLTERMIN"))
            {
                s = "-f-";
            }

            if (maxlength > -1)
                if (s.Length > maxlength)
                {
                    s = s.Substring(0, maxlength) + "...";
                }
            return s;
        }

        /// <summary>
        /// Formats the stored absence figures: mode 0 gives rate and counts, e.g. "20 %  (3 / 1)"
        /// for rate 20 with 3 unexcused and 1 excused; mode 1 only "20 %"; mode 2 "3 / 1"; mode 3
        /// only "3". Any other mode gives an empty string. The numbers are those of the last
        /// berechnenoten run.
        /// </summary>
        public string getfehlquotenstring(int anzeigemodus = 0)
        {
            String s = "";
            if (anzeigemodus == 0)
            {
                s = this.noten.fehlquote.ToString() + " %  (" + this.noten.summe_fehltermine.ToString() + " / " + this.noten.summe_fehltermine_entschuldigt.ToString() + ")";
            }
            if (anzeigemodus == 1)
            {
                s = this.noten.fehlquote.ToString() + " %";
            }
            if (anzeigemodus == 2)
            {
                s = this.noten.summe_fehltermine.ToString() + " / " + this.noten.summe_fehltermine_entschuldigt.ToString();
            }
            if (anzeigemodus == 3)
            {
                s = this.noten.summe_fehltermine.ToString();
            }
            return s;
        }

        //manuelle leistungsbereichsnote für den Schüler vorhanden?
        public bool hasmanuellenote(string bereichsid)
        {
            // Only the first record with the id is checked: when its manual grade is unset the
            // search stops with false. Null or empty ids give false.
            if (bereichsid == null)
                return false;
            if (bereichsid == "")
                return false;

            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                if (this.noten.leistungsbereichsnoten[i].bereichsid.Equals(bereichsid))
                {
                    if (common.isdecimalminvalue(this.noten.leistungsbereichsnoten[i].manuellenote) == true)
                        break;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the stored entry, so callers change the pupil's data through it. A string id is
        /// matched with the area; an int is a position that must belong to the area; other types or
        /// no match give null.
        /// </summary>
        public Eintragung geteintrag(string _bereichsid, Object _eintragungsid)
        {
            Eintragung eintragung;
            if (_eintragungsid is string)
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    if (eintragung.bereichsid.Equals(_bereichsid) && eintragung.eintragungsid.Equals((string)_eintragungsid))
                    {
                        return eintragung;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    if (eintragung.bereichsid.Equals(_bereichsid))
                        return eintragung;
                }
            }

            return null;
        }

        /// <summary>
        /// Removes the first entry matching area and id by the rules of geteintrag, after
        /// haseintragung confirms it exists, which refuses an empty string id. Returns whether
        /// something was removed.
        /// </summary>
        public bool removeeintrag(string _bereichsid, Object _eintragungsid)
        {
            if (haseintragung(_bereichsid, _eintragungsid) == false)
                return false;

            Eintragung eintragung = new Eintragung();
            if (_eintragungsid is string)
            {
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    if (eintragung.bereichsid.Equals(_bereichsid) && eintragung.eintragungsid.Equals((string)_eintragungsid))
                    {
                        this.eintragungen.RemoveAt(i);
                        return true;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    if (eintragung.bereichsid.Equals(_bereichsid))
                    {
                        this.eintragungen.RemoveAt((int)_eintragungsid);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Existence check used before most reads and by editeintrag. An empty string id is never
        /// found, and ids are compared exactly, case included.
        /// </summary>
        public bool haseintragung(string _bereichsid, Object _eintragungsid)
        {
            Eintragung eintragung = new Eintragung();
            if (_eintragungsid is string)
            {
                if (((string)_eintragungsid).Length == 0) return false;

                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    eintragung = this.eintragungen[i];
                    if (eintragung.bereichsid.Equals(_bereichsid) && eintragung.eintragungsid.Equals((string)_eintragungsid))
                    {
                        return true;
                    }
                }
            }
            if (_eintragungsid is int)
            {
                if ((int)_eintragungsid > -1 && (int)_eintragungsid < this.eintragungen.Count)
                {
                    eintragung = this.eintragungen[(int)_eintragungsid];
                    if (eintragung.bereichsid.Equals(_bereichsid))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Counts an area's entries; with numbersonly only those whose value parses as decimal, so
        /// text and empty values drop out. Disabled and absence-flagged entries are counted too.
        /// </summary>
        public int geteintragungenmitnoten(string _bereichsid, bool numbersonly)
        {
            if (String.IsNullOrEmpty(_bereichsid))
                return 0;

            int count = 0;
            {
                decimal dummynote;
                for (int i = 0; i < this.eintragungen.Count; i++)
                {
                    if (this.eintragungen[i].bereichsid.Equals(_bereichsid))
                    {
                        if (numbersonly)
                        {
                            if (decimal.TryParse(this.eintragungen[i].wert, out dummynote))
                            {
                                count++;
                            }
                        }
                        else
                            count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Creates or updates an entry and returns its index, or -1 for an empty area id. An
        /// existing entry is always updated, whatever createnew says. _color may be an HTML colour
        /// string, a Color or null: a new entry gets white for null or "", an update keeps its
        /// colour for null. Non-empty _flags whose first '|' is not past its first character get
        /// '|' appended: "MRK_X" becomes "MRK_X|", "|A" becomes "|A|".
        /// </summary>
        public int editeintrag(string _bereichsid, string _eintragungsid, bool createnew, string _wert = "", string _kommentar = "", string _flags = "", bool _enabled = true, Object _color = null, bool _haken = false, bool _nohaken = false)
        {
            if (!String.IsNullOrEmpty(_bereichsid))
            {
                Color _colorvalue = Color.White;
                if (_color is string)
                {
                    if ((string)_color != "")
                        _colorvalue = ColorTranslator.FromHtml((string)_color);
                }
                if (_color is Color)
                {
                    _colorvalue = (Color)_color;
                }

                if (this.haseintragung(_bereichsid, _eintragungsid))
                    createnew = false;

                if (String.IsNullOrEmpty(_flags) == false)
                    if (_flags.IndexOf('|') < 1)
                        _flags = _flags + "|";

                // Runs at most twice: an update that finds no entry sets createnew and creates it
                // on the second round.
                while (true)
                {
                    if (createnew)
                    {
                        //insert new
                        if (_flags == null)
                            _flags = "";
                        if (_kommentar == null)
                            _kommentar = "";
                        if (_wert == null)
                            _wert = "";
                        Eintragung newen = new Eintragung();
                        newen.bereichsid = _bereichsid;
                        newen.eintragungsid = _eintragungsid;
                        newen.flags = _flags;
                        newen.kommentar = _kommentar;
                        newen.wert = _wert;
                        newen.color = _colorvalue;
                        newen.enabled = _enabled;
                        newen.haken = _haken;
                        newen.nohaken = _nohaken;
                        this.eintragungen.Add(newen);
                        return this.eintragungen.Count - 1;
                    }
                    else
                    {
                        //update
                        for (int i = 0; i < this.eintragungen.Count; i++)
                        {
                            if (this.eintragungen[i].eintragungsid.Equals(_eintragungsid) && this.eintragungen[i].bereichsid.Equals(_bereichsid))
                            {
                                Eintragung editmich = this.eintragungen[i];

                                // Null arguments leave those fields as they are, but enabled,
                                // haken and nohaken are always overwritten, so an update with
                                // defaults enables the entry and clears both checkmarks.
                                if (_flags != null)
                                    editmich.flags = _flags;
                                if (_kommentar != null)
                                    editmich.kommentar = _kommentar;
                                if (_wert != null)
                                {
                                    // The absence flags are removed after _flags was applied, so
                                    // such a flag passed in the same call is removed as well.
                                    // _wert defaults to "", so a call that omits it clears the
                                    // value and those flags too.
                                    editmich.wert = _wert;
                                    //isflagset in der gleichen zelle? muss entfernet werden --> 
                                    //ansonsten würden alle mtl. einträge in der gleichen zelle immer den "fehltermin"-vermerk haben z.b.
                                    if (this.isflagset(editmich.bereichsid, editmich.eintragungsid, "MRK_FEHLTERMIN"))
                                    {
                                        this.removeflag(editmich.bereichsid, editmich.eintragungsid, "MRK_FEHLTERMIN");
                                    }
                                    if (this.isflagset(editmich.bereichsid, editmich.eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT"))
                                    {
                                        this.removeflag(editmich.bereichsid, editmich.eintragungsid, "MRK_FEHLTERMIN_ENTSCHULDIGT");
                                    }
                                }

                                if (_color != null)
                                    editmich.color = _colorvalue;

                                editmich.enabled = _enabled;

                                editmich.nohaken = _nohaken;
                                editmich.haken = _haken;

                                return i;
                            }
                        }
                        createnew = true;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Builds an independent copy: a new pupil without a fresh id, then field-by-field copies
        /// of every entry, extra-list entry and grade record into new objects, so editing the copy
        /// leaves this pupil unchanged. The info lines are copied into the copy's own list and the
        /// photo is cloned as a bitmap of the same size and pixel format. The copy shares this
        /// pupil's database reference. Returns true once filled.
        /// </summary>
        public bool copyme(out ClassSchueler copyto)
        {
            copyto = new ClassSchueler(this.database, "", "", false);

            if (this == null)
                return false;

            copyto.id = this.id;
            copyto.aktiv = this.aktiv;
            copyto.color = this.color;  //das wird tatsächlich aus notenblatt zurück in klasse überschrieben. sonst klappt es nicht, beim zweiten mal drucken wird die modifizierte klasse von datei geladen
            copyto.eintragungen.Clear();
            Eintragung eintragung;
            EigeneListeEintragung elseintragung;
            Leistungsbereichsnote lbn;
            for (int i = 0; i < this.eintragungen.Count; i++)
            {
                eintragung = new Eintragung();
                eintragung.bereichsid = this.eintragungen[i].bereichsid;
                eintragung.color = this.eintragungen[i].color;
                eintragung.eintragungsid = this.eintragungen[i].eintragungsid;
                eintragung.enabled = this.eintragungen[i].enabled;
                eintragung.flags = this.eintragungen[i].flags;
                eintragung.haken = this.eintragungen[i].haken;
                eintragung.nohaken = this.eintragungen[i].nohaken;
                eintragung.kommentar = this.eintragungen[i].kommentar;
                eintragung.wert = this.eintragungen[i].wert;
                copyto.eintragungen.Add(eintragung);
            }

            copyto.eigenelisteeintragungen.Clear();
            for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
            {
                elseintragung = new EigeneListeEintragung();
                elseintragung.listenid = this.eigenelisteeintragungen[i].listenid;
                elseintragung.color = this.eigenelisteeintragungen[i].color;
                elseintragung.eintragungsid = this.eigenelisteeintragungen[i].eintragungsid;
                elseintragung.kommentar = this.eigenelisteeintragungen[i].kommentar;
                elseintragung.wert = this.eigenelisteeintragungen[i].wert;
                elseintragung.haken = this.eigenelisteeintragungen[i].haken;
                elseintragung.nohaken = this.eigenelisteeintragungen[i].nohaken;
                copyto.eigenelisteeintragungen.Add(elseintragung);
            }

            copyto.imagename = this.imagename;
            copyto.name = this.name;

            copyto.noten.endnote = this.noten.endnote;
            copyto.noten.fehlquote = this.noten.fehlquote;
            copyto.noten.leistungsbereichsnoten.Clear();
            for (int i = 0; i < this.noten.leistungsbereichsnoten.Count; i++)
            {
                lbn = new Leistungsbereichsnote();
                lbn.berechnetenote = this.noten.leistungsbereichsnoten[i].berechnetenote;
                lbn.berechnetenotemitverlinkungen = this.noten.leistungsbereichsnoten[i].berechnetenotemitverlinkungen;
                lbn.bereichsid = this.noten.leistungsbereichsnoten[i].bereichsid;
                lbn.fehltermine = this.noten.leistungsbereichsnoten[i].fehltermine;
                lbn.fehltermine_entschuldigt = this.noten.leistungsbereichsnoten[i].fehltermine_entschuldigt;
                lbn.leistungsbereichsidx = this.noten.leistungsbereichsnoten[i].leistungsbereichsidx;
                lbn.manuellenote = this.noten.leistungsbereichsnoten[i].manuellenote;
                lbn.overwritegewichtung = this.noten.leistungsbereichsnoten[i].overwritegewichtung;
                lbn.overwritegewichtung_verrechnetebereiche = this.noten.leistungsbereichsnoten[i].overwritegewichtung_verrechnetebereiche;
                lbn.summeaktiveeintragungen = this.noten.leistungsbereichsnoten[i].summeaktiveeintragungen;

                copyto.noten.leistungsbereichsnoten.Add(lbn);
            }
            copyto.noten.notenfreitext = this.noten.notenfreitext;
            copyto.noten.paedagogischenote = this.noten.paedagogischenote;
            copyto.noten.summe_fehltermine = this.noten.summe_fehltermine;
            copyto.noten.summe_fehltermine_entschuldigt = this.noten.summe_fehltermine_entschuldigt;

            copyto.noten.endnote = this.noten.endnote;

            copyto.schuelerinfo.info = common.clonestringlist(this.schuelerinfo.info);
            copyto.schuelerinfo.bday = this.schuelerinfo.bday;
            copyto.schuelerinfo.adresse = this.schuelerinfo.adresse;
            copyto.schuelerinfo.erziehungsberechtigte = this.schuelerinfo.erziehungsberechtigte;
            copyto.schuelerinfo.geschlecht = this.schuelerinfo.geschlecht;
            copyto.schuelerinfo.info.Clear();
            for (int i = 0; i < this.schuelerinfo.info.Count; i++)
            {
                copyto.schuelerinfo.info.Add(this.schuelerinfo.info[i]);
            }
            copyto.schuelerinfo.staatsangehoerigkeit = this.schuelerinfo.staatsangehoerigkeit;
            copyto.schuelerinfo.telefon = this.schuelerinfo.telefon;
            copyto.schuelerinfo.kommentar = this.schuelerinfo.kommentar;
            copyto.schuelerinfo.kurs = this.schuelerinfo.kurs;
            if (this.schuelerinfo.image != null)
                copyto.schuelerinfo.image = ((Bitmap)this.schuelerinfo.image).Clone(new Rectangle(0, 0, this.schuelerinfo.image.Width, this.schuelerinfo.image.Height), this.schuelerinfo.image.PixelFormat);
            else
                copyto.schuelerinfo.image = null;
            copyto.schuelerinfo.internet = this.schuelerinfo.internet;

            return true;
        }

        /// <summary>
        /// Matches a wildcard pattern, converted by common.WildcardToRegex, ignoring case against
        /// the name, comment, contact, course and guardian fields and the info lines joined with
        /// '|'; returns true at the first field that matches, false if none does.
        /// </summary>
        public Boolean hassearchtext(string searchfor)
        {
            searchfor = common.WildcardToRegex(searchfor);
            Regex r = new Regex(searchfor, RegexOptions.IgnoreCase);
            //searchboxspalten
            List<string> suchobjekte = new List<string>();
            suchobjekte.Add(this.name);
            suchobjekte.Add(this.schuelerinfo.kommentar);
            suchobjekte.Add(this.schuelerinfo.internet);
            suchobjekte.Add(this.schuelerinfo.kurs);
            suchobjekte.Add(this.schuelerinfo.staatsangehoerigkeit);
            suchobjekte.Add(this.schuelerinfo.telefon);
            suchobjekte.Add(this.schuelerinfo.adresse);
            suchobjekte.Add(this.schuelerinfo.erziehungsberechtigte);
            suchobjekte.Add(common.stringlisttostring(this.schuelerinfo.info, "|", false));
            for (int i = 0; i < suchobjekte.Count; i++)
            {
                if (r.IsMatch(suchobjekte[i]))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Finds an extra-list entry. A string listenid is compared with listenid and an int with
        /// the position in the list; the entry id works the same way, so two ints only hit when
        /// both equal one position. Unless overridesecuritycheck is set, haseigenelisteneintragung
        /// must find it first. Returns the stored object or null.
        /// </summary>
        public EigeneListeEintragung geteigenelisteneintragung(Object _listenid, Object _eintragungsid, bool overridesecuritycheck = false)
        {
            if (overridesecuritycheck == false)
                if (haseigenelisteneintragung(_listenid, _eintragungsid) == false)
                    return null;

            bool bfound = false;
            for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
            {
                bfound = false;
                if (_listenid is string)
                    if (this.eigenelisteeintragungen[i].listenid.Equals((string)_listenid))
                        bfound = true;
                if (_listenid is int)
                    if (i == (int)_listenid)
                        bfound = true;

                if (bfound)
                {
                    if (_eintragungsid is string)
                        if (this.eigenelisteeintragungen[i].eintragungsid.Equals((string)_eintragungsid))
                        {
                            return this.eigenelisteeintragungen[i];
                        }
                    if (_eintragungsid is int)
                        if (i == (int)_eintragungsid)
                        {
                            return this.eigenelisteeintragungen[i];
                        }
                }

            }
            return null;
        }

        /// <summary>
        /// Creates the entry when missing, with the given colour and checkmarks and with wert and
        /// kommentar where not null; otherwise updates only non-null wert and kommentar, leaving
        /// colour and checkmarks as they were. Returns true in both cases and false only if the
        /// update finds nothing.
        /// </summary>
        public bool editeigenelisteneintragung(string _listenid, string _eintragungsid, string wert, Color color, string kommentar = null, bool _haken = false, bool _nohaken = false)
        {
            //erstelle neue, sofern es noch keine gibt
            if (this.eigenelisteeintragungen.Count == 0 || haseigenelisteneintragung(_listenid, _eintragungsid) == false)
            {
                EigeneListeEintragung newel = new EigeneListeEintragung();
                newel.eintragungsid = _eintragungsid;
                newel.listenid = _listenid;
                newel.color = color;
                newel.kommentar = "";
                newel.wert = "";
                newel.haken = _haken;
                newel.nohaken = _nohaken;
                if (wert != null)
                    newel.wert = wert;
                if (kommentar != null)
                    newel.kommentar = kommentar;

                this.eigenelisteeintragungen.Add(newel);
                return true;
            }

            //update
            bool bfound = false;
            for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
            {
                bfound = false;
                if (this.eigenelisteeintragungen[i].listenid.Equals(_listenid)) bfound = true;
                if (bfound && this.eigenelisteeintragungen[i].eintragungsid.Equals(_eintragungsid))
                {
                    if (kommentar != null)
                        this.eigenelisteeintragungen[i].kommentar = kommentar;

                    if (wert != null)
                    {
                        this.eigenelisteeintragungen[i].wert = wert;
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same create-or-update shape but sets only the colour; a new entry starts with empty
        /// value and comment.
        /// </summary>
        public bool editeigenelisteneintragungfarbe(string _listenid, string _eintragungsid, Color farbe)
        {
            //erstelle neue, sofern es noch keine gibt
            if (this.eigenelisteeintragungen.Count == 0 || haseigenelisteneintragung(_listenid, _eintragungsid) == false)
            {
                EigeneListeEintragung newel = new EigeneListeEintragung();
                newel.eintragungsid = _eintragungsid;
                newel.listenid = _listenid;
                newel.color = farbe;
                newel.kommentar = "";
                newel.wert = "";

                this.eigenelisteeintragungen.Add(newel);
                return true;
            }

            //update
            bool bfound = false;
            for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
            {
                bfound = false;
                if (this.eigenelisteeintragungen[i].listenid.Equals(_listenid)) bfound = true;
                if (bfound && this.eigenelisteeintragungen[i].eintragungsid.Equals(_eintragungsid))
                {
                    this.eigenelisteeintragungen[i].color = farbe;

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Blanks value and comment of an entry while keeping its colour. A missing entry is
        /// created blank and white, so afterwards the entry exists.
        /// </summary>
        public bool cleareigenelisteneintragung(string _listenid, string _eintragungsid)
        {
            //erstelle neue, sofern es noch keine gibt
            if (this.eigenelisteeintragungen.Count == 0 || haseigenelisteneintragung(_listenid, _eintragungsid) == false)
            {
                EigeneListeEintragung newel = new EigeneListeEintragung();
                newel.eintragungsid = _eintragungsid;
                newel.listenid = _listenid;
                newel.color = Color.White;
                newel.kommentar = "";
                newel.wert = "";

                this.eigenelisteeintragungen.Add(newel);
                return true;
            }

            //update
            bool bfound = false;
            for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
            {
                bfound = false;
                if (this.eigenelisteeintragungen[i].listenid.Equals(_listenid)) bfound = true;
                if (bfound && this.eigenelisteeintragungen[i].eintragungsid.Equals(_eintragungsid))
                {
                    this.eigenelisteeintragungen[i].kommentar = "";
                    this.eigenelisteeintragungen[i].wert = "";

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the first extra-list entry matching list and entry by the rules of
        /// geteigenelisteneintragung and returns whether one was removed.
        /// </summary>
        public bool removeeigenelisteneintragung(Object _listenid, Object _eintragungsid, bool overridesecuritycheck = false)
        {
            if (overridesecuritycheck == false)
                if (haseigenelisteneintragung(_listenid, _eintragungsid) == false)
                    return false;

            bool bfound = false;
            for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
            {
                bfound = false;
                if (_listenid is string)
                    if (this.eigenelisteeintragungen[i].listenid.Equals((string)_listenid))
                        bfound = true;
                if (_listenid is int)
                    if (i == (int)_listenid)
                        bfound = true;

                if (bfound)
                {
                    if (_eintragungsid is string)
                        if (this.eigenelisteeintragungen[i].eintragungsid.Equals((string)_eintragungsid))
                        {
                            this.eigenelisteeintragungen.RemoveAt(i);
                            return true;
                        }
                    if (_eintragungsid is int)
                        if (i == (int)_eintragungsid)
                        {
                            this.eigenelisteeintragungen.RemoveAt(i);
                            return true;
                        }
                }

            }

            return false;
        }

        /// <summary>
        /// Existence test with the string-or-position matching shared by the other extra-list
        /// methods; an empty list gives false.
        /// </summary>
        public bool haseigenelisteneintragung(Object _listenid, Object _eintragungsid)
        {
            if (this.eigenelisteeintragungen.Count == 0)
                return false;

            bool bfound = false;
            for (int i = 0; i < this.eigenelisteeintragungen.Count; i++)
            {
                bfound = false;
                if (_listenid is string)
                    if (this.eigenelisteeintragungen[i].listenid.Equals((string)_listenid))
                        bfound = true;
                if (_listenid is int)
                    if (i == (int)_listenid)
                        bfound = true;

                if (bfound)
                {
                    if (_eintragungsid is string)
                        if (this.eigenelisteeintragungen[i].eintragungsid.Equals((string)_eintragungsid))
                        {
                            return true;
                        }
                    if (_eintragungsid is int)
                        if (i == (int)_eintragungsid)
                        {
                            return true;
                        }
                }

            }
            return false;
        }

        /// <summary>
        /// Personal details; being a struct it is copied by value, but info and image are
        /// references that such copies share, which is why copyme copies them separately.
        /// </summary>
        public struct Schuelerinfo
        {
            public List<string> info;  //string == "id=value"
            public string kommentar;
            public string kurs;
            public string geschlecht;
            public string staatsangehoerigkeit;
            public string adresse;
            public string telefon;
            public string internet;
            public string erziehungsberechtigte;
            /// <summary>
            /// DateTime.MinValue means unknown, and getage then returns -1.
            /// </summary>
            public DateTime bday;
            /// <summary>
            /// Null means no photo, and imagetostring then embeds the placeholder image.
            /// </summary>
            public Image image;
        }

        /// <summary>
        /// One extra-list cell keyed by listenid and eintragungsid; the constructor leaves listenid
        /// null, while the other strings start empty and the colour white.
        /// </summary>
        public class EigeneListeEintragung
        {
            public string listenid;
            public string eintragungsid;
            public string wert;
            public string kommentar;
            public bool haken;
            public bool nohaken;
            public Color color;

            public EigeneListeEintragung()
            {
                this.eintragungsid = "";
                this.kommentar = "";
                this.wert = "";
                this.color = Color.White;
                this.haken = false;
                this.nohaken = false;
            }
        }

        /// <summary>
        /// One grade-sheet cell; a new one is enabled, white and without flags, which the grade,
        /// colour and text logic treat as a plain active cell.
        /// </summary>
        public class Eintragung
        {
            public string bereichsid;
            public string eintragungsid;
            public string wert;
            public string kommentar;
            public string flags;  //z.B. MRK_FEHLTERMIN
            public Color color;
            /// <summary>
            /// Disabled entries are skipped in area grades and absence counts and drawn grey by
            /// getcellcolor.
            /// </summary>
            public bool enabled;
            public bool haken;
            public bool nohaken;

            public Eintragung()
            {
                this.bereichsid = "";
                this.eintragungsid = "";
                this.flags = "";
                this.kommentar = "";
                this.wert = "";
                this.color = Color.White;
                this.enabled = true;
                this.haken = false;
                this.nohaken = false;
            }
        }

        /// <summary>
        /// A pupil's record for one area. All grades and weight overrides start as
        /// decimal.MinValue, meaning unset, and leistungsbereichsidx starts at -1 until
        /// berechnenoten stores the class index.
        /// </summary>
        public class Leistungsbereichsnote
        {
            public string bereichsid;
            public decimal berechnetenote;
            public decimal berechnetenotemitverlinkungen;
            public decimal manuellenote;
            public decimal overwritegewichtung;  //gewichtung für leistungsbereiche überschreiben für diesen Schüler
            public decimal overwritegewichtung_verrechnetebereiche;  //gewichtung für verlinkte leistungsbereiche überschreiben für diesen Schüler
            public int leistungsbereichsidx;  //idx des leistungsbereich basierend auf zu verlinkender bereich
            /// <summary>
            /// These three counters are rewritten by the fourth pass of berechnenoten on each run.
            /// </summary>
            public int fehltermine;
            public int fehltermine_entschuldigt;
            public int summeaktiveeintragungen;

            public Leistungsbereichsnote()
            {
                this.bereichsid = "";
                this.berechnetenote = decimal.MinValue;
                this.berechnetenotemitverlinkungen = decimal.MinValue;
                this.manuellenote = decimal.MinValue;
                this.overwritegewichtung = decimal.MinValue;
                this.overwritegewichtung_verrechnetebereiche = decimal.MinValue;
                this.leistungsbereichsidx = -1;
                this.fehltermine = 0;
                this.fehltermine_entschuldigt = 0;
                this.summeaktiveeintragungen = 0;
            }
        };

        /// <summary>
        /// Grade summary kept in a ClassSchueler field; as a struct its fields are assigned in
        /// place through that field, and a copy would share the leistungsbereichsnoten list.
        /// </summary>
        public struct Noten
        {
            public List<Leistungsbereichsnote> leistungsbereichsnoten;
            /// <summary>
            /// decimal.MinValue when no area contributed in berechnenoten.
            /// </summary>
            public decimal endnote;
            public decimal paedagogischenote;
            public string notenfreitext;
            /// <summary>
            /// Whole percent from 0 to 100 after berechnenoten.
            /// </summary>
            public decimal fehlquote;
            public int summe_fehltermine;
            public int summe_fehltermine_entschuldigt;
        };
    }
}

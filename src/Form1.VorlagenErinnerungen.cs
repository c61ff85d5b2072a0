/*
 * Gives the main form several jobs: importing grading-area templates from a packed database file,
 * showing due reminders, handling student-portrait and student-symbol menus, locking the interface
 * behind the database password, and disposing designer components. importvorlagen unpacks the
 * chosen file as a CAB archive into a temp folder and asks for a password if its database.xml is
 * encrypted. It then rebuilds the templates from numbered XML elements and returns them only if
 * the whole read succeeds. parseremindermessages filters the stored reminders by date,
 * hide-for-today and load context, then either opens a popup or turns mi_activereminder into a
 * blinking tray-style entry. timer_reminderblink_Tick and resetremindermenuitem use that same item
 * and timer, and its Tag counts the blinks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Notenverwaltung2014.Properties;
using System.Xml;
using System.Xml.Linq;
using System.Security.Principal;
using System.Diagnostics;

namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        #region "Variables"

        /// <summary>
        /// Returns the templates read from the file, or an empty list when the file is rejected,
        /// empty, cancelled or unreadable. Each failure after the extension check ends in
        /// showimportvorlagenerror, except an empty file and a cancelled or failed password prompt,
        /// which return quietly. The caller only ever sees a complete set or nothing.
        /// </summary>
        public List<ClassDatabase.LeistungsbereichVorlage> importvorlagen(string importfromfile)
        {
            List<ClassDatabase.LeistungsbereichVorlage> list = new List<ClassDatabase.LeistungsbereichVorlage>();

            bool iserror = false;
            // A path without an extension is rejected at once, because Path.GetExtension returns
            // an empty string for it.
            if (string.IsNullOrEmpty(Path.GetExtension(importfromfile)))
            {
                iserror = true;
            }
            else
            {
                // string.Compare here is case-sensitive, so ".NVDBX" fails this test and gets the
                // error message, while only ".nvdb" and ".nvdbx" pass.
                iserror = (string.Compare(Path.GetExtension(importfromfile).ToString(), ".nvdb") != 0) && (string.Compare(Path.GetExtension(importfromfile).ToString(), ".nvdbx") != 0);
            }

            if (iserror)
            {
                this.showinfomsg("Die Datei \"" + Path.GetFileName(importfromfile) + 
                    "\" ist keine Notenverwaltung-Datenbank.\n\nEs kann nur aus Dateien mit der Endung \".nvdbx\" importiert werden.", "Fehler");
                return list;
            }

            // A zero-length file returns the empty list without any message to the user.
            FileInfo fi = new FileInfo(importfromfile);
            if(fi.Length == 0)
            {
                return list;
            }

            bool isnvdberror = false;
            string filepath = "";
            string unpackfolder = "";

            //NVDBX FILE CHECKEN
            if(Path.GetExtension(importfromfile).CompareTo(".nvdb") == 0)
            {
                // The older ".nvdb" format gets past the first extension test only to be turned
                // away here, so templates come only from ".nvdbx" archives.
                showimportvorlagenerror();
                return list;
            }
            
            //Extract...
            try
            {
                // The .nvdbx file is opened as a CAB archive and unpacked into a fresh temp
                // folder; any unpack failure is logged and turns into isnvdberror instead of an
                // exception.
                Microsoft.Deployment.Compression.Cab.CabInfo cab = new Microsoft.Deployment.Compression.Cab.CabInfo(importfromfile);
                unpackfolder = common.gettemppath(true);
                cab.Unpack(unpackfolder);
                // The archive must contain database.xml at its top level; if it is missing, the
                // unpacked folder is removed and the import is treated as a bad file.
                filepath = unpackfolder + "\\" + "database.xml";
                if (!File.Exists(filepath))
                {
                    common.deletedirectory(unpackfolder);
                    isnvdberror = true;
                }
            }
            catch (Exception ex)
            {
                addtolog("ImportVorlagenFile CAB ERROR: " + ex.Message, false);
                isnvdberror = true;
            }

            if (!isnvdberror)
            {
                // The password branch runs only for an encrypted database.xml; a plain file goes
                // straight to XML parsing.
                if (common.isfileencrypted(filepath))
                {
                    string tmppw = "";
                    int pwcount = 0;
                    bool pwok = false;
                    string verify_pwcheck = "";
                    // This temp file receives the decrypted XML, which is then copied back over
                    // filepath so the parsing code below reads the same path either way.
                    string tmpfile1 = System.IO.Path.GetTempFileName();
                    do
                    {
                        // Cancelling the prompt deletes the unpacked folder and returns the empty
                        // list, with no error message.
                        if(!frminputpassword.inputpassword("Die Datei ist verschlüsselt. Bitte geben Sie das Passwort ein:", out tmppw, "Passwort eingeben"))
                        {
                            common.deletedirectory(System.IO.Path.GetDirectoryName(filepath));
                            return list;
                        }
                        pwcount++;
                        //get password value
                        if (File.Exists(unpackfolder + "\\fileinfo.inf"))
                        {
                            // fileinfo.inf in the archive holds the encrypted password check
                            // value. If that file is missing, verify_pwcheck stays an empty string
                            // and every attempt counts as wrong.
                            verify_pwcheck = common.Decrypt(File.ReadAllText(unpackfolder + "\\fileinfo.inf"));
                        }
                        // The entered password is hashed with common.GetHashString and compared to
                        // the decrypted value. A match breaks out with tmppw still holding the
                        // password for DecryptFile. The loop allows at most five attempts: after
                        // the fifth wrong one pwcount is 5 and the while condition ends it.
                        if (verify_pwcheck.Equals(common.GetHashString(tmppw)))
                        {
                            pwok = true;
                            break;
                        }
                        else
                        {
                            showinfomsg("Das eingegebene Passwort ist falsch.", "Hinweis");
                        }
                    }
                    while (pwcount < 5);
                    //resultat...
                    if (!pwok)
                    {
                        // All attempts used up: the import ends with an empty list and no extra
                        // message beyond the per-attempt warnings.
                        return list;
                    }

                    try
                    {
                        // Any exception from decrypting, copying or deleting is folded into
                        // isnvdberror, so it ends in the shared error message below.
                        if (common.DecryptFile(filepath, tmpfile1, tmppw) == true)
                        {
                            System.IO.File.Copy(tmpfile1, filepath, true);
                        }
                        else
                        {
                            isnvdberror = true;
                        }
                        // The temp file is deleted only on the path where no exception was thrown
                        // before this line.
                        System.IO.File.Delete(tmpfile1);
                    }
                    catch (Exception)
                    {
                        isnvdberror = true;
                    }
                }

                if (!isnvdberror)
                {
                    //Import Database Vorlagen
                    try
                    {
                        XDocument xdocument;
                        XmlReaderSettings xmlsettings = new XmlReaderSettings();
                        // DTDs are prohibited and no resolver is set, so the loaded XML cannot
                        // pull in a DTD or any external resource while it is parsed.
                        xmlsettings.DtdProcessing = DtdProcessing.Prohibit;
                        xmlsettings.XmlResolver = null;
                        using (XmlReader xmlreader = XmlReader.Create(filepath, xmlsettings))
                        {
                            xdocument = XDocument.Load(xmlreader);
                        }

                        int vorlagencount = 0;
                        int element_count = 0;
                        int eintragungen_count = 0;

                        ClassDatabase.LeistungsbereichVorlage tmpvorlage = null;
                        ClassKlasse.Leistungsbereich tmplb = null;

                        //Lese Infomation hoch
                        vorlagencount = getelementcount(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN");
                        // Templates are stored as numbered elements VORLAGE0, VORLAGE1, … under
                        // LEISTUNGSBEREICHVORLAGEN. getelementcount supplies how many to read, so
                        // with a count of 2 only VORLAGE0 and VORLAGE1 are visited.
                        for (int v = 0; v < vorlagencount; v++)
                        {
                            tmpvorlage = new ClassDatabase.LeistungsbereichVorlage();
                            // Each readxmlvalue call names the element path, the attribute, and
                            // the default string used when that value is absent.
                            tmpvorlage.caption = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString(), "caption", "", "");

                            // Grading areas inside a template follow the same pattern, numbered
                            // LB0, LB1, … under that template's LEISTUNGSBEREICHE element.
                            element_count = getelementcount(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE");

                            //COLLECT LB-VALUES-------------------------------------------
                            for (int b = 0; b < element_count; b++)
                            {
                                tmplb = new ClassKlasse.Leistungsbereich();
                                tmplb.eintragungen = new List<ClassKlasse.Eintragung>();

                                tmplb.bereichsid = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "bereichsid", "", null);
                                tmplb.caption = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "caption", "?", null);
                                // The string read here goes through Convert.ToDecimal, so a value
                                // that is not a number throws. That exception lands in the catch
                                // below and empties the whole result.
                                tmplb.durchschnittsnote = Convert.ToDecimal(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "durchschnittsnote", decimal.MinValue.ToString(), 1m));
                                tmplb.gewichtung = Convert.ToDecimal(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "gewichtung", 0.ToString(), 1m));
                                tmplb.gewichtungzuverrechnetenbereichen = Convert.ToDecimal(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "gewichtungzuverrechnetenbereichen", 0.ToString(), 1m));
                                // headersize is stored as two numbers joined by "|", e.g. "0|0" as
                                // the default, and common.stringtosize splits it on that
                                // separator.
                                tmplb.headersize = common.stringtosize(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "headersize", 0.ToString() + "|" + 0.ToString(), null), "|");
                                tmplb.imageidx = Convert.ToInt32(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "imageidx", "-1", 0));
                                tmplb.infehlquotenberechnung = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "infehlquotenberechnung", true.ToString(), true));
                                tmplb.showverrechnetebereiche = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "showverrechnetebereiche", true.ToString(), true));
                                tmplb.immerinendnotezeigen = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "immerinendnotezeigen", false.ToString(), false));
                                tmplb.innotenberechnung = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "innotenberechnung", true.ToString(), true));
                                tmplb.endnoteimmeraufrunden = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "endnoteimmeraufrunden", false.ToString(), true));
                                tmplb.kommentar = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "kommentar", "?", null);
                                tmplb.kommentarpanelvisible = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "kommentarpanelvisible", true.ToString(), true));
                                tmplb.verrechnenmit = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString(), "verrechnenmit", "?", null);

                                //EINTRAGUNGEN
                                tmplb.eintragungen.Clear();

                                // Entries of a grading area are numbered E0, E1, … under its
                                // EINTRAGUNGEN element; when the count is 0 the area is kept with
                                // an empty entry list.
                                eintragungen_count = getelementcount(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN");
                                if (eintragungen_count > 0)
                                {
                                    ClassKlasse.Eintragung tmpe;
                                    for (int i = 0; i < eintragungen_count; i++)
                                    {
                                        // Every entry field has its own default, e.g. weight "1"
                                        // and width "40". A missing attribute therefore still
                                        // yields a complete entry, and only unconvertible values
                                        // abort.
                                        tmpe = new ClassKlasse.Eintragung(false);
                                        tmpe.caption = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "caption", "?", null);
                                        tmpe.durchschnittsnote = Convert.ToDecimal(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "durchschnittsnote", decimal.MinValue.ToString(), 1m));
                                        tmpe.gewichtung = Convert.ToDecimal(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "gewichtung", 1.ToString(), 1m));
                                        tmpe.id = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "id", "", null);
                                        tmpe.infehlquotenberechnung = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "infehlquotenberechnung", true.ToString(), true));
                                        tmpe.separator = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "separator", false.ToString(), false));
                                        tmpe.visible = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "visible", true.ToString(), false));
                                        tmpe.innotenberechnung = Convert.ToBoolean(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "innotenberechnung", true.ToString(), true));
                                        tmpe.kommentar = readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "kommentar", "?", null);
                                        tmpe.width = Convert.ToInt32(readxmlvalue(xdocument, "DATABASE/LEISTUNGSBEREICHVORLAGEN/VORLAGE" + v.ToString() + "/LEISTUNGSBEREICHE/LB" + b.ToString() + "/EINTRAGUNGEN/E" + i.ToString(), "width", 40.ToString(), 1));
                                        tmplb.eintragungen.Add(tmpe);
                                    }
                                }
                                
                                // tmpvorlage.leistungsbereiche is used without being created here.
                                tmpvorlage.leistungsbereiche.Add(tmplb);
                            }

                            // A template joins the list only after all of its areas and entries
                            // were read without an exception.
                            list.Add(tmpvorlage);
                        }

                        isnvdberror = false;
                    }

                    catch
                    {
                        // Any failure while loading or converting discards every template already
                        // read, so a partly broken file imports nothing.
                        list.Clear();
                        isnvdberror = true;
                    }

                    try
                    {
                        // The extracted XML is removed right after parsing. If deletion fails, the
                        // path goes into deletetempfiles so it can be removed later.
                        File.Delete(filepath);
                    }
                    catch
                    {
                        deletetempfiles.Add(filepath);
                    }

                    if (!isnvdberror)
                    {
                        // A file that parsed cleanly but had no templates gets the same error
                        // message as a broken one.
                        if(list.Count == 0)
                        {
                            showimportvorlagenerror();
                        }
                    }
                    else
                    {
                        showimportvorlagenerror();
                    }
                }
            }
            return list;
        }

        #endregion
        //--------------------------------------------------------------------------

        #region "Remindermessages"

        public void parseremindermessages(string klassenid)
        {
            //setreminder
            if (!database.reminder.allactive)
            {
                return;
            }

            // Walks all stored reminders and shows each one that passes every filter in turn:
            // active, date reached, not hidden for today, and matching the load context. An empty
            // klassenid means the database itself is being loaded, and a non-empty one means that
            // class is.
            bool load = false;

            for (int i = 0; i < database.reminder.reminders.Count;i++ )
            {
                load = false;
                if (database.reminder.reminders[i].active)
                {
                    // DateTime.MinValue marks a reminder without a date. Such a reminder is due at
                    // once; otherwise it shows from its date onward, e.g. one dated yesterday
                    // still shows today.
                    if (!database.reminder.reminders[i].showoptions.ondatetime.Equals(DateTime.MinValue))
                    {
                        if (database.reminder.reminders[i].showoptions.ondatetime.Date <= DateTime.Today.Date)
                        {
                            load = true;
                        }
                    }
                    else
                    {
                        load = true;
                    }

                    if (load)
                    {
                        load = true;
                        // hidetoday holds the day on which the user hid the reminder, so it is
                        // suppressed only on that same calendar day and returns the next day.
                        if (database.reminder.reminders[i].hidetoday != DateTime.MinValue)
                        {
                            load = (DateTime.Today.Date != database.reminder.reminders[i].hidetoday.Date);
                        }

                        if (load)
                        {
                            //hide-options...
                            if (!string.IsNullOrEmpty(klassenid))
                            {
                                // When a class is loading, only reminders bound to exactly that
                                // class id pass.
                                if (database.reminder.reminders[i].showoptions.onklassenloading.Equals(klassenid))
                                {
                                    load = true;
                                }
                                else
                                {
                                    load = false;
                                }
                            }
                            else
                            {
                                // When the database is loading, reminders with no class binding
                                // pass, as do reminders whose ondatabaseloading flag is set.
                                load = string.IsNullOrEmpty(database.reminder.reminders[i].showoptions.onklassenloading);
                                load = load || database.reminder.reminders[i].showoptions.ondatabaseloading;
                            }

                            if (load)
                            {
                                //load this message...
                                //load parameter...
                                if (database.reminder.reminders[i].messagetype.Equals("popup"))
                                {
                                    // Popup reminders each open their own message window, so
                                    // several due popups all appear.
                                    showremindermsg(database.reminder.reminders[i].id, false);
                                }
                                if (database.reminder.reminders[i].messagetype.Equals("icon"))
                                {
                                    // Icon reminders all write to the single mi_activereminder
                                    // item, so when several are due the last one in the list
                                    // decides what it shows. White counts as "no color" and leaves
                                    // the current background.
                                    if (!database.reminder.reminders[i].windowcolor.Equals(Color.White))
                                    {
                                        mi_activereminder.BackColor = database.reminder.reminders[i].windowcolor;
                                    }
                                    // A missing resource icon falls back to the warning image.
                                    if (common.getbitmapfromresource(database.reminder.reminders[i].messageicon) != null)
                                    {
                                        mi_activereminder.Image = common.getbitmapfromresource(database.reminder.reminders[i].messageicon);
                                    }
                                    else
                                    {
                                        mi_activereminder.Image = Resources.warning;
                                    }
                                    // "#13#" in the stored text stands for a line break and is
                                    // turned into Environment.NewLine for the tooltip.
                                    mi_activereminder.ToolTipText = database.reminder.reminders[i].text.Replace("#13#", Environment.NewLine);
                                    mi_activereminder.Text = database.reminder.reminders[i].title;
                                    mi_activereminder.Tag = database.reminder.reminders[i].id;
                                    mi_activereminder.Visible = true;
                                    // The reminder id in Tag lets a click open that message, and
                                    // enabling the timer starts the blinking handled in
                                    // timer_reminderblink_Tick.
                                    timer_reminderblink.Enabled = true;
                                    if (database.reminder.reminders[i].playsound)
                                    {
                                        System.Media.SystemSounds.Beep.Play();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creating a reminder is ignored while the interface is locked.
        /// </summary>
        private void neueErinnerungEinrichtenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gui_locked)
            {
                return;
            }
            frmreminder.createnewreminder();
        }

        /// <summary>
        /// Centers the reminder window over the form before showing it. E.g. Left 100, Width 800
        /// and a message width of 400 give 100 + 400 − 200 = 300.
        /// </summary>
        public void showremindermsg(string reminderid, bool preview = false)
        {
            FrmReminderMsg newmsg = new FrmReminderMsg(this);
            newmsg.Left = this.Left + ((this.Width / 2) - (newmsg.Width / 2));
            newmsg.Top = this.Top + (this.Height / 2) - (newmsg.Height / 2);
            newmsg.show(reminderid, preview);
        }

        private void erinnerungenBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.loadbereich("reminder", "");
        }

        //-----------------------

        private void mi_activereminder_Click(object sender, EventArgs e)
        {
            // With a reminder id in Tag the click reopens that message; without one it opens the
            // reminder area. In both cases the item is then reset and hidden.
            if (mi_activereminder.Tag != null)
            {
                string id = mi_activereminder.Tag.ToString();
                showremindermsg(id, false);
            }
            else
            {
                loadbereich("reminder", "");
            }
            resetremindermenuitem();
        }

        /// <summary>
        /// Returns the reminder item to its default look, hides it and stops the blink. Setting the
        /// timer Tag to 0 restarts the blink counter for the next reminder.
        /// </summary>
        private void resetremindermenuitem()
        {
            mi_activereminder.Image = Resources.warning;
            mi_activereminder.Text = "Erinnerung aktiv";
            mi_activereminder.Visible = false;
            mi_activereminder.BackColor = SystemColors.Window;
            mi_activereminder.ForeColor = SystemColors.ControlText;
            mi_activereminder.Tag = "";
            timer_reminderblink.Enabled = false;
            timer_reminderblink.Tag = 0;
        }

        /// <summary>
        /// Each tick toggles the text color between red and normal and counts up in the timer's
        /// Tag. Once the count passes 15, on the 16th tick, the colors are restored and the timer
        /// stops, while the item stays visible.
        /// </summary>
        private void timer_reminderblink_Tick(object sender, EventArgs e)
        {
            // A hidden item stops the timer at once; the Tag may hold "0" or 0, and both parse
            // back through ToString below.
            if (!mi_activereminder.Visible)
            {
                timer_reminderblink.Tag = "0";
                timer_reminderblink.Enabled = false;
                return;
            }
            int cnt = Convert.ToInt16(timer_reminderblink.Tag.ToString());
            cnt++;
            timer_reminderblink.Tag = cnt;
            if (mi_activereminder.ForeColor == SystemColors.ControlText)
            {
                mi_activereminder.ForeColor = Color.Red;
            }
            else
            {
                mi_activereminder.ForeColor = SystemColors.ControlText;
            }

            if (cnt > 15)
            {
                mi_activereminder.ForeColor = SystemColors.ControlText;
                mi_activereminder.BackColor = SystemColors.Window;
                timer_reminderblink.Enabled = false;
                timer_reminderblink.Tag = 0;
            }
        }

        #endregion

        //# Menuitem 9

        private void einstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.loadbereich("datenbank", "programoptions");
        }

        private void mi_schuelerportrait_Click(object sender, EventArgs e)
        {
            // Only the grading and custom-list areas can show a portrait, and in any other area
            // the click does nothing.
            if (currentbereich.Equals("leistungserfassung"))
            {
                frmleistungserfassung.showschuelerportrait();
            }
            if (currentbereich.Equals("eigenelisten"))
            {
                frmeigenelisten.showschuelerportrait();
            }
        }

        /// <summary>
        /// Collects the distinct, trimmed school names of all classes. Duplicates are matched
        /// case-insensitively and the first spelling seen is kept; empty names are skipped.
        /// </summary>
        public List<string> getschulen()
        {
            List<string> list = new List<string>();
            string tmpname = "";
            bool exists = false;

            for (int i = 0; i < klassen.Count; i++)
            {
                tmpname = klassen[i].information.schule.Trim();
                if (!string.IsNullOrEmpty(tmpname))
                {
                    exists = false;
                    for (int l = 0; l < list.Count; l++)
                    {
                        if (string.Compare(list[l], tmpname, true) == 0)
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        list.Add(tmpname);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Switches to the seating plan with "selectfoto" and then runs the cutting handler with
        /// this menu item as sender. That way the cut starts from the class photo.
        /// </summary>
        private void mi_schuelerportrait_klassenfoto_Click(object sender, EventArgs e)
        {
            this.specialloadbereich = "";
            this.loadbereich("sitzplan", "selectfoto");
            ausDateiAusschneidenToolStripMenuItem_Click(sender, e);
        }

        private void ausDateiAusschneidenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the class-photo menu item passes the current class's photo as the source; from
            // any other sender getportrait receives null.
            Bitmap tmpbmp = frmschuelerpiccut.getportrait(sender == mi_schuelerportrait_klassenfoto ? this.klassen[this.currentklassenidx].sitzplan.klassenfoto : null);
            if (tmpbmp != null)
            {
                // contextMenu_Schuelermenu.Tag holds the index of the student the context menu was
                // opened for, and it must be a valid index into that class's student list.
                int sidx = Convert.ToInt32(this.contextMenu_Schuelermenu.Tag.ToString());
                ClassKlasse tmpklasse = this.klassen[this.currentklassenidx];
                if (sidx >= 0 && sidx < tmpklasse.schueler.Count && tmpklasse.schueler.Count > 0)
                {
                    ClassSchueler tmpschueler = tmpklasse.schueler[sidx];
                    this.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The undo point is saved before the portrait is replaced, so undo restores
                    // the previous image.
                    this.saveundopoint(this.debuginfo);
                    // A clone is stored and the returned bitmap disposed, so the student owns an
                    // image independent of the one getportrait handed back.
                    tmpschueler.schuelerinfo.image = (Bitmap)tmpbmp.Clone();
                    tmpbmp.Dispose();
                    this.updatemultipanel();
                }
            }
        }

        private void ausDateiLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int sidx = Convert.ToInt32(this.contextMenu_Schuelermenu.Tag.ToString());
            ClassKlasse tmpklasse = this.klassen[this.currentklassenidx];
            if (sidx >= 0 && sidx < tmpklasse.schueler.Count && tmpklasse.schueler.Count > 0)
            {
                //UNDO...
                ClassSchueler tmpschueler = tmpklasse.schueler[sidx];
                this.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                // The undo point is saved before the load attempt, and the panel is refreshed only
                // when common.loadschuelerpic reports success.
                this.saveundopoint(this.debuginfo);
                if(common.loadschuelerpic(database, tmpschueler))
                {
                    this.updatemultipanel();
                }
                
            }
        }

        //HILFE
        private void ersteSchritteonlineHilfe9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            launchhelp();
        }

        /// <summary>
        /// Opens the online help page through common.shellopen.
        /// </summary>
        public void launchhelp()
        {
            common.shellopen("http://www.software-vendor.example/index.php?side_id=support&sub_id=support_notenverwaltung");
        }

        private void mi_schueler_symbol_sonstige_Click(object sender, EventArgs e)
        {
        }
        private void mi_schueler_symbol_spezial_Click(object sender, EventArgs e)
        {
        }
        private void schueler_symbol_none_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Looks up a student symbol by resource name. An empty name or a name not present in the
        /// resources gives null.
        /// </summary>
        public Image getschuelerimage(string imagename)
        {
            if (string.IsNullOrEmpty(imagename))
            {
                return null;
            }
            if (Resources.ResourceManager.GetObject(imagename) != null)
            {
                return (Image)Resources.ResourceManager.GetObject(imagename);
            }
            return null;
        }

        private void mi_schueler_symbol_Click(object sender, EventArgs e)
        {
            // The menu item's Tag must carry the student the menu was opened for; otherwise the
            // click is ignored.
            if (!(mi_schueler_symbol.Tag is ClassSchueler))
            {
                return;
            }
            string choosenone = "";
            string selectone = "";
            if(!string.IsNullOrEmpty(((ClassSchueler)mi_schueler_symbol.Tag).imagename))
            {
                selectone = ((ClassSchueler)mi_schueler_symbol.Tag).imagename;
            }

            // The user may pick up to four symbols from the special and normal image lists, with
            // the student's current symbol preselected. The choice is passed on only if the dialog
            // is confirmed, and only to the grading or custom-list area.
            if (frmchooseicon.choosesymbol("Symbol wählen", "Wählen Sie bis zu vier Schülersymbole oder klicken Sie unten auf \"(keines)\".",
                new List<ImageList> { this.imageList_schueler_spezial, this.imageList_schueler }, selectone, 4, out choosenone))
            {
                if (currentbereich.Equals("leistungserfassung"))
                {
                    frmleistungserfassung.setschuelericon(choosenone);
                }
                if (currentbereich.Equals("eigenelisten"))
                {
                    frmeigenelisten.setschuelericon(choosenone);
                }
            }
        }

        private void pictureBox_userpic_Click(object sender, EventArgs e)
        {
            if (pictureBox_userpic.Tag != null)
            {
                // The type check also fails for null, so the outer null check does not change the
                // result.
                if (pictureBox_userpic.Tag is ClassSchueler)
                {
                    frmportrait.showportrait((ClassSchueler)pictureBox_userpic.Tag);
                }
            }
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            if (saveFileDialog_applist.ShowDialog() == DialogResult.OK)
            {
                // saveapplog reports failure by returning false, and that failure becomes an error
                // box rather than an exception.
                if (!this.saveapplog(saveFileDialog_applist.FileName))
                {
                    MessageBox.Show(this, "Beim Speichern der Datei ist ein Fehler aufgetreten. Überprüfen Sie, ob die notwendigen Berechtigungen für diesen Pfad gegeben wurden.",
                        "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }



        private void button_lock_Click(object sender, EventArgs e)
        {
            lock_gui(true);
        }

        /// <summary>
        /// Locking shows the lock panel, hides the status bar, sets gui_locked and disables every
        /// top-level menu item; unlocking reverses each step. Only ToolStripMenuItem entries are
        /// touched, and other item types in the main menu stay as they are.
        /// </summary>
        private void lock_gui(bool dolock)
        {
            if (dolock)
            {
                panel_guilock.Visible = true;
                statusStrip.Visible = false;
                gui_locked = true;
            }
            else
            {
                statusStrip.Visible = true;
                panel_guilock.Visible = false;
                gui_locked = false;
            }

            for (int i = 0; i < mainmenuStrip.Items.Count; i++)
            {
                var tmpitem = mainmenuStrip.Items[i] as ToolStripMenuItem;
                if (tmpitem != null)
                {
                    tmpitem.Enabled = (!dolock);
                }
            }
        }

        private void benutzeroberflächeSperrenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gui_locked)
            {
                return;
            }

            // Locking happens only when the database has a password, because unlocking compares
            // against that password; without one the command does nothing.
            if (!string.IsNullOrEmpty(database.password))
            {
                lock_gui(true);
            }
        }

        /// <summary>
        /// Prompts repeatedly until the decrypted database password matches or the user cancels. A
        /// cancel returns and leaves the interface locked.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            bool pwright = false;
            string tmppw = "";

            while (!pwright)
            {
                tmppw = "";
                if (!frminputpassword.inputpassword("Bitte geben Sie das Passwort ein:", out tmppw, "Benutzeroberfläche entsperren"))
                {
                    tmppw = string.Empty;
                    return;
                }

                //verifying
                this.Cursor = Cursors.WaitCursor;
                // The unlock button stays disabled during the check, so a second click cannot
                // start another check.
                button_delock.Enabled = false;
                delock_passwordcount++;
                if (string.Compare(tmppw, common.Decrypt(database.password)) == 0)
                {
                    this.Cursor = Cursors.Default;
                    pwright = true;
                }
                else
                {
                    // The wait grows with delock_passwordcount, which is not reset in this method.
                    // The third wrong attempt overall therefore waits 3 seconds, and the UI thread
                    // is blocked meanwhile.
                    Thread.Sleep(1000 * delock_passwordcount);
                    this.Cursor = Cursors.Default;
                    showinfomsg("Das eingegebene Passwort ist falsch.", "Hinweis");
                }

                button_delock.Enabled = true;
            }

            lock_gui(false);
        }

        private void datenbankReparierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            repairdatabase();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Opens grade database files in three formats and writes daily and weekly backup copies of the
 * open database, alongside main-window menu handlers. loadfile checks the extension and size and
 * asks about pending changes. It then imports a .nvdb file, reads a .xml file in place, or unpacks
 * a .nvdbx cabinet into a temp directory, asking for passwords where the cabinet or its
 * database.xml is encrypted. After a successful loaddatabase it may call dobackup, which stores
 * numeric outcomes in database.backupstatus for showbackuperrormsg. Most menu handlers read the
 * clicked item's Tag or forward to the sub-form of currentbereich.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns before the unsaved-changes prompt leave everything as it was. After the format
        /// branch, a cancelled or failed password and a failed .nvdb import return at once. A
        /// missing database.xml, a failed decryption or a failed parse only set errorloading, so
        /// the GUI refresh at the end still runs before showloaderror reports the problem.
        /// </summary>
        public void loadfile(string filename)
        {
            // Checked first so a missing path gets its own message instead of the extension or
            // empty-file message.
            if (!File.Exists(filename))
            {
                showerrormsg("Die Datei \"" + filename + "\" existiert nicht.", "Fehler");
                return;
            }

            bool extensionungueltig = false;

            // Path.GetExtension returns an empty string for a name such as "noten", which is
            // rejected without any comparison.
            if (string.IsNullOrEmpty(Path.GetExtension(filename)))
            {
                extensionungueltig = true;
            }
            else
            {
                // extensionungueltig is true when the extension is not one of .xml, .nvdb or .nvdbx,
                // and the file is then rejected; a file without an extension is rejected too.
                extensionungueltig = string.Compare(Path.GetExtension(filename).ToString(), ".xml", true) != 0 &&
                              string.Compare(Path.GetExtension(filename).ToString(), ".nvdb", true) != 0 &&
                              string.Compare(Path.GetExtension(filename).ToString(), ".nvdbx", true) != 0;
            }

            if (extensionungueltig)
            {
                showinfomsg("Die Datei \"" + Path.GetFileName(filename) + "\" ist keine Notenverwaltung-Datenbank.\n\nEs können nur Dateien mit den Endungen \".nvdbx\" oder \".nvdb\" geöffnet werden.", "Fehler");
                return;
            }
            FileInfo fileinfo = new FileInfo(filename);
            // A zero-byte file is reported as a load error before the user is asked about unsaved
            // changes, so nothing is saved or closed for it.
            if (fileinfo.Length == 0)
            {
                showloaderror(filename);
                return;
            }

            // Yes saves under the current file name and aborts the open if that save fails, No
            // falls through and drops the changes, and Cancel aborts.
            if (unsavedchanges)
            {
                DialogResult dr = MessageBox.Show(this, "Sollen die Änderungen gespeichert werden?", "Änderungen speichern", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (!savefile(this.database.filename, true)) return;
                }
                if (dr == DialogResult.Cancel) return;
            }

            // isoldfile marks a .nvdb import and later drives the unsaved flag and the import
            // notice; loadbereich starts as "start" and keeps that value whenever loading fails.
            bool isxmlfile = false, isoldfile = false;
            bool errorloading = false;
            string xmldateiname = "", loadbereich = "start";
            string currenttempdir = "";

            // .nvdb files skip the loading dialog and the temp directory; importolddatabase reads
            // them directly, and its failure returns without rebuilding the GUI.
            if (string.Compare(Path.GetExtension(filename).ToString(), ".nvdb", true) == 0)
            {
                errorloading = !importolddatabase(filename);
                if (errorloading)
                {
                    showloaderror(filename);
                    return;
                }
                isoldfile = true;
            }
            else
            {
                this.frmloading.showloading("Datei wird geöffnet, einen Moment bitte ...", Notenverwaltung2014.Properties.Resources.database_open, null, true);
                // A new temp directory is created for this open; the exits below delete it, either
                // directly before returning or at the end of the method.
                currenttempdir = common.gettemppath(true);

                if (string.Compare(Path.GetExtension(filename).ToString(), ".xml", true) == 0)
                {
                    isxmlfile = true;
                    // Plain XML files are loaded in place, so xmldateiname points at the user's
                    // file rather than into the temp directory.
                    xmldateiname = filename;
                    if (!File.Exists(xmldateiname))
                    {
                        common.deletedirectory(currenttempdir);
                        errorloading = true;
                    }
                }
                else
                {
                    // thecab starts as the user's file and, after a password has been entered,
                    // names a temp file for the decrypted cabinet; every delete of thecab checks
                    // thecab != filename, so the user's own file is not removed.
                    string thecab = filename;
                    int attempts = 0;
                    string thepasswd = "";
                    // Each pass asks common.iscabfileencrypted about the current cabinet, and the
                    // loop ends when it reports no encryption. Trace of attempts: the first prompt
                    // comes with attempts 0 and no notice. After wrong passwords 1 to 3 the short
                    // notice appears, and after 4 and 5 the longer one. After the sixth, the
                    // notice is shown and the open is abandoned, so six passwords can be tried in
                    // all.
                    while (true)
                    {
                        CabInfo mycab = new CabInfo(thecab);
                        if (!common.iscabfileencrypted(mycab, thecab, currenttempdir)) break;
                        // A fresh temp file name is taken before the prompt, so the cleanup after
                        // a cancel or too many attempts deletes this file and not the user's.
                        thecab = Path.GetTempFileName();
                        // The loading dialog is hidden while the password dialog is up and is
                        // shown again just before decrypting.
                        this.frmloading.hideloading(true);
                        if (attempts > 0)
                        {
                            if (attempts <= 3) showinfomsg("Das eingegebene Passwort ist falsch.", "Hinweis");
                            else
                            {
                                showinfomsg("Das eingegebene Passwort ist falsch. Sofern ein Passwortfehler ausgeschlossen werden kann, könnte auch die Datenbank beschädigt sein.", "Hinweis");
                            }
                            if (attempts > 5)
                            {
                                if (File.Exists(thecab) && thecab != filename) File.Delete(thecab);
                                common.deletedirectory(currenttempdir);
                                return;
                            }
                        }
                        if (!frminputpassword.inputpassword("Die Datei \"" + Path.GetFileName(filename) + "\" ist verschlüsselt. Bitte geben Sie das Passwort ein:", out thepasswd, "Passwort eingeben"))
                        {
                            if (File.Exists(thecab) && thecab != filename) File.Delete(thecab);
                            common.deletedirectory(currenttempdir);
                            return;
                        }
                        attempts++;
                        // GetTempFileName already created an empty file at this path; it is
                        // deleted before DecryptFile writes its output there, and a failed delete
                        // is swallowed.
                        if (File.Exists(thecab) && thecab != filename)
                        {
                            try
                            {
                                File.Delete(thecab);
                            }
                            catch
                            {
                            }
                        }
                        this.frmloading.showloading("Datei wird geöffnet, einen Moment bitte ...", Notenverwaltung2014.Properties.Resources.database_open, null, true);
                        // The result is not checked here; the next pass tests the decrypted
                        // cabinet again, and another prompt follows if it still counts as
                        // encrypted.
                        common.DecryptFile(filename, thecab, thepasswd);
                    }
                    // The decrypted cabinet is no longer needed once the loop ends; if it cannot
                    // be deleted now, it is queued in deletetempfiles.
                    if (thecab != filename)
                    {
                        if (File.Exists(thecab))
                        {
                            try
                            {
                                File.Delete(thecab);
                            }
                            catch
                            {
                                deletetempfiles.Add(thecab);
                            }
                        }
                    }
                    // After the cabinet loop, database.xml is expected in currenttempdir; other
                    // files there, such as fileinfo.inf, are used by the password check below.
                    xmldateiname = currenttempdir + "\\database.xml";
                    if (!File.Exists(xmldateiname))
                    {
                        common.deletedirectory(currenttempdir);
                        errorloading = true;
                    }
                    else
                    {
                        // A second protection independent of the cabinet: database.xml itself may
                        // be encrypted, with the password hash kept in encrypted form in
                        // fileinfo.inf beside it.
                        if (common.isfileencrypted(xmldateiname))
                        {
                            this.frmloading.hideloading(true);
                            string passwdhash = "";
                            bool passwordok = false;
                            attempts = 0;
                            // At most five tries: attempts runs from 1 to 5 and the do-while stops
                            // after the fifth wrong password, leaving passwordok false so the temp
                            // directory is removed.
                            do
                            {
                                if (!frminputpassword.inputpassword("Die Datei \"" + Path.GetFileName(filename) + "\" ist verschlüsselt. Bitte geben Sie das Passwort ein:", out thepasswd, "Passwort eingeben"))
                                {
                                    if (!isxmlfile) common.deletedirectory(currenttempdir);
                                    return;
                                }
                                attempts++;
                                if (File.Exists(currenttempdir + "\\fileinfo.inf"))
                                {
                                    passwdhash = common.Decrypt(File.ReadAllText(currenttempdir + "\\fileinfo.inf"));
                                }
                                // The password is accepted only when the hash of the typed text
                                // equals the decrypted stored hash; that same text is then used as
                                // the key for DecryptFile.
                                if (passwdhash.Equals(common.GetHashString(thepasswd)))
                                {
                                    passwordok = true;
                                    break;
                                }
                                else
                                {
                                    if (attempts <= 3) showinfomsg("Das eingegebene Passwort ist falsch.", "Hinweis");
                                    else
                                    {
                                        showinfomsg("Das eingegebene Passwort ist falsch. Sofern ein Passwortfehler ausgeschlossen werden kann, könnte auch die Datenbank beschädigt sein.", "Hinweis");
                                    }
                                }

                            } while (attempts < 5);
                            if (!passwordok)
                            {
                                common.deletedirectory(currenttempdir);
                                return;
                            }

                            // GetTempFileName creates the file on disk, so it is deleted
                            // afterwards whether or not decryption succeeded; a locked file goes
                            // to deletetempfiles instead.
                            string tempdecrypt = Path.GetTempFileName();
                            // The decrypted XML replaces the encrypted database.xml in the temp
                            // directory, so loaddatabase below always reads plain XML from
                            // xmldateiname.
                            if (common.DecryptFile(xmldateiname, tempdecrypt, thepasswd))
                            {
                                if (File.Exists(tempdecrypt))
                                {
                                    File.Copy(tempdecrypt, xmldateiname, true);
                                }
                            }
                            else
                            {
                                errorloading = true;
                            }
                            if (File.Exists(tempdecrypt))
                            {
                                try
                                {
                                    File.Delete(tempdecrypt);
                                }
                                catch
                                {
                                    deletetempfiles.Add(tempdecrypt);
                                }
                            }
                        }
                        else
                        {
                            errorloading = false;
                        }
                    }
                }
                if (!errorloading)
                {
                    this.frmloading.showloading("Datenbank wird geladen...", Notenverwaltung2014.Properties.Resources.database_open, null, true);
                    // The old database is closed by loaddatabase only after the new file has been
                    // opened, decrypted and parsed, so a wrong password or a bad file leaves the
                    // current database untouched.
                    errorloading = !loaddatabase(currenttempdir, xmldateiname, "");
                    if (!errorloading)
                    {
                        // These steps run only after a successful parse: print settings, the
                        // stored last section and the rebuilt multi-panel all come from the newly
                        // loaded database.
                        frmprintpreview.setprintsettings(database.printformsettings);
                        loadbereich = this.database.options.lastbereich;
                        this.multipanels.Controls.Clear();
                        updatemultipanel();
                        // filename is set before dobackup, which copies from database.filename and
                        // returns at once when that is empty.
                        this.database.filename = filename;
                        // The backup on open passes force false, so the computer filter and the
                        // once-per-day and once-per-week checks apply.
                        if (this.database.backupoptions.dobackup)
                        {
                            dobackup(false);
                        }

                        // The recent-files entry pairs the database's bezeichnung with the path
                        // just opened.
                        this.programoptions.addtolastfiles(this.database.bezeichnung, filename);
                        this.programoptions.lastfile = filename;
                    }
                }
            }
            // Reached on success and also after a missing database.xml, a failed decryption or a
            // failed parse, so the GUI is rebuilt from the current database before the error is
            // shown.
            loadklasse(database.lastklasse, false);
            this.frmloading.hideloading(true);
            this.setupgui();

            this.frmstart.getsysinfo();
            // alwaysloadstart overrides the section remembered in the database.
            if (this.programoptions.alwaysloadstart) loadbereich = "start";

            // The section is added to bereichshistorie before it is loaded.
            this.bereichshistorie.Add(loadbereich);
            this.loadbereich(loadbereich, "");
            // An import from .nvdb is flagged as changed, while an opened .xml or .nvdbx starts
            // without unsaved changes.
            setunsavedchanges(isoldfile);
            // The temp directory is removed only now because loaddatabase was given currenttempdir
            // and may still have needed files from it.
            common.deletedirectory(currenttempdir);
            if (errorloading)
            {
                showloaderror(filename);
            }
            else
            {
                if (isoldfile)
                {
                    MessageBox.Show(this, "Die Datenbank einer älteren Version der Notenverwaltung wurde erfolgreich importiert; die Originaldatei wurde dabei nicht verändert.\n\nBitte beachten Sie: Ggf. konnten nicht alle Einstellungen der Datenbank übernommen werden. Vergleichen Sie die Übereinstimmung der importierten Daten und Einstellungen mit denen der Originaldatei. Auch können ältere Versionen der Notenverwaltung Datenbanken, die mit dieser Version erstellt werden, nicht mehr öffnen.", "Import erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Applies the existing lock state again to the GUI that setupgui and loadbereich
                // just rebuilt.
                if (gui_locked)
                {
                    lock_gui(gui_locked);
                }
            }
            // Reminders are parsed twice: once with an empty key and once for the last class
            // stored in the loaded database.
            parseremindermessages("");
            parseremindermessages(this.database.lastklasse);
        }


        /// <summary>
        /// Writes up to two copies of database.filename: a daily one as
        /// "&lt;savepath&gt;\&lt;name&gt;\&lt;name&gt; (Backup).nvdbx" and a weekly one under
        /// "Wöchentliche Backups\KW&lt;week&gt;". Status codes per kind: 1 written, 0 disabled, 2
        /// already done this day or week, 3 computer filter mismatch, -1 database file missing, -2
        /// folder not created, -3 no save path, -4 copy failed or empty. force skips the
        /// all-disabled exit, the computer filter and the already-done checks, but still writes no
        /// disabled kind.
        /// </summary>
        public void dobackup(bool force = false)
        {
            try
            {
                // Hidden at the start of every run, including runs that return early.
                frmstart.label_warnmeldungbackup.Visible = false;
                if (string.IsNullOrEmpty(this.database.filename)) return;
                if (!force)
                {
                    if (!this.database.backupoptions.dailybackup)
                    {
                        // With no backup kind enabled, the start page's backup panel and its
                        // button are painted white in every button state, and nothing else
                        // changes.
                        if (this.database.backupoptions.weeklybackup <= 0)
                        {
                            frmstart.panel_backup.BackColor = Color.White;
                            frmstart.button_nobackup.BackColor = frmstart.panel_backup.BackColor;
                            frmstart.button_nobackup.FlatAppearance.BorderColor = frmstart.panel_backup.BackColor;
                            frmstart.button_nobackup.FlatAppearance.MouseDownBackColor = frmstart.panel_backup.BackColor;
                            frmstart.button_nobackup.FlatAppearance.MouseOverBackColor = frmstart.panel_backup.BackColor;
                            return;
                        }
                    }
                }
                string currentcomp = System.Environment.MachineName;

                // When a filter is set and differs from Environment.MachineName by case-sensitive
                // CompareTo, each enabled kind gets status 3 and no file is touched.
                if ((this.database.backupoptions.dailybackup) || (this.database.backupoptions.weeklybackup > 0))
                {
                    if (!force)
                    {
                        if (!string.IsNullOrEmpty(this.database.backupoptions.computerfilter))
                        {
                            if (currentcomp.CompareTo(this.database.backupoptions.computerfilter) != 0)
                            {
                                if (database.backupoptions.dailybackup) this.database.backupstatus.status_dailybackup = 3;
                                if (database.backupoptions.weeklybackup > 0) this.database.backupstatus.status_weeklybackup = 3;
                                showbackuperrormsg();
                                return;
                            }
                        }
                    }
                }
                // Both statuses are set even if one kind is disabled; showbackuperrormsg only
                // reports the enabled kinds.
                if (!File.Exists(this.database.filename))
                {
                    this.database.backupstatus.status_dailybackup = -1;
                    this.database.backupstatus.status_weeklybackup = -1;
                    showbackuperrormsg();
                    return;
                }

                if (string.IsNullOrEmpty(this.database.backupoptions.savepath))
                {
                    this.database.backupstatus.status_dailybackup = -3;
                    this.database.backupstatus.status_weeklybackup = -3;
                    showbackuperrormsg();
                    return;
                }

                string databasename = Path.GetFileNameWithoutExtension(this.database.filename);
                // databasepath ends with a delimiter after addpathdelimiter, since file and folder
                // names are appended to it directly. For example, database "Klasse7.nvdbx" leads
                // to "<savepath>\Klasse7\" and then to "Klasse7 (Backup).nvdbx" inside it.
                string databasepath = common.getabsolutepath(this.database.backupoptions.savepath + "\\" + databasename);
                databasepath = common.addpathdelimiter(databasepath);
                bool copyerror = false;

                if ((this.database.backupoptions.dailybackup))
                {
                    if (!Directory.Exists(databasepath))
                    {
                        if (!common.createdirectory(databasepath, false))
                        {
                            this.database.backupstatus.status_dailybackup = -2;
                            this.database.backupstatus.status_weeklybackup = -2;
                            showbackuperrormsg();
                            return;
                        }
                    }
                    
                    if (!force)
                    {
                        if (!string.IsNullOrEmpty(this.database.backupoptions.computerfilter))
                        {
                            if (currentcomp.CompareTo(this.database.backupoptions.computerfilter) != 0)
                            {
                                this.database.backupstatus.status_dailybackup = 3;
                                return;
                            }
                        }
                    }

                    copyerror = false;

                    // There is a single daily file per database, overwritten at most once per day
                    // unless forced.
                    string dailybup_file = databasepath + databasename + " (Backup).nvdbx";

                    bool tryoverwrite = true;
                    // Only the day of year of the last write is compared with today's; when they
                    // match, the copy is skipped with status 2 unless force is set.
                    if (File.Exists(dailybup_file))
                    {
                        DateTime letzteaenderung = File.GetLastWriteTime(dailybup_file);
                        tryoverwrite = !(DateTime.Today.DayOfYear == letzteaenderung.DayOfYear);
                        if (force) tryoverwrite = true;
                    }

                    if (tryoverwrite)
                    {
                        try
                        {
                            // ReadOnly and System are cleared first because File.Copy with
                            // overwrite throws on a read-only target.
                            if (File.Exists(dailybup_file))
                            {
                                FileAttributes attributes = File.GetAttributes(dailybup_file);

                                if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                {
                                    attributes = RemoveAttribute(attributes, FileAttributes.ReadOnly);
                                    File.SetAttributes(dailybup_file, attributes);
                                }
                                // attributes already has ReadOnly removed, so clearing System here
                                // does not set ReadOnly again.
                                if ((attributes & FileAttributes.System) == FileAttributes.System)
                                {
                                    attributes = RemoveAttribute(attributes, FileAttributes.System);
                                    File.SetAttributes(dailybup_file, attributes);
                                }
                            }
                            File.Copy(this.database.filename, dailybup_file, true);
                            // backupfile_daily is only updated when the copy did not throw.
                            this.database.backupoptions.backupfile_daily = dailybup_file;
                        }
                        catch
                        {
                            this.database.backupstatus.status_dailybackup = -4;
                            copyerror = true;
                        }
                    }
                    else
                    {
                        this.database.backupstatus.status_dailybackup = 2;
                        copyerror = true;
                    }
                    // A copy that left a zero-byte file counts as failed with -4; lastbackup
                    // becomes today only for a non-empty copy.
                    if (!copyerror)
                    {
                        try
                        {
                            FileInfo fileinfo = new FileInfo(dailybup_file);
                            copyerror = (fileinfo.Length == 0);
                        }
                        catch
                        {
                            copyerror = true;
                        }
                        if (copyerror)
                        {
                            this.database.backupstatus.status_dailybackup = -4;
                        }
                        else
                        {
                            this.database.backupstatus.status_dailybackup = 1;
                            this.database.backupoptions.lastbackup = DateTime.Today;
                        }
                    }
                }
                else
                {
                    this.database.backupstatus.status_dailybackup = 0;
                }



                // Reset so the weekly result does not depend on the daily one.
                copyerror = false;

                if (this.database.backupoptions.weeklybackup > 0)
                {
                    if (!Directory.Exists(databasepath))
                    {
                        if (!common.createdirectory(databasepath, false))
                        {
                            this.database.backupstatus.status_dailybackup = -2;
                            this.database.backupstatus.status_weeklybackup = -2;
                            showbackuperrormsg();
                            return;
                        }
                    }
                    if (!force)
                    {
                        if (!string.IsNullOrEmpty(this.database.backupoptions.computerfilter))
                        {
                            if (currentcomp.CompareTo(this.database.backupoptions.computerfilter) != 0)
                            {
                                this.database.backupstatus.status_weeklybackup = 3;
                                return;
                            }
                        }
                    }

                    bool overwrite = true;
                    // The trailing delimiter is lost here, so the paths below join with "\\"
                    // explicitly.
                    databasepath = databasepath + "Wöchentliche Backups";
                    if (!Directory.Exists(databasepath))
                    {
                        if (!common.createdirectory(databasepath, false))
                        {
                            this.database.backupstatus.status_weeklybackup = -2;
                            showbackuperrormsg();
                            return;
                        }
                    }
                    string[] dirs = Directory.GetDirectories(databasepath);
                    List<string> weeklist = new List<string>();
                    // Folder names are "KW" plus the ISO-8601 week number without a leading zero,
                    // for example KW7 or KW23.
                    string thecheckname = "KW" + common.WeekOfYearISO8601(DateTime.Today).ToString();
                    string targetpath;
                    // Collects existing KW folders; finding the current week's folder stops the
                    // scan and marks the week as already backed up.
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        if (Path.GetFileName(dirs[i]).Substring(0, 2).CompareTo("KW") == 0)
                        {
                            weeklist.Add(dirs[i]);
                            if (Path.GetFileName(dirs[i]).CompareTo(thecheckname) == 0)
                            {
                                overwrite = false;
                                break;
                            }
                        }
                    }
                    if (force) overwrite = true;
                    if (!overwrite)
                    {
                        this.database.backupstatus.status_weeklybackup = 2;
                        showbackuperrormsg();
                        return;
                    }

                    // Sorted by the week number after "KW", so "KW9" comes before "KW10" and the
                    // lowest week numbers are deleted first.
                    weeklist.Sort((a, b) => weekfoldernumber(a).CompareTo(weekfoldernumber(b)));
                    // Deletes the lowest-numbered folders until one slot is free for the new one.
                    // For example, weeklybackup 4 with KW10 to KW13 present deletes KW10, leaving
                    // three, and the new KW14 makes four again. A weeklybackup of 1 deletes every
                    // listed folder.
                    while (weeklist.Count >= database.backupoptions.weeklybackup)
                    {
                        common.deletedirectory(weeklist[0]);
                        weeklist.RemoveAt(0);
                    }

                    if (!common.createdirectory(databasepath + "\\" + thecheckname, false))
                    {
                        this.database.backupstatus.status_weeklybackup = -2;
                        showbackuperrormsg();
                        return;
                    }
                    targetpath = databasepath + "\\" + thecheckname + "\\" + databasename + " (Backup).nvdbx";
                    // Set before the copy, so backupfile_weekly names the target even when the
                    // copy below fails.
                    this.database.backupoptions.backupfile_weekly = targetpath;
                    try
                    {
                        if (File.Exists(targetpath))
                        {
                            FileAttributes attributes = File.GetAttributes(targetpath);
                            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                            {
                                attributes = RemoveAttribute(attributes, FileAttributes.ReadOnly);
                                File.SetAttributes(targetpath, attributes);
                            }
                            if ((attributes & FileAttributes.System) == FileAttributes.System)
                            {
                                attributes = RemoveAttribute(attributes, FileAttributes.System);
                                File.SetAttributes(targetpath, attributes);
                            }
                        }
                        File.Copy(this.database.filename, targetpath, true);
                    }
                    catch
                    {
                        this.database.backupstatus.status_weeklybackup = -4;
                        showbackuperrormsg();
                        return;
                    }
                    // As with the daily copy, a zero-byte result counts as a failed copy.
                    try
                    {
                        FileInfo fileinfo = new FileInfo(targetpath);
                        copyerror = (fileinfo.Length == 0);
                    }
                    catch
                    {
                        copyerror = true;
                    }
                    if (copyerror)
                    {
                        this.database.backupstatus.status_weeklybackup = -4;
                        showbackuperrormsg();
                        return;
                    }
                    this.database.backupstatus.status_weeklybackup = 1;
                    this.database.backupoptions.lastbackup = DateTime.Today;
                }
                else
                {
                    this.database.backupstatus.status_weeklybackup = 0;
                }
                // Reached after both kinds have run and reports any negative status.
                showbackuperrormsg();
            }
            catch (Exception e)
            {
                // An exception, such as from listing or deleting folders, ends the run with only a
                // log entry; statuses set so far stay, and showbackuperrormsg is not called.
                addtolog("Unhandled BackupError: " + e.Message);
                return;
            }
        }
        

        /// <summary>
        /// Starts timer_backuperror only when an enabled kind has a negative status and
        /// showerrormsg is on; statuses 2 and 3 do not trigger it.
        /// </summary>
        private void showbackuperrormsg()
        {
            if ((this.database.backupoptions.weeklybackup > 0 && this.database.backupstatus.status_weeklybackup < 0) ||
                (this.database.backupoptions.dailybackup && this.database.backupstatus.status_dailybackup < 0))
            {
                if (this.database.backupoptions.showerrormsg) this.timer_backuperror.Enabled = true;
            }
        }

        /// <summary>
        /// Only called on names that start with "KW", so Substring(2) has two characters to skip. A
        /// rest that is not a number leaves 0: "...\KW10" gives 10, while "KWalt" gives 0 and so
        /// sorts, and is deleted, first.
        /// </summary>
        private static int weekfoldernumber(string path)
        {
            int number;
            int.TryParse(Path.GetFileName(path).Substring(2), out number);
            return number;
        }


        private void schließenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.closedatenbank(true, true);
        }

        /// <summary>
        /// Enables the entry when the save path folder itself exists, not the per-database
        /// subfolder that openbackuppath opens.
        /// </summary>
        private void datenbankToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.database.backupoptions.savepath))
            {
                this.mi_openbackupfolder.Enabled = false;
            }
            else
            {
                this.mi_openbackupfolder.Enabled = Directory.Exists(common.getabsolutepath(this.database.backupoptions.savepath));
            }
        }

        /// <summary>
        /// Opens "&lt;savepath&gt;\&lt;database name&gt;", the folder that holds the daily copy;
        /// without a file name nothing happens, and a failing shell call is logged and shown.
        /// </summary>
        public void openbackuppath()
        {
            if (string.IsNullOrEmpty(this.database.filename)) return;
            string databasename = Path.GetFileNameWithoutExtension(this.database.filename);
            try
            {
                common.shellopen(Path.Combine(common.getabsolutepath(this.database.backupoptions.savepath), databasename));
            }
            catch (Exception e)
            {
                addtolog("OpenBackupfolder ERROR: " + e.Message);
                MessageBox.Show(this, "Der Backup-Pfad konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mi_openbackupfolder_Click(object sender, EventArgs e)
        {
            openbackuppath();
        }

        private void toolStripButton1_MouseEnter(object sender, EventArgs e)
        {
            common.ToolStripMouseEnter(sender, e);
        }

        private void toolStripButton1_MouseLeave(object sender, EventArgs e)
        {
            common.ToolStripMouseLeave(sender, e);
        }

        /// <summary>
        /// Hides the info panel and keeps that choice in program options.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.splitContainer2.Panel2Collapsed = true;
            this.programoptions.showinfopanels = false;
        }

        private void ansichtToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Syncs the check marks with the current panel and menu visibility each time the menu
            // opens.
            this.mi_showmultipanel.Checked = !this.splitContainer2.Panel2Collapsed;
            this.mi_menuvisible.Checked = this.programoptions.showmainmenu;
        }

        private void mi_showmultipanel_Click(object sender, EventArgs e)
        {
            // Toggles the info panel and stores the new visibility in program options.
            this.splitContainer2.Panel2Collapsed = !this.splitContainer2.Panel2Collapsed;
            this.programoptions.showinfopanels = !this.splitContainer2.Panel2Collapsed;
        }

        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes an empty file name, while the save before opening another file passes the
            // current one.
            this.savefile("", true);
        }

        private void button_undo_Click(object sender, EventArgs e)
        {
            loadlastundopoint();
        }

        /// <summary>
        /// The menu's Tag holds the row's student index as text. The menu is cancelled when the
        /// class, Tag or index is invalid, and mi_schueler_symbol.Tag then stays null. A Tag that
        /// is not a number throws, and that is only logged, without cancelling.
        /// </summary>
        private void contextMenu_Schuelermenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mi_schueler_symbol.Tag = null;
            try
            {
                if ((this.currentklassenidx < 0) || (this.klassen.Count == 0) || (this.currentklassenidx >= this.klassen.Count)) { e.Cancel = true; return; }
                if (contextMenu_Schuelermenu.Tag == null) { e.Cancel = true; return; }
                int currentSchueler = Convert.ToInt32(contextMenu_Schuelermenu.Tag.ToString());
                ClassKlasse thisklasse = this.klassen[this.currentklassenidx];
                if ((currentSchueler < 0) || (currentSchueler >= thisklasse.schueler.Count)) { e.Cancel = true; return; }
                ClassSchueler thisschueler = thisklasse.schueler[currentSchueler];
                mi_schueler_symbol.Tag = thisschueler;
            }
            catch (Exception a)
            {
                addtolog("OpenSchuelerMenu ERROR: " + a.Message);
            }
        }

        private void schuelermenuitemclick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forwards to the sub-form of the current section; in any other section the click does
        /// nothing.
        /// </summary>
        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentbereich.Equals("leistungserfassung"))
            {
                this.frmleistungserfassung.showschuelerdetails();
            }
            if (currentbereich.Equals("eigenelisten"))
            {
                this.frmeigenelisten.showschuelerdetails();
            }
        }

        /// <summary>
        /// Same dispatch by currentbereich: only the grade entry and own-lists sections add a
        /// student.
        /// </summary>
        private void schülerHinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentbereich.Equals("leistungserfassung"))
            {
                this.frmleistungserfassung.addschueler();
            }
            if (currentbereich.Equals("eigenelisten"))
            {
                this.frmeigenelisten.addschueler();
            }
        }
        /// <summary>
        /// Deletes the marked students in whichever of the two sections is current.
        /// </summary>
        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentbereich.Equals("leistungserfassung"))
            {
                this.frmleistungserfassung.markierteSchülerLöschenToolStripMenuItem_Click(null, null);
            }
            if (currentbereich.Equals("eigenelisten"))
            {
                this.frmeigenelisten.deletemarkierteschueler();
            }
        }

        /// <summary>
        /// Edits the cell comment in the current section's sub-form.
        /// </summary>
        private void kommentarBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentbereich.Equals("leistungserfassung"))
            {
                this.frmleistungserfassung.setcellkommentar();
            }
            if (currentbereich.Equals("eigenelisten"))
            {
                this.frmeigenelisten.setcellkommentar();
            }
        }
        private void durchschnittswertDerAktuellGewähltenSpalteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item's Tag holds the display mode as a number; it becomes option1 of the first
            // multi-panel before pictureBox_notenspiegel is redrawn.
            int selmode = Convert.ToInt32(((ToolStripMenuItem)sender).Tag.ToString());
            this.database.multifunktionspaneleinstellungen.multipanels[0].option1 = selmode;
            this.pictureBox_notenspiegel.Refresh();
        }
        private void mi_notenspiegel_endnote0_Click(object sender, EventArgs e)
        {
            // Same as the mode items above, but the Tag's number goes to option3.
            int selmode = Convert.ToInt32(((ToolStripMenuItem)sender).Tag.ToString());
            this.database.multifunktionspaneleinstellungen.multipanels[0].option3 = selmode;
            this.pictureBox_notenspiegel.Refresh();
        }

        private void neuBerechnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs a valid current class; its grades are recalculated with the database's
            // berechnungstabellen before pictureBox_notenspiegel is redrawn.
            if ((this.currentklassenidx < 0) || (this.klassen.Count == 0) || (this.currentklassenidx >= this.klassen.Count)) return;
            this.klassen[this.currentklassenidx].berechnenoten(this.database.berechnungstabellen, -1);
            this.pictureBox_notenspiegel.Refresh();
        }

        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the database first, then shows the "datenbank" section.
            this.closedatenbank(true, true);
            this.loadbereich("datenbank", "");
        }

        /// <summary>
        /// The section name comes from the Tag of the clicked menu item or button; with a locked
        /// GUI or another sender type, nothing is loaded.
        /// </summary>
        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gui_locked)
            {
                return;
            }
            string loadbereich = "";
            if (sender is ToolStripMenuItem)
            {
                loadbereich = ((ToolStripMenuItem)sender).Tag.ToString();
            }
            else
            {
                if (sender is Button)
                {
                    loadbereich = ((Button)sender).Tag.ToString();
                }
            }
            if (!string.IsNullOrEmpty(loadbereich)) this.loadbereich(loadbereich, "");
        }
        /// <summary>
        /// Rebuilds the generated part of the class menu every time it opens.
        /// </summary>
        private void klassenToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                this.mi_klassenverwaltung.Enabled = (this.klassen.Count > 0);
                this.menusep_klassen.Visible = this.mi_klassenverwaltung.Enabled;

                bool exit = true;
                // Walks backwards so RemoveAt does not shift items not yet visited. Any item whose
                // Tag converts to a number above -1 is removed. Convert.ToInt16 turns a null Tag
                // into 0, so untagged items go too, and only items tagged negative stay; a
                // non-numeric Tag throws, and the catch clears the whole drop-down.
                for (int i = menuitem_klassen.DropDownItems.Count - 1; i > -1; i--)
                {
                    exit = false;
                    if (this.menuitem_klassen.DropDownItems[i] is ToolStripMenuItem)
                    {
                        if (!exit && Convert.ToInt16(this.menuitem_klassen.DropDownItems[i].Tag) > -1)
                        {
                            this.menuitem_klassen.DropDownItems.RemoveAt(i);
                            exit = true;
                        }
                    }
                    if (!exit && this.menuitem_klassen.DropDownItems[i] is ToolStripLabel)
                    {
                        if (Convert.ToInt16(this.menuitem_klassen.DropDownItems[i].Tag) > -1)
                        {
                            this.menuitem_klassen.DropDownItems.RemoveAt(i);
                            exit = true;
                        }
                    }
                    if (!exit && this.menuitem_klassen.DropDownItems[i] is ToolStripSeparator)
                    {
                        if (Convert.ToInt16(this.menuitem_klassen.DropDownItems[i].Tag) > -1)
                        {
                            this.menuitem_klassen.DropDownItems.RemoveAt(i);
                            exit = true;
                        }
                    }
                }

                // With no classes, only the entries that survived the removal remain.
                if (this.klassen.Count == 0) return;

                string thefach;
                if (this.klassen.Count > 0)
                {
                    ClassKlasse thisklasse;
                    List<string> klassenfaecherliste = new List<string>();
                    string fachentryname = "";
                    // Tag 666 marks generated separators and labels so that the next opening
                    // removes them.
                    ToolStripSeparator tsep = new ToolStripSeparator(); tsep.Tag = 666;
                    menuitem_klassen.DropDownItems.Add(tsep);
                    // For each subject, a bold label and a separator are added, followed by every
                    // class in getsortedklassen order whose subject matches; a class with an empty
                    // subject matches "- (ohne Fach) -".
                    klassenfaecherliste = this.getfaecherliste(true, true);
                    ToolStripLabel faecher;
                    List<SortKlasse> sortedklassen = this.getsortedklassen();
                    for (int i = 0; i < klassenfaecherliste.Count; i++)
                    {
                        thefach = klassenfaecherliste[i];
                        faecher = new ToolStripLabel();
                        faecher.AutoSize = true;
                        faecher.BackColor = Color.LightSteelBlue;
                        faecher.Text = klassenfaecherliste[i];
                        faecher.ForeColor = Color.Blue;
                        faecher.Enabled = true;
                        faecher.Tag = 666;
                        faecher.Font = new Font(faecher.Font.Name, 9, FontStyle.Bold);
                        faecher.TextAlign = ContentAlignment.MiddleCenter;
                        this.menuitem_klassen.DropDownItems.Add(faecher);
                        tsep = new ToolStripSeparator(); tsep.Tag = 666;
                        menuitem_klassen.DropDownItems.Add(tsep);
                        for (int j = 0; j < sortedklassen.Count; j++)
                        {
                            // sortedklassen entries point back into this.klassen through
                            // klassenidx.
                            thisklasse = this.klassen[sortedklassen[j].klassenidx];
                            fachentryname = thisklasse.information.fach;
                            if (fachentryname == "") fachentryname = "- (ohne Fach) -";
                            if (string.Compare(fachentryname, thefach) == 0)
                            {
                                ToolStripMenuItem a = new ToolStripMenuItem();
                                if (!string.IsNullOrEmpty(thisklasse.information.schule))
                                {
                                    a.Text = thisklasse.name + " [" + thisklasse.information.schule + "]";
                                }
                                else
                                {
                                    a.Text = thisklasse.name;
                                }
                                a.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                                if (!string.IsNullOrEmpty(thisklasse.optionen.darstellung.imagename))
                                {
                                    if (this.getschuelerimage(thisklasse.optionen.darstellung.imagename) != null)
                                    {
                                        a.Image = this.getschuelerimage(thisklasse.optionen.darstellung.imagename);
                                    }
                                }
                                a.ForeColor = Color.Black;
                                a.Font = new Font(a.Font.Name, 9, FontStyle.Regular);
                                a.ImageAlign = ContentAlignment.MiddleLeft;
                                a.TextAlign = ContentAlignment.MiddleLeft;
                                a.TextImageRelation = TextImageRelation.ImageBeforeText;
                                // The Tag holds the index into this.klassen for
                                // loadklassenbuttonclick; a class with lessons today is shown bold
                                // and underlined.
                                a.Tag = sortedklassen[j].klassenidx;
                                a.AutoSize = true;
                                if (thisklasse.unterrichtheute()) a.Font = new Font(a.Font.Name, 9, FontStyle.Bold | FontStyle.Underline);
                                else a.Font = new Font(a.Font.Name, 9, FontStyle.Regular);
                                a.Click += this.loadklassenbuttonclick;
                                menuitem_klassen.DropDownItems.Add(a);
                            }
                        }
                    }
                }
            }
            catch (Exception p)
            {
                // On any error, the whole drop-down is cleared, fixed entries included.
                this.menuitem_klassen.DropDownItems.Clear();
                addtolog("CreateKlassenButtons ERROR: " + p.Message);
            }
        }

        private void bereicheToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Section items that need a class are enabled only when currentklassenidx points into
            // klassen; the item whose Tag equals currentbereich gets the check mark.
            bool klassegewaehlt = (this.klassen.Count > 0 && this.currentklassenidx > -1 && this.currentklassenidx < this.klassen.Count);
            this.mi_bereiche_leistungserfassung.Enabled = klassegewaehlt;
            this.mi_bereiche_kursheft.Enabled = klassegewaehlt;
            this.mi_bereiche_sitzplan.Enabled = klassegewaehlt;
            this.mi_bereiche_eigenelisten.Enabled = klassegewaehlt;
            this.mi_bereiche_eigenelisten.Enabled = klassegewaehlt;
            for (int i = 0; i < this.mi_bereiche.DropDownItems.Count; i++)
            {
                if ((this.mi_bereiche.DropDownItems[i].Tag != null) && (this.mi_bereiche.DropDownItems[i] is ToolStripMenuItem))
                {
                    ((ToolStripMenuItem)this.mi_bereiche.DropDownItems[i]).Checked = (this.mi_bereiche.DropDownItems[i].Tag.ToString().Equals(currentbereich));
                }
            }
        }

        private void mi_menuvisible_Click(object sender, EventArgs e)
        {
            // Toggles the main menu panel and stores its visibility in program options.
            this.panel_mainmenu.Visible = !this.panel_mainmenu.Visible;
            this.programoptions.showmainmenu = this.panel_mainmenu.Visible;
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Splitter moves before startupok is set are not written to program options.
            if (!startupok) return;
            this.programoptions.infopanelsplittersize = this.splitContainer2.SplitterDistance;
        }
        private void programmeinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.loadbereich("datenbank", "programoptions");
        }
        private void assistentZumEinrichtenDesNächstenSemestersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shownextsemesterwizard();
        }

        /// <summary>
        /// Removes kursheft items by the id of the first one until the list is empty; this only
        /// ends if removekursheftitem takes that item out of klasse.kursheft.items. The result is
        /// always true.
        /// </summary>
        public bool removeklassenkursheft(ClassKlasse klasse)
        {
            while (klasse.kursheft.items.Count > 0)
            {
                klasse.removekursheftitem(klasse.kursheft.items[0].id);
            }
            return true;
        }

        /// <summary>
        /// Removes the class at idx, or with removeall every class, after emptying its students,
        /// lists, kursheft, seat plan and grade records and deleting its overview entry. Returns
        /// false for an empty list or an idx at or past the end; with removeall, a negative idx is
        /// accepted. An exception is logged and returns false, possibly after some classes are
        /// already gone.
        /// </summary>
        public bool removeklasse(int idx, bool removeall = false)
        {
            if ((!removeall && idx < 0)  || (idx >= this.klassen.Count) || (this.klassen.Count == 0)) return false;
            try
            {
                // The overview's class selection is cleared in every case, even when only one
                // class is removed.
                this.database.uebersicht.gewaehlteklassen.Clear();
                ClassKlasse thisklasse;
                bool removeit = false;
                int loopidx;
                if (removeall)
                {
                    loopidx = 0;
                }
                else
                {
                    loopidx = idx;
                }
                // With removeall, index 0 is taken until the list is empty; otherwise loopidx
                // equals idx, so the first pass removes that class and breaks.
                while (this.klassen.Count > 0)
                {
                    if (!removeall)
                    {
                        removeit = (loopidx == idx);
                    }
                    else
                    {
                        removeit = true;
                    }
                    if (removeit)
                    {
                        thisklasse = this.klassen[loopidx];
                        this.database.deleteuebersichtklasse(thisklasse.klassenid);
                        thisklasse.removeallschueler();
                        thisklasse.cleareigenelisten(false);
                        thisklasse.clearkursheft();
                        thisklasse.clearsitzplan();
                        thisklasse.clearleistungserfassung();
                        // The class is taken out of klassen only after all its contents have been
                        // cleared.
                        this.klassen.RemoveAt(loopidx);
                        if (!removeall) break;
                    }
                }
                return true;
            }
            catch (Exception a)
            {
                addtolog("RemoveKlasse (" + idx.ToString() + " / " + this.klassen.Count.ToString() + ", " + removeall.ToString() + ") ERROR: " + a.Message);
                return false;
            }
        }

        private void suchfunktionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadbereich("suche", "");
        }     
    }
}

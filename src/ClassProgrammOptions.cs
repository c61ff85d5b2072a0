/*
 * Holds the settings of the program itself: main window placement, colour scheme, last database,
 * view switches and a recent-files list. The constructor calls loadoptions, so each new instance
 * starts from the field defaults and then takes any values found in the XML settings file.
 * addtolastfiles keeps the recent-files list newest first, free of duplicates and at most
 * MAX_LASTFILES long. saveoptions copies the window placement from the main form and writes the
 * settings back under the same element names that loadoptions reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Options of the program itself (not of a database). They are read from the settings file in
    /// the user's application-data folder when the object is created and written back by
    /// saveoptions.
    /// </summary>
    public class ClassProgrammOptions
    {
        /// <summary>
        /// Place, size and state of the main window. A location of -1/-1 means none was saved.
        /// </summary>
        public class FormOptions
        {
            public Point formlocation = new Point(-1, -1);
            public Size formsize = new Size(980, 642);
            /// <summary>
            /// saveoptions only ever writes NORMAL or MAXIMIZED; loading takes whatever text the
            /// file holds.
            /// </summary>
            public string formstate = "NORMAL";
        }

        /// <summary>
        /// One entry of the recent-files list.
        /// </summary>
        public class LastFile
        {
            public string bezeichnung = "";
            public string filename = "";
        }

        /// <summary>
        /// Upper bound for lastfiles, kept both by addtolastfiles and while reading the file.
        /// </summary>
        public const int MAX_LASTFILES = 10;

        public FormOptions formoptions = new FormOptions();
        public string farbschema = "MODERN";
        public Color mainmenubackground_color = Color.Gainsboro;
        public string lastfile = "";
        public List<LastFile> lastfiles = new List<LastFile>();
        public bool alwaysloadstart = false;
        public bool showmainmenu = true;
        public bool showinfopanels = true;
        public int infopanelsplittersize = 438;
        public bool savelog = false;
        public bool showwerbung = true;

        public ClassProgrammOptions()
        {
            // The file is read once, here, so later changes to it on disk are not seen by this
            // instance.
            loadoptions();
        }

        /// <summary>
        /// Full name of the settings file.
        /// </summary>
        private string getoptionsfilename()
        {
            // Path: the ApplicationData folder, a program subfolder, then programmoptionen.xml.
            // Only saveoptions creates the subfolder.
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Notenverwaltung"), "programmoptionen.xml");
        }

        /// <summary>
        /// Puts filename at the top of the recent-files list; an older entry of the same file is
        /// removed and the list is cut to MAX_LASTFILES.
        /// </summary>
        public void addtolastfiles(string bezeichnung, string filename)
        {
            if (string.IsNullOrEmpty(filename)) return;

            // The loop runs backwards so RemoveAt does not skip entries. The comparison ignores
            // case, so C:\X.xml and c:\x.xml count as the same file.
            for (int i = lastfiles.Count - 1; i >= 0; i--)
            {
                if (lastfiles[i].filename.Equals(filename, StringComparison.OrdinalIgnoreCase))
                    lastfiles.RemoveAt(i);
            }

            LastFile item = new LastFile();
            // A null bezeichnung is stored as empty, so saveoptions never writes null.
            item.bezeichnung = bezeichnung ?? "";
            item.filename = filename;
            lastfiles.Insert(0, item);

            // Example: with ten entries and a new file, the insert makes eleven and the last,
            // oldest one is dropped. Re-adding a listed file removes it first, so the count stays
            // ten.
            while (lastfiles.Count > MAX_LASTFILES)
                lastfiles.RemoveAt(lastfiles.Count - 1);
        }

        /// <summary>
        /// Reads the settings file. A missing or unreadable file leaves the defaults.
        /// </summary>
        private void loadoptions()
        {
            string filename = getoptionsfilename();
            // A missing file, broken XML or a missing root all return here and keep the defaults.
            if (!File.Exists(filename)) return;

            XDocument xdoc;
            try
            {
                xdoc = XDocument.Load(filename);
            }
            catch
            {
                return;
            }
            XElement root = xdoc.Root;
            if (root == null) return;

            // A missing FORM element keeps all three window values; inside it, a value that is
            // missing or not a number keeps its current value.
            XElement form = root.Element("FORM");
            if (form != null)
            {
                formoptions.formlocation = new Point(readint(form, "x", formoptions.formlocation.X), readint(form, "y", formoptions.formlocation.Y));
                formoptions.formsize = new Size(readint(form, "width", formoptions.formsize.Width), readint(form, "height", formoptions.formsize.Height));
                formoptions.formstate = readstring(form, "state", formoptions.formstate);
            }

            farbschema = readstring(root, "farbschema", farbschema);
            lastfile = readstring(root, "lastfile", lastfile);
            alwaysloadstart = readbool(root, "alwaysloadstart", alwaysloadstart);
            showmainmenu = readbool(root, "showmainmenu", showmainmenu);
            showinfopanels = readbool(root, "showinfopanels", showinfopanels);
            infopanelsplittersize = readint(root, "infopanelsplittersize", infopanelsplittersize);
            savelog = readbool(root, "savelog", savelog);
            showwerbung = readbool(root, "showwerbung", showwerbung);

            XElement files = root.Element("LASTFILES");
            if (files != null)
            {
                // The list is cleared only when LASTFILES exists. Entries without filename are
                // dropped, and reading stops adding after MAX_LASTFILES, so a longer list in the
                // file is cut.
                lastfiles.Clear();
                foreach (XElement f in files.Elements("FILE"))
                {
                    LastFile item = new LastFile();
                    item.bezeichnung = readstring(f, "bezeichnung", "");
                    item.filename = readstring(f, "filename", "");
                    if (!string.IsNullOrEmpty(item.filename) && (lastfiles.Count < MAX_LASTFILES))
                        lastfiles.Add(item);
                }
            }
        }

        /// <summary>
        /// Takes place, size and state of the main window from form and writes all options to the
        /// settings file. When the window is not in normal state, its restore bounds are stored.
        /// </summary>
        public void saveoptions(Form1 form)
        {
            if (form != null)
            {
                // Bounds of a minimized or maximized window is not its normal size, so
                // RestoreBounds is used then. A maximized window stores its earlier normal bounds
                // with MAXIMIZED; a minimized one stores its restore bounds with NORMAL.
                Rectangle bounds = (form.WindowState == FormWindowState.Normal) ? form.Bounds : form.RestoreBounds;
                formoptions.formlocation = bounds.Location;
                formoptions.formsize = bounds.Size;
                formoptions.formstate = (form.WindowState == FormWindowState.Maximized) ? "MAXIMIZED" : "NORMAL";
            }

            XElement files = new XElement("LASTFILES");
            for (int i = 0; i < lastfiles.Count; i++)
            {
                files.Add(new XElement("FILE",
                    new XElement("bezeichnung", lastfiles[i].bezeichnung),
                    new XElement("filename", lastfiles[i].filename)));
            }

            // XElement writes bool and int content in XML form, e.g. true in lower case;
            // bool.TryParse in readbool ignores case, so this reads back.
            XDocument xdoc = new XDocument(
                new XElement("PROGRAMMOPTIONEN",
                    new XElement("FORM",
                        new XElement("x", formoptions.formlocation.X),
                        new XElement("y", formoptions.formlocation.Y),
                        new XElement("width", formoptions.formsize.Width),
                        new XElement("height", formoptions.formsize.Height),
                        new XElement("state", formoptions.formstate)),
                    new XElement("farbschema", farbschema ?? ""),
                    new XElement("lastfile", lastfile ?? ""),
                    new XElement("alwaysloadstart", alwaysloadstart),
                    new XElement("showmainmenu", showmainmenu),
                    new XElement("showinfopanels", showinfopanels),
                    new XElement("infopanelsplittersize", infopanelsplittersize),
                    new XElement("savelog", savelog),
                    new XElement("showwerbung", showwerbung),
                    files));

            string filename = getoptionsfilename();
            // CreateDirectory does nothing when the folder exists. Errors from here or from Save
            // are not caught and reach the caller.
            Directory.CreateDirectory(Path.GetDirectoryName(filename));
            xdoc.Save(filename);
        }

        private string readstring(XElement parent, string name, string defaultvalue)
        {
            XElement el = parent.Element(name);
            // A missing element gives the default, but a present empty element gives an empty
            // string.
            if (el == null) return defaultvalue;
            return el.Value;
        }

        private int readint(XElement parent, string name, int defaultvalue)
        {
            int result;
            // An empty or non-numeric text fails TryParse and keeps the default.
            if (int.TryParse(readstring(parent, name, ""), out result)) return result;
            return defaultvalue;
        }

        private bool readbool(XElement parent, string name, bool defaultvalue)
        {
            bool result;
            if (bool.TryParse(readstring(parent, name, ""), out result)) return result;
            return defaultvalue;
        }
    }
}

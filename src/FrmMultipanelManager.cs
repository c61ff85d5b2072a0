/*
 * A checked list dialog serves two settings tasks. Each setup method relabels the form and refills
 * listbox_multipanels with ListItem entries, each holding the shown text and the key that is
 * written back. createlist only fills the list, so the caller must call ShowDialog and then read
 * the checks and the order. mangeschuelerverwaltungscols shows the dialog itself and stores the
 * result. The arrow buttons reorder entries through moveitem, which keeps each entry's check
 * state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog zum Ein-/Ausblenden und Sortieren: der Infopanels (createlist + ShowDialog, der
    /// Aufrufer liest listbox_multipanels aus) und der Spalten der Schülerverwaltung
    /// (mangeschuelerverwaltungscols).
    /// </summary>
    public partial class FrmMultipanelManager : Form
    {
        /// <summary>
        /// Ein Listeneintrag: angezeigter Text und die Kennung (Panel-Titel bzw. Spalten-Tag).
        /// </summary>
        private class ListItem
        {
            /// <summary>
            /// The list box displays this text through ToString, while tag is the key that callers
            /// read back.
            /// </summary>
            public string text = "";
            public string tag = "";
            public ListItem(string _text, string _tag)
            {
                text = _text;
                tag = _tag;
            }
            public override string ToString()
            {
                return text;
            }
        }

        /// <summary>
        /// Supplies the database settings and receives the unsaved-changes flag, so it must be set
        /// before either setup method runs.
        /// </summary>
        Form1 mainform = null;

        public FrmMultipanelManager(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Füllt listbox_multipanels mit den Infopanels in der gespeicherten Reihenfolge; sichtbare
        /// Panels sind angehakt. Panels, die in der Reihenfolge fehlen, werden angehängt.
        /// </summary>
        public void createlist()
        {
            this.Text = "Infopanels verwalten";
            label_info.Text = "Angehakte Infopanels werden angezeigt. Mit den Pfeilen legen Sie die Reihenfolge fest.";
            listbox_multipanels.Items.Clear();
            ClassDatabase.Multifunktionspaneleinstellungen einstellungen = mainform.database.multifunktionspaneleinstellungen;
            // Holds panel indexes that are already listed, so a panel whose idx appears twice in
            // multipanelorder is still added only once.
            List<int> added = new List<int>();
            // The saved order decides the positions: with order [3,1] and panels of idx 1, 2 and
            // 3, the list becomes 3 and 1 here, and the second loop appends 2.
            for (int i = 0; i < einstellungen.multipanelorder.Count; i++)
            {
                for (int j = 0; j < einstellungen.multipanels.Count; j++)
                {
                    if (einstellungen.multipanels[j].idx == einstellungen.multipanelorder[i] && !added.Contains(j))
                    {
                        listbox_multipanels.Items.Add(new ListItem(einstellungen.multipanels[j].title, einstellungen.multipanels[j].title), einstellungen.multipanels[j].visible);
                        added.Add(j);
                    }
                }
            }
            // Panels missing from multipanelorder keep their list order and are appended, so every
            // panel appears exactly once.
            for (int j = 0; j < einstellungen.multipanels.Count; j++)
            {
                if (!added.Contains(j))
                {
                    listbox_multipanels.Items.Add(new ListItem(einstellungen.multipanels[j].title, einstellungen.multipanels[j].title), einstellungen.multipanels[j].visible);
                }
            }
            // Selecting the first entry gives the arrow buttons a starting point, and on an empty
            // list SelectedIndex stays -1, which moveitem ignores.
            if (listbox_multipanels.Items.Count > 0)
            {
                listbox_multipanels.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lässt den Benutzer die Spalten der Schülerliste (außer Symbol und Name) ein-/ausblenden
        /// und sortieren. Bei OK wird database.options.visibleschuelerverwaltungscaptions neu
        /// geschrieben und true zurückgegeben.
        /// </summary>
        public bool mangeschuelerverwaltungscols(DataGridViewColumnCollection columns)
        {
            this.Text = "Spalten der Schülerliste";
            label_info.Text = "Angehakte Spalten werden in der Schülerliste angezeigt. Mit den Pfeilen legen Sie die Reihenfolge fest.";
            listbox_multipanels.Items.Clear();
            for (int i = 0; i < columns.Count; i++)
            {
                // A column without a Tag has no key to store, so it is left out of the dialog.
                if (columns[i].Tag == null)
                {
                    continue;
                }
                string tag = columns[i].Tag.ToString();
                if (tag.Equals("FIRSTCOL") || tag.Equals("NAME"))
                {
                    continue;
                }
                string caption = columns[i].HeaderText;
                // An empty header falls back to the tag, so the entry still shows readable text.
                if (string.IsNullOrEmpty(caption))
                {
                    caption = tag;
                }
                listbox_multipanels.Items.Add(new ListItem(caption, tag), columns[i].Visible);
            }
            if (listbox_multipanels.Items.Count > 0)
            {
                listbox_multipanels.SelectedIndex = 0;
            }
            // Any result other than OK returns before the settings are touched, so the stored
            // captions stay unchanged.
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            List<string> oldcaptions = mainform.database.options.visibleschuelerverwaltungscaptions;
            List<string> newcaptions = new List<string>();
            List<string> tags = new List<string>();
            for (int i = 0; i < listbox_multipanels.Items.Count; i++)
            {
                ListItem item = (ListItem)listbox_multipanels.Items[i];
                // Each entry is stored as "tag|True" or "tag|False", and the list position becomes
                // the stored column order.
                newcaptions.Add(item.tag + "|" + listbox_multipanels.GetItemChecked(i).ToString());
                tags.Add(item.tag);
            }
            // Einträge ohne Spalte in der Liste bleiben erhalten.
            for (int i = 0; i < oldcaptions.Count; i++)
            {
                // Only the part before the first '|' is compared, and retained old entries are
                // placed after all listed columns.
                if (!tags.Contains(oldcaptions[i].Split('|')[0]))
                {
                    newcaptions.Add(oldcaptions[i]);
                }
            }
            mainform.database.options.visibleschuelerverwaltungscaptions = newcaptions;
            // Marks the database as changed, because the new caption list has only been written to
            // memory.
            mainform.setunsavedchanges(true);
            return true;
        }

        private void moveitem(int direction)
        {
            int idx = listbox_multipanels.SelectedIndex;
            int newidx = idx + direction;
            // No selection (-1), moving the first entry up, or moving the last entry down all do
            // nothing.
            if (idx < 0 || newidx < 0 || newidx >= listbox_multipanels.Items.Count)
            {
                return;
            }
            object item = listbox_multipanels.Items[idx];
            // The check state is read before RemoveAt because it belongs to the position and not
            // to the item, and SetItemChecked restores it after Insert.
            bool itemchecked = listbox_multipanels.GetItemChecked(idx);
            listbox_multipanels.Items.RemoveAt(idx);
            listbox_multipanels.Items.Insert(newidx, item);
            listbox_multipanels.SetItemChecked(newidx, itemchecked);
            // Keeping the moved entry selected lets repeated clicks keep moving that same entry.
            listbox_multipanels.SelectedIndex = newidx;
        }

        private void button_up_Click(object sender, EventArgs e)
        {
            moveitem(-1);
        }

        private void button_down_Click(object sender, EventArgs e)
        {
            moveitem(1);
        }
    }
}

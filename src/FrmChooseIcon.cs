/*
 * Lets the user check symbols from one or more image lists and returns their names as a
 * comma-separated string. choosesymbol merges the lists into one list view (the first occurrence
 * of a key wins), pre-checks the given names and then shows the dialog modally. The ItemCheck
 * handler keeps gewaehlt in step with the checkboxes and enforces the maximum. The loading flag
 * tells the handler to ignore checks made by code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    public partial class FrmChooseIcon : Form
    {
        /// <summary>
        /// Used as the owner window of the modal dialog.
        /// </summary>
        Form1 mainform = null;
        /// <summary>
        /// Names of the checked symbols in the order they were checked.
        /// </summary>
        List<string> gewaehlt = new List<string>();
        /// <summary>
        /// Always at least 1. A value of 1 makes each new check replace the previous one.
        /// </summary>
        int maxanzahl = 1;
        /// <summary>
        /// True while code sets checkboxes, so ItemCheck neither counts nor rejects those changes.
        /// </summary>
        bool loading = false;

        public FrmChooseIcon(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        public bool choosesymbol(string title, string text, ImageList imagelist, string selected, int maxcount, out string result)
        {
            // Wraps the single image list so both overloads share one implementation.
            return choosesymbol(title, text, new List<ImageList> { imagelist }, selected, maxcount, out result);
        }

        /// <summary>
        /// Shows the symbols of all given image lists (the image keys are the resource names). Up to
        /// maxcount symbols can be checked. result is the comma-separated list of the chosen names,
        /// "" for "(keines)". Returns false when the dialog is cancelled.
        /// </summary>
        public bool choosesymbol(string title, string text, List<ImageList> imagelists, string selected, int maxcount, out string result)
        {
            result = "";
            loading = true;
            // A maxcount of 0 or below is treated as 1.
            maxanzahl = Math.Max(1, maxcount);
            this.Text = title;
            label_text.Text = text;
            gewaehlt.Clear();
            listView_symbole.Items.Clear();
            imageList_anzeige.Images.Clear();

            // Blank parts are dropped and names trimmed, e.g. "a, b,,c" gives a, b and c.
            List<string> vorauswahl = new List<string>();
            if (!string.IsNullOrEmpty(selected))
            {
                foreach (string s in selected.Split(','))
                {
                    if (!string.IsNullOrEmpty(s.Trim()))
                    {
                        vorauswahl.Add(s.Trim());
                    }
                }
            }

            for (int l = 0; l < imagelists.Count; l++)
            {
                if (imagelists[l] == null)
                {
                    continue;
                }
                for (int i = 0; i < imagelists[l].Images.Count; i++)
                {
                    string key = imagelists[l].Images.Keys[i];
                    // Images without a key, and keys already taken from an earlier list, are
                    // skipped. Item names are therefore unique.
                    if (string.IsNullOrEmpty(key) || imageList_anzeige.Images.ContainsKey(key))
                    {
                        continue;
                    }
                    imageList_anzeige.Images.Add(key, imagelists[l].Images[i]);
                    ListViewItem item = new ListViewItem("");
                    item.ImageKey = key;
                    item.Name = key;
                    item.ToolTipText = key;
                    listView_symbole.Items.Add(item);
                }
            }

            // Names not in the list are ignored and pre-selection stops at the maximum: "a,b,c"
            // with maxcount 2 checks a and b. gewaehlt is filled here because loading suppresses
            // the ItemCheck handler.
            for (int v = 0; v < vorauswahl.Count && gewaehlt.Count < maxanzahl; v++)
            {
                if (listView_symbole.Items.ContainsKey(vorauswahl[v]))
                {
                    listView_symbole.Items[vorauswahl[v]].Checked = true;
                    gewaehlt.Add(vorauswahl[v]);
                }
            }
            updatelabel();
            loading = false;

            DialogResult dr = this.ShowDialog(mainform);
            if (dr == DialogResult.OK)
            {
                // Names are joined in the order they were checked.
                result = string.Join(",", gewaehlt.ToArray());
                return true;
            }
            // The "(keines)" button closes with Ignore. This counts as a confirmed choice of
            // nothing, unlike Cancel, which returns false.
            if (dr == DialogResult.Ignore)
            {
                // "(keines)"
                result = "";
                return true;
            }
            return false;
        }

        private void updatelabel()
        {
            if (maxanzahl > 1)
            {
                label_anzahl.Text = gewaehlt.Count.ToString() + " von maximal " + maxanzahl.ToString() + " Symbolen gewählt";
            }
            else
            {
                label_anzahl.Text = "";
            }
        }

        private void listView_symbole_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (loading)
            {
                return;
            }
            // Only a real transition to checked is handled, so a repeated check event does not add
            // the name twice.
            if (e.NewValue == CheckState.Checked && e.CurrentValue != CheckState.Checked)
            {
                string key = listView_symbole.Items[e.Index].Name;
                if (maxanzahl == 1)
                {
                    // With only one symbol allowed the previous choice is replaced.
                    loading = true;
                    foreach (ListViewItem item in listView_symbole.Items)
                    {
                        if (item.Index != e.Index)
                        {
                            item.Checked = false;
                        }
                    }
                    loading = false;
                    gewaehlt.Clear();
                }
                // At the limit the new check is rejected by restoring the old state. With
                // maxanzahl 3 and three checked, a fourth stays unchecked.
                if (gewaehlt.Count >= maxanzahl)
                {
                    e.NewValue = e.CurrentValue;
                    return;
                }
                gewaehlt.Add(key);
            }
            if (e.NewValue == CheckState.Unchecked && e.CurrentValue == CheckState.Checked)
            {
                gewaehlt.Remove(listView_symbole.Items[e.Index].Name);
            }
            updatelabel();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog für die eigenen Tasten der virtuellen Tastatur (database.keyboard).
    /// </summary>
    public partial class FrmConfigureKeyboard : Form
    {
        Form1 mainform = null;

        public FrmConfigureKeyboard(Form1 _mainform)
        {
            InitializeComponent();
            mainform = _mainform;
        }

        /// <summary>
        /// Zeigt die eigenen Tasten (eine pro Zeile) und die Anzeigeoptionen. Bei OK werden sie in
        /// database.keyboard übernommen und true zurückgegeben; die Tastatur muss der Aufrufer
        /// danach neu aufbauen.
        /// </summary>
        public bool configurekeyboard()
        {
            checkBox_showspecialkeys.Checked = mainform.database.keyboard.showspecialkeys;
            checkBox_showuserkeys.Checked = mainform.database.keyboard.showuserkeys;
            textBox_userkeys.Lines = mainform.database.keyboard.userkeys.ToArray();
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            mainform.debuginfo = System.Reflection.MethodBase.GetCurrentMethod().Name;
            mainform.saveundopoint(mainform.debuginfo);
            mainform.database.keyboard.showspecialkeys = checkBox_showspecialkeys.Checked;
            mainform.database.keyboard.showuserkeys = checkBox_showuserkeys.Checked;
            List<string> keys = new List<string>();
            for (int i = 0; i < textBox_userkeys.Lines.Length; i++)
            {
                if (!string.IsNullOrEmpty(textBox_userkeys.Lines[i].Trim()))
                {
                    keys.Add(textBox_userkeys.Lines[i].Trim());
                }
            }
            mainform.database.keyboard.userkeys = keys;
            mainform.setunsavedchanges(true);
            return true;
        }
    }
}

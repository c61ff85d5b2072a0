using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Dialog für die eigenen Tasten der virtuellen Tastatur (database.keyboard). Der Aufrufer
    /// zeigt ihn mit ShowDialog; bei OK sind die Werte übernommen und die Tastatur muss neu
    /// aufgebaut werden.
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
        /// Beim Anzeigen werden die aktuellen Werte der Datenbank geladen (eigene Tasten: eine pro
        /// Zeile).
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                checkBox_showspecialkeys.Checked = mainform.database.keyboard.showspecialkeys;
                checkBox_showuserkeys.Checked = mainform.database.keyboard.showuserkeys;
                textBox_userkeys.Lines = mainform.database.keyboard.userkeys.ToArray();
            }
            base.OnVisibleChanged(e);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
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
            DialogResult = DialogResult.OK;
        }
    }
}

using System.IO;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    /// <summary>
    /// Saves rich text as an RTF file that the user chooses.
    /// </summary>
    public class ClassRTFExport
    {
        private Form1 mainform;
        private Common common = new Common();

        public ClassRTFExport(Form1 _mainform)
        {
            mainform = _mainform;
        }

        /// <summary>
        /// Asks for a file name (suggested from title) and saves text there as RTF. Plain text is
        /// saved as RTF too.
        /// </summary>
        public void savetortf_dlg(string title, string text)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = title + " als RTF-Datei speichern";
            dlg.Filter = "RTF-Dateien (*.rtf)|*.rtf|Alle Dateien (*.*)|*.*";
            dlg.DefaultExt = "rtf";
            dlg.AddExtension = true;
            dlg.OverwritePrompt = true;
            dlg.FileName = title + ".rtf";
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            if (dlg.ShowDialog(mainform) == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(common.save_to_rtf(text, dlg.FileName)))
                {
                    mainform.showerrormsg("Die Datei \"" + Path.GetFileName(dlg.FileName) + "\" konnte nicht gespeichert werden.", "Fehler");
                }
            }
            dlg.Dispose();
        }
    }
}

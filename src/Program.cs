/*
 * Starts the application with visual styles and GDI text rendering, then runs Form1 as the main
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Notenverwaltung2014
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

/*
 * Two plain holders with public fields set by their constructors: one pairs a background and
 * foreground Color, the other pairs two strings.
 */
using System.Drawing;

namespace Notenverwaltung2014
{
    public class ClassCellColor
    {
        public Color backcolor;
        public Color forecolor;

        public ClassCellColor(Color back, Color fore)
        {
            backcolor = back;
            forecolor = fore;
        }
    }

    public class ClassCurrentBereich
    {
        public string hauptbereich;
        public string unterbereich;

        /// <summary>
        /// Both arguments are optional, so a call with no arguments stores empty strings rather
        /// than null.
        /// </summary>
        public ClassCurrentBereich(string _hauptbereich = "", string _unterbereich = "")
        {
            hauptbereich = _hauptbereich;
            unterbereich = _unterbereich;
        }
    }

}

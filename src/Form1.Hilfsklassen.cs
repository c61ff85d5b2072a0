/*
 * Nested helper types of Form1: a version record with fixed defaults, a record of class data for
 * sorting, an undo snapshot, an undo list with a position index, and two tool strip renderers. One
 * renderer suppresses the strip border; the other paints checked toggle buttons black.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace Notenverwaltung2014
{
    public partial class Form1 : Form
    {
        public class AppVersion
        {
            public string version; // Version der App in der Form: "m.nn"
            public string name;  // Name der App, der im gesamten Namen mit vorkommt
            public string subname; // ggf. Unternamen

            public bool testversion; // Testversion

            /// <summary>
            /// Fixes the values at construction, so every new instance reports the same version,
            /// name and subname, with testversion off.
            /// </summary>
            public AppVersion()
            {
                version = "3.02";
                name = "Notenverwaltung";
                subname = "Cygnus";
                testversion = false;
            }
        }


        private class SortKlasse
        {
            public int klassenidx;
            public string name;
            public string fach;
            public string schule;

            public SortKlasse() { ;}
        }

        public class UndoData
        {
            public ClassDatabase database;
            public List<ClassKlasse> klassen;
            public int klassenidx;

            public string currentbereichoderliste;
            public string currentbereich;
            public string currentsubbereich;
            public DataGridViewCell selectedcell;

            public List<String> bereichshistorie;

            /// <summary>
            /// Builds an empty snapshot: a new ClassDatabase tied to the given form, no classes,
            /// index -1, empty area strings, no selected cell and an empty area history.
            /// </summary>
            public UndoData(Form1 form1)
            {
                database = new ClassDatabase(form1);
                klassen = new List<ClassKlasse>();
                klassenidx = -1;
                currentbereichoderliste = "";
                currentbereich = "";
                selectedcell = null;
                currentsubbereich = "";

                bereichshistorie = new List<string>();
            }

        }

        public class Undo
        {
            public int undoidx;
            public List<UndoData> undodata;

            public Undo(Form1 mainform)
            {
                // With an empty list, -1 is the only index that does not point past the end; the
                // first stored snapshot would sit at index 0.
                undoidx = -1;
                undodata = new List<UndoData>();
            }

        }


        public class MySR : ToolStripSystemRenderer
        {
            public MySR() { }
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                // I can prevent strip from drawing border by not calling base method
            }
        }


        private class MyRenderer : ToolStripProfessionalRenderer
        {
            /// <summary>
            /// Only buttons with CheckOnClick set that are currently checked get the custom fill;
            /// every other item, including unchecked toggle buttons, is drawn by the base renderer.
            /// </summary>
            protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
            {
                ToolStripButton btn = e.Item as ToolStripButton;
                if (btn != null &&
                    btn.CheckOnClick == true &&
                    btn.Checked == true)
                {
                    // The rectangle starts at the origin because the graphics for an item are in
                    // the item's own coordinates, so it covers exactly the button's area.
                    Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);
                    e.Graphics.FillRectangle(Brushes.Black, bounds);
                }
                else
                    base.OnRenderButtonBackground(e);
            }
        }
    }
}

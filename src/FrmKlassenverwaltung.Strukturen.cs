/*
 * Declares nested data holders for the form: a KlassenVorlage owns a list of
 * KlassenVorlage_Leistungsbereich, and each of those owns a list of KlassenVorlage_Eintragung.
 * Every constructor fills in defaults, so new instances start with empty description strings,
 * weight 1 and non-null empty lists. The file also holds a toolstrip renderer that draws no border
 * and a struct that records the source cell of a drag.
 */
namespace Notenverwaltung2014
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.DirectoryServices;
    using System.Security.Principal;
    using System.Management;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;


    public partial class FrmKlassenverwaltung : Form
    {
        #region Structures
        class KlassenVorlage_Eintragung
        {
            public string bezeichnung;
            public string beschreibung;
            public int gewichtung;
            public bool infehlquotenbereichnung;
            public bool innotenberechnung;
            /// <summary>
            /// Only the name can be set here. Weight starts at 1 and both inclusion flags start
            /// true, so a new entry takes part in both calculations until a caller clears them.
            /// </summary>
            public KlassenVorlage_Eintragung(string _bezeichnung="")
            {
                this.beschreibung = "";
                this.bezeichnung = _bezeichnung;
                this.gewichtung = 1;
                this.infehlquotenbereichnung = true;
                this.innotenberechnung = true;
            }
        }
        class KlassenVorlage_Leistungsbereich
        {
            public string bezeichnung;
            public string beschreibung;
            public int gewichtung;
            public int imageidx;
            public bool innotenberechnung;
            public bool infehlquotenbereichnung;
            public bool endnoterunden;
            public bool showinendnotenansicht;
            public List<KlassenVorlage_Eintragung> eintragungen;
            /// <summary>
            /// The eintragungen list is created here, so callers can add entries at once without a
            /// null check. The rounding and display flags start false, while both inclusion flags
            /// start true.
            /// </summary>
            public KlassenVorlage_Leistungsbereich(string _bezeichnung = "")
            {
                this.beschreibung = "";
                this.bezeichnung = _bezeichnung;
                this.eintragungen = new List<KlassenVorlage_Eintragung>();
                this.gewichtung = 1;
                this.imageidx = -1;
                this.innotenberechnung = true;
                this.infehlquotenbereichnung = true;
                this.showinendnotenansicht = false;
                this.endnoterunden = false;
            }
        }
        class KlassenVorlage
        {
            public string bezeichnung;
            public string beschreibung;
            public string imagename;
            public List<KlassenVorlage_Leistungsbereich> leistungsbereiche;
            public bool error;
            public int notentabelle;
            /// <summary>
            /// A new template has no areas; error starts false and notentabelle starts at 0 until a
            /// caller sets them.
            /// </summary>
            public KlassenVorlage()
            {
                this.imagename = "";
                this.notentabelle = 0;
                this.error = false;
                this.beschreibung = "";
                this.bezeichnung = "";
                this.leistungsbereiche = new List<KlassenVorlage_Leistungsbereich>();
            }
        }

        #endregion

        #region Renderer
        public class MySR : ToolStripSystemRenderer
        {
            public MySR() { }
            /// <summary>
            /// The empty body stops the system renderer from drawing the toolstrip border; all
            /// other drawing is still done by ToolStripSystemRenderer.
            /// </summary>
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {

            }
        }
        #endregion

        #region Datastructures


        /// <summary>
        /// Because this is a struct, each assignment copies it, so changing a copy does not change
        /// the stored drag source.
        /// </summary>
        struct MyDragInfo
        {
            public int rowidx;      // Source Zeilenidx
            public int colidx;      // Source Spaltenidx
            public string eintragungsid;    // Source Eintragungs-ID
            public bool empty;      // Source Item leer ???
        }



        #endregion

    }
}

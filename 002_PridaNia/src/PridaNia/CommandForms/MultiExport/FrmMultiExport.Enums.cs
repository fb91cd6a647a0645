using System.Windows.Forms;

namespace PridaNia.CommandForms.MultiExport
{
    public partial class FrmMultiExport : Form
    {
        /// <summary>
        /// Values run implicitly 0 to 7 in declaration order, so inserting or reordering members
        /// shifts every later value; Zeichnung_und_Modell is 7.
        /// </summary>
        enum ExportZeichnung
        {
            DWG,
            DXF,
            DWFx,
            BMP,
            JPG,
            TIFF,
            PDF,
            Zeichnung_und_Modell
        }
        /// <summary>
        /// Scope1 is 0, not 1: each numbered member's value is one less than its suffix, as in the
        /// lists below.
        /// </summary>
        enum ExportScope
        {
            Scope1,
            Scope2,
            Scope3,
            Scope4,
            Scope5,
            Scope6,
            Scope7,
            Scope8,
            Scope9,
            Scope10
        }
        enum ExportOrder
        {
            Order1,
            Order2,
            Order3
        }
        enum AssemblyColumns
        {
            State1,
            State2,
            State3,
            State4,
            State5,
            State6,
            State7,
            State8,
            State9
        }
        /// <summary>
        /// The kinds of files to export, each with its group of export check boxes; the second
        /// names are the same kinds under the names of those groups.
        /// </summary>
        enum ExportFileKind
        {
            IPart,
            IPartAbgewickelt,
            IAsmWeld,
            IAsm,
            Dwg,
            normteile = IPart,
            blechteile = IPartAbgewickelt,
            schweißteile = IAsmWeld,
            modelldateien = IAsm,
            ReportTyp = Dwg
        }
    }
}

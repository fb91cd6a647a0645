/*
 * Nested value type grouping two ComboBox references for the form.
 */
using CommonTools.ZusatzKlassen;
using System.Text.Json;
using System.Windows.Forms;
using Inventor;
using Syncfusion.XlsIO;
using static PridaNia.UiHelper;

namespace PridaNia.CommandForms.Eigenschaften
{
    public partial class FrmEigenschaftenXlsx : Form
    {
        /// <summary>
        /// Copies of this struct still refer to the same two controls.
        /// </summary>
        public struct Verketten
        {
            public ComboBox Vorher;
            public ComboBox Nächste;
        }
    }
}

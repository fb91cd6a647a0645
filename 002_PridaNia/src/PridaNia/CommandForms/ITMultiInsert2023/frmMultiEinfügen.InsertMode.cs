using System.Windows.Forms;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen : Form
    {
        static string activePickLoop = string.Empty;

        /// <summary>Default: joint at a round hole edge; Slot: joint along a slot.</summary>
        private enum InsertMode
        {
            Default,
            Slot
        }
    }
}

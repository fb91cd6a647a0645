using System.Windows.Forms;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen : Form
    {
        static string Placeholder = string.Empty;

        private enum InsertMode
        {
            Default,
            Alternate
        }
    }
}

/*
 * Builds a settings panel: a table of dropdowns, preview images, a text box and a font-size
 * spinner (minimum 4, default 10).
 */
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT.UserControls
{
    public partial class ucSonstigesMiniaturAnsichtQR : UserControl
    {
        public ucSonstigesMiniaturAnsichtQR()
        {
            // Creates and lays out every child control; fields stay null until this runs.
            InitializeComponent();
        }
    }
}

/*
 * User control whose constructor only builds the designer-defined layout of paths, names, language
 * and list-view options.
 */
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT.UserControls
{
    public partial class ucExport : UserControl
    {
        public ucExport()
        {
            // Must run first, since every child control field stays null until it does.
            InitializeComponent();
        }
    }
}

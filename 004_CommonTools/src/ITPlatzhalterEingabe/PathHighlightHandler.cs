using System;
using System.Windows.Forms;

namespace ITPlatzhalterEingabe
{
    /// <summary>
    /// Click handler that opens the placeholder editor for the clicked field.
    /// </summary>
    public static class PathHighlightHandler
    {
        public static void HandleClick(object sender, EventArgs e)
        {
            PathHighlightEditor.ShowForControl((Control)sender);
        }
    }
}

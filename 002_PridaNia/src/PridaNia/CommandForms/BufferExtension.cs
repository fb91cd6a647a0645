using System.Reflection;
using System.Windows.Forms;

namespace PridaNia.CommandForms
{
    public static class BufferExtension
    {
        /// <summary>
        /// Switches double buffering of the control on or off, so that large grids redraw without
        /// flicker. The property is protected on Control, so it is set through reflection.
        /// </summary>
        public static void DoubleBuffered(this Control control, bool setting)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, setting, null);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace InventorTools
{
    public static class CursorTools
    {
        /// <summary>
        /// Opens the form at the mouse pointer, moved as far as needed to stay whole on the screen
        /// the pointer is on.
        /// </summary>
        public static void SetLocation(Form form)
        {
            Point cursor = Cursor.Position;
            Rectangle area = Screen.FromPoint(cursor).WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(
                Math.Max(area.Left, Math.Min(cursor.X, area.Right - form.Width)),
                Math.Max(area.Top, Math.Min(cursor.Y, area.Bottom - form.Height)));
        }
    }
}

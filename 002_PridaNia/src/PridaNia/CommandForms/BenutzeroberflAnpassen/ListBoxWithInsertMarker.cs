using System.Windows.Forms;
using System.Drawing;

namespace PridaNia.CommandForms.BenutzeroberflAnpassen
{
    /// <summary>
    /// Custom ListBox, das eine visuelle Einfügemarkierung anzeigen kann.
    /// Diese Markierung zeigt an, wo ein dragged Item eingefügt wird.
    /// </summary>
    public class ListBoxWithInsertMarker : System.Windows.Forms.ListBox
    {
        /// <summary>
        /// -1 means no marker; values from 0 to Items.Count mark the gap before that item, and
        /// Items.Count or more marks the end of the list.
        /// </summary>
        private int insertionIndex = -1;

        /// <summary>
        /// Index, an dem ein Item eingefügt werden soll (-1 = keine Markierung)
        /// </summary>
        public int InsertionIndex
        {
            get => insertionIndex;
            set
            {
                // Repaints only when the index really changes, so repeated drag-over events with
                // the same position do not cause flicker.
                if (insertionIndex != value)
                {
                    insertionIndex = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Löscht die Einfügemarkierung
        /// </summary>
        public void ClearInsertionMarker()
        {
            InsertionIndex = -1;
        }

        /// <summary>
        /// Zeichnet die Einfügemarkierung
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draws after the base paint so the line sits on top of the items.
            if (insertionIndex < 0)
                return;

            int lineY;

            // Index 0 is treated like any other in-range index: the line goes on the top edge of
            // the item it precedes.
            if (insertionIndex == 0 && this.Items.Count > 0)
            {
                // Markierung am Anfang
                Rectangle firstItemRect = this.GetItemRectangle(0);
                lineY = firstItemRect.Top;
            }
            else if (insertionIndex < this.Items.Count)
            {
                // Markierung zwischen Items
                Rectangle itemRect = this.GetItemRectangle(insertionIndex);
                lineY = itemRect.Top;
            }
            else
            {
                // Markierung am Ende
                if (this.Items.Count > 0)
                {
                    Rectangle lastItemRect = this.GetItemRectangle(this.Items.Count - 1);
                    // Past the last item the line sits under its bottom edge; with no items it is
                    // drawn 2 pixels from the top so the 2-pixel pen stays visible.
                    lineY = lastItemRect.Bottom;
                }
                else
                {
                    lineY = 2;
                }
            }

            // Zeichne die Linie
            using (Pen markerPen = new Pen(Color.Blue, 2))
            {
                e.Graphics.DrawLine(markerPen, 0, lineY, this.Width, lineY);
            }
        }

        /// <summary>
        /// The native list box paints itself; the insertion marker is drawn after it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F) // WM_PAINT
            {
                using (Graphics g = this.CreateGraphics())
                {
                    OnPaint(new PaintEventArgs(g, this.ClientRectangle));
                }
            }
        }

        /// <summary>
        /// Passt die Item-Darstellung an
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Owner draw can be asked for an index of -1 or a stale index while the list is empty
            // or changing, so nothing is drawn then.
            if (e.Index < 0 || e.Index >= this.Items.Count)
                return;

            e.DrawBackground();
            using (Brush textBrush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(this.Items[e.Index].ToString(), this.Font, textBrush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }
    }
}

/*
 * Lets the user reorder DataGridView rows by dragging from the row header, and draws a blue
 * insertion line while the drag is under way. The constructor wires the grid's mouse, drag and
 * paint events. MouseDown records the source row in UpRow and starts the drag. DragOver tracks the
 * row under the pointer in MarkedRow and asks for a repaint, and Paint draws the line. Drop works
 * out the target row in DownRow and rearranges the bound DataTable. DragInProgress controls
 * whether the line is painted; it is cleared on leave or after the drop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

internal class DataGridRowReorderer
{
    public bool DragInProgress = false;
    /// <summary>
    /// Draws the 5-pixel insertion line in HandlePaint.
    /// </summary>
    private Pen myPen = new(Color.SteelBlue, 5);
    private Brush myBrush = new SolidBrush(SystemColors.Window);
    private Form Frm;
    private int UpRow;
    private int DownRow;
    /// <summary>
    /// -1 means the pointer is over no row, and HandlePaint then draws the line below the last row.
    /// </summary>
    private int MarkedRow = -1;
    private DataGridView DGV;

    public DataGridRowReorderer(DataGridView dgv)
    {
        Frm = dgv.FindForm();
        DGV = dgv;
        // Without AllowDrop the grid raises none of the drag events wired below.
        DGV.AllowDrop = true;
        DGV.MouseDown += new MouseEventHandler(HandleDragDown);
        DGV.DragEnter += new DragEventHandler(HandleDragEnter);
        DGV.DragOver += new DragEventHandler(HandleDragOver);
        DGV.DragLeave += new EventHandler(HandleDragLeave);
        DGV.DragDrop += new DragEventHandler(HandleDrop);
        DGV.Paint += new PaintEventHandler(HandlePaint);
    }

    private void HandleDragDown(object sender, MouseEventArgs e)
    {
        //Check if the clicked element is a row header
        if (DGV.HitTest(e.X, e.Y).ColumnIndex != -1)
            return;
        UpRow = DGV.HitTest(e.X, e.Y).RowIndex;
        if (UpRow != -1)
        {
            // A row that shows an error text is not dragged.
            if (!string.IsNullOrEmpty(DGV.Rows[UpRow].ErrorText))
                return;
            // Validate commits any pending cell edit before the row is handed to the drag.
            DGV.FindForm().Validate();
            if (!DGV.Rows[UpRow].IsNewRow)
            {
                // The row object itself is the payload, and HandleDrop checks for it by type.
                DGV.DoDragDrop(DGV.Rows[UpRow], DragDropEffects.Move);
            }
        }
    }

    private void HandleDragEnter(object sender, DragEventArgs e)
    {
        DragInProgress = true;
    }
    private void HandleDragOver(object sender, DragEventArgs e)
    {
        // Drag coordinates come in screen space, so they are converted before the hit test.
        Point clientPoint = DGV.PointToClient(new Point(e.X, e.Y));
        int rowIndex = DGV.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
        // DragOver fires with every move, so the grid is repainted only when the row under the
        // pointer changes.
        if (MarkedRow != rowIndex)
        {
            MarkedRow = rowIndex;
            DGV.Invalidate();
        }
        e.Effect = DragDropEffects.Move;
    }
    private void HandleDrop(object sender, DragEventArgs e)
    {
        Point clientPoint = DGV.PointToClient(new Point(e.X, e.Y));
        DownRow = DGV.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
        if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
        {
            DataGridViewRow dragRow = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));

            // Dropping on the source row or on the row just below it would leave the order
            // unchanged, so only the selection is reset.
            if (UpRow < 0 || DownRow < 0 || UpRow == DownRow || UpRow + 1 == DownRow)
            {
                Frm.BeginInvoke(new Action(() =>
                {
                    DGV.ClearSelection();
                    DGV.Invalidate();
                    DragInProgress = false;
                }));
                return;
            }
            // Removing the source shifts later rows up by one. Dragging row 1 onto the line above
            // row 4 puts it at index 3.
            if (UpRow < DownRow)
                DownRow--;
            DataTable dataTable = (DataTable)DGV.DataSource;
            DataRow dragDataRow = ((DataRowView)DGV.Rows[UpRow].DataBoundItem).Row;
            // Only rows in the Added state are moved in the table: a copy is inserted and the
            // original is removed.
            if (dragDataRow.RowState == DataRowState.Added)
            {
                int dragDataRowIndex = DownRow;
                DataRow insertionDataRow, newdataRow;
                newdataRow = ((DataRowView)DGV.Rows[dragDataRowIndex].DataBoundItem).Row;
                // The position comes from the table's own row order, found through the row now
                // shown at DownRow.
                int insertIndex = dataTable.Rows.IndexOf(newdataRow);
                insertionDataRow = dataTable.NewRow();
                insertionDataRow.ItemArray = dragDataRow.ItemArray;
                dataTable.Rows.Remove(dragDataRow);
                dataTable.Rows.InsertAt(insertionDataRow, insertIndex);
            }
            // BeginInvoke defers selecting the moved row until the drag-drop call has returned.
            if (DownRow > -1)
                Frm.BeginInvoke(new Action(() =>
                {
                    DGV.ClearSelection();
                    DGV.Rows[DownRow].Selected = true;
                    DGV.CurrentCell = DGV.Rows[DownRow].Cells[0];
                    DGV.Invalidate();
                    MarkedRow = -1;
                    DragInProgress = false;
                }));
        }
    }

    private void HandlePaint(object sender, PaintEventArgs e)
    {
        if (!DragInProgress) return;
        if (MarkedRow >= 0 && MarkedRow < DGV.Rows.Count)
        {
            // A line at the top edge of the row under the pointer marks insertion before that row.
            Rectangle rowBounds = DGV.GetRowDisplayRectangle(MarkedRow, true);
            int Top = rowBounds.Top;
            e.Graphics.DrawLine(myPen, rowBounds.Left, Top, rowBounds.Right, Top);
        }
        //If you are outside the last Row, then it marks the last row
        else if (MarkedRow == -1 && DGV.Rows.Count > 0)
        {
            int lastRowIndex = DGV.Rows.Count - 1;
            Rectangle CustomrowBounds = DGV.GetRowDisplayRectangle(lastRowIndex, true);
            int Bottom = CustomrowBounds.Bottom;
            e.Graphics.DrawLine(myPen, CustomrowBounds.Left, Bottom, CustomrowBounds.Right, Bottom);
        }
        //If there is no row, then it marks the top of the grid
        else if (MarkedRow == -1 && DGV.Rows.Count == 0)
        {
           // With an empty grid, the line is drawn 5 pixels below the top.
           int zero = 5;
                e.Graphics.DrawLine(myPen, 0, zero, DGV.Width, zero);
        }
    }

    private void HandleDragLeave(object sender, EventArgs e)
    {
        // Clearing MarkedRow and repainting removes the insertion line when the pointer leaves the
        // grid.
        DragInProgress = false;
        MarkedRow = -1;
        DGV.Invalidate();
    }
}

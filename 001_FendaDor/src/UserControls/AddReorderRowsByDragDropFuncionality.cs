using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FendaDor.UserControls
{
    public class AddReorderRowsByDragDropFuncionality
    {
        // -------- Implement Variable relater to Drag and Drop ------------------

        // Drag rectangle we develop
        private Rectangle _dragBoxFromMouseDown = Rectangle.Empty;

        // To save the original drag Drop row index
        private int _rowIndexFromMouseDown;

        // Row index corresponding to mouse position_these which is the final point after dropping the rows
        private int _rowIndexOfItemUnderMouseToDrop;

        // DataGridView variable_this is used to connect the datagrid we use in our program or window or form
        private readonly DataGridView _dgv;


        // Add an event delegate which we can use latter on
        public event RowMovedEventHandler RowMoved;

        // the public delegate
        public delegate void RowMovedEventHandler(Object sender, RowMovedEventArgs e);

        // constructor crate objects for the method / functionality
        public AddReorderRowsByDragDropFuncionality(DataGridView dgv)
        {
            this._dgv = dgv;
            _dgv.MouseMove += DataGridView_MouseMove;
            _dgv.MouseDown += DataGridView_MouseDown;
            _dgv.AllowDrop = true;
            _dgv.DragOver += DataGridView_DragOver;
            _dgv.DragDrop += DataGridView_DragDrop;
        }

        // Implement the MouseMove And Calculations for Hit Detection
        // (MouseEventArgs e) relate to the mouse pointer and related to the drag drop row position do
        private void DataGridView_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The drag starts only once the pointer leaves the system drag box around the
                // press point, so an ordinary click never starts a drag.
                if (_dragBoxFromMouseDown != Rectangle.Empty &&
                    !_dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // if mouse position is correct drag and drop object is move(Same as below)
                    _dgv.DoDragDrop(_dgv.Rows[_rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
        }

        // MouseDown event have two arguments the sender and the e which is relate with the mouse event toi check where it most be
        private void DataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // constructor OUR SIZE with the bit of SystemInformation's size width andHeigth
            var dragSize = SystemInformation.DragSize;

            // First we Calculate row index because we need to move rows on index based only 
            _rowIndexFromMouseDown = _dgv.HitTest(e.X, e.Y).RowIndex;
            // A press outside any row clears the box, so moving the mouse afterwards starts no
            // drag with a stale row index.
            if (_rowIndexFromMouseDown != -1)
            {
                // The rectangle CHECK THE CURSOR POSITION
                _dragBoxFromMouseDown = new Rectangle(
                    new Point(
                        e.X - (dragSize.Width / 2),
                        e.Y - (dragSize.Height / 2)),
                    dragSize);
            }
            else
            {
                _dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        /// <summary>
        /// The drop target is accepted only over a data row, which lets the cursor show that a drop
        /// elsewhere does nothing.
        /// </summary>
        private void DataGridView_DragOver(object sender, DragEventArgs e)
        {
            // Here Also we develop a new Point for mouse pointer
            var clientPoint = _dgv.PointToClient(new Point(e.X, e.Y));

            // mark the position and apply that mark
            _rowIndexOfItemUnderMouseToDrop = _dgv.HitTest(
                clientPoint.X,
                clientPoint.Y).RowIndex;

            // To arrange the row to proper methud
            if (_rowIndexOfItemUnderMouseToDrop > -1)
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;

        }

        private void DataGridView_DragDrop(object sender, DragEventArgs e)
        {
            DataRow dt;
            var point = _dgv.PointToClient(new Point(e.X, e.Y));

            // check row index is match with correct index
            _rowIndexOfItemUnderMouseToDrop = _dgv.HitTest(
                point.X,
                point.Y).RowIndex;

            // Dropping below the last row or on a header gives -1, and the drop is ignored.
            if (_rowIndexOfItemUnderMouseToDrop == -1)
            {
                return;
            }

            //  If the drag operation was a move then remove and insert the row.
            if (e.Effect == DragDropEffects.Move)
            {
                var rowToMove = e.Data.GetData(
                    typeof(DataGridViewRow)) as DataGridViewRow;

                var dataTable = _dgv.DataSource as DataTable;
                if (dataTable != null)
                {
                    // The table row is read at the index the grid reported, so this assumes the
                    // grid shows table rows in table order, unsorted and unfiltered.
                    // The grid's blank new-row line has no table row behind it.
                    if (_rowIndexFromMouseDown >= dataTable.Rows.Count)
                    {
                        return;
                    }
                    var originalRow = dataTable.Rows[_rowIndexFromMouseDown];

                    // A copy is built first because a removed DataRow cannot be inserted again;
                    // its values are taken before the original is removed.
                    dt = dataTable.NewRow();
                    dt.ItemArray = originalRow.ItemArray;
                    dataTable.Rows.Remove(originalRow);
                    // The target index was hit-tested before the removal, so dragging downwards
                    // lands one row lower than counted before removal; dragging row 1 onto row 4
                    // places it at index 4 of the shortened list.
                    dataTable.Rows.InsertAt(dt, _rowIndexOfItemUnderMouseToDrop);
                } else { 
                    // This path works only on an unbound grid; a grid bound to anything other than
                    // a DataTable does not accept direct row removal and insertion.
                    _dgv.Rows.RemoveAt(_rowIndexFromMouseDown);
                    _dgv.Rows.Insert(_rowIndexOfItemUnderMouseToDrop, rowToMove);
                }
                // The event row is read from the drop index after the move, so it is the moved row
                // at its new position.
                var rowMovedEventArgs = new RowMovedEventArgs
                {
                    Row = _dgv.Rows[_rowIndexOfItemUnderMouseToDrop]
                };

                RowMoved?.Invoke(this, rowMovedEventArgs);
            }
        }
    }

    public class RowMovedEventArgs : EventArgs
    {
        // The getters and setters 
        public DataGridViewRow Row { get; set; }
    }

}

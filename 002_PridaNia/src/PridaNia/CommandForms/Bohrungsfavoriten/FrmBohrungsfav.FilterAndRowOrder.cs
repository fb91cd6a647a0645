using CommonTools;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace PridaNia.CommandForms.Bohrungsfavoriten;

public partial class FrmBohrungsfav : Form
{
    /// <summary>
    /// Only one button in the panel is highlighted at a time: every button is reset to the window
    /// colour before the chosen one is marked, and the filter checkbox takes over its image.
    /// </summary>
    private void MarkSelectedButton(Button button)
    {
        foreach (Control control in filterPanel.Controls)
        {
            if (control is Button)
            {
                control.BackColor = SystemColors.Window;
            }
        }

        button.BackColor = SystemColors.GradientActiveCaption;
        checkBoxFilter.Image = button.Image;
    }

    private void ApplyTagFilter()
    {
        // The grid's Tag carries the filter text; a null or empty tag leaves the current data
        // source untouched, so clearing the tag does not remove an earlier filter.
        var _filtertext = favoritesGrid.Tag as string;

        if(_filtertext != null)
        {
            if (favoriteTable is null)
            {
                // The unfiltered table is captured once, on the first filter, so later filters
                // always run against the full list rather than against an already filtered view.
                favoriteTable = ToDataTable(favoritesGrid);
            }
            var _datenView = new DataView(this.favoriteTable);

            if (favoritesGrid.Tag != null)
            {
                if (_filtertext.Length > 0)
                {
                    // A quote is doubled and the wildcard and bracket characters are wrapped in
                    // brackets, so text such as "50%" matches literally instead of acting as a
                    // pattern.
                    _datenView.RowFilter = $"Herstellerbezeichnung LIKE '%{EscapeLikeValue(_filtertext)}%'";
                    this.favoritesGrid.DataSource = _datenView;
                }
            }
        }
    }

    private static string EscapeLikeValue(string value)
    {
        var builder = new StringBuilder();
        foreach (var ch in value)
        {
            if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
            {
                builder.Append('[').Append(ch).Append(']');
            }
            else if (ch == '\'')
            {
                builder.Append("''");
            }
            else
            {
                builder.Append(ch);
            }
        }
        return builder.ToString();
    }

    private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ITHelpManager.OpenHelp("htmls/mlog_schraubennachweis_einstellungen.html");

    private void OnHelpClicked(object sender, EventArgs e) => ITHelpManager.OpenHelp(StringTable.hvk(138531));

    private void OnGridDragEnter(object sender, DragEventArgs e)
    {
        e.Effect = DragDropEffects.Move;
    }

    private void OnGridMouseMove(object sender, MouseEventArgs e)
    {
        // Dragging only starts while the left button is held.
        if (System.Convert.ToBoolean(System.Convert.ToInt32(e.Button) == System.Convert.ToInt32(MouseButtons.Left)))
        {
            // If the mouse moves outside the rectangle, start the drag.
            if (dragBox != Rectangle.Empty)
            {
                // The box spans the system drag size centred on the press point, e.g. a 4x4 size
                // gives a box from 2 pixels left and above to 2 right and below, so small jitters
                // during a click do not start a drag.
                if (!dragBox.Contains(e.X, e.Y))
                {
                    // Begin the drag and drop operation.
                    var _selRow = favoritesGrid.Rows[activeScreen];
                    favoritesGrid.DoDragDrop(_selRow, DragDropEffects.Move);
                }
            }
        }
    }

    private void OnGridMouseDown(object sender, MouseEventArgs e)
    {
        // The pressed row is remembered because the drop handler moves the row from this index,
        // not from the dragged object.
        var _clientPos = favoritesGrid.HitTest(e.X, e.Y);
        activeScreen = _clientPos.RowIndex;

        System.Drawing.Size dragSize = SystemInformation.DragSize;

        /* Remember the point where the mouse down occurred. The DragSize indicates
         * the size that the mouse can move before a drag event should be started. */
        dragBox = new Rectangle(new Point(e.X - System.Convert.ToInt16(dragSize.Width / 2), e.Y - System.Convert.ToInt16(dragSize.Height / 2)), dragSize);

        // If the mouse operation was not in a row, no drag should start.
        if (activeScreen == -1)
        {
            dragBox = Rectangle.Empty;
        }
    }

    private void OnGridDragDrop(object sender, DragEventArgs e)
    {
        int targetCheck;
        int sourceCheck;
        int zielindex;

        // The mouse locations are relative to the screen, so they must be
        // converted to client coordinates.
        Point _clientPos = favoritesGrid.PointToClient(new Point(e.X, e.Y));

        // Get the row index of the item the mouse is below.
        targetCheck = favoritesGrid.HitTest(_clientPos.X, _clientPos.Y).RowIndex;

        // If the drag operation was a move then remove and insert the row.
        if (e.Effect == DragDropEffects.Move && targetCheck >= 0)
        {
            sourceCheck = activeScreen;
            zielindex = targetCheck;
            MoveRow(sourceCheck, zielindex);
        }
    }

    private void MoveRowDown(object sender, EventArgs e)
    {
        int sourceCheck;
        int targetCheck = 0;
        if (favoritesGrid.SelectedRows.Count == 1)
        {
            sourceCheck = favoritesGrid.SelectedRows[0].Index;

            // Moving down from the last row wraps to the top, and moving up from the first row
            // wraps to the bottom.
            if (sourceCheck != favoritesGrid.RowCount - 1)
            {
                targetCheck = sourceCheck + 1;
            }
            else
            {
                targetCheck = 0;
            }

            MoveRow(sourceCheck, targetCheck);
        }
    }

    private void MoveRowUp(object sender, EventArgs e)
    {
        int sourceCheck;
        int targetCheck = 0;
        if (favoritesGrid.SelectedRows.Count == 1)
        {
            sourceCheck = favoritesGrid.SelectedRows[0].Index;

            if (sourceCheck == 0)
            {
                targetCheck = favoritesGrid.RowCount - 1;
            }
            else
            {
                targetCheck = sourceCheck - 1;
            }

            MoveRow(sourceCheck, targetCheck);
        }

    }

    private void MoveRow(int quellIndex, int zielIndex)
    {
        // The grid is rebuilt from a copy of its current view, so any filter or sort shown is what
        // gets reordered and becomes the new data source.
        var datatable = ToDataTable(favoritesGrid);

        var _sourceRow = datatable.Rows[quellIndex];
        object[] _itemArray;
        var i = 0;

        // The values are saved before removal and written back, because a removed row loses its
        // data before it is inserted again.
        _itemArray = _sourceRow.ItemArray;
        datatable.Rows.Remove(_sourceRow);
        _sourceRow.ItemArray = _itemArray;
        datatable.Rows.InsertAt(_sourceRow, zielIndex);
        favoritesGrid.DataSource = datatable;

        while (i < favoritesGrid.Rows.Count)
        {
            if (i != zielIndex)
            {
                favoritesGrid.Rows[i].Selected = false;
            }
            i++;
        }

        var _targetRow = favoritesGrid.Rows[zielIndex];
        _targetRow.Selected = true;
        // Every move flags the dialog as changed so the new order is saved.
        hasChanges = true;
    }


    private DataTable ToDataTable(DataGridView dgv)
    {
        var _view = dgv.DataSource as DataView;
        DataView _datenView;

        if (_view != null)
        {
            _datenView = _view;
        }
        else
        {
            _datenView = (dgv.DataSource as DataTable).DefaultView;
        }

        var _dtable = _datenView.ToTable();
        // The copied table is keyed like the grid's table, by Bohrungsart, so each row's hole type
        // must be present and unique.
        _dtable.PrimaryKey = new DataColumn[] { _dtable.Columns["Bohrungsart"] };
        return _dtable;
    }

    #region Dispose
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }
    #endregion

}

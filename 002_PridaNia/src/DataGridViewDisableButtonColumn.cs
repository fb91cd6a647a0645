/*
 * A button column whose cells each carry their own Enabled flag. The column's cell template is a
 * disableable cell, so each cell the grid creates from it has the flag too. An enabled cell
 * behaves and paints like a normal button cell. A disabled cell ignores clicks and draws a greyed
 * button with grey text.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

/// <summary>
/// Button column whose cells can be disabled one by one (LibraryListViewManager.EnableButtonCells
/// and DisableButtonCells): a disabled cell is drawn greyed and its click is not passed on.
/// </summary>
public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
{
    public DataGridViewDisableButtonColumn()
    {
        CellTemplate = new DataGridViewDisableButtonCell();
    }
}

public class DataGridViewDisableButtonCell : DataGridViewButtonCell
{
    public bool Enabled { get; set; } = true;

    public override object Clone()
    {
        var cell = (DataGridViewDisableButtonCell)base.Clone();
        // The grid makes new cells by cloning the template, and the base clone does not know this
        // derived property, so without this copy every clone would start with the default true.
        cell.Enabled = Enabled;
        return cell;
    }

    protected override void OnClick(DataGridViewCellEventArgs e)
    {
        // Blocking both the click and the content click keeps a disabled cell from raising either
        // of the grid's cell click events.
        if (Enabled) base.OnClick(e);
    }

    protected override void OnContentClick(DataGridViewCellEventArgs e)
    {
        if (Enabled) base.OnContentClick(e);
    }

    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
        DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
        DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
        if (Enabled)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);
            return;
        }

        // The disabled path draws the background and the border only when the grid asks for those
        // paint parts, as the standard cell does.
        if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
        {
            using (var background = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(background, cellBounds);
        }
        if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

        Rectangle buttonArea = cellBounds;
        // BorderWidths returns the left and top border widths in X and Y and the right and bottom
        // widths in Width and Height, so the button is moved in past the borders and shrunk.
        Rectangle adjustment = BorderWidths(advancedBorderStyle);
        buttonArea.X += adjustment.X;
        buttonArea.Y += adjustment.Y;
        buttonArea.Height -= adjustment.Height;
        buttonArea.Width -= adjustment.Width;
        ButtonRenderer.DrawButton(graphics, buttonArea, PushButtonState.Disabled);

        // Only string values get a caption. It uses the grid's font rather than the cell style's
        // font.
        if (formattedValue is string text)
            TextRenderer.DrawText(graphics, text, DataGridView.Font, buttonArea, SystemColors.GrayText);
    }
}

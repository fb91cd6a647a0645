/*
 * Wraps a WinForms DataGridView in a fixed layout: an image column, a combo box column, Edit and
 * Delete button columns, then a configurable number of read-only text columns. The constructor
 * builds the columns, applies grid settings and hooks grid events, in that order, and the column
 * index constants depend on the order in which the columns are added. Rows are added with AddRow.
 * Their combo selection is changed through ReplaceComboItems and SelectComboItem and read back
 * through GetCellText and GetAllCellTexts. Button clicks are passed on through the two events, and
 * only the combo column can be edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

internal class ConfigurableDataGrid
{
    /// <summary>
    /// The wrapped grid; every member reads and changes it directly, so RowCount and
    /// GetAllCellTexts also count rows added outside this class.
    /// </summary>
    private DataGridView _dataGridView;
    /// <summary>
    /// Number of text columns created after the button columns; AddRow requires exactly this many
    /// text values.
    /// </summary>
    private int _textColumnCount;
    /// <summary>
    /// Copied to RowTemplate.Height in ApplyGridSettings, so it sets the height of every row added
    /// afterwards.
    /// </summary>
    private int _rowTemplateHeight; // MaxHeight for img size
    /// <summary>
    /// These four indices must match the order in which InitializeColumns adds the columns;
    /// changing one without the other sends clicks, edit checks and values to the wrong column.
    /// </summary>
    private const int ImageColumnIndex = 0;
    private const int ComboBoxColumnIndex = 1;
    private const int EditColumnIndex = 2;
    private const int DeleteColumnIndex = 3;
    /// <summary>
    /// Raised with the row index and row when a button in column 2, the Edit column, is clicked.
    /// </summary>
    public event Action<int, DataGridViewRow> FirstColumnClicked; // EditClicked
    /// <summary>
    /// Raised the same way for clicks on column 3, the Delete column.
    /// </summary>
    public event Action<int, DataGridViewRow> SecondColumnClicked; // DeleteClicked

    /// <summary>
    /// Index of the first text column, after the fixed columns 0 to 3; text value i goes to column
    /// 4 + i, so with three text columns the last value lands in column 6.
    /// </summary>
    private int _computedTextImgClmnW = 4; // For adding content to a row

    // #############################################################################################
    // ################################  public members H ##########################################

    public ConfigurableDataGrid(DataGridView dataGridView, int textColumnCount, int rowTemplateHeight)
    {
        _dataGridView = dataGridView;
        _textColumnCount = textColumnCount;
        _rowTemplateHeight = rowTemplateHeight;
        // Columns must exist before the handlers are hooked, because the handlers index cells by
        // the constants above.
        InitializeColumns();
        ApplyGridSettings();
        RegisterEvents();
    }

    public int RowTemplateHeight 
        { get { return _rowTemplateHeight; } }

    public int RowCount
        { get { return _dataGridView.Rows.Count; } }    

    // OUTPUT: index der hinzugefügten Zeile im controll
    public int AddRow(Image previewImage, List<string> comboBoxItems, string[] textValues, object tag = null)
    {
        // Both checks run before Rows.Add, so invalid input throws without leaving an empty row in
        // the grid.
        if (textValues.Length != _textColumnCount)
            throw new ArgumentException($"Anzahl der textValues ist {textValues.Length}, muss aber {_textColumnCount} sein.");
        if (comboBoxItems == null || comboBoxItems.Count == 0)
            throw new ArgumentException("comboBoxItems darf nicht leer sein.");

        // The index returned by Rows.Add is also the method's return value.
        int rowIndex = _dataGridView.Rows.Add();
        DataGridViewRow row = _dataGridView.Rows[rowIndex];

        row.Cells[ImageColumnIndex].Value = previewImage;

        if (row.Cells[ComboBoxColumnIndex] is DataGridViewComboBoxCell comboBoxCell)
        {
            // The copy keeps later changes to the caller's list out of the cell; SelectComboItem
            // looks for values in this List<string> DataSource.
            comboBoxCell.DataSource = new List<string>(comboBoxItems); // Kopie der Liste zuweisen
            // The first item is preselected, so a new row never starts with an empty selection.
            comboBoxCell.Value = comboBoxItems[0];
        }
        for (int i = 0; i < textValues.Length; i++)
        {
            row.Cells[_computedTextImgClmnW + i].Value = textValues[i];
        }

        row.Tag = tag; // for filename in image preview tooltip
        return rowIndex;
    }

    // Methode zum Aktualisieren der ComboBox-Items für eine bestimmte Zeile
    public void ReplaceComboItems(int rowIndex, List<string> newItems)
    {
        if (rowIndex < 0 || rowIndex >= _dataGridView.Rows.Count)
            throw new ArgumentOutOfRangeException("Ungültiger Zeilenindex.");

        // newItems must be non-null and hold at least one entry, because index 0 is read whenever
        // the old value is empty or missing. For example, old value "DE" with new items
        // ["EN","FR"] becomes "EN", and with ["FR","DE"] it stays "DE".
        if (_dataGridView.Rows[rowIndex].Cells[ComboBoxColumnIndex] is DataGridViewComboBoxCell comboBoxCell)
        {
            // Sicherstellen, dass der aktuelle Wert immer noch in den neuen Items enthalten ist
            object currentValue = comboBoxCell.Value;
            // The old value is captured before the DataSource is replaced so that it can be
            // restored afterwards.
            string currentValueString = currentValue?.ToString();

            // Neue Items setzen
            comboBoxCell.DataSource = new List<string>(newItems);

            // Versuchen, den ursprünglichen Wert wiederherzustellen
            if (!string.IsNullOrEmpty(currentValueString) && newItems.Contains(currentValueString))
            {
                comboBoxCell.Value = currentValueString;
            }
            else
            {
                // Wenn der aktuelle Wert nicht mehr verfügbar ist, setze auf den ersten Wert
                comboBoxCell.Value = newItems[0];
            }
        }
    }

    // Methode zum Abrufen des aktuellen ComboBox-Werts für eine bestimmte Zeile
    public string GetCellText(int rowIndex)
    {
        // Returns null instead of throwing for an out-of-range index, and also when the combo cell
        // has no value.
        if (rowIndex < 0 || rowIndex >= _dataGridView.Rows.Count)
            return null;

        // Only the combo column is read, not the text columns.
        var comboBoxCell = _dataGridView.Rows[rowIndex].Cells[ComboBoxColumnIndex];
        return comboBoxCell.Value?.ToString();
    }

    // Methode zum Setzen des ComboBox-Werts für eine bestimmte Zeile
    public void SelectComboItem(int rowIndex, string value)
    {
        // Invalid indices and values the cell doesn't offer are ignored silently, leaving the
        // selection unchanged.
        if (rowIndex < 0 || rowIndex >= _dataGridView.Rows.Count)
            return;

        if (_dataGridView.Rows[rowIndex].Cells[ComboBoxColumnIndex] is DataGridViewComboBoxCell comboBoxCell)
        {
            // A value counts as available if it is in the cell's Items or in a List<string>
            // DataSource, the type that AddRow and ReplaceComboItems assign.
            if (comboBoxCell.Items.Contains(value) || (comboBoxCell.DataSource is List<string> sourceItems && sourceItems.Contains(value)))
            {
                comboBoxCell.Value = value;
            }
        }
    }

    // Methode zum Abrufen aller aktuellen ComboBox-Werte
    public Dictionary<int, string> GetAllCellTexts()
    {
        // Keys run from 0 to RowCount - 1, and a value is null where a row's combo cell is empty.
        var result = new Dictionary<int, string>();
        for (int i = 0; i < _dataGridView.Rows.Count; i++)
        {
            result[i] = GetCellText(i);
        }
        return result;
    }

    public void ClearRows()
    {
        // Removes only the rows; columns and event handlers stay in place.
        _dataGridView.Rows.Clear();
    }
    // ################################  public members E ##########################################
    // #############################################################################################

    // #############################################################################################
    // ################################  private members H #########################################
    private void InitializeColumns()
    {
        // Existing columns are cleared first, so the index constants refer to the columns added
        // here.
        _dataGridView.Columns.Clear();
        _dataGridView.AutoGenerateColumns = false;
        // With no new-row placeholder, Rows.Count equals the number of real rows, and loops over
        // it never meet an empty editing row.
        _dataGridView.AllowUserToAddRows = false;
        _dataGridView.AllowUserToDeleteRows = false;
        _dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        _dataGridView.MultiSelect = false;

        // Bild-Spalte
        var imageColumn = new DataGridViewImageColumn
        {
            Name = "clmn_img",
            HeaderText = "Preview",
            Width = 60,
            ImageLayout = DataGridViewImageCellLayout.Zoom,
            ReadOnly = true,
        };
        _dataGridView.Columns.Add(imageColumn);

        // ComboBox-Spalte
        var comboBoxColumn = new DataGridViewComboBoxColumn
        {
            Name = "clmn_cbb",
            HeaderText = "Select Language",
            Width = 150,
            DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton,
            ReadOnly = false
        };
        _dataGridView.Columns.Add(comboBoxColumn);
                                      
        // Columns are added in the order image, combo, Edit, Delete, then text, which is the order
        // the index constants rely on.
        var editColumn = new DataGridViewButtonColumn(); // Edit
        _dataGridView.Columns.Add(editColumn);
        editColumn.Name = "clmn_edt";
        editColumn.HeaderText = "Edit";
        // Button width is the caption's measured width in the grid's default font plus 3 pixels.
        System.Drawing.Size textSize = TextRenderer.MeasureText("Edit", _dataGridView.DefaultCellStyle.Font);
        editColumn.Width = textSize.Width + 3;// Add some padding
        editColumn.Text = "Edit";
        // UseColumnTextForButtonValue shows the column Text on every button, so AddRow sets no
        // value for these cells.
        editColumn.UseColumnTextForButtonValue = true;

        var deleteColumn = new DataGridViewButtonColumn();  // Delete
        _dataGridView.Columns.Add(deleteColumn);
        deleteColumn.Name = "clmn_dlt";
        deleteColumn.HeaderText = "Delete";
        textSize = TextRenderer.MeasureText("Delete", _dataGridView.DefaultCellStyle.Font);
        deleteColumn.Width = textSize.Width + 3;
        deleteColumn.Text = "Delete";
        deleteColumn.UseColumnTextForButtonValue = true;

        // Textspalten
        for (int i = 0; i < _textColumnCount; i++)
        {
            // Text column names and headers count from 1, so the first one is clmn_1_txt with the
            // header "Column 1".
            var textColumn = new DataGridViewTextBoxColumn
            {
                Name = $"clmn_{i + 1}_txt",
                HeaderText = $"Column {i + 1}",
                Width = 120,
                ReadOnly = true
            };
            _dataGridView.Columns.Add(textColumn);
        }
    }
    private void ApplyGridSettings()
    {        
        // EditOnEnter with ReadOnly false opens the combo editor as soon as its cell becomes
        // current; OnCellBeginEdit still blocks editing in every other column.
        _dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
        _dataGridView.ReadOnly = false;
        // Row-Header ausblenden
        _dataGridView.RowHeadersVisible = false;
        _dataGridView.AllowUserToResizeRows = false;
        // The height only applies to rows created after this line, which is why it is set in the
        // constructor before any AddRow.
        _dataGridView.RowTemplate.Height = _rowTemplateHeight;
    }
    private void RegisterEvents()
    {
        _dataGridView.CellContentClick += OnCellContentClick;
        _dataGridView.CellBeginEdit += OnCellBeginEdit;
        _dataGridView.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
        _dataGridView.DataError += OnDataError;
    }
    
    private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // Header clicks arrive with RowIndex -1 and are ignored.
        if (e.RowIndex < 0) return; // Header

        var row = _dataGridView.Rows[e.RowIndex];

        // Clicks in the image, combo or text columns raise no event.
        if (e.ColumnIndex == EditColumnIndex)
        {
            FirstColumnClicked?.Invoke(e.RowIndex, row);
        }
        else if (e.ColumnIndex == DeleteColumnIndex)
        {
            SecondColumnClicked?.Invoke(e.RowIndex, row);
        }
    }

    // Event-Handler zur Kontrolle, welche Zellen editierbar sind
    private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        if (e.ColumnIndex != ComboBoxColumnIndex) // Only allow editing the ComboBox column
        {
            e.Cancel = true; // Prevent editing
        }
    }

    // Event-Handler für ComboBox-Änderungen
    private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
        if (_dataGridView.CurrentCell is DataGridViewComboBoxCell)
        {
            // Committing on the dirty notification writes the chosen item to the cell Value at
            // once instead of when the cell loses focus, so GetCellText sees the new selection
            // immediately.
            _dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
    // Event-Handler für Datenfehler in der DataGridView // unterdrückt nur std pop
    private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        // With a handler attached the grid shows no default error dialog, and setting
        // ThrowException to false keeps it from throwing, so the data error is dropped.
        e.ThrowException = false;
    }    
}

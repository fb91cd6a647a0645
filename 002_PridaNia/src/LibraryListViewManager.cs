using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PridaNia.CommandForms.Bibiotheksmanager;
using Microsoft.WindowsAPICodePack.Shell; // via Nuget

/// <summary>
/// Wraps an existing DataGridView with a fixed column layout: preview image, file name, combo box,
/// two button columns, then one read-only column per property name. It owns the preview images it
/// stores and disposes them when rows are removed or the grid is cleared.
/// </summary>
public class LibraryListViewManager : IDisposable
{
    // Trennzeichen für Spalteneinstellungen
    private const char RecordSep = '\u001E'; // Record-Trenner RS
    private const char FieldSep = '\u001F';  // Field-Trenner US

    // Zusatzfelder
    private DataGridView dataGridView;
    private int textColumnCount; // (Es sollte mit iPropertyNames.Length übereinstimmen!)

    // Textspaltenindizes
    private const int filenameColumn = 0;
    private const int partnummerColumn = 1;
    private const int skizzenstatusColumn = 2;
    private const int DisableButton1Column = 3;
    private const int DisableButton2Column = 4;

    // Start-Index der Property-Spalten
    private int propertyOffset = 5; // Die Properties beginnen bei Spalte 5

    // Vorschaubilder je Zeilenindex
    private Dictionary<int, Image> _previewImages = new Dictionary<int, Image>();

    private bool _showPreviewImageColumn;
    private bool _disposed;

    public string[] IPropertyNames { get; set; }

    // Ereignis beim Klicken auf den Button in Spalte 3
    public event Action<int, DataGridViewRow> Button1Clicked;

    // Ereignis beim Klicken auf den Button in Spalte 4
    public event Action<int, DataGridViewRow> Button2Clicked;

    public bool ShowPreviewImageColumn
    {
        get { return _showPreviewImageColumn; }
        set
        {
            _showPreviewImageColumn = value;
            if (this.dataGridView != null)
            {
                if (dataGridView.Columns.Contains("PreviewImage"))
                {
                    dataGridView.Columns["PreviewImage"].Visible = _showPreviewImageColumn;
                }
            }
        }
    }
    // Konstruktor, um das vorhandene DataGridView aus dem Projekt zu übernehmen
    public LibraryListViewManager(DataGridView dataGridView, int textColumnCount)
    {
        this.dataGridView = dataGridView;
        // Without names, InitializeDataGridView appends one untitled text column per counted value
        // from index 5 on, where AddRow writes the text values.
        this.IPropertyNames = new string[textColumnCount];
        InitializeDataGridView();
        this.textColumnCount = textColumnCount;
        SetupScrolling();
        RegisterEventHandlers();
    }

    // Konstruktor mit übernahme der Namen der Properties:
    public LibraryListViewManager(DataGridView dataGridView, string[] iPropertyNames)
    {
        this.dataGridView = dataGridView;
        // With a null array textColumnCount stays 0, so the first AddRow overload accepts only an
        // empty textValues array.
        if (iPropertyNames != null)
        {
            this.textColumnCount = iPropertyNames.Length;
            this.IPropertyNames = iPropertyNames;
        }
        // IPropertyNames must be assigned before InitializeDataGridView, because that is where one
        // text column per property name is appended from index 5 on.
        InitializeDataGridView();
        SetupScrolling();
        RegisterEventHandlers();
    }

    private void SetupScrolling()
    {
        dataGridView.RowHeadersVisible = false;
        dataGridView.AllowUserToResizeRows = false;
        dataGridView.RowTemplate.Height = 32;// Standardwert
    }

    private void InitializeDataGridView()
    {
        dataGridView.Columns.Clear();
        dataGridView.AutoGenerateColumns = false;
        dataGridView.AllowUserToAddRows = false;
        dataGridView.AllowUserToDeleteRows = false;

        // Zeilenauswahl
        dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView.MultiSelect = false;

        // Vorschaubild-Spalte (ImageColumn)
        DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
        imageColumn.Name = "PreviewImage";
        imageColumn.HeaderText = "Vorschau";
        imageColumn.Width = 60;
        imageColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
        imageColumn.ReadOnly = true;
        dataGridView.Columns.Add(imageColumn);

        // Text-Spalte 1 (TextBoxColumn): fester Text
        DataGridViewTextBoxColumn textColumn1 = new DataGridViewTextBoxColumn();
        textColumn1.Name = "fileName";
        textColumn1.HeaderText = "Datei-Name";
        textColumn1.Width = 150;
        textColumn1.ReadOnly = true;
        dataGridView.Columns.Add(textColumn1);
        // Frozen is set after Add because freezing applies to this column and all columns to its
        // left, which requires the column to already be in the grid.
        textColumn1.Frozen = true;

        // ComboBox-Spalte 2 (ComboBoxColumn): variables Inhaltsfeld
        DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
        comboColumn.Name = "iPropertyComboBox";
        comboColumn.HeaderText = "";// später die content.skstatus
        comboColumn.Width = 150;
        comboColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
        comboColumn.ReadOnly = false;
        // DataSource wird später in AddRow gesetzt
        dataGridView.Columns.Add(comboColumn);

        // Button-Spalte 3
        DataGridViewColumnCollection columns = dataGridView.Columns;
        DataGridViewDisableButtonColumn buttonColumn1 =
            new DataGridViewDisableButtonColumn();
        buttonColumn1.Name = "btnEigenschaften";
        buttonColumn1.HeaderText = "Eigenschaft";

        // Breite an Header-Text anpassen
        var size = TextRenderer.MeasureText(
            buttonColumn1.HeaderText,
            dataGridView.DefaultCellStyle.Font);
        // Width equals the measured header text, with no padding added, so the header may be
        // clipped slightly by the cell margins.
        buttonColumn1.Width = size.Width;

        // Zellenwert übernimmt Inhalt der Header
        buttonColumn1.Text = buttonColumn1.HeaderText;
        // With UseColumnTextForButtonValue every button shows the column Text instead of a cell
        // value, so rows never need a button value set.
        buttonColumn1.UseColumnTextForButtonValue = true;

        columns.Add(buttonColumn1);

        // Button-Spalte 4
        DataGridViewColumnCollection columns2 = dataGridView.Columns;
        DataGridViewDisableButtonColumn buttonColumn2 =
            new DataGridViewDisableButtonColumn();
        buttonColumn2.Name = "btnzSTEP";
        buttonColumn2.HeaderText = "2D PDF/zSTEP";

        // Breite an Header-Text anpassen
        var size2 = TextRenderer.MeasureText(
            buttonColumn2.HeaderText,
            dataGridView.DefaultCellStyle.Font);
        buttonColumn2.Width = size2.Width;

        buttonColumn2.Text = buttonColumn2.HeaderText;
        buttonColumn2.UseColumnTextForButtonValue = true;
        columns.Add(buttonColumn2);

        //          0            1            2             3              4              5 ...
        // |Vorschaubild | Dateiname | skstatus | Eigenschaft | 2D PDF/zSTEP | IProperty-Spalten |
        // ab Index 5 folgen die Spalten der übergebenen IPropertyNames
        if (IPropertyNames != null)
        {
            for (int i = 0; i < IPropertyNames.Length; i++)
            {
                // Spaltennamen-Text
                DataGridViewTextBoxColumn PropertyColumn =
                    new DataGridViewTextBoxColumn();
                PropertyColumn.Name = IPropertyNames[i] + "iPropertyColumn";
                PropertyColumn.HeaderText = IPropertyNames[i] ?? "";
                PropertyColumn.Width = 120;
                PropertyColumn.ReadOnly = true;
                columns.Add(PropertyColumn);
            }
        }
    }

    private void RegisterEventHandlers()
    {
        dataGridView.CellContentClick += DataGridView_CellContentClick;

        // Nur das COMBOBOX-Feld ist änderbar
        dataGridView.CellBeginEdit += DataGridView_CellBeginEdit;

        // ComboBox-Änderungen (DropDown-Auswahl) sofort erfassen (wichtig für ComboBoxColumn)
        dataGridView.CurrentCellDirtyStateChanged += DataGridView_CurrentCellDirtyStateChanged;

        // Fehlerbehandlung bei ungültigen Eingaben ("Nichtzutreffender Standardwert"):
        // wenn ungültige Auswahl -> erstes Item setzen
        dataGridView.DataError += DataGridView_DataError;

        // Validierung bei Wertänderung (ComboBox)
        dataGridView.CellValidating += DataGridView_CellValidating;

        dataGridView.UserDeletingRow += DataGridView_UserDeletingRow;
    }

    private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
            return;

        var row = dataGridView.Rows[e.RowIndex];

        if (e.ColumnIndex == DisableButton1Column)
        {
            Button1Clicked?.Invoke(e.RowIndex, row);
        }
        else if (e.ColumnIndex == DisableButton2Column)
        {
            Button2Clicked?.Invoke(e.RowIndex, row);
        }
    }

    private void DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        // Index 2 is the combo box column; all other columns, including the buttons, are blocked
        // from editing here in addition to their ReadOnly flags.
        if (e.ColumnIndex != 2)
        {
            e.Cancel = true; // Alle Textspalten sind read-only
        }
    }

    private void DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
        if (dataGridView.CurrentCell is DataGridViewComboBoxCell)
        {
            // Änderung sofort committen
            dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }

    private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        // Setting ThrowException to false keeps the grid's default error dialog from appearing
        // when a value is not in the combo list, e.g. after the data source is replaced.
        e.ThrowException = false; // Fehler abfangen, Exception unterdrücken
        // Nach Fehler auf die erste verfügbare Option zurücksetzen:
        if (e.ColumnIndex == 2 &&
            e.RowIndex >= 0 &&
            dataGridView.Rows[e.RowIndex].Cells[2] is DataGridViewComboBoxCell comboCell &&
            comboCell.Items.Count > 0)
        {
            comboCell.Value = comboCell.Items[0];
        }
    }

    private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        // Combobox ggf. valid setzen auf ersten Eintrag
        if (e.ColumnIndex == 2 &&
            e.RowIndex >= 0 &&
            dataGridView.Rows[e.RowIndex].Cells[2] is DataGridViewComboBoxCell comboCell &&
            comboCell.Items.Count > 0)
        {
            string newValue = e.FormattedValue?.ToString();
            if (!string.IsNullOrEmpty(newValue) && !comboCell.Items.Contains(newValue))
            {
                // Ungültige Eingabe -> Setze auf erstes Element:
                e.Cancel = true;
                dataGridView.Rows[e.RowIndex].Cells[2].Value = comboCell.Items[0];
            }
        }
    }

    // Zeile hinzufügen mit allen Werten
    public int AddRow(
        Image previewImage,
        string fixedText,
        List<string> comboBoxItems,
        string[] textValues,
        ref int[] columnWidths,
        object tag = null) // das object ist um unnötige null's zu vermeiden.
    {
        // Übergabe-Checks:
        if (textValues.Length != textColumnCount)
        {
            throw new ArgumentException(
                $"Übergeben wurden: {textValues.Length}. textValues[] muss genau {textColumnCount} Werte enthalten.");
        }
        if (comboBoxItems == null || comboBoxItems.Count == 0)
        {
            throw new ArgumentException("comboBoxItems darf nicht null oder leer sein.");
        }
        if (string.IsNullOrEmpty(fixedText))
        {
            throw new ArgumentException("fixedText darf nicht null oder leer sein.");
        }

        // The returned index is also the key for the preview image, which is why removals must go
        // through RemoveRow to keep keys aligned.
        int rowIndex = dataGridView.Rows.Add();
        var row = dataGridView.Rows[rowIndex];

        // Vorsichtshalber neu zuweisen, wenn null -> wird angelegt
        if (previewImage != null)
        {
            _previewImages[rowIndex] = previewImage;
        }
        row.Cells[0].Value = previewImage;

        // Text-Spalte (nur lesbar, fixer Wert)
        row.Cells[1].Value = fixedText;
        // ComboBox-Spalte: Items setzen
        DataGridViewComboBoxCell comboCell = row.Cells[2] as DataGridViewComboBoxCell;
        if (comboCell != null)
        {
            // A copy is bound so later changes to the caller's list do not alter this row's items.
            comboCell.DataSource = new List<string>(comboBoxItems);
            comboCell.Value = comboBoxItems[0]; // Setze den ersten Wert als Standard
        }

        // Text-Spalten 1 bis textColumnCount
        for (int i = 0; i < textValues.Length; i++)
        {
            row.Cells[propertyOffset + i].Value = textValues[i];
        }
        // durch "object"-Übergabe wird bei der Instanzierung nicht immer ein
        // "null" für das Tag erwartet.
        row.Tag = tag;

        return rowIndex;
    }

    public int AddRow(
        Inventor.FileManager fm,
        string fullfilename,
        string[] textValues,
        ref int[] maxColumnWidths,
        object tag = null) // das object ist um unnötige null's zu vermeiden.
    {
        // Only files ending in .IDW or .DWG (case-insensitive) are added; any other file returns
        // -1 and no row is created.
        if (!fullfilename.ToUpper().EndsWith(".IDW") &&
            !fullfilename.ToUpper().EndsWith(".DWG"))
        { // nur Dateien mit den passenden Endungen werden zur Library hinzugefügt
            return -1;
        }

        int rowIndex = dataGridView.Rows.Add();
        var row = dataGridView.Rows[rowIndex];
        if (this.ShowPreviewImageColumn)
        {
            // neuer Preview-Thumbnail:
            using (var file = ShellFile.FromFilePath(fullfilename))
            {
                // The thumbnail is cloned because the ShellFile is disposed at the end of the
                // using block; the clone is owned by this manager afterwards.
                Image thumbnaiImage = file.Thumbnail.SmallBitmap.Clone() as Image;
                row.Cells[0].Value = thumbnaiImage;

                // Vorsichtshalber neu zuweisen, wenn null -> wird angelegt
                if (thumbnaiImage != null)
                {
                    _previewImages[rowIndex] = thumbnaiImage;
                }
                row.Cells[0].Value = thumbnaiImage;

            }
        }
            // filename
            row.Cells[1].Value = Path.GetFileName(fullfilename);
            // skizzenstatus:
            DataGridViewComboBoxCell comboCell = row.Cells[2] as DataGridViewComboBoxCell;
        if (comboCell != null)
        {
            // Modelstates holen:
            string[] comboBoxItems = fm.GetModelStates(fullfilename);
            comboCell.DataSource = comboBoxItems;
            string currenValue = fm.GetLastActiveModelState(fullfilename); 
            // Initial-Wert setzen
            if (comboBoxItems.Contains(currenValue))
            {
                comboCell.Value = currenValue;
            }

            // maximale Breite der ComboBox-Einträge herausfinden
            int maxWidth = 0;
            foreach (string item in comboBoxItems)
            {
                int width = TextRenderer.MeasureText(item, comboCell.Style.Font).Width;
                maxWidth = Math.Max(maxWidth, width);
            }

            // The drop-down is as wide as the widest entry, e.g. items of 80 and 140 pixels give
            // 140.
            comboCell.DropDownWidth = maxWidth; // Breite der Dropdown-Liste = maxWidth
        }

        // Dynamische Textspalten falls verfügbare IPropertyNames
        if (IPropertyNames != null)
        {
            // Text-Spalten 1 bis textColumnCount
            for (int i = 0; i < IPropertyNames.Length; i++)
            {
                // textValues must have at least IPropertyNames.Length entries, otherwise this
                // throws IndexOutOfRangeException after the row is already added.
                row.Cells[propertyOffset + i].Value = textValues[i];
            }
        }

        // Ermittelung der jeweils grössten Zelle/Spalte
        // max Spaltenbreite ermitteln (vor dem Rendering):
        for (int i = 0; i < this.dataGridView.ColumnCount; i++)
        {
            if (maxColumnWidths != null)
            {
                // Bilder brauchen nicht reingerechnet werden:
                if (!(this.dataGridView.Columns[i] is DataGridViewImageColumn))
                {
                    // row is rowIndex
                    Size size = TextRenderer.MeasureText(
                        row.Cells[i].Value?.ToString() ?? string.Empty,
                        this.dataGridView.ColumnHeadersDefaultCellStyle.Font);
                    int iCellWidth = size.Width;
                    maxColumnWidths[i] = Math.Max(maxColumnWidths[i], iCellWidth);
                }
            }
        }

        row.Tag = fullfilename;

        return rowIndex;
    }

    private void DataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        // The grid removes the row after this event, but later preview keys are not shifted here,
        // unlike in RemoveRow.
        RemovePreviews(e.Row.Index);
    }

    public void RemoveRow(int rowIndex)
    {
        if (rowIndex < 0 || rowIndex >= dataGridView.Rows.Count)
        {
            return;
        }

        // ältere Vorschau entfernen
        RemovePreviews(rowIndex);

        // eigentliche Reihe entfernen
        dataGridView.Rows.RemoveAt(rowIndex);

        // indizes der folgenden Reihen entsprechend auch korrigieren
        UpdateAfterRowRemoval(rowIndex);
    }


    /// <summary>
    /// Scales proportionally to the given width, e.g. 200x100 to width 50 gives 50x25. The input
    /// image is disposed, so callers must not use it afterwards.
    /// </summary>
    public static Image ScaleImage(Image image, int width)
    {
        double ratio = (double)width / image.Width;
        int newWidth = (int)(image.Width * ratio);
        int newHeight = (int)(image.Height * ratio);

        Bitmap newImage = new Bitmap(newWidth, newHeight);
        using (Graphics graphics = Graphics.FromImage(newImage))
        {
            graphics.DrawImage(image, 0, 0, newWidth, newHeight);
        }
        image.Dispose();
        return newImage;
    }

    // fixedText:
    public string GetFixedText(int rowIndex)
    {
        if (rowIndex < 0 || rowIndex >= dataGridView.Rows.Count)
            return null;
        var val = dataGridView.Rows[rowIndex].Cells[1].Value;
        return val?.ToString();
    }

    public void UpdateComboBoxItems(int rowIndex, List<string> newItems)
    {
        if (rowIndex < 0 || rowIndex >= dataGridView.Rows.Count)
        {
            throw new ArgumentOutOfRangeException("rowIndex liegt außerhalb des gültigen Bereichs.");
        }
        if (newItems == null || newItems.Count == 0)
        {
            throw new ArgumentException("newItems darf nicht null oder leer sein.");
        }

        // Versuche, die Zelle in Spalte 2 als DataGridViewComboBoxCell zu bekommen
        DataGridViewComboBoxCell comboCell = dataGridView.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
        if (comboCell != null)
        {
            // Den aktuellen Wert speichern
            object currentValue = comboCell.Value;
            string currentValueString = currentValue?.ToString();

            // Neue DataSource setzen (die gesamte Items-Sammlung wird ersetzt)
            comboCell.DataSource = new List<string>(newItems);

            // Versuche, den vorherigen Wert wieder zu setzen,
            // wenn er in der neuen Liste enthalten ist, andernfalls erstes Item:
            if (!string.IsNullOrEmpty(currentValueString) && newItems.Contains(currentValueString))
            {
                comboCell.Value = currentValueString;
            }
            else
            {
                comboCell.Value = newItems[0];
            }
        }
    }

    public string GetComboBoxValue(int rowIndex)
    {
        if (rowIndex < 0 || rowIndex >= dataGridView.Rows.Count)
            return null;
        var val = dataGridView.Rows[rowIndex].Cells[2].Value;
        return val?.ToString();
    }

    public void SetComboBoxValue(int rowIndex, string value)
    {
        if (rowIndex < 0 || rowIndex >= dataGridView.Rows.Count)
            return;
        DataGridViewComboBoxCell comboCell = dataGridView.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
        if (comboCell != null && comboCell.Items.Contains(value))
        {
            comboCell.Value = value;
        }
    }

    public Dictionary<int, string> GetAllComboBoxValues()
    {
        Dictionary<int, string> result = new Dictionary<int, string>();
        for (int i = 0; i < dataGridView.Rows.Count; i++)
        {
            result[i] = GetComboBoxValue(i);
        }
        return result;
    }

    private void RemovePreviews(int rowIndex)
    {
        if (this._previewImages.ContainsKey(rowIndex))
        {
            Image img = this._previewImages[rowIndex];
            if (img != null)
            {
                img.Dispose();
            }
            this._previewImages.Remove(rowIndex);
        }
    }

    // Entferne Einträge ≥ deletedIndex + 1 und verschiebe alles um eins nach unten
    private void UpdateAfterRowRemoval(int deletedIndex)
    {
        // The list is copied before modifying the dictionary, and keys are sorted in ascending
        // order so that key k-1 is free when k is moved down.
        var indicesToShift = _previewImages.Where(kvp => kvp.Key > deletedIndex).OrderBy(kvp => kvp.Key).ToList();
        foreach (var kvp in indicesToShift)
        {
            _previewImages.Remove(kvp.Key);
            // Schlüssel neu setzen
            _previewImages[kvp.Key - 1] = kvp.Value;
        }
    }

    public void Clear()
    {
        // Images are disposed before the rows are cleared; the cells still reference them until
        // Rows.Clear runs.
        foreach (Image img in _previewImages.Values)
        {
            if (img != null)
            {
                img.Dispose();
            }
        }
        _previewImages.Clear();
        dataGridView.Rows.Clear();
    }

    internal void EnableButtonCells()
    {
        foreach (DataGridViewRow item in dataGridView.Rows)
        {
            // To be fail-safe, use the cell name and type of cell. Because index could change. 
            if (item.Cells["btnEigenschaften"] is DataGridViewDisableButtonCell cell)
            {
                cell.Enabled = true;
            }
        }
    }

    internal void DisableButtonCells()
    {
        foreach (DataGridViewRow item in dataGridView.Rows)
        {
            if (item.Cells["btnEigenschaften"] is DataGridViewDisableButtonCell cell)
            {
                cell.Enabled = false;
            }
        }
    }

    internal string GetColumnWidthsSetting()
    {
        Dictionary<string, int> dgvcolumnSettings = new Dictionary<string, int>();

        foreach (DataGridViewColumn column in this.dataGridView.Columns)
        {
            // Identifizieren anhand HeaderText; columns with the same title, such as the untitled
            // ones, share one entry.
            dgvcolumnSettings[column.HeaderText] = column.Width;
        }

        return this.SerializeColumnWidths(dgvcolumnSettings);
    }

    internal void ApplyColumnWidths(Dictionary<string, int> columnMapping)
    {
        foreach (DataGridViewColumn column in this.dataGridView.Columns)
        {
            // Identifizieren anhand HeaderText:
            if (columnMapping.ContainsKey(column.HeaderText))
            {
                column.Width = columnMapping[column.HeaderText];
            }
        }
    }

    // konvertiert aus dem string ein Dictionary
    internal Dictionary<string, int> ParseColumnWidthsSetting(string settings_Spaltenbreiten)
    {
        Dictionary<string, int> dict = new Dictionary<string, int>();

        if (string.IsNullOrEmpty(settings_Spaltenbreiten))
        {
            return dict; // keine Config vorhanden.
        }
        // Mehrere Key-Value Paare sind mittels RecordSep getrennt
        var records = settings_Spaltenbreiten.Split(RecordSep, StringSplitOptions.RemoveEmptyEntries);
        int index = 0;
        string[] fields;
        int width;
        while (index < records.Length)
        {
            fields = records[index].Split(FieldSep, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length == 2)
            {
                if (int.TryParse(fields[1], out width))
                {
                    // A duplicate key in the stored string makes Add throw ArgumentException.
                    dict.Add(fields[0], width);
                }
            }
            index++;
        }
        return dict;

    }

    // konvertiert aus dem Dictionary einen string
    internal string SerializeColumnWidths(Dictionary<string, int> settings)
    {
        var recordList = new List<string>();

        foreach (var kv in settings)
        {
            // Zusammenbau: Schlüssel + FieldSep + Wert
            recordList.Add($"{kv.Key}{FieldSep}{kv.Value}");
        }

        // Join mit RecordSep
        return String.Join(RecordSep, recordList.ToArray());
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!_disposed)
        {
            if (disposing)
            {
                // Clear disposes all stored preview images and removes the grid rows, while the
                // grid itself stays owned by the caller.
                Clear();
                if (dataGridView != null)
                {
                    dataGridView.CellContentClick -= DataGridView_CellContentClick;
                    dataGridView.CellBeginEdit -= DataGridView_CellBeginEdit;
                    dataGridView.CurrentCellDirtyStateChanged -= DataGridView_CurrentCellDirtyStateChanged;
                    dataGridView.DataError -= DataGridView_DataError;
                    dataGridView.CellValidating -= DataGridView_CellValidating;
                }
            }
            _disposed = true;
        }
    }
}

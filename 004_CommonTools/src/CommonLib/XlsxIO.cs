using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace CommonLib
{
    /// <summary>
    /// Reads and writes .xlsx workbooks (through ClosedXML). Rows, columns and sheets are counted
    /// from 1 as in Excel. Imported columns get a type from their cells ("class discovery"):
    /// double, DateTime or bool when every filled cell of the column is of that kind, else string
    /// (the text the cell shows).
    /// </summary>
    public static class XlsxIO
    {
        /// <summary>
        /// Reads one sheet, the first row giving the column names. Sheets count from 1; 0 (no
        /// sheet given) also reads the first one. Empty rows are left out.
        /// </summary>
        public static DataTable ImportXlsx(string path, int sheet)
        {
            using var workbook = OpenWorkbook(path);
            return ReadSheet(workbook.Worksheet(Math.Max(sheet, 1)), true, true);
        }

        /// <summary>
        /// Reads the sheet of the given name, the first row giving the column names. Empty rows
        /// are left out.
        /// </summary>
        public static DataTable ImportXlsx(string path, string sheet)
        {
            using var workbook = OpenWorkbook(path);
            return ReadSheet(workbook.Worksheet(sheet), true, true);
        }

        /// <summary>
        /// Reads every sheet into a table named like the sheet. Without a header row the columns
        /// are named Column1, Column2, ... and the first row is data. With skipEmpty, rows and
        /// columns without any filled cell are left out.
        /// </summary>
        public static DataSet ImportXlsx(string path, bool headerRow, bool skipEmpty)
        {
            var dataSet = new DataSet(Path.GetFileNameWithoutExtension(path));
            using var workbook = OpenWorkbook(path);
            foreach (IXLWorksheet worksheet in workbook.Worksheets)
            {
                dataSet.Tables.Add(ReadSheet(worksheet, headerRow, skipEmpty));
            }
            return dataSet;
        }

        /// <summary>
        /// Writes the table to a new workbook with one sheet named like the table: the column
        /// names in startRow, the rows below, from column startCol on. With asTable the cells
        /// become an Excel table (banded rows, filter buttons). An existing file is replaced.
        /// </summary>
        public static void ExportDataTable(DataTable dataTable, string path, bool asTable, int startRow, int startCol)
        {
            using var workbook = new XLWorkbook();
            IXLWorksheet worksheet = workbook.Worksheets.Add(SheetName(dataTable.TableName));
            for (int c = 0; c < dataTable.Columns.Count; c++)
            {
                worksheet.Cell(startRow, startCol + c).Value = dataTable.Columns[c].ColumnName;
            }
            for (int r = 0; r < dataTable.Rows.Count; r++)
            {
                for (int c = 0; c < dataTable.Columns.Count; c++)
                {
                    object value = dataTable.Rows[r][c];
                    if (!(value is DBNull))
                        worksheet.Cell(startRow + 1 + r, startCol + c).Value = XLCellValue.FromObject(value);
                }
            }
            if (asTable && dataTable.Columns.Count > 0)
            {
                worksheet.Range(startRow, startCol, startRow + dataTable.Rows.Count, startCol + dataTable.Columns.Count - 1).CreateTable();
            }
            workbook.SaveAs(path);
        }

        /// <summary>
        /// "A" gives 1, "Z" 26, "AA" 27; lower case counts the same.
        /// </summary>
        public static int ColumnLetterToColumnIndex(string columnLetter)
        {
            int index = 0;
            foreach (char c in columnLetter.ToUpperInvariant())
            {
                index = index * 26 + (c - 'A' + 1);
            }
            return index;
        }

        /// <summary>
        /// 1 gives "A", 26 "Z", 27 "AA".
        /// </summary>
        public static string ColumnIndexToColumnLetter(int columnIndex)
        {
            string letters = string.Empty;
            while (columnIndex > 0)
            {
                int rest = (columnIndex - 1) % 26;
                letters = (char)('A' + rest) + letters;
                columnIndex = (columnIndex - 1) / 26;
            }
            return letters;
        }

        /// <summary>
        /// Splits a cell address such as "AB12" (or "$AB$12") into its column letters "AB" and its
        /// row 12. Without digits the row is 0.
        /// </summary>
        public static void ParseCellCoordinate(string cellCoordinate, out string column, out int row)
        {
            string address = cellCoordinate.Replace("$", "").Trim();
            int letters = 0;
            while (letters < address.Length && char.IsLetter(address[letters]))
            {
                letters++;
            }
            column = address.Substring(0, letters).ToUpperInvariant();
            int.TryParse(address.Substring(letters), out row);
        }

        /// <summary>
        /// Opens the file for reading also while another program has it open.
        /// </summary>
        private static XLWorkbook OpenWorkbook(string path)
        {
            using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            memory.Position = 0;
            return new XLWorkbook(memory);
        }

        private static DataTable ReadSheet(IXLWorksheet worksheet, bool headerRow, bool skipEmpty)
        {
            var table = new DataTable(worksheet.Name);
            IXLRange used = worksheet.RangeUsed();
            if (used == null)
                return table;

            int firstRow = used.FirstRow().RowNumber();
            int lastRow = used.LastRow().RowNumber();
            int firstDataRow = headerRow ? firstRow + 1 : firstRow;
            var columns = Enumerable.Range(used.FirstColumn().ColumnNumber(), used.ColumnCount())
                .Where(col => !skipEmpty || Enumerable.Range(firstRow, lastRow - firstRow + 1).Any(row => !IsEmpty(worksheet.Cell(row, col))))
                .ToList();
            var rows = Enumerable.Range(firstDataRow, Math.Max(0, lastRow - firstDataRow + 1))
                .Where(row => !skipEmpty || columns.Any(col => !IsEmpty(worksheet.Cell(row, col))))
                .ToList();

            foreach (int col in columns)
            {
                string name = headerRow ? worksheet.Cell(firstRow, col).GetFormattedString() : string.Empty;
                table.Columns.Add(name, ColumnType(rows.Select(row => worksheet.Cell(row, col))));
            }
            foreach (int row in rows)
            {
                DataRow dataRow = table.NewRow();
                for (int i = 0; i < columns.Count; i++)
                {
                    IXLCell cell = worksheet.Cell(row, columns[i]);
                    if (IsEmpty(cell))
                        continue;
                    Type type = table.Columns[i].DataType;
                    if (type == typeof(double))
                        dataRow[i] = cell.Value.GetNumber();
                    else if (type == typeof(DateTime))
                        dataRow[i] = cell.Value.GetDateTime();
                    else if (type == typeof(bool))
                        dataRow[i] = cell.Value.GetBoolean();
                    else
                        dataRow[i] = cell.GetFormattedString();
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        private static Type ColumnType(IEnumerable<IXLCell> cells)
        {
            var kinds = cells.Where(cell => !IsEmpty(cell)).Select(cell => cell.DataType).Distinct().ToList();
            if (kinds.Count == 1)
            {
                switch (kinds[0])
                {
                    case XLDataType.Number:
                        return typeof(double);
                    case XLDataType.DateTime:
                        return typeof(DateTime);
                    case XLDataType.Boolean:
                        return typeof(bool);
                }
            }
            return typeof(string);
        }

        private static bool IsEmpty(IXLCell cell)
        {
            return cell.Value.IsBlank || (cell.Value.IsText && cell.Value.GetText().Length == 0);
        }

        /// <summary>
        /// Excel allows sheet names of at most 31 characters without : \ / ? * [ ].
        /// </summary>
        private static string SheetName(string tableName)
        {
            string name = new string((tableName ?? string.Empty).Where(c => ":\\/?*[]".IndexOf(c) < 0).ToArray());
            if (name.Length > 31)
                name = name.Substring(0, 31);
            return name.Length > 0 ? name : "Tabelle1";
        }
    }
}

/*
 * Builds CSV text from a DataTable: an optional header line, then one line per row. Every field is
 * followed by the delimiter, and the last one on each line becomes Environment.NewLine. A table
 * without columns gives null; one with columns but no rows and no header gives an empty string.
 */
using System;
using System.Data;
using System.Text;

/// <summary>
/// Verwendung:
/// string CsvText = CsvExporter.ExportToCsv(dt, ';', true, false);
/// </summary>
class CsvExporter
{
  public static string ExportToCsv(DataTable dataTable, char columnDelimiter, bool quoteTexts, bool firstLineAreColumnHeaders)
  {
    // A comma delimiter forces the invariant culture, so a double prints as 1.5 rather than a
    // decimal-comma 1,5 that would split the field.
    System.Globalization.CultureInfo cultureInfo = columnDelimiter == ',' ? System.Globalization.CultureInfo.InvariantCulture : System.Globalization.CultureInfo.CurrentCulture;

    StringBuilder str = new StringBuilder();
    if (dataTable.Columns.Count == 0)
      return null;

    if (firstLineAreColumnHeaders)
    {
      foreach (var col in dataTable.Columns)
      {
        if (col == null)
        {
          str.Append(columnDelimiter);
          continue;
        }
        if (quoteTexts)
          str.Append($"\"{col.ToString().Replace("\"", "\"\"") + "\"" + columnDelimiter}");
        else
          str.Append(col.ToString().Replace("\"", "\"\"") + $"{columnDelimiter}");
      }
      // Replaces only the final character, the trailing delimiter: with ';' the header "A;B;"
      // becomes "A;B" plus a line break.
      str.Replace(columnDelimiter.ToString(), Environment.NewLine, str.Length - 1, 1);
    }

    foreach (DataRow row in dataTable.Rows)
    {
      foreach (DataColumn column in dataTable.Columns)
      {
        if (row[column] is DBNull || row[column] == null)
        {
          str.Append(columnDelimiter);
          continue;
        }

        if (column.DataType == typeof(double))
        {
          // The value is reparsed from its current-culture text and reformatted in cultureInfo,
          // never quoted; if parsing fails it falls through to the text path below.
          if (double.TryParse(row[column].ToString(), out double res))
          {
            var resStr = res.ToString(cultureInfo).AsSpan();
            str.Append(resStr).Append(columnDelimiter);
            continue;
          }
        }

        if (quoteTexts)
          str.Append($"\"{row[column].ToString().Replace("\"", "\"\"") + "\"" + columnDelimiter}");
        else
          str.Append(row[column].ToString().Replace("\"", "\"\"") + $"{columnDelimiter}");
      }
      str.Replace(columnDelimiter.ToString(), Environment.NewLine, str.Length - 1, 1);
    }

    return str.ToString();
  }
}

/*
 * Loads two worksheets of an xlsx file into one shared DataSet and reads limit values from it.
 * ImportExcelFile must succeed before TryGetLimits is called, because TryGetLimits reads
 * ImportedDataSet without a null check. TryGetLimits chooses one of the two tables by the case of
 * the fit name's first letter and filters its rows on the first two columns against a value. It
 * then parses the limits through NormalizeDecimalSeparator, so the cell text matches the current
 * culture's separator.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CommonLib;
using IT2023Translate;
using Syncfusion.Windows.Forms;

/// <summary>
/// Global Object, hält den Datensatz
/// </summary>
internal static class ExcelDataCache
{
    /// <summary>
    /// Shared by all callers. It is set back to null when an import fails, so the next
    /// ImportExcelFile call starts again with a new DataSet.
    /// </summary>
    internal static DataSet ImportedDataSet;

    /// <summary>
    /// Datensatz einlesen
    /// </summary>
    /// <param name="excelDatei">Dateiname mit Passungsdatensatz</param>

    internal static bool ImportExcelFile(string excelDatei)
    {
        bool isok = false;
        if ((ImportedDataSet is null))
        {
            ImportedDataSet = new DataSet(StringTable.Get(10851));
        }

        // A set with exactly two tables counts as loaded, so repeated calls return true without
        // reading the file again.
        if (ImportedDataSet.Tables.Count != 2)
        {
            try
            {
                var dt1 = XlsxIO.ImportXlsx(excelDatei, StringTable.Get(12984));
                // Trimmed names let TryGetLimits find a column by the exact fit name even when the
                // header cell holds surrounding spaces.
                IEnumerator ds1 = dt1.Columns.GetEnumerator();
                while (ds1.MoveNext())
                {
                    DataColumn dc1 = (DataColumn)ds1.Current;
                    dc1.ColumnName = dc1.ColumnName.Trim();
                }

                var dt2 = XlsxIO.ImportXlsx(excelDatei, StringTable.Get(12870));
                IEnumerator ds2 = dt2.Columns.GetEnumerator();
                while (ds2.MoveNext())
                {
                    DataColumn dc2 = (DataColumn)ds2.Current;
                    dc2.ColumnName = dc2.ColumnName.Trim();
                }

                if (dt1 is not null)
                {
                    if (dt2 is not null)
                    {
                        // Both tables are added only after both sheets were read, so the set gets
                        // either two tables or none.
                        ImportedDataSet.Tables.Add(dt1);
                        ImportedDataSet.Tables.Add(dt2);
                        isok = true;
                    }
                }
            }
            catch
            {
                // Any exception while reading either sheet lands here: the user sees an error box
                // naming the file, and the method returns false.
                MessageBoxAdv.Show(Translator.Translate(StringTable.Get(13270), 11930, "", "") + StringTable.Get(13776) + excelDatei, StringTable.Get(13789), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ImportedDataSet = null;
            }
        }
        else
        {
            isok = true; // bereits geladen
        }

        return isok;
    }

    /// <summary>
    /// Grenzwerte aus Datensatz bestimmen
    /// </summary>
    /// <param name="wert">Vergleichswert</param>
    /// <param name="namePassung">Passung</param>
    /// <param name="obererGrenzwert">oberer Grenzwert</param>
    /// <param name="untererGrenzwert">unterem Grenzwert</param>
    internal static bool TryGetLimits(double wert, string namePassung, out double obererGrenzwert, out double untererGrenzwert)
    {
        string spaltenName1;
        string spaltenName2;
        string filterUsage;

        DataRow[] erg;
        obererGrenzwert = 0.0;
        untererGrenzwert = 0.0;

        // namePassung must not be empty, since its first character is read here, outside the try.
        // A lowercase first letter selects one table, and any other character selects the other.
        string tabellenName = char.IsLower(namePassung[0]) ? Translator.Translate(StringTable.Get(13752), 11931, "", "") : Translator.Translate(StringTable.Get(13656), 11932, "", "");

        if (ImportedDataSet.Tables[tabellenName].Columns.Contains(namePassung))
        {
            try
            {
                // DataTable.Select expects numbers written with a dot, so a value written 12,5
                // under a comma culture becomes 12.5 in the filter.
                string filterValue = wert.ToString().Replace(',', '.');
                spaltenName1 = ImportedDataSet.Tables[tabellenName].Columns[0].ColumnName;
                spaltenName2 = ImportedDataSet.Tables[tabellenName].Columns[1].ColumnName;

                // The filter compares the value against the first and second column, with the
                // operators and the joining word taken from the string table.
                filterUsage = $"{spaltenName1}{StringTable.Get(13578)}{filterValue}"
                    + $"{StringTable.Get(13664)}"
                    + $"{spaltenName2}{StringTable.Get(14019)}{filterValue}";

                // The first matching row gives the upper limit and the second the lower one. With
                // no rows, or one row whose upper cell is filled, indexing erg throws and the
                // catch returns false. A single row with an empty upper cell returns false before
                // erg[1] is read.
                erg = ImportedDataSet.Tables[tabellenName].Select(filterUsage, namePassung + StringTable.Get(13602));


                bool ok = true;

                // An empty upper limit yields false; an empty lower limit keeps 0.0. Cells read as
                // numbers or as text both go through their text.
                if (erg[0][namePassung] is DBNull)
                {
                    ok = false;
                }
                else
                {
                    // A parse failure returns at once, and TryParse leaves obererGrenzwert at 0 in
                    // that case.
                    if (!double.TryParse(NormalizeDecimalSeparator(Convert.ToString(erg[0][namePassung])), out obererGrenzwert))
                    {
                        return false;
                    }

                    if (!(erg[1][namePassung] is DBNull))
                    {
                        if (!double.TryParse(NormalizeDecimalSeparator(Convert.ToString(erg[1][namePassung])), out untererGrenzwert))
                        {
                            return false;
                        }
                    }
                }
                return ok;
            }
            catch (Exception)
            {
            }
        }

        return false;
    }


    /// <summary>
    ///  korrigieren auf Dezimaltrenner der aktuellen Kultur
    /// </summary>

    public static string NormalizeDecimalSeparator(string number)
    {
        // Null and empty input both return the same fixed text built around the current separator,
        // so TryParse receives a string and not null.
        if (number is null) { return StringTable.Get(14056) + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + StringTable.Get(14056); }
        if (number.Length == 0) { return StringTable.Get(14056) + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + StringTable.Get(14056); }
        string u = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        // Whichever of the two separator texts differs from the current culture's separator is
        // replaced by it, so the cell text parses under the current culture.
        return number.Replace(u == StringTable.Get(14070) ? StringTable.Get(14064) : StringTable.Get(14070), u);
    }
}

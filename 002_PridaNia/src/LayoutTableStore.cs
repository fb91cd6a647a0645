using System.Data;

internal static class LayoutTableStore
{
  internal static DataTable ActiveTable;

  public static DataSet LoadLayoutDataSet()
  {
    // Replaces the held DataSet on each call, discarding unsaved layout tables.
    LayoutDataSet = new DataSet();

    if (System.IO.File.Exists(ConfigPaths.LayoutFilePath))
      LayoutDataSet.ReadXml(ConfigPaths.LayoutFilePath);

    return LayoutDataSet;
  }

  /// <summary>
  /// Wird von allen aufgerufen, wenn sie mal eine currentConfig brauchen.
  /// </summary>
  /// <param name="activeTableName"></param>
  public static void BuildLayoutTable(string activeTableName)
  {
    ActiveTable = new DataTable(activeTableName);
    DataColumn FirmenNummer = new DataColumn() { DataType = typeof(string), ColumnName = "FirmenNummer" };
    // The column name is spelled "Besipiel"; files and lookups use that spelling, so renaming it
    // breaks existing data.
    DataColumn Beispiel = new DataColumn() { DataType = typeof(string), ColumnName = "Besipiel" };
    DataColumn PropertyName = new DataColumn() { DataType = typeof(string), ColumnName = "Name" };
    DataColumn Ersatzwert = new DataColumn() { DataType = typeof(string), ColumnName = "Ersatzwert" };

    ActiveTable.Columns.Add(FirmenNummer);
    ActiveTable.Columns.Add(Beispiel);
    ActiveTable.Columns.Add(PropertyName);
    ActiveTable.Columns.Add(Ersatzwert);

    // Requires LayoutDataSet to exist; duplicate table names throw.
    LayoutDataSet.Tables.Add(ActiveTable);
  }

  /// <summary>
  /// Erstellt eine neue aktuelle Konfiguration
  /// </summary>
  /// <param name="newName"></param>
  /// <param name="aktuelleKonfigÜbernehmen"></param>
  /// <returns></returns>
  public static DataTable CreateTableCopy(string newName, bool aktuelleKonfigÜbernehmen)
  {
    DataTable newTable;
    if (aktuelleKonfigÜbernehmen)
      newTable = ActiveTable.Copy();
    else
      newTable = ActiveTable.Clone();

    // With prefix "Inventortabelle", "X" becomes "Inventortabelle/X".
    newTable.TableName = TablePrefix + "/" + newName;

    ActiveTable = newTable;
    LayoutDataSet.Tables.Add(ActiveTable);
    return ActiveTable;
  }

  /// <param name="tableName"></param>
  /// <returns>true, wenn diese Konfiguration entfernt wurde, sonst false</returns>
  public static bool RemoveTable(string tableName)
  {
    // zu entfernende Konfiguration enthalten?
    if (LayoutDataSet.Tables.Contains(tableName))
    {
      LayoutDataSet.Tables.Remove(tableName);
      return true;
    }
    return false;
  }

  /// <summary>
  /// Liefert die Konfiguration und ergänzt fehlende Spalten.
  /// </summary>
  /// <param name="config"></param>
  /// <returns></returns>
  public static DataTable GetOrCreateTable(string config)
  {
    if (LayoutDataSet == null)
      LoadLayoutDataSet();

    // Names starting with the prefix, even without a slash, are kept as given.
    if (!config.StartsWith(TablePrefix))
      config = TablePrefix + "/" + config;

    if (!LayoutDataSet.Tables.Contains(config))
    {
      BuildLayoutTable(config);
    }

    if (!LayoutDataSet.Tables.Contains(config))
    {
      return ActiveTable;
    }
    ActiveTable = LayoutDataSet.Tables[config];

    // Files without Ersatzwert get the column, filled with "" in existing rows.
    if (!ActiveTable.Columns.Contains("Ersatzwert"))
    {
      ActiveTable.Columns.Add("Ersatzwert", typeof(string));

      foreach (DataRow currRow in ActiveTable.Rows)
        currRow["Ersatzwert"] = "";
    }
    return ActiveTable;
  }

  /// <param name="config"></param>
  public static void SaveLayout(string config)
  {
    // Es darf nur gespeichert werden, wenn es auch eine Zeile gibt!
    if (ActiveTable.Rows.Count > 0)
    {
      // Das File ist read Only
      bool fileIsReadOnly = false;

      // A read-only file is left untouched and the save is skipped without notice.
      if (System.IO.File.Exists(ConfigPaths.LayoutFilePath))
      {
        fileIsReadOnly = (System.IO.File.GetAttributes(ConfigPaths.LayoutFilePath) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly;
      }

      if (!fileIsReadOnly)
      {
        LayoutDataSet.WriteXml(ConfigPaths.LayoutFilePath, XmlWriteMode.WriteSchema);
      }
    }
  }

  public static string TablePrefix = "Inventortabelle";
  public static DataSet LayoutDataSet = null;
}

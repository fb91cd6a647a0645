/*
 * Keeps settings configurations as tables of one DataSet, read from and written to the XML file at
 * ConfigPaths.SettingsFilePath, with the table in use held in ActiveTable. GetOrCreateTable is the
 * entry point: it loads the DataSet on first use, prefixes the name, builds a missing table and
 * back-fills columns absent from older files. CreateTableCopy and RemoveTable change the set of
 * tables, and SaveSettings writes them all back after normalising DefaultChecked.
 */
using System.Data;

internal static class SettingsTableStore
{
  internal static DataTable ActiveTable;

  /// <summary>
  /// Always replaces the DataSet, dropping unsaved tables; a missing file leaves it empty.
  /// </summary>
  public static DataSet LoadSettingsDataSet()
  {
    SettingsDataSet = new DataSet();

    if (System.IO.File.Exists(ConfigPaths.SettingsFilePath))
      SettingsDataSet.ReadXml(ConfigPaths.SettingsFilePath);

    return SettingsDataSet;
  }

  /// <summary>
  /// Wird von allen aufgerufen, wenn sie mal eine currentConfig brauchen.
  /// </summary>
  /// <param name="activeTableName"></param>
  public static void BuildSettingsTable(string activeTableName)
  {
    // Needs SettingsDataSet to exist, and a name already in it makes Tables.Add throw
    // DuplicateNameException. DefaultChecked is placed third, the position SaveSettings restores.
    ActiveTable = new DataTable(activeTableName);
    DataColumn ExclFilterColumn = new DataColumn() { DataType = typeof(string), ColumnName = "ExclFilterColumn" };
    DataColumn ExclFilterValue = new DataColumn() { DataType = typeof(string), ColumnName = "ExclFilterValue" };
    DataColumn DefaultChecked = new DataColumn() { DataType = typeof(bool), ColumnName = "DefaultChecked" };
    DataColumn FilterSep = new DataColumn() { DataType = typeof(char), ColumnName = "FilterSep" };
    DataColumn DefaultValue = new DataColumn() { DataType = typeof(string), ColumnName = "DefaultValue" };
    DataColumn ContentType = new DataColumn() { DataType = typeof(string), ColumnName = "ContentType" };

    ActiveTable.Columns.Add(ExclFilterColumn);
    ActiveTable.Columns.Add(ExclFilterValue);
    ActiveTable.Columns.Add(DefaultChecked);
    ActiveTable.Columns.Add(FilterSep);
    ActiveTable.Columns.Add(DefaultValue);
    ActiveTable.Columns.Add(ContentType);

    SettingsDataSet.Tables.Add(ActiveTable);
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
    // Copy takes schema and rows, Clone only the schema, so the new configuration starts empty;
    // both need ActiveTable to be set.
    if (aktuelleKonfigÜbernehmen)
      newTable = ActiveTable.Copy();
    else
      newTable = ActiveTable.Clone();

    // The prefix is always prepended here, even when newName already starts with it.
    newTable.TableName = TablePrefix + "/" + newName;

    ActiveTable = newTable;
    SettingsDataSet.Tables.Add(ActiveTable);
    return ActiveTable;
  }

  /// <param name="tableName"></param>
  /// <returns>true, wenn diese Konfiguration entfernt wurde, sonst false</returns>
  public static bool RemoveTable(string tableName)
  {
    // zu entfernende Konfiguration enthalten?
    if (SettingsDataSet.Tables.Contains(tableName))
    {
      // Expects the full, prefixed name; ActiveTable keeps pointing at the table even when it is
      // the one removed.
      SettingsDataSet.Tables.Remove(tableName);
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
    if (SettingsDataSet == null)
      LoadSettingsDataSet();

    // Names get the prefix and a slash: "Main" becomes "Full//Main", while "Full/Main" stays as it
    // is.
    if (!config.StartsWith(TablePrefix))
      config = TablePrefix + "/" + config;

    if (!SettingsDataSet.Tables.Contains(config))
    {
      BuildSettingsTable(config);
    }

    if (!SettingsDataSet.Tables.Contains(config))
    {
      return ActiveTable;
    }
    ActiveTable = SettingsDataSet.Tables[config];

    // Tables read from older files may lack these columns; each missing one is added and every row
    // filled, ContentType with "!", SQLExpression and ExclFilterTable with an empty string. Tables
    // from BuildSettingsTable get the last two only here.
    if (!ActiveTable.Columns.Contains("ContentType"))
    {
      ActiveTable.Columns.Add("ContentType", typeof(string));

      foreach (DataRow currRow in ActiveTable.Rows)
        currRow["ContentType"] = "!";
    }
    if (!ActiveTable.Columns.Contains("SQLExpression"))
    {
      ActiveTable.Columns.Add("SQLExpression", typeof(string));

      foreach (DataRow currRow in ActiveTable.Rows)
        currRow["SQLExpression"] = "";
    }
    if (!ActiveTable.Columns.Contains("ExclFilterTable"))
    {
      ActiveTable.Columns.Add("ExclFilterTable", typeof(string));

      foreach (DataRow currRow in ActiveTable.Rows)
        currRow["ExclFilterTable"] = "";
    }
    return ActiveTable;
  }

  /// <summary>
  /// Writes nothing when the active table has no rows or the file has the ReadOnly attribute;
  /// otherwise every table in the DataSet is written, not only the active one.
  /// </summary>
  public static void SaveSettings(string config)
  {
    // Es darf nur gespeichert werden, wenn es auch eine Zeile gibt!
    if (ActiveTable.Rows.Count > 0)
    {
      // Das File ist read Only
      bool fileIsReadOnly = false;

      if (System.IO.File.Exists(ConfigPaths.SettingsFilePath))
      {
        fileIsReadOnly = (System.IO.File.GetAttributes(ConfigPaths.SettingsFilePath) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly;
      }

      if (!fileIsReadOnly)
      {

        // vor dem Speichern alle DefaultChecked-Spalten in bool umwandeln.
        foreach (DataTable currentTable in SettingsDataSet.Tables)
        {
          // A DefaultChecked column of another type, such as string, is rebuilt as bool:
          // bool.TryParse keeps "True" or "false", and anything else, e.g. "1" or DBNull, becomes
          // false.
          if (currentTable.Columns["DefaultChecked"].DataType != typeof(bool))
          {
            // erstellen
            currentTable.Columns.Add("DefaultChecked1", typeof(bool));
            foreach (DataRow curRow in currentTable.Rows)
            {
              // Wert lesen, übergeben
              var curValue = false;
              if (bool.TryParse(curRow["DefaultChecked"] as string, out bool curValuePA))
              {
                curValue = curValuePA;
              }
              curRow["DefaultChecked1"] = curValue;
            }

            // alten löschen
            currentTable.Columns.Remove("DefaultChecked");

            // neue umbenennen
            currentTable.Columns["DefaultChecked1"].ColumnName = "DefaultChecked";
          }

          // und wieder an die dritte Stelle setzen
          currentTable.Columns["DefaultChecked"].SetOrdinal(2);
        }

        // Writing the schema inline keeps column types, so DefaultChecked reads back as bool next
        // time.
        SettingsDataSet.WriteXml(ConfigPaths.SettingsFilePath, XmlWriteMode.WriteSchema);
      }
    }
  }

  public static string TablePrefix = "Full/";
  public static DataSet SettingsDataSet = null;
}

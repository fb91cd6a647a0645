/*
 * Keeps named two-column string tables in one static DataSet that is read from and written to the
 * XML file at ConfigPaths.ItemsFilePath. SelectTable loads the set on first use, builds a prefixed
 * table name, creates that table if it is absent and makes it the active table. CreateTable and
 * DuplicateTable also replace activeTable, so later copies and saves act on whichever table was
 * touched last. CreateTable and DuplicateTable need dataSet to exist, and DuplicateTable and
 * SaveTable need activeTable to be set, so SelectTable normally runs first.
 */
using System;
using System.Data;

internal static class ConfigTables
{
    public static string tablePrefix = StringTable.hvk(14183);
    public static DataSet dataSet = null;
    internal static DataTable activeTable;

    public static DataSet LoadDataSet()
    {
        // Replaces any earlier set, so tables added before a reload are dropped; a missing file
        // leaves the set empty.
        dataSet = new DataSet();
        bool flag = System.IO.File.Exists(ConfigPaths.ItemsFilePath);
        if (flag)
        {
            dataSet.ReadXml(ConfigPaths.ItemsFilePath);
        }
        return dataSet;
    }

    /// <summary>
    /// Neue Tabelle mit definierten Spalten mit activeTableName anlegen.
    /// </summary>
    public static void CreateTable(string activeTableName)
    {
        DataColumn indexCol = null;
        DataColumn configCol = null;
        activeTable = new DataTable(activeTableName);
        indexCol = new DataColumn
        {
            DataType = typeof(string),
            ColumnName = StringTable.hvk(11105)
        };
        activeTable.Columns.Add(indexCol);
        configCol = new System.Data.DataColumn
        {
            DataType = typeof(string),
            ColumnName = StringTable.hvk(10022)
        };
        activeTable.Columns.Add(configCol);
        dataSet.Tables.Add(activeTable);
    }

    public static DataTable DuplicateTable(string newName, bool aktuelleKonfigÜbernehmen)
    {
        DataTable oldTable;
        if (aktuelleKonfigÜbernehmen)
        {
            // Copy keeps the rows of the active table, while Clone keeps only its columns and
            // gives an empty table.
            oldTable = activeTable.Copy();
        }
        else
        {
            oldTable = activeTable.Clone();
        }
        // If a table with this name already exists, Tables.Add throws.
        oldTable.TableName = tablePrefix + StringTable.hvk(14498) + newName;
        activeTable = oldTable;
        dataSet.Tables.Add(activeTable);
        return activeTable;
    }

    public static bool RemoveTable(string tableName)
    {
        bool flag = dataSet.Tables.Contains(tableName);
        if (flag)
        {
            // activeTable is not cleared here, so it can still refer to the removed table.
            dataSet.Tables.Remove(tableName);
            return true;
        }
        return false;
    }

    public static DataTable SelectTable(string config)
    {
        bool flag = dataSet == null;
        if (flag)
        {
            LoadDataSet();
        }
        string activeTableName;
        bool flag2 = !config.StartsWith(tablePrefix);
        if (flag2)
        {
            // Names without the prefix get it plus a separator, while names that already start
            // with it are used unchanged.
            activeTableName = tablePrefix + StringTable.hvk(14397) + config;
        }
        else
        {
            activeTableName = config;
        }
        bool flag3 = !dataSet.Tables.Contains(activeTableName);
        if (flag3)
        {
            CreateTable(activeTableName);
        }
        bool flag4 = dataSet.Tables.Contains(activeTableName);
        if (flag4)
        {
            // Whether the table was found or just created, the instance stored in the set becomes
            // the active table.
            activeTable = dataSet.Tables[activeTableName];
        }
        return activeTable;
    }

    public static void SaveTable(string config)
    {
        // Nothing is written while the active table has no rows, even if other tables in the set
        // changed.
        bool flag = activeTable.Rows.Count > 0;
        if (flag)
        {
            bool flag2 = false;
            bool flag3 = System.IO.File.Exists(ConfigPaths.ItemsFilePath);
            if (flag3)
            {
                flag2 = (System.IO.File.GetAttributes(ConfigPaths.ItemsFilePath) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly;
            }
            bool flag4 = !flag2;
            if (flag4)
            {
                // A read-only file is skipped without notice; WriteSchema stores the column
                // definitions so ReadXml can rebuild the tables.
                dataSet.WriteXml(ConfigPaths.ItemsFilePath, XmlWriteMode.WriteSchema);
            }
        }
    }
}

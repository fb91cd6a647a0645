/*
 * Turns stored configuration text into DataTables and back again. The legacy reader builds one of
 * two fixed table layouts. It seeds one read-only Name row for each entry of
 * SonstigeBlecheigenschaftenDefinition's Übersetzungstabelle, then copies values from
 * '°'-separated, ';'-split records onto the rows matched by name, so names missing from that table
 * are dropped. The XML pair round-trips any table together with its schema.
 */
using System;
using System.Data;
using System.IO;

namespace FendaDor
{
    public static class ConfigurationConverters
    {
        public static DataTable LegacyValue2DataTable(string tableName, string value)
        {
            DataRow dr = null;
            string id = null;
            DataRow[] drArray = null;
            DataTable dtable = null;

            // StartsWith means a table name carrying a suffix still picks this layout; a name
            // matching neither branch returns null.
            if (tableName.StartsWith("EquParameters"))
            {
                dtable = new DataTable("EquParameters");
                dtable.Columns.Add("Name", typeof(string)).ReadOnly = true;
                dtable.Columns.Add("Visible", typeof(bool));
                dtable.Columns.Add("Status", typeof(string));
                foreach (Tuple<SonstigeBlecheigenschaftenDefinition.BlechEigenschEnum, string, Type> t in new SonstigeBlecheigenschaftenDefinition().Übersetzungstabelle)
                {
                    dr = dtable.NewRow();
                    dr["Name"] = t.Item2;
                    dtable.Rows.Add(dr);
                }
                // RemoveEmptyEntries skips empty records, such as one after a trailing '°'. Each
                // record is name;Visible;Status, so "X;True;ok" fills row X, and Visible must be
                // text the bool column accepts or the assignment throws.
                string[] values = value.Split("°".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < values.Length; i++)
                {
                    string[] rowData = values[i].Split(';');
                    if (rowData.Length > 2)
                    {
                        id = rowData[0].Replace("\récht", "");
                        // Doubling quotes keeps a name with an apostrophe from ending the Select
                        // filter literal.
                        drArray = dtable.Select("Name = '" + id.Replace("'", "''") + "'");
                        if (drArray.Length > 0)
                        {
                            // Columns are set by position: 1 and 2 are Visible and Status here,
                            // but Value and Visible in the other layout.
                            drArray[0][1] = rowData[1];
                            drArray[0][2] = rowData[2];
                        }
                    }
                }
            }
            else if (tableName.StartsWith("BlechEigenschaften"))
            {
                dtable = new DataTable("BlechEigenschaften");
                dtable.Columns.Add("Name", typeof(string)).ReadOnly = true;
                dtable.Columns.Add("Value", typeof(string));
                dtable.Columns.Add("Visible", typeof(bool));
                foreach (Tuple<SonstigeBlecheigenschaftenDefinition.BlechEigenschEnum, string, Type> t in new SonstigeBlecheigenschaftenDefinition().Übersetzungstabelle)
                {
                    dr = dtable.NewRow();
                    dr["Name"] = t.Item2;
                    dtable.Rows.Add(dr);
                }

                string[] values = value.Split("°".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < values.Length; i++)
                {
                    string[] rowData = values[i].Split(';');
                    // In this layout a record of at most two fields only sets id, and later longer
                    // records write onto the row named by that id, so record order matters.
                    drArray = dtable.Select("Name = '" + (id ?? "").Replace("'", "''") + "'");
                    if (rowData.Length > 2)
                    {
                        if (drArray.Length == 0)
                        {
                            // Falls back to the first row whose name starts with id, and adopts
                            // that full name as id for the records that follow.
                            drArray = dtable.Select("Name LIKE '" + (id ?? "").Replace("'", "''") + "%'");
                            if (drArray.Length >= 1)
                            {
                                id = drArray[0]["Name"].ToString();
                            }
                        }
                        if (drArray.Length > 0)
                        {
                            drArray[0][1] = rowData[1];
                            drArray[0][2] = rowData[2];
                        }
                    }
                    else
                    {
                        id = rowData[0].Replace("\récht", "");
                    }
                }
            }
            return dtable;
        }

        public static DataTable Xml2DataTable(string tableName, string value)
        {
            DataTable dtable = new DataTable();
            try
            {
                StringReader sr = new StringReader(value);
                // ReadXml needs an inline schema, as DataTable2Xml writes, to learn the columns of
                // this empty table.
                dtable.ReadXml(sr);
                dtable.TableName = tableName;
            }
            catch { }
            return dtable;
        }
        public static string DataTable2Xml(DataTable dt)
        {
            StringWriter sw = new StringWriter();
            // WriteSchema embeds column names and types so Xml2DataTable can rebuild the table
            // without a predefined shape.
            dt.WriteXml(sw, XmlWriteMode.WriteSchema);

            return sw.ToString();
        }
    }
}

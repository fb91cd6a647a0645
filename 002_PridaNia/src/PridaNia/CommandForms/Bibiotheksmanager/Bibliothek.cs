using System.Collections.Generic;
using System.Data;
using System.IO;
using FendaDor;

namespace BibliotheksManager;

/// <summary>
/// The library's stored settings (frmBibliothekKonfig): the root folders as name/path rows and the
/// list of export files, kept together in one XML file in the localized configuration folder.
/// </summary>
public static class Bibliothek
{
	private const string ExportTableName = "Exportdateien";

	private static string SettingsFile => Path.Combine(Configuration.ConfigurationPathLocalized, "Bibliothek.xml");

	/// <summary>
	/// The saved root folders in their saved order, as (name, path) from the first two columns;
	/// none before the first save.
	/// </summary>
	public static List<(string, string)> Wurzelverzeichnisse()
	{
		List<(string, string)> list = new List<(string, string)>();
		if (!File.Exists(SettingsFile))
		{
			return list;
		}
		DataSet dataSet = new DataSet();
		dataSet.ReadXml(SettingsFile, XmlReadMode.ReadSchema);
		foreach (DataTable table in dataSet.Tables)
		{
			if (table.TableName == ExportTableName || table.Columns.Count < 2)
			{
				continue;
			}
			foreach (DataRow row in table.Rows)
			{
				list.Add((row[0] as string, row[1] as string));
			}
			break;
		}
		return list;
	}

	/// <summary>
	/// Saves the root folder table (rows in grid order) and the export file lines, skipping empty
	/// lines.
	/// </summary>
	public static void SaveExportFiles(DataTable wurzelverzeichnisse, string[] exportDateien)
	{
		DataSet dataSet = new DataSet("Bibliothek");
		dataSet.Tables.Add(wurzelverzeichnisse.Copy());
		DataTable export = dataSet.Tables.Add(ExportTableName);
		export.Columns.Add("Datei", typeof(string));
		foreach (string datei in exportDateien)
		{
			if (!string.IsNullOrWhiteSpace(datei))
			{
				export.Rows.Add(datei);
			}
		}
		Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
		dataSet.WriteXml(SettingsFile, XmlWriteMode.WriteSchema);
	}
}

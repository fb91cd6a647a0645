/*
 * Copies each non-blank Inventor property of a document, or of an occurrence's first occurrence
 * property set, into a data row, using the property's display name as the column name. A missing
 * column is added to the row's table as a string column on first use, so the shared table grows as
 * new properties appear. Occurrence columns get an "X_" prefix so they stay apart from document
 * columns with the same display name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static CommonLib.Statics;

/// <summary>
/// Copies the values of Inventor property sets into columns of a data row.
/// </summary>
internal static class PropertySetWriter
{
	/// <summary>
	/// Checked against each property's Name, not the display name used as the column key, and only
	/// for document properties.
	/// </summary>
	private static List<string> declineList = new()
	{
		units[30828],
		units[30815],
		units[30808],
		units[51382],
		units[51390],
		units[51293]
	};

	/// <summary>
	/// IsBlankValue treats a date equal to this as blank.
	/// </summary>
	private static readonly DateTime InventorDefaultDate = new DateTime(1601, 1, 1);

	public static void WriteDocumentPropertySets(Inventor.Document doc, DataRow dtRow)
	{
		DataColumnCollection cols = dtRow.Table.Columns;
		foreach (Inventor.PropertySet propertySet in doc.PropertySets)
		{
			foreach (Inventor.Property propertySetProperty in propertySet)
			{
				if (declineList.Contains(propertySetProperty.Name))
					continue;

				if (IsBlankValue(propertySetProperty))
					continue;

				string strG = GetPropertyKey(propertySetProperty);

				if (!cols.Contains(strG))
				{
					cols.Add(strG, typeof(string));
				}
				// If a later property set has the same display name, its value overwrites the
				// earlier one.
				dtRow[strG] = propertySetProperty.Value;
			}
		}
	}

	public static void WriteOccurrencePropertySets(Inventor.ComponentOccurrence occ, DataRow dtRow)
	{
		if (occ.OccurrencePropertySetsEnabled && occ.OccurrencePropertySets != null)
		{
			DataColumnCollection cols = dtRow.Table.Columns;
			if (occ.OccurrencePropertySets.Count > 0)
			{
				// Only the first occurrence property set is read, using Inventor's 1-based
				// collection index.
				foreach (Inventor.Property occPropertySetProperty in occ.OccurrencePropertySets[(object)1])
				{
					if (IsBlankValue(occPropertySetProperty))
						continue;

					string strG = "X_" + GetPropertyKey(occPropertySetProperty);

					if (!cols.Contains(strG))
					{
						cols.Add(strG, typeof(string));
					}

					dtRow[strG] = occPropertySetProperty.Value;
				}
			}
		}
	}

	private static string GetPropertyKey(Inventor.Property prop)
	{
		return prop.DisplayName;
	}

	// Returns true if the property has no value, an empty value or Inventor's default date.
	public static bool IsBlankValue(Inventor.Property prop)
	{
		// A null value and a value whose ToString is empty both count as blank, while a numeric
		// zero is kept.
		if ((prop.Value == null) || string.IsNullOrEmpty(prop.Value.ToString()))
			return true;
		object obj = prop.Value;
		if (obj is DateTime dateTime)
		{
			DateTime dt = dateTime;
			if (dt == InventorDefaultDate)
			{
				return true;
			}
		}
		return false;
	}
}

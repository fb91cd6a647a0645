using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using Inventor;

/// <summary>
/// Attribut-Inhalt mit Informationen
/// </summary>
internal static class BomTableBuilder
{
    //Name of PropertySet
    private const string PropSetName = "";

    /// <summary>
    /// Set by each BuildBomTable call and read by HasAction. Being static, it is shared across
    /// calls, so two builds running at once would see each other's action list.
    /// </summary>
    private static List<MinerAction> _bomActions;

    /// <summary>
    /// Ermittelt die Stücklistendaten der übergebenen Baugruppe
    /// </summary>
    /// <param name="assemblyDocument">Baugruppe, deren Stückliste ermittelt werden soll</param>
    /// <param name="actions">MinerActions die jeweiligen Information die vom Tool ermittelt werden sollen.</param>
    /// <param name="dt">DataTable, in den die Daten geschrieben werden</param>
    /// <param name="recursive">Unterbaugruppen ebenfalls auswerten</param>
    /// <returns>Der befüllte DataTable</returns>
    public static DataTable BuildBomTable(AssemblyDocument assemblyDocument, List<MinerAction> actions, DataTable dt, bool recursive = false)
    {
        if(assemblyDocument == null)
            throw new ArgumentNullException(nameof(assemblyDocument));

        // An empty action list is rejected because every writer below is gated on HasAction.
        // Without any actions, only the fixed name, model state and structure columns would be
        // filled.
        if (actions == null || actions.Count == 0)
        {
            throw new ArgumentException("Es wurden keine MinerActions übergeben.");
        }
        _bomActions = actions;

        // In the non-recursive case FillBomTable creates its own table, so the caller's dt is only
        // written to when recursive is true.
        DataTable filledTable = FillBomTable(assemblyDocument.ComponentDefinition, dt, recursive);

        // In the non-recursive case the table FillBomTable built is returned in place of the dt
        // that was passed in.
        if (!recursive) return filledTable;

        // In the recursive case FillBomTable has already descended into every subassembly.
        return dt;
    }

    /// <summary>
    /// Holt die Bom-Daten aus dem übergebenen AssemblyDocument
    /// </summary>
    /// <param name="assmDef">Definition der Baugruppe</param>
    /// <param name="dt">DataTable, in den die Daten geschrieben werden</param>
    /// <param name="recursive">Unterbaugruppen ebenfalls auswerten</param>
    /// <returns>Der befüllte DataTable</returns>
    private static DataTable FillBomTable(AssemblyComponentDefinition assmDef, DataTable dt,
        bool recursive = false)
    {
        if (assmDef == null)
            return null;

        var assmDoc = (AssemblyDocument) assmDef.Document;
        // Non-recursive calls always start a fresh table with the five base columns. Recursive
        // calls append to the caller's table and need it to be non-null.
        if (recursive == false)
        {
            dt = new DataTable();
            dt.Columns.Add("FileName", typeof(string));
            dt.Columns.Add("PartName", typeof(string));
            dt.Columns.Add("CustomPart", typeof(string));
            dt.Columns.Add("ModelState", typeof(string));
            dt.Columns.Add("BomStructure", typeof(string));
        }
        else if (dt == null)
            throw new ArgumentNullException(nameof(dt));


        // The first row describes the assembly itself, with an empty PartName. This is how it can
        // be told apart from its occurrence rows.
        DataRow dtRow = dt.NewRow();
        dtRow["CustomPart"] = string.Empty;
        dtRow["FileName"] = assmDoc.FullFileName;
        dtRow["PartName"] = String.Empty;
        dtRow["ModelState"] = assmDef.ModelStates.ActiveModelState.Name;
        dtRow["BomStructure"] = assmDef.BOMStructure;

        // Root gates mass properties for both the assembly row and the occurrence rows.
        if (HasAction(MinerAction.Root))
            MassPropertyWriter.WriteMassProperties((Document) assmDoc, dtRow);

        if (HasAction(MinerAction.Properties))
            PropertySetWriter.WriteDocumentPropertySets((Document) assmDoc, dtRow);
        
        
        dt.Rows.Add(dtRow);


        foreach (ComponentOccurrence occ in assmDef.Occurrences)
        {
            DataRow subRow = dt.NewRow();
            subRow["FileName"] = assmDoc.FullFileName;
            subRow["PartName"] = occ.Name;
            // This is late-bound through dynamic, so a document type without GetCustomPartName
            // throws at runtime rather than at compile time.
            subRow["CustomPart"] = ((dynamic) occ.Definition.Document).GetCustomPartName;
            subRow["ModelState"] = occ.ActiveModelState;
            subRow["BomStructure"] = occ.BOMStructure;

            Document subDoc = (Document) occ.Definition.Document;

            if (HasAction(MinerAction.Root))
                MassPropertyWriter.WriteMassProperties(subDoc, subRow);

            if (HasAction(MinerAction.Properties))
                PropertySetWriter.WriteDocumentPropertySets(subDoc, subRow);

            // Occurrence properties apply only to occurrence rows, because the assembly's own row
            // has no occurrence.
            if (HasAction(MinerAction.Occurrence))
                PropertySetWriter.WriteOccurrencePropertySets(occ, subRow);

            if (HasAction(MinerAction.Materials))
                FeatureSummaryWriter.FillFeatureSummary(subDoc, subRow);

            if (HasAction(MinerAction.Weights))
                OccurrenceRowWriter.FillOccurrenceRow(subDoc, subRow);

            dt.Rows.Add(subRow);

            // In a recursive build the subassembly's rows follow its occurrence row in the same dt,
            // and its own subassemblies follow in turn.
            if (occ.DefinitionDocumentType != DocumentTypeEnum.kAssemblyDocumentObject || recursive == false)
                continue;
            //Unterbaugruppe rekursiv aufrufen
            FillBomTable(occ.Definition as AssemblyComponentDefinition, dt, recursive);
        }

        // Cleanup and storage happen only once the table is complete. Running them per subassembly
        // would drop columns that later rows still need.
        if (!recursive)
        {
            RemoveEmptyColumns(dt);
            SyncBomPropertySet(assmDoc, dt);
        }

        return dt;
    }

    /// <summary>
    /// Erstellt einen neuen PropertyTable und schreibt das erstellte DataTable komprimiert hinein
    /// </summary>
    /// <param name="assmDoc">Assembly auf dem die Speicherung stattfinden soll</param>
    /// <param name="dt">Die Daten, die in den PropertySatz geschrieben werden sollen</param>
    public static void SyncBomPropertySet(AssemblyDocument assmDoc, DataTable dt)
    {
        PropertySet propSetIT;
        // Wenn das PropertySet bereits existiert: verwenden
        if (assmDoc.PropertySets.PropertySetExists(PropSetName, out var objFoundBom))
        {
            propSetIT = (PropertySet)objFoundBom;
        }
        // ansonsten: PropertySet neu anlegen
        else
        {
            propSetIT = assmDoc.PropertySets.Add(PropSetName);
        }

        Property prop;
        try
        {
            // The indexer throws when the property is missing. The catch then creates it with an
            // empty value.
            prop = propSetIT["DataTable"];
        }
        catch
        {
            prop = propSetIT.Add(string.Empty, "DataTable");
        }

        // The stored value is decoded before comparing. A property newly created with an empty
        // value decodes to an empty string here.
        string compDecompStr = DecompressFromBase64(prop.Value.ToString());

        // The table name is written into the XML. It has to be set before serializing, or the
        // comparison would never match.
        dt.TableName = "CurrentBom";

        string currentBom = GetDataTableAsXml(dt);

        // The property is rewritten only when the content differs, ignoring case. This avoids
        // needlessly modifying the document.
        if (compDecompStr.Equals(currentBom, StringComparison.OrdinalIgnoreCase)) return;
        prop.Value = CompressToBase64(currentBom);
    }

    /// <summary>
    /// Fügt dem angegebenen DataRow die übergebenen Werte in der entsprechenden Spalte hinzu.
    /// Ist der Wert in sValue empty oder null, so wird die Funktion verlassen.
    /// </summary>
    /// <param name="dtRow"> DataRow, an den die Daten angehängt werden</param>
    /// <param name="columnname"> Spaltenname</param>
    /// <param name="sValue"> Zu schreibener Wert</param>
    internal static void SetOptionalValue(DataRow dtRow, string columnname, string sValue)
    {
        // Null or empty values never create a column. Those columns therefore only appear when at
        // least one row carries data.
        if (string.IsNullOrEmpty(sValue))
            return;

        var columns = dtRow.Table.Columns;
        if (columns.Contains(columnname) == false)
        {
            columns.Add(columnname, typeof(string));
        }

        dtRow[columnname] = sValue;
    }

    /// <summary>
    /// Fügt dem angegebenen DataRow die übergebenen Werte in der entsprechenden Spalte hinzu.
    /// </summary>
    /// <param name="dtRow"> DataRow, an den die Daten angehängt werden</param>
    /// <param name="columnname"> Spaltenname</param>
    /// <param name="sValue"> Zu schreibener Wert</param>
    public static void SetCellValue(DataRow dtRow, string columnname, string sValue)
    {
        // Unlike SetOptionalValue, empty strings still add the column here, and a null sValue
        // throws on Replace.
        sValue = sValue.Replace("µ ", "");
        sValue = sValue.Replace("<text-1>", "<text-2>");
        sValue = sValue.Replace("<text-3>", "");


        var columns = dtRow.Table.Columns;
        if (columns.Contains(columnname) == false)
        {
            columns.Add(columnname, typeof(string));
        }
        dtRow[columnname] = sValue;
    }

    public static void NumberFeatureList(List<string> featureList)
    {
        for (var i = 0; i < featureList.Count; i++)
        {
            // Prefixes a one-based index in place. For example, ["A","B"] becomes "1<separator>A"
            // and "2<separator>B".
            featureList[i] = $"{i + 1}<separator>{featureList[i]}";
        }

    }



    /// <summary>
    /// Konvertiert die eingaben und rechnet sie auf drei Kommastellen genau um
    /// </summary>
    /// <param name="value">Übergabewert</param>
    /// <param name="unit">Einheit</param>
    /// <returns>Umgerechneter Wert als Text</returns>
    public static string FormatConvertedValue(double value, string unit)
    {
        // Rounds after conversion. The string uses the current culture's decimal separator.
        return (Math.Round(ConvertUnitValue(value, unit), 3)).ToString();
    }

    /// <summary>
    /// Rechnet den Übergabewert anhand der Einheit um
    /// </summary>
    /// <param name="value">Übergabewert</param>
    /// <param name="unit">Einheit</param>
    /// <returns>Umgerechneter Wert</returns>
    public static double ConvertUnitValue(double value, string unit)
    {
        // Units are matched case-insensitively. Unknown units return the value unchanged.
        unit = unit.ToLower();

        switch (unit)
        {
            case "g/cm":
            case "kg/cm":
                value *= 10;
                break;
            case "kg/cm^":
                value *= 10;
                break;
            case "cm3":
            case "cm^3":
                value *= 1000;
                break;
            case "mm":
            case "mm^":
                value /= 100;
                break;

            case "mm2":
            case "mm^2":
                // For example, 25000 mm^2 gives 2.5.
                value /= 10000;
                break;

            case "mm3":
            case "mm^3":
                // For example, 2000000 mm^3 gives 2.0.
                value /= 1000000;
                break;

            case "rad":
                // Radians to degrees, for example 1.5708 rad gives about 90.0.
                value *= 57.29577951308232;
                break;
        }

        return value;
    }

    /// <summary>
    /// SetPropertySet in DataTable mit millimetergenauer Angabe
    /// </summary>
    /// <param name="dtRow">DataRow, an den die Daten angehängt werden</param>
    /// <param name="columnname">Spaltenname</param>
    /// <param name="value">Übergabewert</param>
    /// <param name="unit">Einheit des Übergabewertes</param>
    public static void SetConvertedValue(DataRow dtRow, string columnname, double value, string unit)
    {
        value = ConvertUnitValue(value, unit);

        var columns = dtRow.Table.Columns;
        if (columns.Contains(columnname) == false)
        {
            columns.Add(columnname, typeof(string));
        }
        // Stored without rounding, in the current culture's number format.
        dtRow[columnname] = value.ToString();
    }

    private static bool HasAction(MinerAction minerAction)
    {
        return _bomActions.Contains(minerAction);
    }

    /// <summary>
    /// Entfernt nicht benötigte DataColumns sowie DataColumns, die keine Werte enthalten
    /// </summary>
    /// <param name="dt">DataTable, der bereinigt werden soll</param>
    public static void RemoveEmptyColumns(DataTable dt)
    {
        var columncollection = new List<string>
        {
            "OldPartNumber",
            "Projektnummer",
            "ArtikelNummer",
            "Stücklistenebene",
            "Zeichnungsnummer",
            "PartNumber",
            "ProjectName",
            "Labor",
            "Description",
            "Title",
            "UserField1",
            "UserField4",
            "UserField2",
            "UserField3",
            "CrossReferenceItem",
            "<column-16>",
            "<column-17>",
            "<column-18>"
        };

        // Columns whose names contain "Custom" are queued for removal. This includes the base
        // CustomPart column.
        foreach (DataColumn column in dt.Columns)
        {
            if (!column.ColumnName.Contains("Custom", StringComparison.OrdinalIgnoreCase)) continue;
            columncollection.Add(column.ColumnName);
        }


        // Removal happens in a second pass because the first loop is still iterating dt.Columns.
        foreach (var coll in columncollection)
        {
            if (dt.Columns.Contains(coll) == false)
            {
                continue;
            }

            dt.Columns.Remove(coll);
        }

        foreach (DataColumn column in dt.Columns)
        {
            // Names are normalised after removal, so the fixed list above must use the original
            // spelling.
            column.ColumnName = column.ColumnName.Trim().Replace("-", "_");
        }

        // Iterates backwards so that removing column i does not shift the indexes still to be
        // visited.
        for (var i = dt.Columns.Count - 1; i >= 0; i--)
        {
            var column = dt.Columns[i];
            var columnIsEmpty = true;
            foreach (DataRow row in dt.Rows)
            {
                var cellValue = row[i];

                if (cellValue as string != null)
                {
                    var sValue = cellValue as string;
                    if (string.IsNullOrWhiteSpace(sValue) == false)
                    {
                        columnIsEmpty = false;
                        break;
                    }
                }
                else
                {
                    // DBNull counts as empty. Any other non-string value, including "0", keeps the
                    // column.
                    if (cellValue == DBNull.Value) continue;
                    columnIsEmpty = false;
                    break;
                }
            }

            if (columnIsEmpty)
            {
                dt.Columns.Remove(column);
            }
        }

    }

    /// <summary>
    /// Gibt das angegeben DataTable als XML-String zurück
    /// </summary>
    /// <param name="dt">DataTable, der in Xml umgewandelt werden soll</param>
    /// <returns>XML als <see cref="string"/> </returns>
    private static string GetDataTableAsXml(DataTable dt)
    {
        string returnString = null;
        using (StringWriter writer = new StringWriter())
        {
            // The schema is included so that the stored XML is self-describing. It is also part of
            // the string compared in SyncBomPropertySet.
            dt.WriteXml(writer, XmlWriteMode.WriteSchema);
            returnString = writer.ToString();
        }

        return returnString;
    }

    /// <summary>
    /// Komprimiert den angegen <see cref="string"/>
    /// </summary>
    /// <param name="uncompressedString">String, den man komprimieren möchte</param>
    /// <returns>komprimierten String</returns>
    public static string CompressToBase64(string uncompressedString)
    {
        byte[] uncompressedBytes = Encoding.UTF8.GetBytes(uncompressedString);

        byte[] compressedBytes;

        using (MemoryStream uncompressedStream = new MemoryStream(uncompressedBytes))
        {
            using (MemoryStream compressedStream = new MemoryStream())
            {
                // leaveOpen is true so that compressedStream can still be read once the compressor
                // has been disposed. Disposing the compressor flushes the final deflate block, so
                // ToArray must come after it.
                using (DeflateStream compressorStream = new DeflateStream(compressedStream, CompressionLevel.Fastest, true))
                {
                    uncompressedStream.CopyTo(compressorStream);
                }
                compressedBytes = compressedStream.ToArray();
            }
        }
        return Convert.ToBase64String(compressedBytes);
    }

    /// <summary>
    /// Dekomprimiert den übergebenen String
    /// </summary>
    /// <param name="compressedString">komprimierter String, der dekomprimiert werden soll</param>
    /// <returns>dekomprimierten <see cref="string"/></returns>
    public static string DecompressFromBase64(string compressedString)
    {
        byte[] decompressedBytes;

        // Raw deflate with no header, which matches CompressToBase64. An empty input gives zero
        // bytes and an empty string.
        var compressedStream = new MemoryStream(Convert.FromBase64String(compressedString));

        using (var decompressorStream = new DeflateStream(compressedStream, CompressionMode.Decompress))
        {
            using (var decompressedStream = new MemoryStream())
            {
                decompressorStream.CopyTo(decompressedStream);

                decompressedBytes = decompressedStream.ToArray();
            }
        }

        return Encoding.UTF8.GetString(decompressedBytes);
    }


    public enum MinerAction
    {
        Root,
        Occurrence,
        Properties,
        Materials,
        Dimensions,
        Weights
    }

}

/*
 * Reads three configuration entries and applies them to an Inventor document's property sets. The
 * first two entries are HTML-encoded XML tables and the third is a pipe-separated list. The tables
 * fill properties from text values and copy values from source properties to destination
 * properties, and the list names Design Tracking properties to delete. UpdateAll runs the steps in
 * a fixed order: fill, then delete, then transfer. It passes one error string by ref through fill
 * and transfer, shows any collected text in a message box, and finally updates the document if it
 * is a drawing.
 */
using System.IO;
using System.Web;
using System.Linq;
using FendaDor;
using System;
using System.Data;
using System.Windows.Forms;
using Inventor;
using IT2023Translate;
using Syncfusion.Windows.Forms;

namespace PridaNia.Tools
{
    /// <summary>
    /// Has no fields, and each method re-reads its own configuration entry on every call, so the
    /// only state shared between calls is the error string passed by ref.
    /// </summary>
    public static class UpdateIproperties
    {
        /// <summary>
        /// Liest die Werte aus IPROPERTIS und überträgt sie in die vorhandenen iProperties gemäß der Iproperties.xlm.
        /// </summary>
        /// <param name="document">Aktives Inventordokument</param>
        /// <param name="fehler">Fehlermeldungen beim Übertrag</param>
        public static void IPropertiesÜbertragen(Document document, ref string fehler)
        {
            // These hold the source and destination names of the current row, and
            // progType1/progType2 receive the types reported for them, which are compared before
            // anything is copied.
            string Quell_IProperty, Ziel_IProperty;
            System.Type progType1 = null, progType2 = null;
            string partType = "";

            // The document's Parent is cast to the application because the '%' resolution below
            // needs both application and document.
            Inventor.Application m_inventorApplication = (Inventor.Application)document.Parent;

            Configuration.ReadLine("General", "IPROPERTIESÜBERTRAGEN", out string IPropertiesString);

            // A missing or empty entry means nothing is transferred, and fehler is left untouched.
            if (!string.IsNullOrEmpty(IPropertiesString))
            {
                try
                {
                    //Escape Steuerzeichen rückgängig machen.
                    IPropertiesString = HttpUtility.HtmlDecode(IPropertiesString);
                    // The decoded text is wrapped in a reader so DataTable.ReadXml can parse it as
                    // XML.
                    StringReader strReader = new(IPropertiesString);
                    // The table name and both string columns are set before ReadXml so the rows of
                    // the decoded XML are read into Source and Destination.
                    DataTable table = new("IPROPERTIESÜBERTRAGEN")
                    {
                        Columns = { { "Source", typeof(string) }, { "Destination", typeof(string) } }
                    };
                    table.ReadXml(strReader);
                    foreach (DataRow zeile in table.Rows)
                    {
                        // Rows missing either cell hold DBNull and are skipped, as are rows whose
                        // names are blank below.
                        if (zeile["Source"] is not System.DBNull)
                        {
                            if (zeile["Destination"] is not System.DBNull)
                            {
                                Quell_IProperty = (string)zeile["Source"];
                                Ziel_IProperty = (string)zeile["Destination"];

                                //Wenn der Name der IProperty leer ist, dann nicht funktionsfähig.
                                if (!string.IsNullOrWhiteSpace(Quell_IProperty))
                                {
                                    if (!string.IsNullOrWhiteSpace(Ziel_IProperty))
                                    {
                                        object content;

                                        //Variablen werden aus AnwedungsPlugIN-Parametern bereitgestellt.
                                        if (Quell_IProperty.Contains('%'))
                                        {
                                            // A source containing '%' is resolved as an expression
                                            // rather than looked up, and its type is fixed to
                                            // string, so it can only be copied into a destination
                                            // whose reported type is also string.
                                            content = CommonTools.Umgebungsvariable.Auflösen(Quell_IProperty, m_inventorApplication, document);
                                            progType1 = typeof(string);
                                        }
                                        else
                                        {
                                            // Fetch the property.
                                            var property = CommonTools.PropertiesIO.GetIproperty(document.PropertySets, Quell_IProperty, out progType1, out partType);
                                            // If the source property is not found, content is null
                                            // and the row changes nothing.
                                            content = property?.Value;
                                        }
                                        // Removes the "$IP:" marker before the lookup, e.g.
                                        // "$IP:Project" becomes "Project".
                                        Ziel_IProperty = Ziel_IProperty.Replace("$IP:", string.Empty);

                                        var property2 = CommonTools.PropertiesIO.GetIproperty(document.PropertySets, Ziel_IProperty, out progType2, out partType);


                                        //Update IProperties
                                        if (content != null)
                                        {
                                            if (property2 != null)
                                            {
                                                // The value is copied only when both reported types
                                                // are equal; e.g. a double source and a string
                                                // destination append an error and leave the
                                                // destination unchanged.
                                                if (progType1 == progType2)
                                                {
                                                    property2.Value = content;
                                                }
                                                else
                                                {
                                                    // Each message is prefixed with the document's file
                                                    // name and appended, so several rows can add several
                                                    // messages to the same string.
                                                    fehler += (System.IO.Path.GetFileName(document.FullFileName)) + ": "
                                                        + Translator.Translate( "FO-Parameter und iProperty sind nicht vom selben Datentyp. IProperty {0} wird nicht aktualisiert! IProperty: {1}",12850, Quell_IProperty, Ziel_IProperty);
                                                }

                                                // An existing destination is handled here and never
                                                // reaches the creation step below.
                                                continue;
                                            }

                                            //Wenn die Zielproperty nicht existiert, dann erstelle sie.
                                            if (content != null)
                                            {
                                                // Reached only when the destination lookup returned
                                                // null; the value is then written through
                                                // SetPropertyValue with string as the given type.
                                                CommonTools.PropertiesIO.SetPropertyValue(document, Ziel_IProperty, content, typeof(string), true);
                                            }

                                        }
                                    }

                                }


                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends the remaining rows and replaces fehler with the exception
                    // message, discarding text collected so far, including text from earlier steps
                    // of UpdateAll.
                    fehler = ex.Message;
                }
            }
        }

        /// <summary>
        /// Liest IPROPERTIS_WERTE und füllt die benutzerdefinierten iPropeties gemäß der Iproperties.xlm <br/><br/>
        /// Die Werte werden als Text eingegeben, in den Typ der vorhandenen Eigenschaft (String, Double, Datum, Bool)
        /// konvertiert und gepostet.
        /// </summary>
        /// <param name="document">Aktives Inventordokument</param>
        public static void IPropertiesFüllen(Document document, ref string fehler)
        {
            System.Type progType = null;
            string beschreibung = null;

            Configuration.ReadLine("General", "IPROPERTIESSCHREIBEN", out string prop01);

            // If EXCELGESPEICHERT is missing or not "true"/"false", TryParse leaves excelImport
            // false, so properties that do not exist are never created.
            Configuration.ReadLine("General", "EXCELGESPEICHERT", out string excelProperty);
            bool.TryParse(excelProperty, out bool excelImport);

            if (!string.IsNullOrEmpty(prop01))
            {
                try
                {
                    //Escape Steuerzeichen rückgängig machen.
                    prop01 = HttpUtility.HtmlDecode(prop01);
                    //DataTable-Objekt
                    StringReader strReader = new(prop01);
                    // All three columns are strings; iPropertyTyp is only read when a missing
                    // property has to be created.
                    DataTable table = new("IPROPERTIESSCHREIBEN")
                    {
                        Columns = { { "iPropertyName", typeof(string) }, { "iPropertyValue", typeof(string) }, { "iPropertyTyp", typeof(string) } }
                    };
                    table.ReadXml(strReader);
                    foreach (DataRow Zeile in table.Rows)
                    {
                        // Rows without a name are skipped; a missing value becomes an empty string
                        // and is trimmed before use.
                        if (Zeile["iPropertyName"] != System.DBNull.Value)
                        {
                            string property = (string)Zeile["iPropertyName"];
                            string newValue = Zeile["iPropertyValue"] is System.DBNull ? "" : (string)Zeile["iPropertyValue"];
                            newValue = newValue.Trim();
                            if (newValue.Contains('%'))
                            {

                                // Text containing '%' is resolved against the application and
                                // document before it is written.
                                newValue = CommonTools.Umgebungsvariable.Auflösen(newValue, (Inventor.Application)document.Parent, document);
                            }

                            // The lookup decides the path: a found property is converted to its
                            // current value type, and a missing one goes to the creation branch.
                            var prop = CommonTools.PropertiesIO.GetIproperty(document.PropertySets, property, out progType, out beschreibung);
                            if (prop != null)
                            {
                                //overwrite inventor parameters if they exists
                                if (prop.Value is string)
                                {
                                    // An existing text property takes the text unchanged,
                                    // including an empty string.
                                    prop.Value = newValue;
                                }
                                else if (prop.Value is double)
                                {
                                    if (string.IsNullOrWhiteSpace(newValue))
                                    {
                                        // A blank value resets a numeric property to 0, and
                                        // continue skips the parsing that follows.
                                        prop.Value = 0;
                                        continue;
                                    }
                                    // Parsed with the current culture, so on a German culture
                                    // "12,5" gives 12.5; on failure the property keeps its old
                                    // value and an error is appended.
                                    if (double.TryParse(newValue, out double x1))
                                    {
                                        prop.Value = x1;
                                    }
                                    else
                                    {
                                        fehler += (System.IO.Path.GetFileName(document.FullFileName)) + ": " + Translator.Translate("Konvertierung des Properties {0} schlug fehl, Der Wert {1} besteht nicht aus reinen Ziffern (42)",12851, prop.Name, newValue);
                                    }
                                }
                                else if (prop.Value is DateTime)
                                {
                                    if (string.IsNullOrWhiteSpace(newValue))
                                    {
                                        // A blank value resets a date property to a fixed date
                                        // constant instead of leaving it unchanged.
                                        prop.Value = new DateTime(1601, 1, 1);
                                        continue;
                                    }
                                    // Parsed with the current culture; text that is not a date
                                    // leaves the old value and appends an error.
                                    if (DateTime.TryParse(newValue, out DateTime x1))
                                    {
                                        prop.Value = x1;
                                    }
                                    else
                                    {
                                        fehler += (System.IO.Path.GetFileName(document.FullFileName)) + ": " + Translator.Translate("Konvertierung des Properties {0} schlug fehl, Der Wert {1} ist kein Datum (01.01.2001)", 12852, prop.Name, newValue);
                                    }
                                }
                                else if (prop.Value is bool)
                                {
                                    if (string.IsNullOrWhiteSpace(newValue))
                                    {
                                        // A blank value resets a boolean property to false.
                                        prop.Value = false;
                                        continue;
                                    }
                                    // bool.TryParse accepts only "True" or "False" in any case, so
                                    // text such as "Ja" fails and appends an error; properties of
                                    // any type other than the four handled here are left unchanged
                                    // without an error.
                                    if (bool.TryParse(newValue, out bool x1))
                                    {
                                        prop.Value = x1;
                                    }
                                    else
                                    {
                                        fehler += (System.IO.Path.GetFileName(document.FullFileName)) + ": " + Translator.Translate("Konvertierung des Properties {0} schlug fehl, Der Wert {1} ist kein booleschen Wert (True-Wahr/False-Falsch)",12853, prop.Name, newValue);
                                    }
                                }
                            }
                            //Wenn die Eigenschft nicht vorhanden ist und eine Excel Exportdatein mit einem Iproperty gleichen Namens
                            //erstellt werden soll, dann erstelle sie
                            else if (excelImport)
                            {
                                // Creation checks run in a fixed order: date, number, bool label,
                                // then text, and each match ends the row with continue. A value
                                // that parses but whose type is different falls through; e.g.
                                // "abc" with type "Text" fails both parses and reaches the Text
                                // branch.
                                if (DateTime.TryParse(newValue, out DateTime x1))
                                {
                                    if ((string)Zeile["iPropertyTyp"] == "Datum")
                                    {
                                        // New properties are always added to the user-defined
                                        // property set, with the converted value first and the
                                        // name second.
                                        document.PropertySets["Inventor User Defined Properties"].Add(x1, property);
                                        continue;
                                    }
                                }

                                if (double.TryParse(newValue, out double x))
                                {
                                    if ((string)Zeile["iPropertyTyp"] == "Zahl")
                                    {
                                        document.PropertySets["Inventor User Defined Properties"].Add(x, property);
                                        continue;
                                    }
                                }

                                // The boolean type is compared against a translated label, whereas
                                // "Datum", "Zahl" and "Text" are compared as fixed literals.
                                if ((string)Zeile["iPropertyTyp"] == Translator.Translate("Bool.Wert", 1343, "", ""))
                                {
                                    // Empty text creates false; otherwise the upper-cased value is
                                    // looked up in the true and false string lists, and a value
                                    // found in neither creates nothing and appends no error.
                                    if (newValue.Length == 0)
                                    {
                                        document.PropertySets["Inventor User Defined Properties"].Add(false, property);
                                    }
                                    else if (_Constants._TRUESTRINGS.Contains(newValue.ToUpper()))
                                    {
                                        document.PropertySets["Inventor User Defined Properties"].Add(true, property);
                                    }
                                    else if (_Constants._FALSESTRINGS.Contains(newValue.ToUpper()))
                                    {
                                        document.PropertySets["Inventor User Defined Properties"].Add(false, property);
                                    }
                                }
                                else if ((string)Zeile["iPropertyTyp"] == "Text")
                                {
                                    document.PropertySets["Inventor User Defined Properties"].Add(newValue, property);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // As in the transfer step, an exception stops the loop and replaces any error
                    // text collected so far.
                    fehler = ex.Message;
                }
            }
        }

        public static void IPropertiesLöschen(Document document)
        {
            // The entry is a pipe-separated list of names, e.g. "Cost|Vendor" yields two names.
            Configuration.ReadLine("General", "IPROPERTIES_LÖSCHEN", out string iPropertiesString);
            if (!string.IsNullOrWhiteSpace(iPropertiesString))
            {
                // RemoveEmptyEntries drops empty pieces such as those produced by "||"; pieces
                // made only of whitespace remain and are skipped below.
                string[] zuLöschendeiProperties = iPropertiesString.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (zuLöschendeiProperties.Length != 0)
                {
                    // Only the Design Tracking Properties set is searched, and names are matched
                    // case-insensitively by comparing upper-cased strings.
                    foreach (Property prop in document.PropertySets["Design Tracking Properties"])
                    {
                        for (int j = 0; j < zuLöschendeiProperties.Length; j++)
                        {
                            string zuLöschendeiProperty = zuLöschendeiProperties[j];
                            if (!string.IsNullOrWhiteSpace(zuLöschendeiProperty))
                            {
                                if (prop.Name.ToUpper() == zuLöschendeiProperty.ToUpper())
                                {
                                    prop.Delete();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Führt die Konfigurationen der IProperties Tabelle aus.
        /// </summary>
        /// <param name="DocumentObject">iProperties-basiertes Dokumentobjekt</param>

        public static void UpdateAll(Document DocumentObject)
        {
            // The application is needed only for its main window handle, which becomes the owner
            // of the error box.
            Inventor.Application m_inventorApplication = (Inventor.Application)DocumentObject.Parent;
            // Both the fill and the transfer steps append to this one string, so a single box
            // reports the errors of the whole run.
            string fehler = string.Empty;

            // Filling runs first, so a source property filled here already holds its new value
            // when the transfer step copies it.
            IPropertiesFüllen(DocumentObject, ref fehler);

            // Deletion takes no error string, so its exceptions are not caught here and reach the
            // caller of UpdateAll.
            IPropertiesLöschen(DocumentObject);

            IPropertiesÜbertragen(DocumentObject, ref fehler);

            if (fehler != string.Empty)
            {
                // The Inventor main window handle is wrapped as a Control so that it can serve as
                // the owner of the message box.
                MessageBoxAdv.Show(Control.FromHandle((System.IntPtr)m_inventorApplication.MainFrameHWND), fehler, "IProperties-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }


            // Only drawing documents are explicitly updated after their properties have changed.
            if (DocumentObject.DocumentType == DocumentTypeEnum.kDrawingDocumentObject)
            {
                DocumentObject.Update();
            }
        }
    }
}

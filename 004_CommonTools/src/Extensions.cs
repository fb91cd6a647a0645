/*
 * Helpers for reading and writing Inventor iProperties by name and for a few related jobs. The
 * static tables map the labels shown in property dialogs to internal property names and value
 * types. Names prefixed with "SYSTEM:" are resolved through the shared IdCache to a property set
 * and property id, so InitializeIdCache must run on a document before such names are looked up;
 * other names are searched only in the user-defined set. The value getters add
 * occurrence-over-document fallback and formula detection. Mass, volume and area readers, a
 * copy-origin property writer, an enum label mapper and a QR image resizer complete the file.
 */
using Inventor;
using IT2023Translate;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using static IT2023Translate.Translator;
namespace CommonTools
{

    /// <summary>
    /// Static helpers that share one IdCache and the four label tables, so every caller sees the
    /// same state.
    /// </summary>
    public static class PropertiesIO 
	{
		/// <summary>
		/// Maps the upper-cased name or display name of a property to its set's internal name and
		/// its property id. It is filled by InitializeIdCache and read by GetIproperty only for
		/// "SYSTEM:" names; until it is filled, those lookups find nothing.
		/// </summary>
		public static Dictionary<string, (string propSetName, int propId)> IdCache = new Dictionary<string, (string propSetName, int propId)>();

        /// <summary>
        /// Rebuilds the cache from one document, replacing anything cached from an earlier
        /// document. Dictionary.Add throws on a repeated key, so names must be unique across the
        /// three sets after upper-casing.
        /// </summary>
        public static void InitializeIdCache(Document doc)
        {
            IdCache.Clear();

            // Inventor collections are 1-based, so i = 1, 2, 3 reads the first three property sets
            // of the document.
            for (int i = 1; i < 4; i++)
            {
                foreach (Property property in doc.PropertySets[i])
                {
                    IdCache.Add(property.Name.ToUpper(), (doc.PropertySets[i].InternalName, property.PropId));

                    // The display name gets its own key only when it differs, which avoids adding
                    // the same key twice for one property.
                    if (property.DisplayName != property.Name)
                        IdCache.Add(property.DisplayName.ToUpper(), (doc.PropertySets[i].InternalName, property.PropId));
                }
            }
        }

        #region Konstruktorentafel / Übersicht (=Summary Information)
        /// <summary>
        /// One row of a label table: the text shown in the dialog, the internal property name and
        /// the value type used when comparing or writing.
        /// </summary>
        public struct DialogLabelToInternalName
        {
            public string DialogLabel;
            public string InternalName;
            public DataTypeEnum Type;
        }

        /// <summary>
        /// The aliases share the numeric values of the five base members, so a switch or equality
        /// test on an alias hits the base member; for example Zahl, Number and enumTypeNumber all
        /// equal NumProperty.
        /// </summary>
        public enum DataTypeEnum
        {
            NotSelected,
            TextProperty,
            NumProperty,
            BoolProperty,
            DateProperty,
            // Integer numbers; the tables above give no property this type.
            Ganzzahl,
            // The same types under the names the dialogs use.
            enumTypeUndef = NotSelected,
            Text = TextProperty, String = TextProperty, enumTypeText = TextProperty,
            Zahl = NumProperty, Number = NumProperty, Flieskommazahl = NumProperty, enumTypeNumber = NumProperty,
            TrueFalse = BoolProperty, enumTypeBool = BoolProperty,
            Datum = DateProperty, enumTypeDate = DateProperty
        }
        /// <summary>
        /// The labels in these tables are computed by Translate once, when the static fields are
        /// initialized, so they stay fixed for the life of the process.
        /// </summary>
        public static List<DialogLabelToInternalName> TabÜbersicht = new List<DialogLabelToInternalName>
        {
            new DialogLabelToInternalName { DialogLabel = Translate("Titel", 300), InternalName = "Title", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Thema", 301), InternalName = "Subject", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Autor", 302), InternalName= "Author", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Manager", 303), InternalName= "Manager", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Firma", 304), InternalName = "Company", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Kategorie", 305), InternalName = "Category", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Schlüsselwörter", 306), InternalName = "Keywords", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Kommentare", 307), InternalName = "Comments", Type = DataTypeEnum.TextProperty },
        };

        public static List<DialogLabelToInternalName> TabProjekt = new List<DialogLabelToInternalName>
        {
            new DialogLabelToInternalName { DialogLabel = Translate("Bauteilnummer", 308), InternalName = "Part Number", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Bestandsnummer", 309), InternalName = "Stock Number", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Bezeichnung", 310), InternalName = "Description", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Revisionsnummer", 311), InternalName = "Revision Number", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Projekt", 312), InternalName = "Project", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Konstrukteur", 313), InternalName = "Designer", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Ingenieur", 314), InternalName = "Engineer", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Bevollmächtigter", 315), InternalName= "Authority", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Kostenstelle", 316), InternalName= "Cost Center", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Geschätzte Kosten", 317), InternalName= "Cost", Type = DataTypeEnum.NumProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Erstellungsdatum", 318), InternalName= "Creation Time", Type = DataTypeEnum.DateProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Zulieferer", 319), InternalName= "Vendor", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Web-Verknüpfung", 320), InternalName= "Catalog Web Link", Type = DataTypeEnum.TextProperty },
        };

        public static List<DialogLabelToInternalName> TabStatus = new List<DialogLabelToInternalName>
        {
            new DialogLabelToInternalName { DialogLabel = Translate("Status", 321), InternalName = "User Status", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Konstruktionsstatus", 322), InternalName = "Design Status", Type = DataTypeEnum.NumProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Kontrolliert von", 323), InternalName= "Checked By", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Kontrolldatum", 324), InternalName= "Date Checked", Type = DataTypeEnum.DateProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Konstruktion genehmigt von", 325), InternalName= "Engr Approved By", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Genehmigungsdatum Konstr.", 326), InternalName = "Engr Date Approved", Type = DataTypeEnum.DateProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Fertigung genehmigt von", 327), InternalName = "Mfg Approved By", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Genehmigungsdatum Fertig.", 328), InternalName = "Mfg Date Approved", Type = DataTypeEnum.DateProperty },
        };

        /// <summary>
        /// The physical-value rows are searched only by the two data-type lookups, not by the label
        /// and name converters below.
        /// </summary>
        public static List<DialogLabelToInternalName> TabPhysical = new List<DialogLabelToInternalName>
        {
            new DialogLabelToInternalName { DialogLabel = Translate("Masse", 329), InternalName = "Mass", Type = DataTypeEnum.NumProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Fläche", 330), InternalName = "SurfaceArea", Type = DataTypeEnum.NumProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Volumen", 331), InternalName = "Volume", Type = DataTypeEnum.NumProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Material", 332), InternalName = "Material", Type = DataTypeEnum.TextProperty },
            new DialogLabelToInternalName { DialogLabel = Translate("Darstellung", 333), InternalName = "Appearance", Type = DataTypeEnum.TextProperty },
        };

        #endregion

        /// <summary>
        /// Converts an internal name to its dialog label by searching the overview, project and
        /// status tables in that order; the first match wins. For example "Cost" returns the
        /// TabProjekt label and found stays true.
        /// </summary>
        public static string GetDialogLabelFromInternalName(string internalName, out bool found)
        {
            found = true;

            // Try to find in some internal names
            DialogLabelToInternalName found2 = TabÜbersicht.FirstOrDefault(ip => ip.InternalName == internalName);
            // FirstOrDefault returns a default struct on no match, whose DialogLabel is null, so
            // an empty label is used as the no-match signal.
            if (!string.IsNullOrEmpty(found2.DialogLabel))
                return found2.DialogLabel;

            found2 = TabProjekt.FirstOrDefault(ip => ip.InternalName == internalName);
            if (!string.IsNullOrEmpty(found2.DialogLabel))
                return found2.DialogLabel;

            found2 = TabStatus.FirstOrDefault(ip => ip.InternalName == internalName);
            if (!string.IsNullOrEmpty(found2.DialogLabel))
                return found2.DialogLabel;

            // With no match the internal name is handed back unchanged and found tells the caller
            // that no label exists.
            found = false;
            return internalName;
        }

        /// <summary>
        /// Reverse of GetDialogLabelFromInternalName: returns the internal name for a dialog label,
        /// or the label itself when no table matches.
        /// </summary>
        public static string GetInternalIpropName(string dialogLabel)
        {
			// Only under a German Inventor are other German labels first rewritten to the labels
			// used in the tables, for example "Kosten" becomes "Geschätzte Kosten", which then
			// matches the "Cost" row when that row's label equals it.
			if (Translator.InventorLanguage == "de_DE")
			{
				// Inventor uses in 2022 = different names than I in DE... try it. In EN its equal...

				switch (dialogLabel)
				{
					case "Datum Überprüfung":
						dialogLabel = "Kontrolldatum";
						break;
					case "Datum Konstruktionsgenehmigung":
						dialogLabel = "Genehmigungsdatum Konstr.";
						break;
					case "Web-Verknüpfung für Katalog":
						dialogLabel = "Web-Verknüpfung";
						break;
					case "Beschreibung":
						dialogLabel = "Bezeichnung";
						break;
					case "Datum Fertigungsgenehmigung":
						dialogLabel = "Genehmigungsdatum Fertig.";
						break;
					case "Kosten":
						dialogLabel = "Geschätzte Kosten";
						break;
				}
			}

			// Try to find in some internal names
			DialogLabelToInternalName found2 = TabÜbersicht.FirstOrDefault(ip => ip.DialogLabel == dialogLabel);
			// A default struct has a null InternalName, so a non-empty value means a row matched.
			if (!string.IsNullOrEmpty(found2.InternalName))
				return found2.InternalName;

            found2 = TabProjekt.FirstOrDefault(ip => ip.DialogLabel == dialogLabel);
            if (!string.IsNullOrEmpty(found2.InternalName))
                return found2.InternalName;

            found2 = TabStatus.FirstOrDefault(ip => ip.DialogLabel == dialogLabel);
            if (!string.IsNullOrEmpty(found2.InternalName))
                return found2.InternalName;
                
            return dialogLabel;
        }

        /// <summary>
        /// Returns the value type for an internal name, searching the overview, project, status and
        /// physical tables in that order, for example "Mass" gives NumProperty.
        /// </summary>
        public static DataTypeEnum GetDataTypeFromInternalName(string internalName)
        {
			// Try to find in some internal names
			DialogLabelToInternalName found = TabÜbersicht.FirstOrDefault(ip => ip.InternalName == internalName);
			// A match is detected by comparing against a default struct, which has null strings
			// and NotSelected as its type.
			if (!found.Equals(default(DialogLabelToInternalName)))
				return found.Type;

			found = TabProjekt.FirstOrDefault(ip => ip.InternalName == internalName);
			if (!found.Equals(default(DialogLabelToInternalName)))
				return found.Type;

			found = TabStatus.FirstOrDefault(ip => ip.InternalName == internalName);
			if (!found.Equals(default(DialogLabelToInternalName)))
				return found.Type;

            // Unlike the label converters, this lookup also covers the physical table.
            found = TabPhysical.FirstOrDefault(ip => ip.InternalName == internalName);
            if (!found.Equals(default(DialogLabelToInternalName)))
                return found.Type;

			// Names found in no table yield NotSelected, which callers can treat as an unknown
			// type.
			return DataTypeEnum.NotSelected;
		}

		/// <summary>
		/// Same search as GetDataTypeFromInternalName but keyed on the dialog label.
		/// </summary>
		public static DataTypeEnum GetDataTypeFromDialogLabel(string displayName)
		{
			// Try to find in some internal names
			DialogLabelToInternalName found = TabÜbersicht.FirstOrDefault(ip => ip.DialogLabel == displayName);
			// No match yields a default struct whose Type is NotSelected, so any other type means
			// a row was found.
			if (found.Type != DataTypeEnum.NotSelected)
				return found.Type;

			found = TabProjekt.FirstOrDefault(ip => ip.DialogLabel == displayName);
			if (found.Type != DataTypeEnum.NotSelected)
				return found.Type;

			found = TabStatus.FirstOrDefault(ip => ip.DialogLabel == displayName);
			if (found.Type != DataTypeEnum.NotSelected)
				return found.Type;

            found = TabPhysical.FirstOrDefault(ip => ip.DialogLabel == displayName);
            if (found.Type != DataTypeEnum.NotSelected)
                return found.Type;

            return DataTypeEnum.NotSelected;
		}

        /// <summary>
        /// Picks the name used to look up a property from a configuration row. The row must have
        /// string values in "Name" and "InternalName"; a DBNull value fails the cast.
        /// </summary>
        public static string GetPropertyNameFromConfig(DataRow configRow)
        {
            string propName = (string)configRow["Name"];
            // The prefix test is case-sensitive, so only an upper-case "SYSTEM:" internal name
            // replaces the display name. For example InternalName "SYSTEM:Mass" is returned as is
            // and keeps GetIproperty on the cached-id path.
            if (((string)configRow["InternalName"]).StartsWith("SYSTEM:"))
                propName = (string)configRow["InternalName"];

            return propName;
        }
		/// <summary>
		/// Finds a property by name, returning null when none matches. A "SYSTEM:" prefix selects
		/// the IdCache path, any other name the user-defined set. valueType is the runtime type of
		/// the found value or null, and hatFormel is always empty here; GetIpropertyValue fills it.
		/// </summary>
		public static Property GetIproperty(PropertySets propertySets, string propName, out Type valueType, out string hatFormel)
		{
			Property property = null;
			valueType = null;
			hatFormel = "";

			// Trim the property name to ensure no leading/trailing whitespace
			propName = propName.Trim();

			// Check if the name starts with "System:" anywhere in the string
			int systemIndex = propName.ToUpper().LastIndexOf("SYSTEM:");

			// The prefix is found case-insensitively and the last occurrence counts, so "
			// System:Part Number " becomes "Part Number" after trimming and cutting.
			if (systemIndex > -1)
			{
				// Extract the property name after "System:"
				propName = propName.Substring(systemIndex + "SYSTEM:".Length);
			}

			// Perform case-insensitive search using cache
			string propNameUpper = GetInternalIpropName(propName).ToUpper();
			// Only prefixed names use the cache. The name first goes through GetInternalIpropName,
			// so a dialog label is turned into its internal name; when no label matches, "Part
			// Number" passes through and the key is "PART NUMBER".
			if (systemIndex > -1) 
			{
				// The cache holds a set name and id, not a Property object, so the property is
				// fetched fresh from the sets passed in; those sets must contain a set with the
				// cached internal name.
				if (IdCache.TryGetValue(propNameUpper, out var cacheEntry))
					property = propertySets[cacheEntry.propSetName].ItemByPropId[cacheEntry.propId];
			}
			else
			{
				// Search by property name in the UDP set as last step
				foreach (Property p in propertySets["Inventor User Defined Properties"])
				{
					// User-defined names are compared ignoring case and the first match stops the
					// loop.
					if (string.Equals(p.Name, propName, StringComparison.OrdinalIgnoreCase))
					{
						property = p;
						break;
					}
				}
			}

			// Set the value type if a property was found
			if (property != null)
				valueType = property.Value.GetType();

			// Callers such as SetPropertyValue use null here to decide whether to create the
			// property.
			return property;
		}


		public static object GetIpropertyValue(Document doc, string propName, out Type valueType, out string hatFormel)
        {
            return GetIpropertyValue(doc.PropertySets, propName, out valueType, out hatFormel);
        }

        /// <summary>
        /// Returns the value of a property, or null when it does not exist. hatFormel receives the
        /// expression only when it begins with "=", so a plain value leaves it empty.
        /// </summary>
        public static object GetIpropertyValue(PropertySets propertySets, string propName, out Type valueType, out string hatFormel)
        {
			Property iprop = GetIproperty(propertySets, propName, out valueType, out hatFormel);
			if (iprop == null)
				return null; // Property not found

			// The null-or-empty check runs first so that StartsWith is never called on a null
			// expression.
			if (!string.IsNullOrEmpty(iprop.Expression) && iprop.Expression.StartsWith("="))
				hatFormel = iprop.Expression;

			valueType = iprop.Value.GetType();

			return iprop.Value;
		}

		/// <summary>
		/// Lets a configuration row drive the lookup, with GetPropertyNameFromConfig choosing
		/// between the display name and a "SYSTEM:" internal name.
		/// </summary>
		public static object GetIpropertyValue(PropertySets propertySets, DataRow configRow, out Type valueType, out string hatFormel)
		{
			string propName = GetPropertyNameFromConfig(configRow);
			return GetIpropertyValue(propertySets, propName, out valueType, out hatFormel);
		}

		/// <summary>
		/// Reads a property for an occurrence, returning null for a suppressed one. When the flag
		/// is true the document's properties are read after the occurrence lookup returns null;
		/// otherwise only the occurrence lookup, which itself falls back to the document, is used.
		/// </summary>
		public static object GetIpropertyValue(ComponentOccurrence occ, string propName, bool exemplarEigschVorDateiEigsch, out Type valueType, out string hatFormel)
        {
            // exemplarEigschVorDateiEigsch = if occurrence overrules document
			valueType = null;
			hatFormel = "";

			// A suppressed occurrence is never read; both out values stay at their empty defaults.
			if (occ.Suppressed)
				return null;

			object result;

            if (exemplarEigschVorDateiEigsch)
            {
                result = GetIpropertyValue(occ, propName, out valueType, out hatFormel);

                if (result == null)
                {
                    result = GetIpropertyValue(occ.Definition.Document as Document, propName, out valueType, out hatFormel);

                    // valueType stays null when nothing was found, so this type test also keeps
                    // ToString away from a null result. A boolean found on the document is turned
                    // into a translated yes or no text, so the caller gets a string instead of a
                    // bool.
                    if (valueType == typeof(bool) && bool.TryParse(result.ToString(), out bool valBool))
                    {
                        if (valBool)
                            result = Translate("Ja", 1344);
                        else
                            result = Translate("Nein", 1345);
                    }
                }
            }
            else
            {
                result = GetIpropertyValue(occ, propName, out valueType, out hatFormel);
            }

            return result;
        }

        // Method to Get Iproperty of a occurence
		public static object GetIpropertyValue(ComponentOccurrence occ, string propName, out Type valueType, out string hatFormel)
		{
			// Reads a property for an occurrence: its own property sets first, when they are
			// enabled, then the property sets of the referenced document.
			valueType = null;
			hatFormel = string.Empty;

			if (occ.Suppressed)
				return null;

			// Any exception during either lookup is swallowed and the method returns null, the
			// same result as a missing property.
			try
			{
				// A null result from the occurrence sets, whether from disabled sets or a missing
				// name, is what triggers the document lookup.
				object result = null;

				//first try to get the property from the occurrence property sets
				if (occ.OccurrencePropertySetsEnabled)
					result = GetIpropertyValue(occ.OccurrencePropertySets, propName, out valueType, out hatFormel);

				//if we still didn't find the property we will also look at the Document's property sets
				if (result == null)
					result = GetIpropertyValue(occ.Definition.Document as Document, propName, out valueType, out hatFormel);

				return result;
			}
			catch
			{
			}

			return null;
		}

        /// <summary>
        /// Writes a value by property name. An existing property is written only when its current
        /// value type equals destType; a type mismatch is a silent no-op. A missing property is
        /// created only when createIfNotExists is set.
        /// </summary>
        public static void SetPropertyValue(Document doc, string propName, object val, Type destType, bool createIfNotExists)
        {
            Property prop;

            prop = GetIproperty(doc.PropertySets, propName, out Type sourceType, out _);
            if (prop != null)
            {
                // sourceType is the runtime type of the stored value, so for example a stored
                // double is not overwritten when destType is string.
                if (sourceType == destType)
                {
                    prop.Value = val;
                }
            }
            else if (createIfNotExists)
            {
                try
                {
                    // New properties are added to the set with this internal name; any failure
                    // from Add, such as an invalid name or value, is swallowed.
                    doc.PropertySets["{D5CDD505-2E9C-101B-9397-08002B2CF9AE}"].Add(val, propName);
                }
                catch { }
            }
        }

        /// <summary>
        /// Same as the Document overload but works on a property set collection, such as an
        /// occurrence's sets.
        /// </summary>
        public static void SetPropertyValue(PropertySets propSets, string propName, object val, Type destType, bool createIfNotExists)
        {
			Property prop;

			prop = GetIproperty(propSets, propName, out Type sourceType, out _);
			if (prop != null)
			{
				if (sourceType == destType)
				{
					prop.Value = val;
				}
			}
			else if (createIfNotExists)
			{
				try
				{
					propSets["{D5CDD505-2E9C-101B-9397-08002B2CF9AE}"].Add(val, propName);
				}
				catch { }
			}
		}

        /// <summary>
        /// Writes val only when it differs from the stored value, switching on the runtime type of
        /// the stored value. Stored types not listed here are never written.
        /// </summary>
        public static void SetPropertyValue(Property property, object val)
        {
            switch (property.Value)
            {
                case string s:
                    // For string and bool values the direct cast requires val to be of the same
                    // type; any other type makes the cast throw.
                    if (s != (string)val) 
                        property.Value = val;
                    break;
                case bool b:
                    if (b != (bool)val)
                        property.Value = val;
                    break;
                case int i:
                    // Numeric cases need val boxed as the exact same type, so a stored double 2.5
                    // with val int 3 writes nothing.
                    if (val is int newInt && i != newInt)
                        property.Value = newInt;
                    break;
                case double d:
                    if (val is double newDouble && d != newDouble)
                        property.Value = newDouble;
                    break;
                case decimal dec:
                    if (val is decimal newDecimal && dec != newDecimal)
                        property.Value = val;
                    break;
                case DateTime dt:
                    // Dates are compared after parsing val's text, but the original val is what
                    // gets written.
                    if (DateTime.TryParse(val.ToString(), out DateTime newDateTime) && dt != newDateTime)
                        property.Value = val;
                    break;
            }
        }
        /// <summary>
        /// Returns the mass of a part or assembly definition and 0 for any other kind of
        /// definition, in whatever unit the MassProperties object reports.
        /// </summary>
        public static double MassFromComponentDef(ComponentDefinition componentDefinition)
        {
            if (componentDefinition is PartComponentDefinition comp)
            {
                MassProperties massProps = comp.MassProperties;
                // Turning off result caching before reading the property requests a value computed
                // now rather than one stored with the document.
                massProps.CacheResultsOnCompute = false;
                return massProps.Mass;
            }
            else if (componentDefinition is AssemblyComponentDefinition asmDef)
            {
                MassProperties massProps = asmDef.MassProperties;
                massProps.CacheResultsOnCompute = false;
                return massProps.Mass;
            }
            return 0;
        }
        /// <summary>
        /// Same pattern as MassFromComponentDef, returning the volume.
        /// </summary>
        public static double VolumeFromComponentDef(ComponentDefinition componentDefinition)
        {
            if (componentDefinition is PartComponentDefinition comp)
            {
                MassProperties massProps = comp.MassProperties;
                massProps.CacheResultsOnCompute = false;
                return massProps.Volume;
            }
            else if (componentDefinition is AssemblyComponentDefinition asmDef)
            {
                MassProperties massProps = asmDef.MassProperties;
                massProps.CacheResultsOnCompute = false;
                return massProps.Volume;
            }
            return 0;
        }
        /// <summary>
        /// Same pattern as MassFromComponentDef, returning the surface area.
        /// </summary>
        public static double SurfaceFromComponentDef(ComponentDefinition componentDefinition)
        {
            if (componentDefinition is PartComponentDefinition comp)
            {
                MassProperties massProps = comp.MassProperties;
                massProps.CacheResultsOnCompute = false;
                return massProps.Area;
            }
            else if (componentDefinition is AssemblyComponentDefinition asmDef)
            {
                MassProperties massProps = asmDef.MassProperties;
                massProps.CacheResultsOnCompute = false;
                return massProps.Area;
            }
            return 0;
        }

        /// <summary>
        /// Records where a copied document came from by writing four translated custom properties:
        /// the current user name, the time of the copy, the old file name and the new document's
        /// full path.
        /// </summary>
        public static void KopiertVonIpropsSchreiben(string docNameAlt, Document docNeu)
        {
            Application inventorApp = docNeu.Parent as Application;
            PropertySet propsSet = docNeu.PropertySets["{D5CDD505-2E9C-101B-9397-08002B2CF9AE}"];
            string iprop = Translate("Kopiert_von_Autor", 11450);
            // The indexer throws when the property is missing, so the catch creates it with the
            // same value; together they make the write an update or an insert.
            try
            {
                propsSet[iprop].Value = inventorApp.GeneralOptions.UserName;
            }
            catch
            {
                propsSet.Add(inventorApp.GeneralOptions.UserName, iprop);
            }

            iprop = Translate("Kopie_erstellt_am", 11451);
            try
            {
                // The "s" format yields a sortable yyyy-MM-ddTHH:mm:ss text, so the timestamp is
                // stored as a string, not as a date.
                propsSet[iprop].Value = DateTime.Now.ToString("s");
            }
            catch
            {
                propsSet.Add(DateTime.Now.ToString("s"), iprop);
            }

            iprop = Translate("Kopiert_von_Datei", 11452);
            try
            {
                propsSet[iprop].Value = docNameAlt;
            }
            catch
            {
                propsSet.Add(docNameAlt, iprop);
            }

            iprop = Translate("Kopie_Zieldatei", 11453);
            try
            {
                propsSet[iprop].Value = docNeu.FullFileName;
            }
            catch
            {
                propsSet.Add(docNeu.FullFileName, iprop);
            }
        }

	}



	public static class DataTypeEnumExtension
    {
        /// <summary>
        /// Maps a data type to the type name text used elsewhere. Aliases resolve to their base
        /// member, and values not covered, such as Ganzzahl, fall to the default and give
        /// "NotSelected".
        /// </summary>
        public static string ToStringTranslated(this PropertiesIO.DataTypeEnum dataTypeEnum)
        {
            switch (dataTypeEnum)
            {
                case PropertiesIO.DataTypeEnum.NotSelected:
                    return "NotSelected";
                case PropertiesIO.DataTypeEnum.TextProperty:
                    return "Text";
                case PropertiesIO.DataTypeEnum.NumProperty:
                    return "Zahl";
                case PropertiesIO.DataTypeEnum.BoolProperty:
                    // A boolean type is reported as text, matching the comment that a bool type is
                    // not possible there.
                    return "Text"; // Bool ist nicht möglich.
                case PropertiesIO.DataTypeEnum.DateProperty:
                    return "Datum";
                default:
                    return "NotSelected";
            }
        }
    }

    /// <summary>
    /// Scales an image into a transparent square with an optional uniform margin.
    /// </summary>
    public class QRCodeCropper
    {
        /// <summary>
        /// Draws the entire original image scaled to targetSize minus twice the padding, offset by
        /// the padding; for targetSize 100 and padding 10 it fills an 80 by 80 square at (10, 10).
        /// The caller owns and must dispose the returned bitmap; the temporary copy of the original
        /// is disposed here.
        /// </summary>
        public static Image CropAndResize(Image originalImage, Rectangle cropArea, int targetSize, int paddingPixels = 0)
        {
            using (Bitmap originalBitmap = new Bitmap(originalImage))
            {
                // Create a new transparent bitmap of the target size
                Bitmap resizedBitmap = CreateTransparentBitmap(targetSize, targetSize);

                // Calculate the inner size where the resized image will be placed
                int innerSize = targetSize - (2 * paddingPixels);

                // Calculate position to draw the resized image within the transparent area
                int drawX = paddingPixels;
                // Equal X and Y offsets keep the margin the same on all four sides.
                int drawY = paddingPixels;

                // Create graphics object for the transparent bitmap
                using (Graphics graphics = Graphics.FromImage(resizedBitmap))
                {
                    // Set rendering options
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    // Nearest-neighbour scaling with half-pixel offset keeps the code's modules as
                    // hard-edged blocks instead of blurring them, and keeps edge pixels from being
                    // cut by half a pixel.
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                    // Draw the QR code onto the transparent bitmap
                    graphics.DrawImage(originalImage, drawX, drawY, innerSize, innerSize);
                }

                // The bitmap is returned outside the Graphics using block, so drawing has finished
                // and the Graphics object is already disposed.
                return resizedBitmap;
            }
        }

        // Helper method to create a transparent bitmap with proper format
        private static Bitmap CreateTransparentBitmap(int width, int height)
        {
            // Create a new bitmap with 32bpp ARGB format (supports transparency)
            Bitmap transparentBitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // Clear the bitmap to ensure it's fully transparent
            using (Graphics g = Graphics.FromImage(transparentBitmap))
            {
                // 32bpp ARGB with a transparent clear means the padding and any uncovered area
                // stay see-through.
                g.Clear(System.Drawing.Color.Transparent);
            }

            return transparentBitmap;
        }
    }
}

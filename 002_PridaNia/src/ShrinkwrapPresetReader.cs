/*
 * Loads shrinkwrap presets from an XML file and uses one of them to build an Inventor shrinkwrap
 * substitute for an assembly. ReadPresetsFromXml walks the root's ShrinkwrapPreset elements, and
 * ParsePreset copies each child element's value attribute into a ShrinkwrapPreset, which keeps its
 * defaults for anything absent. The find and list methods re-read the whole file on every call.
 * CreateShrinkwrapFromPreset opens a part through GetPartTemplate and has
 * CreateShrinkwrapDefinition turn the preset's strings, flags and sizes into a
 * ShrinkwrapDefinition. It then saves that part and registers it as a substitute model state, with
 * the Inventor application from the constructor as the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Inventor;
using System.IO;

// Namespace-Ebene
public class ShrinkwrapPresetReader
{
    // Klassen-Ebene
    private Application inventorApp;

    /// <summary>
    /// Stores the application object that GetPartTemplate and CreateShrinkwrapFromPreset use to
    /// open documents and toggle silent mode, so a null here would only fail later; it is rejected
    /// up front.
    /// </summary>
    public ShrinkwrapPresetReader(Inventor.Application inventorApplication)
    {
        if (inventorApplication == null)
            throw new ArgumentNullException("inventorApplication");
        inventorApp = inventorApplication;
    }



    /// <summary>
    /// Reads all shrinkwrap presets from the XML file
    /// </summary>
    /// <param name="xmlFilePath">Path to the XML file</param>
    /// <returns>List of ShrinkwrapPreset objects</returns>
    public List<ShrinkwrapPreset> ReadPresetsFromXml(string xmlFilePath)
    {
        try
        {
            var presets = new List<ShrinkwrapPreset>();

            // Load XML document
            XDocument doc = XDocument.Load(xmlFilePath);

            // Get root ShrinkwrapPresets element
            XElement? root = doc.Root;
            // A document without a root makes root?.Name null, which also differs from the
            // expected name, so an empty or rootless file ends here too.
            if (root?.Name != "ShrinkwrapPresets")
            {
                throw new InvalidOperationException("Invalid XML format. Root element should be 'ShrinkwrapPresets'.");
            }

            // Get version if exists
            var version = root.Attribute("Version")?.Value;

            // Read all preset elements
            foreach (XElement presetElement in root.Elements("ShrinkwrapPreset"))
            {
                var preset = ParsePreset(presetElement);
                presets.Add(preset);
            }

            return presets;
        }
        catch (Exception ex)
        {
            // Every failure, including the format error above, a missing file or malformed XML, is
            // rethrown as a plain Exception with this prefix and the original kept as
            // InnerException.
            throw new Exception($"Error reading XML presets: {ex.Message}", ex);
        }
    }

    /// <summary>
    /// Find a specific preset by name
    /// </summary>
    /// <param name="xmlFilePath">Path to the XML file</param>
    /// <param name="presetName">Name of the preset to find</param>
    /// <returns>ShrinkwrapPreset object or null if not found</returns>
    public ShrinkwrapPreset FindPresetByName(string xmlFilePath, string presetName)
    {
        var presets = ReadPresetsFromXml(xmlFilePath);
        // Matching ignores case, so "Default" finds "DEFAULT"; with no match or a null presetName,
        // Find returns null, and with duplicate names the first in file order wins.
        return presets.Find(p => p.Name.Equals(presetName, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Find a specific preset by ID
    /// </summary>
    /// <param name="xmlFilePath">Path to the XML file</param>
    /// <param name="presetId">ID of the preset to find</param>
    /// <returns>ShrinkwrapPreset object or null if not found</returns>
    public ShrinkwrapPreset FindPresetById(string xmlFilePath, string presetId)
    {
        var presets = ReadPresetsFromXml(xmlFilePath);
        // Same lookup as FindPresetByName but on the ID attribute, which ParsePreset sets to ""
        // when missing, so searching for "" returns the first preset without an ID.
        return presets.Find(p => p.ID.Equals(presetId, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Parse a single ShrinkwrapPreset XML element
    /// </summary>
    /// <param name="presetElement">XElement representing a shrinkwrap preset</param>
    /// <returns>ShrinkwrapPreset object</returns>
    private ShrinkwrapPreset ParsePreset(XElement presetElement)
    {
        // Starts from the defaults declared in ShrinkwrapPreset, so only elements actually present
        // override them.
        var preset = new ShrinkwrapPreset();

        // Read preset attributes
        preset.Name = presetElement.Attribute("Name")?.Value ?? "";
        preset.ID = presetElement.Attribute("ID")?.Value ?? "";
        // An absent or unparseable date leaves the property at default(DateTime);
        // DateTime.TryParse uses the current culture here, so the same text can parse differently
        // on different machines.
        if (DateTime.TryParse(presetElement.Attribute("Date")?.Value, out var date))
            preset.MruTime = date;
        if (DateTime.TryParse(presetElement.Attribute("Status")?.Value, out var status))
            preset.MrmTime = status;
        // Read all property elements
        foreach (XElement prop in presetElement.Elements())
        {
            // An element without a value attribute yields "", which ParseBool turns into false and
            // ParseDimension into 0.
            string propValue = prop.Attribute("value")?.Value ?? "";

            // Only the local name is compared, so namespaced elements still match; unknown
            // elements are ignored, and if a name repeats the later element overwrites the earlier
            // one.
            switch (prop.Name.LocalName)
            {
                // Selector and boolean properties
                case "EnvelopeSelector":
                    preset.EnvelopeSelector = propValue;
                    break;
                case "ExcludeSelectionFilterSelector":
                    preset.ExcludeSelectionFilterSelector = propValue;
                    break;
                case "RemovePartBySize":
                    preset.RemovePartBySize = ParseBool(propValue);
                    break;
                case "RemoveHoleSelector":
                    preset.RemoveHoleSelector = propValue;
                    break;
                case "RemoveFilletSelector":
                    preset.RemoveFilletSelector = propValue;
                    break;
                case "RemoveChamferSelector":
                    preset.RemoveChamferSelector = propValue;
                    break;
                case "RemovePocketSelector":
                    preset.RemovePocketSelector = propValue;
                    break;
                case "RemoveEmbossSelector":
                    preset.RemoveEmbossSelector = propValue;
                    break;
                case "RemoveTunnelSelector":
                    preset.RemoveTunnelSelector = propValue;
                    break;
                case "BomStructureSelector":
                    preset.BomStructureSelector = propValue;
                    break;
                case "StyleSelector":
                    preset.StyleSelector = propValue;
                    break;
                case "BreakLink":
                    preset.BreakLink = ParseBool(propValue);
                    break;
                case "Suppress":
                    preset.Suppress = ParseBool(propValue);
                    break;
                case "Rename":
                    preset.Rename = ParseBool(propValue);
                    break;
                case "FillInternalVoids":
                    preset.FillInternalVoids = ParseBool(propValue);
                    break;
                case "RemoveInternalParts":
                    preset.RemoveInternalParts = ParseBool(propValue);
                    break;
                case "UseColorOverrideFromSource":
                    preset.UseColorOverrideFromSource = ParseBool(propValue);
                    break;
                case "MakeIndepBodiesOnFailedBool":
                    preset.MakeIndepBodiesOnFailedBool = ParseBool(propValue);
                    break;
                case "AllOccurrences":
                    preset.AllOccurrences = ParseBool(propValue);
                    break;

                // Dimension properties
                case "MaximumDiagonalMm":
                    // The parsed millimetre number is divided by 10, i.e. stored in centimetres:
                    // "200.000000 mm" parses to 200.0 and is stored as 20.0.
                    preset.MaximumDiagonalMm = ParseDimension(propValue)/10;
                    break;
                case "MaxRadiusMm":
                    preset.MaxRadiusMm = ParseDimension(propValue) / 10;
                    break;
                case "MaxDiameterMm":
                    preset.MaxDiameterMm = ParseDimension(propValue) / 10;
                    break;
                case "MaxDistanceMm":
                    preset.MaxDistanceMm = ParseDimension(propValue) / 10;
                    break;
                case "MaxLoopMm":
                    preset.MaxLoopMm = ParseDimension(propValue) / 10;
                    break;
                case "MaxHeightMm":
                    preset.MaxHeightMm = ParseDimension(propValue) / 10;
                    break;
            }
        }

        return preset;
    }

    /// <summary>
    /// Create a shrinkwrap definition from a preset for the given assembly
    /// </summary>
    /// <param name="assemblyPath">Full path of the assembly to shrinkwrap</param>
    /// <param name="partDocument">The part document that receives the shrinkwrap</param>
    /// <param name="preset">The preset to apply</param>
    /// <returns>The created ShrinkwrapDefinition</returns>
    public ShrinkwrapDefinition CreateShrinkwrapDefinition(String assemblyPath, PartDocument partDocument, ShrinkwrapPreset preset)
    {
        try
        {
            // These checks sit inside the try, so a null argument reaches the caller wrapped in
            // the generic Exception below, not as ArgumentNullException.
            if (partDocument == null)
                throw new ArgumentNullException("partDocument");
            if (preset == null)
                throw new ArgumentNullException("preset");
            
            // Create the shrinkwrap definition
            ShrinkwrapDefinition? shrinkwrapDef = partDocument.ComponentDefinition.ReferenceComponents.ShrinkwrapComponents.CreateDefinition(assemblyPath);

            // Apply preset values to the definition
            shrinkwrapDef.BreakLink = preset.BreakLink;

            // Convert string values to enums
            shrinkwrapDef.DeriveStyle = GetDerivedStyleEnum(preset.StyleSelector);
            // An EnvelopeSelector that does not start with "Edit" falls back to the right-click
            // style; see GetEnvelopesReplaceStyleEnum.
            shrinkwrapDef.EnvelopesReplaceStyle = GetEnvelopesReplaceStyleEnum(preset.EnvelopeSelector);

            // Apply boolean properties
            shrinkwrapDef.CreateIndependentBodiesOnFailedBoolean = preset.MakeIndepBodiesOnFailedBool;
            // The size ranges below receive the preset values unchanged, i.e. already divided by
            // 10 in ParsePreset.
            shrinkwrapDef.RemoveAllInternalVoids = preset.FillInternalVoids;
            shrinkwrapDef.RemoveChamfersDistanceRange = preset.MaxDistanceMm;
            shrinkwrapDef.RemoveChamfersStyle = GetRemoveStyleEnum(preset.RemoveChamferSelector);
            shrinkwrapDef.RemoveEmbossMaxHeightRange = preset.MaxHeightMm;
            shrinkwrapDef.RemoveEmbossStyle = GetRemoveStyleEnum(preset.RemoveEmbossSelector);
            shrinkwrapDef.RemoveFilletsRadiusRange = preset.MaxRadiusMm;
            shrinkwrapDef.RemoveFilletsStyle = GetRemoveStyleEnum(preset.RemoveFilletSelector);
            shrinkwrapDef.RemoveHolesDiameterRange = preset.MaxDiameterMm;
            shrinkwrapDef.RemoveHolesStyle = GetRemoveStyleEnum(preset.RemoveHoleSelector);
            shrinkwrapDef.RemoveInternalParts = preset.RemoveInternalParts;
            shrinkwrapDef.RemovePartsBySize = preset.RemovePartBySize;
            shrinkwrapDef.RemovePartsSize = preset.MaximumDiagonalMm;
            // Pocket depth reuses MaxHeightMm, the same value given to the emboss height range
            // above.
            shrinkwrapDef.RemovePocketsMaxDepthRange = preset.MaxHeightMm;
            shrinkwrapDef.RemovePocketsMaxFaceLoopRange = preset.MaxLoopMm;
            shrinkwrapDef.RemovePocketsStyle = GetRemoveStyleEnum(preset.RemovePocketSelector);
            shrinkwrapDef.RemoveTunnelsStyle = GetRemoveStyleEnum(preset.RemoveTunnelSelector);
            //preset.Rename not supported
            shrinkwrapDef.UseColorOverrideFromSourceComponent = preset.UseColorOverrideFromSource;
            //preset.Suppress not supported


            
            return shrinkwrapDef;

        }
        catch (Exception ex)
        {
            // Wraps every failure, including a null assemblyPath rejected by CreateDefinition,
            // with this prefix and keeps the original as InnerException.
            throw new Exception("Error creating shrinkwrap definition: " + ex.Message, ex);
        }
    }

    /// <summary>
    /// Any path that does not name an existing file, including the default "", opens a new part
    /// with an empty template argument; the document is hidden unless visible is true and is owned
    /// by the caller.
    /// </summary>
    public PartDocument GetPartTemplate(string partTemplatePath = "", bool visible = false)
    {
        if (System.IO.File.Exists(partTemplatePath))
            return (PartDocument)inventorApp.Documents.Add(DocumentTypeEnum.kPartDocumentObject, partTemplatePath, visible);
        else
            return (PartDocument)inventorApp.Documents.Add(DocumentTypeEnum.kPartDocumentObject, "", visible);
    }

    /// <summary>
    /// Create a shrinkwrap substitute in a model state from a preset.
    /// </summary>
    /// <param name="assemblyDocument">The assembly document to create the shrinkwrap in</param>
    /// <param name="preset">The shrinkwrap preset to use</param>
    /// <param name="partTemplatePath">The part template used for the substitute part</param>
    /// <param name="substituteFilePath">The file path to create the substitute part</param>
    /// <param name="modelStateName">The name of the model state where the substitute should be created</param>
    /// <returns>True if the substitute was created, otherwise false</returns>
    public Boolean CreateShrinkwrapFromPreset(AssemblyDocument assemblyDocument, ShrinkwrapPreset preset, string partTemplatePath, string substituteFilePath, String modelStateName)
    {

        // Stays false unless every step below completes, so early validation returns and caught
        // exceptions both report false.
        Boolean retVal = false;
        // Silent mode is switched on before any document work so Inventor raises no dialogs; the
        // finally block switches it off on every exit path.
        inventorApp.SilentOperation = true;
        try
        {
            // Validation
            if (preset == null)
                return false;
            // Each missing input returns false before anything is opened; a path lacking the
            // extension gets it appended, so "C:\\Temp\\sw" becomes "C:\\Temp\\sw.ipt", while
            // "SW.IPT" is kept as is because the check lowercases first.
            if (string.IsNullOrEmpty(partTemplatePath))
                return false;
            if (!partTemplatePath.ToLower().EndsWith(".ipt"))
                partTemplatePath = partTemplatePath + ".ipt";
            if (string.IsNullOrEmpty(substituteFilePath))
                return false;
            if (!substituteFilePath.ToLower().EndsWith(".ipt"))
                substituteFilePath = substituteFilePath + ".ipt";
            if (string.IsNullOrEmpty(modelStateName))
                return false;

            // Get the part template
            PartDocument shrinkwrapDoc = GetPartTemplate(partTemplatePath, false);

            // Create temporarily the shrinkwrap definition, add the shrinkwrap definition to the shrinkwrap component collection
            ShrinkwrapDefinition shrinkwrapDef = CreateShrinkwrapDefinition(assemblyDocument.FullFileName, shrinkwrapDoc, preset);
            // The definition only describes the shrinkwrap; adding it to the part's shrinkwrap
            // components creates the geometry, and this must happen before SaveAs so the saved
            // file contains it.
            shrinkwrapDoc.ComponentDefinition.ReferenceComponents.ShrinkwrapComponents.Add(shrinkwrapDef);

            // Save the shrinkwrap Part
            shrinkwrapDoc.SaveAs(substituteFilePath, false);

            ModelStates modelStates = assemblyDocument.ComponentDefinition.ModelStates;

            // Get model states
            ModelState? targetModelState = null;
            // Name comparison is exact and case-sensitive, and only the first state with that name
            // is taken.
            foreach (ModelState? ms in modelStates)
            {
                if (ms.Name == modelStateName)
                {
                    targetModelState = ms;
                    break;
                }
            }
            // Removing the existing state frees its name so AddSubstitute can create a fresh
            // substitute that points at the newly saved part.
            if (targetModelState != null)
                targetModelState.Delete();

            modelStates.AddSubstitute(substituteFilePath, modelStateName);
            // Releases this code's hold on the part document once the model state references the
            // saved file.
            shrinkwrapDoc.ReleaseReference();
            retVal = true;
        }
        catch (Exception)
        {
        }
        finally
        {
            // Always sets silent mode to false, whatever it was before the call; exceptions are
            // swallowed above, and steps already done, such as the saved file or a deleted model
            // state, stay in place.
            inventorApp.SilentOperation = false;
        }
        return retVal;
    }

    /// <summary>
    /// Helper method to parse boolean values
    /// </summary>
    /// <param name="value">String value to parse</param>
    /// <returns>Parsed boolean value</returns>
    private bool ParseBool(string value)
    {
        bool result;
        // Anything bool.TryParse rejects, such as "", "1" or "yes", becomes false, as does a
        // parsed "false".
        return bool.TryParse(value, out result) && result;
    }

    /// <summary>
    /// Helper method to parse dimension values (e.g., "200.000000 mm" -> 200.0)
    /// </summary>
    /// <param name="value">Dimension string to parse</param>
    /// <returns>Parsed dimension value in mm</returns>
    private double ParseDimension(string value)
    {
        // Null or empty input counts as zero.
        if (string.IsNullOrEmpty(value))
            return 0.0;

        // Extract the numeric part
        var cleanValue = System.Text.RegularExpressions.Regex.Match(value, @"([-+]?\d*\.?\d+([eE][-+]?\d+)?)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        // The regex takes the first number in the text, so "200.000000 mm" gives "200.000000",
        // ".5mm" gives ".5" and "1.5E2 mm" gives "1.5E2"; text without digits fails the match.
        if (cleanValue.Success)
        {
            double result;
            // Parsing uses the invariant culture, so a dot is always the decimal separator;
            // "1.5e2" yields 150.0.
            if (double.TryParse(cleanValue.Groups[1].Value.Replace("E","e"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result))
                return result;
        }

        return 0.0;
    }


    /// <summary>
    /// Maps StyleSelector text to a derive style: "Disabled" gives multiple bodies, both "Flag" and
    /// "Override" give a single body without seams, and anything else, including the default
    /// "UsefulOnly", gives a work surface.
    /// </summary>
    private DerivedComponentStyleEnum GetDerivedStyleEnum(string styleSelector)
    {
        switch (styleSelector)
        {
            case "Disabled":
                return DerivedComponentStyleEnum.kDeriveAsMultipleBodies;
            case "Flag":
                return DerivedComponentStyleEnum.kDeriveAsSingleBodyNoSeams;
            case "Override":
                return DerivedComponentStyleEnum.kDeriveAsSingleBodyNoSeams;
            default:
                return DerivedComponentStyleEnum.kDeriveAsWorkSurface;
        }
    }

    /// <summary>
    /// Only selectors starting with "BySize" can yield anything but kShrinkwrapRemoveNone;
    /// "BySize_Suppress" gives BySize and "BySize_Remove" gives All, while "Forced_Remove" and any
    /// other text fall through to None; a null selector throws on StartsWith.
    /// </summary>
    private ShrinkwrapRemoveStyleEnum GetRemoveStyleEnum(string styleSelector)
    {
        if (styleSelector.StartsWith("BySize"))
        {
            if (styleSelector.EndsWith("Flag"))
                return ShrinkwrapRemoveStyleEnum.kShrinkwrapRemoveNone;
            if (styleSelector.EndsWith("Suppress"))
                return ShrinkwrapRemoveStyleEnum.kShrinkwrapRemoveBySize;
            if (styleSelector.EndsWith("Remove"))
                return ShrinkwrapRemoveStyleEnum.kShrinkwrapRemoveAll;
        }
        return ShrinkwrapRemoveStyleEnum.kShrinkwrapRemoveNone;
    }

    /// <summary>
    /// The suffix tests run in this order and are distinct: "Edit_InContextMenuAndRightClick" ends
    /// in "AndRightClick", not "InRightClick", and not in "InContextMenu", so only the third test
    /// matches it.
    /// </summary>
    private EnvelopesReplaceStyleEnum GetEnvelopesReplaceStyleEnum(string styleSelector)
    {
        if (styleSelector.StartsWith("Edit"))
        {
            if (styleSelector.EndsWith("InRightClick"))
                return EnvelopesReplaceStyleEnum.kEnvelopesEditInRightClick;
            if (styleSelector.EndsWith("InContextMenu"))
                return EnvelopesReplaceStyleEnum.kEnvelopesEditInContextMenu;
            if (styleSelector.EndsWith("InContextMenuAndRightClick"))
                return EnvelopesReplaceStyleEnum.kEnvelopesEditInContextMenuAndRightClick;
            if (styleSelector.EndsWith("None"))
                return EnvelopesReplaceStyleEnum.kEnvelopesEditNone;
        }
        // Any selector not starting with "Edit", or with an unrecognised suffix, gets the
        // right-click style.
        return EnvelopesReplaceStyleEnum.kEnvelopesEditInRightClick;
    }

   
    /// <summary>
    /// Get a list of all available presets
    /// </summary>
    /// <param name="xmlFilePath">Path to the XML file</param>
    /// <returns>List of presets or null if reading failed</returns>
    public List<ShrinkwrapPreset> ListAvailablePresets(string xmlFilePath)
    {
        // Unlike ReadPresetsFromXml, this swallows every read or format error and returns null, so
        // callers must check for null rather than catch.
        try
        {
            var presets = ReadPresetsFromXml(xmlFilePath);

            return presets;
        }
        catch (Exception)
        {
        }
        return null;
    }
    /// <summary>
    /// Holds one preset's settings as read from XML. The initializers are the values used when an
    /// element is missing. The dimension defaults are written as millimetres divided by 10,
    /// matching what ParsePreset stores, so a default MaximumDiagonalMm equals a parsed "200 mm".
    /// </summary>
    public class ShrinkwrapPreset
    {
        // Basic properties
        public string Name { get; set; } = "";
        public string ID { get; set; } = "";
        /// <summary>
        /// Filled from the Date attribute when it parses.
        /// </summary>
        public DateTime MruTime { get; set; }
        /// <summary>
        /// Filled from the Status attribute when it parses as a date; otherwise it stays at
        /// default(DateTime).
        /// </summary>
        public DateTime MrmTime { get; set; }
        // Selector-based properties
        public string EnvelopeSelector { get; set; } = "Edit_InRightClick";
        public bool RemovePartBySize { get; set; } = true;
        public string RemoveHoleSelector { get; set; } = "Forced_Remove";
        public string RemoveFilletSelector { get; set; } = "BySize_Remove";
        public string RemoveChamferSelector { get; set; } = "Forced_Remove";
        public string RemovePocketSelector { get; set; } = "Forced_Remove";
        public string RemoveEmbossSelector { get; set; } = "Forced_Remove";
        public string RemoveTunnelSelector { get; set; } = "Forced_Remove";
        /// <summary>
        /// Parsed and stored, but CreateShrinkwrapDefinition does not read this value.
        /// </summary>
        public string BomStructureSelector { get; set; } = "Normal";
        public string StyleSelector { get; set; } = "UsefulOnly";

        // Boolean properties
        public bool BreakLink { get; set; } = false;
        /// <summary>
        /// Stored only; CreateShrinkwrapDefinition does not apply Suppress or Rename.
        /// </summary>
        public bool Suppress { get; set; } = false;
        public bool Rename { get; set; } = false;
        public bool FillInternalVoids { get; set; } = true;
        public bool RemoveInternalParts { get; set; } = true;
        public bool UseColorOverrideFromSource { get; set; } = true;
        public bool MakeIndepBodiesOnFailedBool { get; set; } = false;
        /// <summary>
        /// Parsed from XML, but nothing in this class reads it afterwards.
        /// </summary>
        public bool AllOccurrences { get; set; } = false;

        // Dimension properties
        public double MaximumDiagonalMm { get; set; } = 200.0 / 10;
        public double MaxRadiusMm { get; set; } = 5.0 / 10;
        public double MaxDiameterMm { get; set; } = 10.0 / 10;
        public double MaxDistanceMm { get; set; } = 5.0 / 10;
        public double MaxLoopMm { get; set; } = 10.0 / 10;
        public double MaxHeightMm { get; set; } = 1.0 / 10;

        // Additional properties (for completeness)
        public string ExcludeSelectionFilterSelector { get; set; } = "None";
    }
}

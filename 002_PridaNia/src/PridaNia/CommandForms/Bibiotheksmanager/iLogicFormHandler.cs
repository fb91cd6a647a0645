using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Inventor;

namespace PridaNia.CommandForms.Bibiotheksmanager
{
    public static class iLogicFormHandler
    {
        /// <summary>
        /// Checks whether the given Inventor document contains embedded iLogic forms.
        /// </summary>
        /// <param name="doc">The Inventor document to check.</param>
        /// <returns>True if embedded iLogic forms are present; otherwise, false.</returns>
        public static bool HasForms(Document doc)
        {
            // This reads and deserializes every matching form just to count them, so its cost
            // grows with the number of forms.
            return EmbeddedForms.GetFromDocument(doc).Length > 0;
        }

        /// <summary>
        /// Adds a temporary iLogic rule to the specified Inventor document that refers to the given iLogic form,
        /// unless a rule with the generated name already exists.
        /// Returns the name of the rule or null on failure.
        /// </summary>
        /// <param name="invApp">The Inventor application.</param>
        /// <param name="thisDoc">The Inventor document to add the rule to.</param>
        /// <param name="formName">The name of the iLogic form to reference within the generated rule.</param>
        /// <returns>
        /// The name of the temporary rule; or null if an error occurs.
        /// </returns>
        public static string AddTempRule(Inventor.Application invApp, Document thisDoc, string formName)
        {
            string strProp = @"Bibliothekseinstellungen";
            string addInGuid = "{3fce2dd1-b96a-4e32-aee8-71f2a2c497dd}";

            // This is declared outside the try block so the add-in found there can be used for
            // rule access below.
            ApplicationAddIn oAddIn = null;
            try
            {
                // ItemById throws when no add-in has this id. A non-add-in result becomes null,
                // and Activated then throws, so both cases return null.
                oAddIn = invApp.ApplicationAddIns.ItemById[addInGuid] as ApplicationAddIn;
                if (!oAddIn.Activated)
                {
                    oAddIn.Activate();
                }
            }
            catch
            {
                return null;
            }

            // For formName "Setup" this gives "Bibliothekseinstellungen_Setup_temp"; the same form
            // always maps to the same rule name.
            string strFileName = $"{strProp}_{formName}_temp";

            try
            {
                dynamic iLogicAutomation = (dynamic)oAddIn.Automation;

                // The rule manager flag is set before any rule is read or written on the document.
                iLogicAutomation.iLogicRuleManager = true;

                dynamic rules = iLogicAutomation.GetRules(thisDoc);
                if (rules != null)
                {
                    foreach (dynamic existing in rules)
                    {
                        // Matching is by exact, case-sensitive name, so repeated calls for the
                        // same form reuse one rule instead of adding duplicates.
                        if (existing.Name == strFileName)
                        {
                            return strFileName;
                        }
                    }
                }

                // The rule body is one call whose argument is formName copied as is between double
                // quotes.
                string strCode = $"RunExternalRule(\"{formName}\")";
                iLogicAutomation.SetRule(thisDoc, strFileName, strCode);
            }
            catch
            {
                // Any failure while reading or writing rules is reported only as null, so callers
                // must check for null.
                return null;
            }

            return strFileName;
        }

        /// <summary>
        /// Handles the reading and processing of embedded iLogic forms stored within an Inventor document.
        /// </summary>
        public class EmbeddedForms
        {
            /// <summary>
            /// Retrieves all embedded iLogic form specifications from the specified Inventor document.
            /// </summary>
            /// <param name="doc">The Inventor document containing embedded iLogic forms.</param>
            /// <returns>An array of <see cref="FormSpecification"/> objects representing the embedded forms.</returns>
            public static FormSpecification[] GetFromDocument(Document doc)
            {
                byte[] bytes = null;
                string xml = null;
                var list = new List<FormSpecification>();

                foreach (AttributeSet attrSet in doc.AttributeSets)
                {
                    // Form data lives in attribute sets whose names start with this prefix; all
                    // other sets are ignored.
                    if (!attrSet.Name.StartsWith(@"iLogicFormData"))
                        continue;

                    foreach (Inventor.Attribute attr in attrSet)
                    {
                        // Within a matching set, only the attribute with this name holds the form
                        // bytes.
                        if (attr.Name != "InternalData")
                            continue;

                        bytes = attr.Value as byte[];
                        // The stored bytes are decoded as UTF-8 before the XML is parsed.
                        xml = System.Text.Encoding.UTF8.GetString(bytes);
                        if (!xml.Contains(@"<FormSpecification"))
                            continue;
                        var spec = DeserializeFromString(xml);
                        list.Add(spec);
                    }
                }
                // If no set matches, the result is an empty array, not null.
                return list.ToArray();
            }

            /// <summary>
            /// Deserializes an embedded iLogic form specification from an XML string.
            /// </summary>
            /// <param name="xmlText">The XML string representing the form specification.</param>
            /// <returns>A <see cref="FormSpecification"/> object deserialized from the XML string.</returns>
            public static FormSpecification DeserializeFromString(string xmlText)
            {
                var xmlSerializer = new XmlSerializer(typeof(FormSpecification));
                using (var tr = new StringReader(xmlText))
                    return (FormSpecification)xmlSerializer.Deserialize(tr);
            }
        }
    }

    /// <summary>
    /// Only Name and ShowOnPlaceComponent are mapped; any other elements in the stored XML are
    /// ignored when it is deserialized.
    /// </summary>
    [XmlRoot("FormSpecification")]
    public class FormSpecification
    {
        [XmlElement("Name")] public string Name { get; set; }
        [XmlElement("ShowOnPlaceComponent")] public bool ShowOnPlaceComponent { get; set; }
    }
}

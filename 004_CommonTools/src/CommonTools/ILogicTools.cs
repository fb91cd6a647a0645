using System;
using System.Collections;
using System.Collections.Generic;
using Inventor;

namespace CommonTools
{
    /// <summary>
    /// Works with the iLogic rules of documents through the automation object of the host's
    /// iLogic add-in (GetRules, SetRule, DeleteRule, RunRule, RunExternalRule).
    /// </summary>
    public static class ILogicTools
    {
        private const string ILogicAddInId = "{3bdd8d79-2179-4b11-8a5a-257b1c0263ac}";

        private static object Automation(Document doc)
        {
            var app = (Application)doc.Parent;
            ApplicationAddIn addIn = app.ApplicationAddIns.get_ItemById(ILogicAddInId);
            if (!addIn.Activated) addIn.Activate();
            return addIn.Automation;
        }

        /// <summary>The document's rules as name and text; empty when it has none.</summary>
        private static Dictionary<string, string> Regeln(object automation, Document doc)
        {
            var regeln = new Dictionary<string, string>();
            object liste = ((dynamic)automation).GetRules(doc);
            if (liste is IEnumerable alle)
                foreach (dynamic regel in alle)
                    if (regel != null) regeln[(string)regel.Name] = (string)regel.Text;
            return regeln;
        }

        public static bool DocumentHasIlogicRules(Document doc)
        {
            try
            {
                return doc != null && Regeln(Automation(doc), doc).Count > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the document's rule of this name, or else the external rule of this name; with
        /// speichern the document is saved afterwards. False when neither could be run.
        /// </summary>
        public static bool Run(Document doc, string regelName, bool speichern = false)
        {
            try
            {
                dynamic automation = Automation(doc);
                if (Regeln((object)automation, doc).ContainsKey(regelName))
                    automation.RunRule(doc, regelName);
                else
                    automation.RunExternalRule(doc, regelName);
                if (speichern) doc.Save();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Brings the rules of the template into the document: hinzufügen adds the rules the
        /// document lacks, ersetzen overwrites rules whose text differs, entfernen deletes the
        /// document's rules that the template does not have.
        /// </summary>
        public static void UpdateRules(Document vorlage, Document doc, bool hinzufügen, bool ersetzen, bool entfernen)
        {
            dynamic automation = Automation(doc);
            var vorlageRegeln = Regeln((object)automation, vorlage);
            var dokumentRegeln = Regeln((object)automation, doc);
            foreach (var regel in vorlageRegeln)
            {
                if (dokumentRegeln.TryGetValue(regel.Key, out string text))
                {
                    if (ersetzen && text != regel.Value) automation.SetRule(doc, regel.Key, regel.Value);
                }
                else if (hinzufügen)
                {
                    automation.SetRule(doc, regel.Key, regel.Value);
                }
            }
            if (entfernen)
                foreach (var name in dokumentRegeln.Keys)
                    if (!vorlageRegeln.ContainsKey(name)) automation.DeleteRule(doc, name);
        }
    }
}

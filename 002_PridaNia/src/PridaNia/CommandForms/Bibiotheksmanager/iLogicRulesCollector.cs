/*
 * Gathers the text of the iLogic rules in Inventor documents and indexes it by names taken from
 * quoted pieces of each rule line. CollectRulesTexts reaches the rules through the add-in's
 * automation object and pairs every text line with a label built from the document and rule name.
 * BuildRuleDictionary then parses those pairs into a map from each name to the labels of the rules
 * that mention it.
 */
using Inventor;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PridaNia.CommandForms.Bibiotheksmanager
{
    public static class iLogicRulesCollector
    {
        /// <summary>
        /// All documents' lines go into one list before a single dictionary is built, so a name
        /// found in several documents collects every matching label.
        /// </summary>
        internal static Dictionary<string, string> CollectRulesFromDocuments(Application invApp, List<Document> documents)
        {

            List<(string,string)> DefinintionenListe = new List<(string, string)>();
            foreach (var doc in documents)
            {
               
                DefinintionenListe.AddRange(iLogicRulesCollector.CollectRulesTexts(invApp, doc));
                
            }
            return BuildRuleDictionary(DefinintionenListe);
            
        }
        public static List<(string, string)> CollectRulesTexts(Application inventorApp, Document doc)
        {

            List<(string, string)> _Liste = new List<(string, string)>();
            dynamic iLogicAutomation;
            string iLogicAddInClientID = "{3bdd8d79-2179-4b11-8a5a-257b1c0263ac}";
            ApplicationAddIn iLogicAddIn = null;
            // A failed lookup is swallowed; iLogicAddIn then stays null and this document
            // contributes an empty list.
            try { iLogicAddIn = inventorApp.ApplicationAddIns.get_ItemById(iLogicAddInClientID); } catch { }
            if (iLogicAddIn != null)
            {
                // The add-in is activated before its Automation object is read, and Silent is set
                // on that object before the rules are requested.
                if (!iLogicAddIn.Activated) { iLogicAddIn.Activate(); }
                iLogicAutomation = iLogicAddIn.Automation;
                iLogicAutomation.Silent = true;
                dynamic eventSink;
                eventSink = iLogicAutomation.GetRuleEventSink(doc);

                if (eventSink != null)
                {
                    //wenn eigene Rules vorhanden
                    foreach (dynamic ruleObjekt in (IEnumerable) eventSink)
                    {
                        if (ruleObjekt != null)
                        {
                            
                            string regelName = ruleObjekt.Name;
                            if (string.IsNullOrEmpty(ruleObjekt.Text) == false)
                            {
                                // Only CRLF is a separator, and blank lines are kept here;
                                // BuildRuleDictionary skips them later.
                                string[] zeilen = ruleObjekt.Text.Split("\r\n");
                                foreach (var zeile in zeilen)
                                {
                                    // Item1 is the raw line and Item2 the label, e.g. "Teil.ipt:
                                    // Regel1    ___    ".
                                    _Liste.Add((zeile, doc.DisplayName + ": " + regelName + "    ___    "));
                                }
                            }
                        }


                    }
                }

            }
            return _Liste;


        }

        internal static Dictionary<string, string> BuildRuleDictionary(List<(string, string)> ruleLines)
        {
            var dict = new Dictionary<string, string>();
            foreach (var definitionOfLine in ruleLines)
            {
                if (!string.IsNullOrWhiteSpace(definitionOfLine.Item1))
                {
                    // Splitting on double quotes leaves quoted contents and the text between
                    // quotes as alternating pieces.
                    var liste = definitionOfLine.Item1.Trim().Split('"').ToList();
                    var liste2 = new List<string>();
                    foreach (var item in liste)
                    {
                        if (item.Contains(','))
                        {
                            // The first comma piece containing "Hochlader" ends the scan for this
                            // line, but pieces kept before it are still used.
                            if (item.Contains("Hochlader")) break;
                            liste2.Add(item);
                        }
                    }
                    if (liste2.Count > 0) { if (liste2[0].StartsWith("Als ")) liste2.RemoveAt(liste2.Count - 1); }
                    // Only odd positions among the kept pieces become keys: with four pieces p0 to
                    // p3 the keys are p1 and p3, and with one piece there are none.
                    for (int i = 1; i < liste2.Count; i += 2)
                    {
                        var feldName = liste2[i];
                        if (dict.ContainsKey(feldName))
                        {
                            // This is a substring test, so a label already contained in the joined
                            // value is not added again.
                            if (dict[feldName].Contains(definitionOfLine.Item2)) { continue; }
                            else
                            {
                                dict[feldName] = dict[feldName] + " ___ " + definitionOfLine.Item2;
                            }
                        }
                        else
                        {
                            dict.Add(feldName, definitionOfLine.Item2);
                        }
                    }

                }
            }
            return dict; ;
        }
    }
}

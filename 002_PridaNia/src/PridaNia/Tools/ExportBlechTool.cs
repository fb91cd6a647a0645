/*
 * Reads flat-pattern export settings for sheet-metal parts and writes the chosen export files
 * (ipt, idw, pdf and STEP) for one part document. SheetMetalConfig turns entries of an INI file
 * read through FendaDor.Configuration into a string dictionary, and the caller passes that
 * dictionary to BlechExport. BlechExport writes each enabled format into the part's folder or a
 * resolved alternative folder. It returns the written paths and appends a log row per export to
 * the ref string standardArguments. For ipt and idw it asks LeseExportOptionen for a translator
 * option string built from a layer INI, and LayerNamenErsetzen rewrites layer names in that
 * string. Failures are reported in message boxes instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonTools;
using Inventor;
using Microsoft.Win32;
using FendaDor;
using Syncfusion.Windows.Forms;


namespace PridaNia.Tools
{
    //Für Blecheinzelteil-Abwicklungsgeometrie (DXF, DWG, STEP und Inventor-Zeichnung mit Ansichten) müssen für Kundenanforderungen spezielle Layerbezeichnungen im Export-Ergebnis vergeben werden. Diese können projekt-(Kunden)spezifisch eingestellt werden.
    public class ExportBlechTool
    {

        //'-----------------------------------------------------------------------
        //' Parameter vom Blechlink Dialog einlesen
        //'-----------------------------------------------------------------------
        public static Dictionary<string, string> SheetMetalConfig()
        {
            // Every key below is read from this one INI name; FendaDor.Configuration decides where
            // that file is found.
            const string datei = "ExpFlachmusterFeTAdd.ini";
            // Every key starts as "", so a boolean key whose INI value does not parse stays "" and
            // never equals "True" in BlechExport.
            Dictionary<string, string> SheetmetalConfig = new()
            {
                { "BasisDokument", "" }, //String
                { "HatFlansch", "" },
                { "ModellMitAnsichtenEinsetzen", "" },
                { "InvFlachMid", "" },
                { "IDWFechMid", "" },
                { "PDFMid", "" },
                { "MarkiereAlsAnnealed", "" },
                { "StepMid", "" },
                { "UseAnderenAblagepfad", "" },
                { "AnderenAblagepfad", "" }
            };
            string val = "";

            // Only the BasisDokument read is guarded: if it throws, val stays "" and the
            // dictionary gets an empty base document path.
            try
            {
                FendaDor.Configuration.ReadLine(datei, "BasisDokument", out val);
            }
            catch
            {
            }
            // BasisDokument is later handed to LeseExportOptionen as an explicit layer INI path; a
            // path that does not exist makes it fall back to the registry.
            SheetmetalConfig["BasisDokument"] = val;

            string inival;
            FendaDor.Configuration.ReadLine(datei, "HatFlansch", out inival);
            var hatFlansch = false;
            // bool.TryParse ignores case and bool.ToString yields "True"/"False", so an INI value
            // "true" is stored as "True", which is exactly what BlechExport compares against with
            // true.ToString().
            if (bool.TryParse(inival, out hatFlansch))
            {
                SheetmetalConfig["HatFlansch"] = hatFlansch.ToString();
            }
            FendaDor.Configuration.ReadLine(datei, "ModellMitAnsichtenEinsetzen", out inival);
            var mModelMitAnsichtenEinsetzen = false;
            if (bool.TryParse(inival, out mModelMitAnsichtenEinsetzen))
            {
                SheetmetalConfig["ModellMitAnsichtenEinsetzen"] = mModelMitAnsichtenEinsetzen.ToString();
            }
            FendaDor.Configuration.ReadLine(datei, "InvFlachMid", out inival);
            var mExportInvFlach = false;
            if (bool.TryParse(inival, out mExportInvFlach))
            {
                SheetmetalConfig["InvFlachMid"] = mExportInvFlach.ToString();
            }
            FendaDor.Configuration.ReadLine(datei, "IDWFechMid", out inival);
            var mExportIdwFlach = false;
            if (bool.TryParse(inival, out mExportIdwFlach))
            {
                SheetmetalConfig["IDWFechMid"] = mExportIdwFlach.ToString();
            }
            FendaDor.Configuration.ReadLine(datei, "PDFMid", out inival);
            var mExportPdfFlach = false;
            if (bool.TryParse(inival, out mExportPdfFlach))
            {
                SheetmetalConfig["PDFMid"] = mExportPdfFlach.ToString();
            }
            FendaDor.Configuration.ReadLine(datei, "MarkiereAlsAnnealed", out inival);
            var mMarkiereAlsAnnealed = false;
            if (bool.TryParse(inival, out mMarkiereAlsAnnealed))
            {
                SheetmetalConfig["MarkiereAlsAnnealed"] = mMarkiereAlsAnnealed.ToString();
            }

            FendaDor.Configuration.ReadLine(datei, "StepMid", out inival);
            // A non-empty INI value replaces this default text unchanged; an empty value keeps the
            // default.
            string mStepFormat = "AP242 merged file";
            if (inival.Length > 0)
            {
                mStepFormat = inival;
            }

            SheetmetalConfig["StepMid"] = mStepFormat;

            FendaDor.Configuration.ReadLine(datei, "UseAnderenAblagepfad", out inival);
            // Unlike the keys above, a value that does not parse still stores "False", because
            // TryParse sets its out value to false on failure.
            _ = bool.TryParse(inival, out var anderenAblagepfadUsed);
            SheetmetalConfig["UseAnderenAblagepfad"] = anderenAblagepfadUsed.ToString();
            FendaDor.Configuration.ReadLine(datei, "AnderenAblagepfad", out inival);
            // Stored raw; BlechExport resolves it with Umgebungsvariable.Auflösen only when
            // UseAnderenAblagepfad is "True".
            SheetmetalConfig["AnderenAblagepfad"] = inival;

            return SheetmetalConfig;
        }

        //'-----------------------------------------------------------------------
        //' Abwicklungsformate exportieren.
        //'-----------------------------------------------------------------------
        public static string BlechExport(PartDocument _oPartDoc, Dictionary<string, string> sheetmetalConfig, ref string standardArguments)
        {
            // Collects each written file path followed by "; "; returned to the caller as the list
            // of produced files.
            var sOut = "";

            var oApp = (Inventor.Application)_oPartDoc.ComponentDefinition.Application;
            // The part must be sheet metal; any other component definition makes this cast throw,
            // and nothing in this method catches it.
            var oSheetmetalComponentDefinition = (SheetMetalComponentDefinition)_oPartDoc.ComponentDefinition;
            var sEdoc = _oPartDoc.FullFileName;
            var s = System.IO.Path.GetFileNameWithoutExtension(sEdoc);

            var mKundenExportPfad = "";
            // Only the exact text "True" enables the alternative folder, so an empty or "False"
            // entry keeps the part's own folder.
            if (sheetmetalConfig["UseAnderenAblagepfad"] == true.ToString())
            {
                mKundenExportPfad = Umgebungsvariable.Auflösen(sheetmetalConfig["AnderenAblagepfad"], oApp, (Document)_oPartDoc, "");
            }
            // An alternative path that resolves to "" falls back to the part's folder, e.g. a part
            // in "D:\Out\a.ipt" gives "D:\Out\".
            if (mKundenExportPfad == "") mKundenExportPfad = System.IO.Path.GetDirectoryName(sEdoc) + @"\";
            // Guarantees a trailing backslash so file names can be appended directly, e.g.
            // "D:\Out" becomes "D:\Out\".
            if (mKundenExportPfad[^1] != '\\') mKundenExportPfad += @"\";
            if (!string.IsNullOrWhiteSpace(mKundenExportPfad))
            {
                if (!Directory.Exists(mKundenExportPfad))
                {
                    try
                    {
                        Directory.CreateDirectory(mKundenExportPfad);
                    }
                    catch
                    {
                        // A folder that cannot be created aborts the whole export with "", before
                        // any file is written.
                        _ = MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                       IT2023Translate.Translator.Translate("FEHLER: Der AnderenAblagepfad: {0} konnte nicht angelegt werden. Meldung an NN.", 17511, mKundenExportPfad, ""), "IT Support - Inventor Add-In");
                        return "";
                    }
                }
            }

            // s now holds folder plus part base name, e.g. "D:\Out\" + "a" gives "D:\Out\a", and
            // each format appends its suffix, giving "D:\Out\aFlachmuster.ipt".
            s = mKundenExportPfad + s;
            // A missing or unparsable entry gives false, which lets the ipt, idw and pdf exports
            // run.
            _ = bool.TryParse(sheetmetalConfig["ModellMitAnsichtenEinsetzen"], out var mModellMitansichtEinsetzen);

            if (sheetmetalConfig["InvFlachMid"] == true.ToString())
            {
                // The flat ipt is skipped only when the model-with-views option is on and the part
                // has at least one bend; a part without bends always gets it when InvFlachMid is
                // "True".
                if (!mModellMitansichtEinsetzen ||
                    (oSheetmetalComponentDefinition.Bends.Count == 0))
                {

                    var InvFlachMidG = s + "Flachmuster.ipt";
                    try
                    {
                        DataIO oDataIO = _oPartDoc.ComponentDefinition.DataIO;
                        // A null or empty translator string (layer INI not found, empty or
                        // malformed) skips the write without an error here.
                        var translator = LeseExportOptionen(oApp, "ipt", sheetmetalConfig["BasisDokument"]);
                        // The path is added to sOut only after WriteDataToFile returned without
                        // throwing.
                        if (!string.IsNullOrEmpty(translator)) { oDataIO.WriteDataToFile(translator, InvFlachMidG); sOut = sOut + InvFlachMidG + "; "; }
                    }
                    catch
                    {
                        _ = MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                    IT2023Translate.Translator.Translate("Fehler beim Abwicklungsexport nach: {0}. Statt der Abwicklung wird das Original verwendet FEHLER-Code:010", 17520, "ipt", "") +
                                   IT2023Translate.Translator.Translate("{0} konnte nicht geschrieben werden. Meldung an NN.", 17527, InvFlachMidG, ""), "IT Support - Inventor Add-In",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                        // A failed write aborts the entire export: "" is returned, paths already
                        // collected in sOut are dropped and the remaining formats are not
                        // attempted.
                        return "";
                    }

                    DateTime t1 = DateTime.Now;
                    // Appends one log row: short date, short time, target path, a run of empty
                    // semicolon fields and a dashed separator, then a newline. The row is added
                    // even when the translator was empty and nothing was written.
                    standardArguments = standardArguments + t1.ToShortDateString() + ";" + t1.ToShortTimeString() + ";" + InvFlachMidG + ";;;;;;;;;;;;;;;;;;;;;;;;;--------------------------------------------------------------------------------------------------------------------------------" + System.Environment.NewLine;
                }
            }


            if (sheetmetalConfig["IDWFechMid"] == true.ToString())
            {
                // Same condition as for the flat ipt: skipped only for a bent part while the
                // model-with-views option is on.
                if (!mModellMitansichtEinsetzen || oSheetmetalComponentDefinition.Bends.Count == 0)
                {
                    var IDWFlachMidG = s + "Flachmuster.idw";
                    try
                    {
                        DataIO oDataIO = _oPartDoc.ComponentDefinition.DataIO;
                        // The idw export uses its own layer INI lookup ("IDW") but the same base
                        // document path.
                        var translator = LeseExportOptionen(oApp, "idw", sheetmetalConfig["BasisDokument"]);
                        if (!string.IsNullOrEmpty(translator)) { oDataIO.WriteDataToFile(translator, IDWFlachMidG); sOut = sOut + IDWFlachMidG + "; "; }
                    }
                    catch
                    {
                        _ = MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                    IT2023Translate.Translator.Translate("Fehler beim Abwicklungsexport nach: {0}. Statt der Abwicklung wird das Original verwendet FEHLER-Code:010", 17520, "idw", "") +
                                   IT2023Translate.Translator.Translate("{0} konnte nicht geschrieben werden. Meldung an NN.", 17527, IDWFlachMidG, ""), "IT Support - Inventor Add-In",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                        // As with the ipt, a failure here returns "" and stops all later exports.
                        return "";
                    }
                    DateTime t2 = DateTime.Now;
                    standardArguments = standardArguments + t2.ToShortDateString() + ";" + t2.ToShortTimeString() + ";" + IDWFlachMidG + ";;;;;;;;;;;;;;;;;;;;;;;;;--------------------------------------------------------------------------------------------------------------------------------" + System.Environment.NewLine;
                }
            }


            if (sheetmetalConfig["PDFMid"] == true.ToString())
            {
                if (!mModellMitansichtEinsetzen || oSheetmetalComponentDefinition.Bends.Count == 0)
                {
                    var PDFFlachMidG = s + "Flachmuster.pdf";
                    try
                    {
                        DataIO oDataIO = _oPartDoc.ComponentDefinition.DataIO;
                        // The PDF uses the fixed translator string "Common=2" instead of options
                        // from LeseExportOptionen, so no layer INI is needed for it.
                        oDataIO.WriteDataToFile("Common=2", PDFFlachMidG);
                        sOut = sOut + PDFFlachMidG + "; ";
                    }
                    catch
                    {
                        _ = MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                    IT2023Translate.Translator.Translate("Fehler beim Abwicklungsexport nach: {0}. Statt der Abwicklung wird das Original verwendet FEHLER-Code:010", 17520, "idw", "") +
                                   IT2023Translate.Translator.Translate("{0} konnte nicht geschrieben werden. Meldung an NN.", 17527, PDFFlachMidG, ""), "IT Support - Inventor Add-In",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.ServiceNotification);
                        // A PDF write failure also ends the export with "", discarding the ipt and
                        // idw paths already in sOut.
                        return "";
                    }
                    DateTime t2 = DateTime.Now;
                    standardArguments = standardArguments + t2.ToShortDateString() + ";" + t2.ToShortTimeString() + ";" + PDFFlachMidG + ";;;;;;;;;;;;;;;;;;;;;;;;;--------------------------------------------------------------------------------------------------------------------------------" + System.Environment.NewLine;
                }
            }


            // The MarkiereAlsAnnealed entry controls the STEP export below; an unparsable value
            // counts as false.
            _ = bool.TryParse(sheetmetalConfig["MarkiereAlsAnnealed"], out var mDateianhang);
            // The STEP branch runs only when the StepMid entry holds the exact text "True".
            if (sheetmetalConfig["StepMid"] == true.ToString())
            {
                // STEP is written when the flag is false, or whatever the flag, when the part has
                // at least one bend.
                if (!mDateianhang || oSheetmetalComponentDefinition.Bends.Count > 0)
                {
                    try
                    {
                        var TS1 = DateTime.Now;
                        // ExportTool.Export chooses the STEP file name itself inside
                        // mKundenExportPfad, and its return value is recorded as the written path.
                        var Step = ExportTool.Export((Document)_oPartDoc, ExportTool.Exportformats.STEP, mKundenExportPfad);
                        sOut = sOut + Step + "; ";
                        standardArguments = standardArguments + TS1.ToShortDateString() + ";" + TS1.ToShortTimeString() + ";" + Step + ";;;;;;;;;;;;;;;;;;;;;;;;;--------------------------------------------------------------------------------------------------------------------------------" + System.Environment.NewLine;
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other formats, a STEP failure only shows a message; the
                        // method still returns the paths collected so far.
                        var msg = IT2023Translate.Translator.Translate("Fehler beim Abwicklungsexport nach: {0}.", 17524, oApp.ActiveDocument.FullFileName, "") + "; " +
                                  IT2023Translate.Translator.Translate("Sie koennen das in die Flachmuster eingebettete Modell genauso nutzen, und entladen es wenn Sie es nicht benutzen. Falls Sie es vorher wirklich nicht brauchen, schalten Sie es in der FE blechINI.ini aus dem basisdokument: Abwicklung: {0}-Export='true'.", 17525, "Step", "") + "; " +
                              IT2023Translate.Translator.Translate("Handlungsempfehlung: Evluieren Sie dieses Blech und melden Sie dem IT-Support. Fehler-Code:010B", 17526, "", "") + "; " + ex.Message;
                        _ = MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                msg, "IT Support - Inventor Add-In", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Returns "" when no format was enabled or applicable, otherwise the paths each
            // followed by "; ".
            return sOut;
        }


        /// <summary>
        /// Liest die Layer-Einstellungen für Abwicklungsgeometrie aus der Blech-INI und erstellt daraus die Optionen für den Export
        /// </summary>
        /// <param name="oApp">Instanz des Inventor.Application-Objektes</param>
        /// <param name="typ">Dateityp, der gespeichert werden soll, z.B. dwg, dxf, step, idw und ipt</param>
        /// <param name="blechINI">Ablageort der zusätzlichen INI Datei</param>
        /// <returns>Die Export-Optionen; null im Fehlerfall</returns>
        private static string LeseExportOptionen(Inventor.Application oApp, string typ, string blechINI = "")
        {
            // Any exception in this block ends in the catch below, shows a message and yields null
            // at the end of the method.
            try
            {
                typ = typ.ToUpper();
                // The type is upper-cased first, so "ipt" and "IPT" are both accepted; anything
                // else throws and ends in null.
                if (!(new string[] { "IPT", "IDW", "STEP", "DXF", "DWG" }.Contains(typ)))
                    throw new Exception("Nicht unterstütztes Format; Nur .ipt, .idw, .dwg, .dxf und .step werden unterstützt");

                // An existing explicit INI path is used directly; otherwise the path is looked up
                // in the current user's registry for the running Inventor major version.
                bool blechINIvorhanden = System.IO.File.Exists(blechINI);
                if (!blechINIvorhanden)
                {
                    var key = Registry.CurrentUser;

                    int iApp = oApp.SoftwareVersion.Major;
                    //new syntax
                    RegistryKey data;
                    string register;
                    // Major versions above 15 read from an EnvironmentFolders subkey with a value
                    // name like "BLECHINIIPT.INI_Pfad" for typ "IPT"; older ones read the version
                    // key with a name like "IPTFlachBlech.ini".
                    if (iApp > 15)
                    {
                        data = key.OpenSubKey("SOFTWARE\\Autodesk\\Inventor\\" + iApp.ToString() + "\\EnvironmentFolders\\{2D84BDD3-DF3A-476F-9DEB-1C84F28345C7}\\");
                        register = "BLECHINI" + typ + ".INI_Pfad";

                    }
                    else //old syntax
                    {
                        data = key.OpenSubKey("SOFTWARE\\Autodesk\\Inventor\\" + iApp.ToString() + "\\");
                        register = typ + "Flach" + "Blech" + ".ini";
                    }

                    // A missing registry key is reported and gives null, so BlechExport writes
                    // nothing for this format.
                    if (data == null)
                    {
                        MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                        IT2023Translate.Translator.Translate("Fehler beim Finden des Zusatz-Dateiformates:{0}", 17528, typ, ""),
                                        "IT Support - Inventor Add-In",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);

                        return null;
                    }

                    string[] names = data.GetValueNames();
                    blechINI = (String)data.GetValue(register);

                    // The registry value must name an existing file; an absent value or a missing
                    // file gives null.
                    if (String.IsNullOrEmpty(blechINI) || !System.IO.File.Exists(blechINI))
                    {
                        MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                        IT2023Translate.Translator.Translate("Fehler beim Finden des Zusatz-Dateiformates:{0}", 17528, typ, ""),
                                        "IT Support - Inventor Add-In",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);

                        return null;
                    }
                }
                // The INI is read as Latin-1, so bytes above 127 map one-to-one to characters.
                string[] lines = System.IO.File.ReadAllLines(blechINI, Encoding.Latin1);

                // An empty INI gives "" rather than null; BlechExport treats both as nothing to
                // write.
                if (lines.Length == 0)
                    return "";

                // These defaults are used for keys absent from the INI: the first and third flags
                // on, the second and fourth off, the numeric value and the attachment empty.
                string sichtbar = "";
                bool anhangAktiv = false;
                string anhang = "";
                bool option1 = true;
                bool option2 = false;
                bool option3 = true;
                string zahlenwert = "";
                bool option4 = false;

                // One pass over all lines: each line is tested against prefixes from StringTable
                // and the value is taken from a fixed character offset, so a later line with the
                // same key overwrites an earlier one.
                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i].StartsWith(StringTable.hvk(65037)))
                    {
                        // A matching line shorter than the fixed offset makes Substring throw; the
                        // outer catch then reports it and the method returns null.
                        sichtbar = lines[i].Substring(16);
                        // Unless the remainder equals one table string, only the four characters
                        // from offset 8 are kept.
                        if (sichtbar != StringTable.hvk(65075)) sichtbar = sichtbar.Substring(8, 4);
                    }
                    else
                    {
                        if (lines[i].StartsWith(StringTable.hvk(65473)))
                        {
                            // The attachment switch is on only when the value equals the table
                            // string that is also used for the other on/off flags below.
                            anhangAktiv = lines[i].Substring(14) == StringTable.hvk(65488);
                            continue;
                        }
                        if (lines[i].StartsWith(StringTable.hvk(65512)))
                        {
                            anhang = lines[i].Substring(15);
                        }
                        else
                        {
                            if (lines[i].StartsWith(StringTable.hvk(65415)))
                            {
                                option1 = lines[i].Substring(16) == StringTable.hvk(65488);
                                continue;
                            }
                            if (lines[i].StartsWith(StringTable.hvk(65346)))
                            {
                                option2 = lines[i].Substring(15) == StringTable.hvk(65488);
                                continue;
                            }
                            if (lines[i].StartsWith(StringTable.hvk(65285)))
                            {
                                option3 = lines[i].Substring(15) == StringTable.hvk(65488);
                                continue;
                            }
                            if (lines[i].StartsWith(StringTable.hvk(65301)))
                            {
                                string zahl = "";
                                // Only characters found in a table string are kept, so any other
                                // characters are dropped before the number is parsed.
                                foreach (char zeichen in lines[i].Substring(16).ToCharArray())
                                {
                                    if (StringTable.hvk(2144).Contains(zeichen.ToString()))
                                        zahl += zeichen;
                                }
                                // The decimal separator is normalised before parsing; if parsing
                                // fails, zahlenwert keeps its earlier value. The parsed number is
                                // written back with the current culture's format.
                                if (double.TryParse(CommonLib.Formatting.FixNumberDecimalSeparator(zahl), out double wert))
                                    zahlenwert = wert.ToString();
                            }
                            else if (lines[i].StartsWith(StringTable.hvk(2051)))
                            {
                                option4 = lines[i].Substring(17) == StringTable.hvk(65488);
                            }
                        }
                    }
                }

                //Abschnitt mit den Layern suchen
                bool fehler = true;
                int start = 0;
                // Looks for a line that equals a table string exactly; start is left on that line,
                // and fehler stays true if no such line exists.
                for (; start < lines.Length; start++)
                {
                    if (lines[start] == StringTable.hvk(2077))
                    {
                        fehler = false;
                        break;
                    }
                }

                //Sammeln der Intern->Externe Benennungspaare
                var layers = new List<BlechLayer>();
                if (!fehler)
                {
                    // Reads layer pairs from the line after the section header up to a line
                    // starting with the end marker. Only text before the first ':' counts and it
                    // must split on '=' into exactly two parts, e.g. "A=B:..." gives
                    // BlechLayer("A", "B"). Lines that do not match are skipped.
                    for (int j = start + 1; j < lines.Length; j++)
                    {
                        if (lines[j].StartsWith(StringTable.hvk(2524))) break;
                        var paar = lines[j].Split(':')[0].Split('=');
                        if (paar.Length == 2)
                            layers.Add(new BlechLayer(paar[0], paar[1]));
                    }
                }

                if (!fehler)
                {
                    // The second pass scans every line of the file, not only the section. Lines
                    // whose text after the first ':' starts with the table prefix carry layer
                    // attributes.
                    foreach (var zeile in lines)
                    {
                        var teile = zeile.Split(':');
                        if (teile.Length == 1 || !teile[1].StartsWith(StringTable.hvk(2526))) continue;

                        foreach (var layer in layers)
                        {
                            // Matching uses EndsWith on the key part, so one attribute line
                            // updates every collected layer whose internal name ends that key.
                            if (!teile[0].EndsWith(layer.InternerLayername)) continue;

                            int pos = teile[0].IndexOf('=');
                            if (pos + 2 > teile[0].Length) fehler = true;
                            // The new layer name is everything after the first '=' in the key
                            // part; without '=' IndexOf gives -1 and the whole key part is taken.
                            layer.NeuerLayername = teile[0].Substring(pos + 1);
                            var werte = teile[1].Split(';');
                            // The attribute part is split on ';' into visibility, line type, line
                            // weight and colour, in that order; visibility is true when the first
                            // field contains a table string.
                            layer.Visibility = werte[0].Contains(StringTable.hvk(2529));

                            // With only a visibility field, the layer keeps its default line type,
                            // weight and colour and no error is raised.
                            if (werte.Length > 1)
                            {
                                if (!fehler && werte[1].StartsWith(StringTable.hvk(2540)))
                                {
                                    pos = werte[1].IndexOf('=');
                                    // The line type must parse as a long; otherwise fehler is set
                                    // and the whole option build fails.
                                    if (teile[1].Length > pos + 1 && long.TryParse(werte[1].Substring(pos + 1), out long linienTyp))
                                        layer.LineType = linienTyp;
                                    else
                                        fehler = true;
                                }
                                else
                                {
                                    fehler = true;
                                    break;
                                }

                                if (!fehler && werte[2].StartsWith(StringTable.hvk(2638)))
                                {
                                    pos = werte[2].IndexOf('=');
                                    // The line weight is parsed after decimal separator
                                    // normalisation, so "0,35" and "0.35" both give 0.35.
                                    if (teile[1].Length > pos + 1 && double.TryParse(CommonLib.Formatting.FixNumberDecimalSeparator(werte[2].Substring(pos + 1)), out double linienBreite))
                                        layer.LineWeight = linienBreite;
                                    else
                                        fehler = true;
                                }
                                else
                                {
                                    fehler = true;
                                    break;
                                }

                                if (!fehler && werte[3].StartsWith(StringTable.hvk(2652)))
                                {
                                    pos = werte[3].IndexOf('=');
                                    if (teile[1].Length > pos + 1)
                                        layer.Color = werte[3].Substring(pos + 1).Replace(',', ';');
                                    else
                                        fehler = true;
                                }
                                else
                                {
                                    fehler = true;
                                }
                            }

                            // The first error stops both the layer loop and the line loop, and the
                            // code falls through to the error message below.
                            if (fehler) break;
                        }

                        if (fehler) break;
                    }
                }

                if (!fehler)
                {
                    // The option string is built in a fixed order: header with the type,
                    // visibility setting, new names, colours, line types, weights, the five flags,
                    // then the hidden-layer list and the optional attachment.
                    string optionen = StringTable.hvk(2651) + typ + StringTable.hvk(2591);
                    optionen = optionen + StringTable.hvk(3015) + sichtbar + StringTable.hvk(3049);

                    // Each attribute is written in its own loop over all visible layers, so every
                    // name entry comes before any colour entry, and so on.
                    foreach (var layer in layers)
                    {
                        if (layer.Visibility)
                            optionen = optionen + layer.Argument + StringTable.hvk(2888) + layer.NeuerLayername + StringTable.hvk(3049);
                    }

                    foreach (var layer in layers)
                    {
                        if (layer.Visibility)
                            optionen = optionen + layer.Argument + StringTable.hvk(2652) + layer.Color + StringTable.hvk(3049);
                    }

                    // Line types go through a separate buffer; layers with line type 0 or hidden
                    // layers add nothing.
                    string linienTypen = "";
                    foreach (var layer in layers)
                    {
                        if (layer.Visibility && layer.LineType != 0)
                        {
                            // Adds 37633 − 28100 = 9533 to the INI number, e.g. line type 3 is
                            // written as 9536.
                            long typNummer = layer.LineType + 37633L - 28100L;
                            linienTypen = linienTypen + layer.Argument + StringTable.hvk(3245) + typNummer.ToString() + StringTable.hvk(3049);
                        }
                    }
                    optionen += linienTypen;

                    foreach (var layer in layers)
                    {
                        if (layer.Visibility)
                            optionen = optionen + layer.Argument + StringTable.hvk(2638) + layer.LineWeight.ToString().Replace(',', '.') + StringTable.hvk(3049);
                    }

                    // The flags are written as "True"/"False" from bool.ToString, and the numeric
                    // value is written as read, or empty when none was parsed.
                    optionen = optionen + StringTable.hvk(3178) + option3.ToString() + StringTable.hvk(3049);
                    optionen = optionen + StringTable.hvk(3763) + option1.ToString() + StringTable.hvk(3049);
                    optionen = optionen + StringTable.hvk(3814) + option2.ToString() + StringTable.hvk(3049);
                    optionen = optionen + StringTable.hvk(3333) + zahlenwert + StringTable.hvk(3049);
                    optionen = optionen + StringTable.hvk(4119) + option4.ToString() + StringTable.hvk(3049);
                    optionen += StringTable.hvk(4200);

                    //Ausgeblendete Layer auflisten
                    bool gefunden = false;
                    // Hidden layers are listed by internal name with a separator after each. Among
                    // layers with one particular internal name, only the first is considered and
                    // later duplicates are skipped.
                    foreach (var layer in layers)
                    {
                        if (layer.InternerLayername == StringTable.hvk(4961))
                        {
                            if (gefunden) continue;
                            gefunden = true;
                        }
                        if (!layer.Visibility)
                            optionen = optionen + layer.InternerLayername + StringTable.hvk(4878);
                    }
                    // Drops the last character of the string built so far before the closing
                    // separator is appended.
                    optionen = optionen.Substring(0, optionen.Length - 1);
                    optionen += StringTable.hvk(3049);

                    // The attachment text is appended only when the attachment switch was read as
                    // on.
                    if (anhangAktiv)
                        optionen = optionen + StringTable.hvk(10804) + anhang;

                    // Only this successful path passes through LayerNamenErsetzen; every error
                    // path returns null.
                    return LayerNamenErsetzen(optionen);
                }

                // Reached when the layer section is missing or an attribute line is malformed; the
                // message names the INI file, and the method then returns null.
                var meldung = IT2023Translate.Translator.Translate(StringTable.hvk(11258), 17530, blechINI, "") + StringTable.hvk(11851) +
                              IT2023Translate.Translator.Translate(StringTable.hvk(11873), 17531, "", "") + StringTable.hvk(10011) +
                              IT2023Translate.Translator.Translate(StringTable.hvk(10039), 17532, "", "");
                MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                meldung,
                                "IT Support - Inventor Add-In",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                // Errors thrown anywhere above are reported with the active document's path, the
                // requested type and the exception text.
                var msg = IT2023Translate.Translator.Translate(StringTable.hvk(14478), 17524, oApp.ActiveDocument.FullFileName, "") + StringTable.hvk(10011) +
                    IT2023Translate.Translator.Translate(StringTable.hvk(14353), 17525, typ, "") + StringTable.hvk(10011) +
                    IT2023Translate.Translator.Translate(StringTable.hvk(14399), 17526, "", "") + StringTable.hvk(10011) + e.Message;
                MessageBoxAdv.Show(Control.FromHandle(new IntPtr(oApp.MainFrameHWND)),
                                msg,
                                "IT Support - Inventor Add-In",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.ServiceNotification);
            }


            // Null tells BlechExport that no translator string exists, so that format is skipped
            // without a further message.
            return null;
        }


        /// <summary>
        /// Rewrites layer names in the finished option string by using rows of three table strings:
        /// a first form, a second form and a replacement. Each form is matched only when it is
        /// followed by one of four separator strings.
        /// </summary>
        private static string LayerNamenErsetzen(string sOut)
        {
            //Korrekturschleife für neue Syntax

            List<string[]> multiChange = [
                new string[] { StringTable.hvk(100267), StringTable.hvk(104651), StringTable.hvk(104665) },
                new string[] { StringTable.hvk(21876), StringTable.hvk(21763), StringTable.hvk(21790) },
                new string[] { StringTable.hvk(104479), StringTable.hvk(104503), StringTable.hvk(104897) },
                new string[] { StringTable.hvk(22251), StringTable.hvk(22266), StringTable.hvk(22157) },
                new string[] { StringTable.hvk(29870), StringTable.hvk(100035), StringTable.hvk(100077) },
                new string[] { StringTable.hvk(21934), StringTable.hvk(21836), StringTable.hvk(21848) },
                new string[] { StringTable.hvk(104855), StringTable.hvk(104876), StringTable.hvk(104881) },
                new string[] { StringTable.hvk(99980), StringTable.hvk(100031), StringTable.hvk(99924) },
                new string[] { StringTable.hvk(104539), StringTable.hvk(104552), StringTable.hvk(104461) },
                new string[] { StringTable.hvk(104686), StringTable.hvk(104690), StringTable.hvk(104576) },
                new string[] { StringTable.hvk(12916), StringTable.hvk(12836), StringTable.hvk(16867) },
                new string[] { StringTable.hvk(21804), StringTable.hvk(21819), StringTable.hvk(22226) },
                new string[] { StringTable.hvk(22491), StringTable.hvk(27969), StringTable.hvk(29841) },
                new string[] { StringTable.hvk(16890), StringTable.hvk(16794), StringTable.hvk(16746) },
                new string[] { StringTable.hvk(21984), StringTable.hvk(21889), StringTable.hvk(21918) },
                new string[] { StringTable.hvk(104606), StringTable.hvk(104631), StringTable.hvk(104515) },
                new string[] { StringTable.hvk(104919), StringTable.hvk(104942), StringTable.hvk(104953) },
                new string[] { StringTable.hvk(100336), StringTable.hvk(100239), StringTable.hvk(100242) }];

            string trenner1 = StringTable.hvk(104769);
            string trenner2 = StringTable.hvk(104771);
            string trenner3 = StringTable.hvk(104778);
            string trenner4 = StringTable.hvk(104796);

            bool ersetzt = false;
            // If a row's first form occurs followed by the first separator, that form is replaced
            // by the row's third form before all four separators. Rows are applied in list order,
            // so earlier replacements can affect later rows.
            foreach (var el in multiChange)
            {
                if (!sOut.Contains(el[0] + trenner1))
                    continue;

                ersetzt = true;
                sOut = sOut.Replace(el[0] + trenner1, el[2] + trenner1);
                sOut = sOut.Replace(el[0] + trenner2, el[2] + trenner2);
                sOut = sOut.Replace(el[0] + trenner3, el[2] + trenner3);
                sOut = sOut.Replace(el[0] + trenner4, el[2] + trenner4);
            }

            // Second forms are replaced only when no first form matched in any row, so one call
            // never rewrites both forms.
            if (!ersetzt)
            {
                foreach (var el in multiChange)
                {
                    sOut = sOut.Replace(el[1] + trenner1, el[2] + trenner1);
                    sOut = sOut.Replace(el[1] + trenner2, el[2] + trenner2);
                    sOut = sOut.Replace(el[1] + trenner3, el[2] + trenner3);
                    sOut = sOut.Replace(el[1] + trenner4, el[2] + trenner4);
                }
            }

            // When neither form occurs, the string is returned unchanged.
            return sOut;
        }
    }
}

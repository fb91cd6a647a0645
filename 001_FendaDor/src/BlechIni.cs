/*
 * Reads an INI file and converts its content into one argument string. BlechIni.Import first finds
 * the file: it uses the given path, or else a path read from the current user's registry for the
 * running Inventor version. It then reads flag and value lines, collects layer definitions from
 * one section, and takes each layer's settings from lines anywhere in the file. From these it
 * concatenates a line-separated output. ArgumenteErsetzen then rewrites argument names in that
 * output using a fixed table. BlechLayer objects carry each layer's data from parsing to output.
 */
using CommonLib;
using IT2023Translate;
using Microsoft.Win32;
using Syncfusion.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using r = IT2023Translate.vtFormResources.FrmDruckgrößenassistent;

namespace FendaDor
{
    public static class BlechIni
    {
        /// <summary>
        /// typ is upper-cased and must occur in a fixed list text. blechINI is used only if that
        /// file exists. Returns null after any shown error, "" for an empty file, and otherwise the
        /// converted string.
        /// </summary>
        public static string Import(Inventor.Application oApp, string typ, string blechINI="")
        {
            string sError = "";
            try
            {
                // mögliche typen
                typ = typ.ToUpper();       
                // switch (true) with a when guard acts as an if. A typ not contained in the list
                // text throws, and the catch below reports it and returns null. Contains is a
                // substring test here.
                switch (true)
                {
                    case bool _ when r.bbv(15084).Contains(typ):break;
                    default: throw new Exception(r.bbv(14629));
                }

                // An empty or missing path, including the default "", makes the method look the
                // path up under HKEY_CURRENT_USER.
                if (!File.Exists(blechINI))
                {
                    var regkey = Registry.CurrentUser;
                    var ver = oApp.SoftwareVersion.Major;

                    RegistryKey key;
                    string regvalue;

                    // Inventor major versions above 15 use a different subkey suffix and value
                    // name pattern than older ones. Both patterns embed the upper-cased typ in the
                    // value name.
                    if (ver > 15)
                    {
                        key = regkey.OpenSubKey(r.bbv(14719) + ver + r.bbv(14770));
                        regvalue = r.bbv(14813) + typ + r.bbv(14792);
                    }
                    else
                    {
                        key = regkey.OpenSubKey(r.bbv(14719) + ver + r.bbv(14784));
                        regvalue = r.bbv(14817) + typ + r.bbv(15890);
                    }


                    // If there is no subkey for this version, the same error as for an unusable
                    // path is shown and null is returned.
                    if (key == null)
                    {
                        MessageBoxAdv.Show(Control.FromHandle((IntPtr)oApp.MainFrameHWND), Translator.Translate(r.bbv(15926), 12855, typ), Translator.Translate(r.bbv(15979), 12830), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                    var keyvalue = key.GetValueNames();

                    // GetValue gives null for a missing value, so the cast yields null, which the
                    // next check reports like an empty or nonexistent path.
                    blechINI = (string)key.GetValue(regvalue);
                    if (string.IsNullOrEmpty(blechINI) || !File.Exists(blechINI))
                    {
                        MessageBoxAdv.Show(Control.FromHandle((IntPtr)oApp.MainFrameHWND), Translator.Translate(r.bbv(15926), 12855, typ), Translator.Translate(r.bbv(15979), 12830), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }

                var ini = File.ReadAllLines(blechINI, Encoding.Default);
                // An empty file returns "" rather than null.
                if (ini.Length == 0) return "";

                bool bOk = true;

                string rot = "", prodnr = "";
                // These are the defaults when a line is absent: bPru and bKom stay true, bRot and
                // bKoo stay false.
                bool bRot = false, bPru = true, bKoo = false, bKom = true;

                int cnt = 0;

                var layer = new List<BlechLayer>();

                bool bGk=false;

                int i = 0;
                // In the first pass, each line is tested against the known prefixes and the first
                // matching case wins. Each value is read from a fixed offset, so a line shorter
                // than that offset throws and ends in the catch block.
                for (; i < ini.Length; ++i)
                {
                    //alle Parameter prüfen
                    switch (true)
                    {
                        case bool _ when ini[i].StartsWith(r.bbv(16023)):
                            cnt++;
                            prodnr = ini[i].Substring(16);
                            // Unless the product text equals one special value, only the four
                            // characters from offset 8 are kept. A shorter value throws.
                            if (prodnr != r.bbv(16084))
                                prodnr = prodnr.Substring(8, 4);
                            break;

                        case bool _ when ini[i].StartsWith(r.bbv(11203)):
                            cnt++;
                            // A boolean setting is true only when the rest of the line equals the
                            // comparison text exactly; any other text gives false.
                            bRot = ini[i].Substring(14) == r.bbv(11250);
                            break;

                        case bool _ when ini[i].StartsWith(r.bbv(10269)):
                            cnt++;
                            rot = ini[i].Substring(15);
                            break;

                        case bool _ when ini[i].StartsWith(r.bbv(10279)):
                            cnt++;
                            bPru = ini[i].Substring(16) == r.bbv(11250);
                            break;

                        case bool _ when ini[i].StartsWith(r.bbv(10646)):
                            cnt++;
                            bKoo = ini[i].Substring(15) == r.bbv(11250);
                            break;

                        case bool _ when ini[i].StartsWith(r.bbv(10684)):
                            cnt++;
                            bKom = ini[i].Substring(15) == r.bbv(11250);
                            break;

                        case bool _ when ini[i].StartsWith(r.bbv(10744)):
                            cnt++;
                            var wstk = "";
                            // Only characters found in an allowed-character text are kept before
                            // parsing. A parsed number is stored as text in sError and written out
                            // later; if parsing fails, sError keeps its previous value.
                            char[] ch = ini[i].Substring(16).ToCharArray();
                            for (int j = 0; j < ch.Length; j++)
                            {
                                if (r.bbv(4632).Contains(ch[j].ToString()))
                                    wstk += ch[j];
                            }
                            if (double.TryParse(Formatting.FixNumberDecimalSeparator(wstk), out double stk_wert))
                                sError = stk_wert.ToString();
                            else cnt--;
                            break;

                        case bool _ when ini[i].StartsWith(r.bbv(4629)):
                            cnt++;
                            bGk = ini[i].Substring(17) == r.bbv(11250);
                            break;
                    }
                }

                // In the second pass, i stops at the first line exactly equal to the section
                // header. If there is none, bOk stays false and the error message is shown.
                bOk = false;
                i = 0;
                for (; i < ini.Length; ++i)
                {
                    if (ini[i] == r.bbv(4667))
                    {
                        bOk = true;
                        break;
                    }
                }

                // Layername auslesen
                if (bOk)
                {
                    // Definitions run from the line after the header to the next line starting
                    // with the end prefix. Text before any ':' must split on '=' into exactly two
                    // parts; for example, "A=B:x" gives Argument A and internal name B. Other
                    // lines are skipped.
                    for (int w = i + 1; w < ini.Length; w++)
                    {
                        if (ini[w].StartsWith(r.bbv(4680))) break;
                        var dv = ini[w].Split(':')[0].Split('=');
                        if (dv.Length == 2)
                            layer.Add(new BlechLayer(dv[0], dv[1]));
                    }
                }

                // Layer zuweisung
                if (bOk)
                {
                    // The third pass scans the whole file again. A line counts when it has a ':'
                    // and the text after the ':' starts with the settings prefix. Every layer
                    // whose internal name ends the text before the ':' takes these settings, so a
                    // later line overwrites an earlier one.
                    foreach (var wert in ini)
                    {
                        var dv = wert.Split(':');
                        if (dv.Length != 1)
                        {
                            if (dv[1].StartsWith(r.bbv(4685)))
                            {
                                foreach (var item in layer)
                                {
                                    if (!dv[0].EndsWith(item.InternerLayername)) continue;
                                    var pos = dv[0].IndexOf('=');

                                    // A '=' as the last character leaves no new name and marks the
                                    // file invalid. The Substring still runs and gives an empty
                                    // name.
                                    if (pos + 2> dv[0].Length)
                                        bOk = false;

                                    item.NeuerLayername = dv[0].Substring(pos+1);
                                    // Settings are separated by ';'. The first part sets
                                    // visibility by containing a marker text; a layer without a
                                    // matching line stays hidden, because Visibility defaults to
                                    // false.
                                    var argument = dv[1].Split(';');
                                    if (argument[0].Contains(r.bbv(4705)))
                                        item.Visibility = true;
                                    else item.Visibility = false;

                                  
                                    // With more than one part, parts 1, 2 and 3 must be line type,
                                    // line weight and color in that order, each as name=value. A
                                    // mismatch or parse failure clears bOk and stops all loops.
                                    // Parts 2 and 3 are indexed directly, so a line with only two
                                    // or three parts throws into the catch.
                                    if (argument.Length > 1)
                                    {
                                        if (bOk && argument[1].StartsWith(r.bbv(4950)))
                                        {
                                            pos=argument[1].IndexOf('=');
                                            if(dv[1].Length>(pos+1))
                                            {
                                                if (long.TryParse(argument[1].Substring(pos + 1), out long lt_wert))
                                                {
                                                    item.LineType = lt_wert;
                                                }
                                                else bOk = false;
                                            }
                                            else bOk = false;
                                        }
                                        else bOk = false;

                                        if (bOk==false)
                                            break;

                                        if (bOk && argument[2].StartsWith(r.bbv(4990)))
                                        {
                                            pos = argument[2].IndexOf('=');
                                            if (dv[1].Length > (pos + 1))
                                            { 
                                                if (double.TryParse(Formatting.FixNumberDecimalSeparator(argument[2].Substring(pos + 1)), out double lw_wert))
                                                {
                                                    item.LineWeight = lw_wert;
                                                }
                                                else bOk = false;
                                            }
                                            else bOk = false;

                                        }
                                        else bOk = false;

                                        if(bOk==false) 
                                            break;

                                        if (bOk && argument[3].StartsWith(r.bbv(4970)))
                                        {
                                            pos = argument[3].IndexOf('=');
                                            if (dv[1].Length > (pos + 1))
                                                item.Color = argument[3].Substring(pos + 1).Replace(',', ';');
                                            else bOk = false;
                                        }
                                        else bOk = false;
                                    }

                                    if (bOk == false) break;
                                }
                            }
                        }

                        // The scan ends at the first invalid settings line.
                        if (!bOk) break;
                    }
                }

                string export = "";

                if (bOk)
                {
                    // Each output line ends with the same line-end text. The header with typ and
                    // product number comes first, then four blocks for visible layers in layer
                    // order: new name, color, line type and line weight.
                    export = r.bbv(5088) + typ + r.bbv(32571);
                    export += r.bbv(32605) + prodnr + r.bbv(24300);

                    foreach (var item in layer)
                        if (item.Visibility)
                            export += item.Argument + r.bbv(24329) + item.NeuerLayername + r.bbv(24300);

                    foreach (var item in layer)
                        if ( item.Visibility)
                            export += item.Argument + r.bbv(4970) + item.Color + r.bbv(24300);

                    string line="";
                    foreach (var item in layer)
                        if (item.Visibility)
                            if (item.LineType != 0)
                        {
                            // Line types are shifted by 37633 - 28100 = 9533; for example, 2
                            // becomes 9535. Layers with LineType 0 are left out of this block.
                            long ltwert = item.LineType + 37633 - 28100;
                            line += item.Argument + r.bbv(17083) + ltwert + r.bbv(24300);
                        }
                    export += line;

                    foreach (var item in layer)
                        if (item.Visibility)
                            export += item.Argument + r.bbv(4990) + item.LineWeight.ToString().Replace(',', '.') + r.bbv(24300);

                    // Flags are written as True or False. sError holds the last parsed number, or
                    // "" if none was parsed.
                    export += r.bbv(17280) + bKom.ToString() + r.bbv(24300);
                    export += r.bbv(17326) + bPru.ToString() + r.bbv(24300);
                    export += r.bbv(17979) + bKoo.ToString() + r.bbv(24300);
                    export += r.bbv(17958) + sError + r.bbv(24300);
                    export += r.bbv(16894) + bGk.ToString() + r.bbv(24300);
                    export += r.bbv(16841);

                    // Hidden layers are listed by internal name, each followed by a separator
                    // text. Layers with one particular internal name are listed only at their
                    // first occurrence.
                    bool bls = false;
                    foreach (var item in layer)
                    {
                        if (item.InternerLayername == r.bbv(18040))
                        {
                            if (!bls)
                                bls = true;
                            else continue;
                        }

                        if(!item.Visibility)
                            export += item.InternerLayername + r.bbv(18032);
                    }

                    // Drops the last character before the line end. If no layer is hidden, that
                    // character comes from the text appended just before the loop.
                    export = export.Substring(0, export.Length - 1);
                    export += r.bbv(24300);

                    // The rot text is appended last, without a line end, and only when its flag
                    // line was true.
                    if (bRot)
                        export += r.bbv(18065) + rot;

                    return ArgumenteErsetzen(export);
                }

                // Fehler anzeigen
                string msg = Translator.Translate(r.bbv(18052), 12856) + r.bbv(17691) + blechINI + r.bbv(17694) + Translator.Translate(r.bbv(17683), 12857) + r.bbv(17780) + Translator.Translate(r.bbv(17841), 12858);
                // This runs when the header is missing or a settings line is invalid. The message
                // includes the file path, and the method then falls through to return null.
                MessageBoxAdv.Show(Control.FromHandle((IntPtr)oApp.MainFrameHWND), msg, Translator.Translate(r.bbv(15979), 12830), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
            catch (Exception err)
            {
                // Any exception, including a rejected typ or an out-of-range substring, is shown
                // with the method name, typ and message, followed by a null return.
                MessageBoxAdv.Show(Control.FromHandle((IntPtr)oApp.MainFrameHWND), MethodBase.GetCurrentMethod().Name + r.bbv(47674) + typ + r.bbv(17691) + err.Message, Translator.Translate(r.bbv(15979), 12830), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Renames argument keys using a table of triples. If any first-column name with the probe
        /// suffix occurs, first-column names are replaced by third-column names. Only if none
        /// occurs are second-column names replaced instead. Entries are processed in order, so one
        /// entry's result can be matched by a later one.
        /// </summary>
        static string ArgumenteErsetzen(string sOut)
        {
            var ls = new List<string[]> {
                new[]  {r.bbv(40154), r.bbv(40138), r.bbv(40132)},
                new[]  {r.bbv(36981), r.bbv(37020), r.bbv(36995)},
                new[]  {r.bbv(37585), r.bbv(37613), r.bbv(37651)},
                new[]  {r.bbv(36895), r.bbv(36878), r.bbv(36869)},
                new[]  {r.bbv(37468), r.bbv(37497), r.bbv(37474)},
                new[]  {r.bbv(36915), r.bbv(36957), r.bbv(36929)},
                new[]  {r.bbv(40235), r.bbv(40284), r.bbv(40265)},
                new[]  {r.bbv(37378), r.bbv(37424), r.bbv(37420)},
                new[]  {r.bbv(37645), r.bbv(37694), r.bbv(37672)},
                new[]  {r.bbv(40313), r.bbv(40309), r.bbv(40295)},
                new[]  {r.bbv(40033), r.bbv(40075), r.bbv(40115)},
                new[]  {r.bbv(37726), r.bbv(37697), r.bbv(37736)},
                new[]  {r.bbv(37832), r.bbv(37882), r.bbv(37866)},
                new[]  {r.bbv(37777), r.bbv(37809), r.bbv(37851)},
                new[]  {r.bbv(40177), r.bbv(40214), r.bbv(40251)},
                new[]  {r.bbv(40393), r.bbv(40438), r.bbv(37402)},
                new[]  {r.bbv(40329), r.bbv(40368), r.bbv(40359)},
                new[]  {r.bbv(37055), r.bbv(37034), r.bbv(37025)}
            };

            List<string[]> aiv = ls;

            bool bc = false;
            foreach (var item in aiv)
            {
                // Detection tests only the first suffix, but a hit replaces all four suffix forms
                // of that entry.
                if (sOut.Contains(item[0] + r.bbv(37072)))
                {
                    bc = true;
                    sOut = sOut.Replace(item[0] + r.bbv(37072), item[2] + r.bbv(37072));
                    sOut = sOut.Replace(item[0] + r.bbv(37078), item[2] + r.bbv(37078));
                    sOut = sOut.Replace(item[0] + r.bbv(37065), item[2] + r.bbv(37065));
                    sOut = sOut.Replace(item[0] + r.bbv(37063), item[2] + r.bbv(37063));
                }
            }

            // bc makes the two columns exclusive: a string containing any first-column form never
            // gets second-column replacements.
            if (!bc)
            {
                foreach (var item in aiv)
                {
                    sOut = sOut.Replace(item[1] + r.bbv(37072), item[2] + r.bbv(37072));
                    sOut = sOut.Replace(item[1] + r.bbv(37078), item[2] + r.bbv(37078));
                    sOut = sOut.Replace(item[1] + r.bbv(37065), item[2] + r.bbv(37065));
                    sOut = sOut.Replace(item[1] + r.bbv(37063), item[2] + r.bbv(37063));
                }
            }

            return sOut;
        }
    }
}

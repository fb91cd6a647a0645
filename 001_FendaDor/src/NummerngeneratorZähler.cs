/*
 * Hands out project numbers either from a local counter file or from the number-generator service.
 * Init must run first: it parses the last "Project_format;start;step" line of the counter file and
 * stores format, start value, step, file path and parent form in static fields that
 * NächsteFreieNummer uses. NächsteFreieNummer picks the source through the "Zählerdatei" option.
 * Errors appear in message boxes and yield false or an empty result.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace FendaDor
{
    public static class NummerngeneratorZähler
    {
        /// <summary>
        /// Format string for int.ToString, e.g. "00000" turns 105 into "00105".
        /// </summary>
        private static string numberformat;

        private static int nummer;   // Letzte für weitere Projekte verwendete Nummer
        /// <summary>
        /// Step added to the counter after each number handed out.
        /// </summary>
        private static int zuzählenderWert;
        private static string zählerdateiPfad;
        private static Form f;
        public static bool Init(string zählerdateiPfad, Form parent)
        {
            int initOK = 0;
            numberformat = "";

            string[] lines;
            int found = 0;

            string zeile = "";
            int temp;
            string[] parts;

            // State is reset before reading, so a failed Init leaves start and step at 1.
            nummer = 1;
            zuzählenderWert = 1;
            f = parent;
            NummerngeneratorZähler.zählerdateiPfad = "";
            if (System.IO.File.Exists(zählerdateiPfad))
            {
                zeile = "";
                lines = System.IO.File.ReadAllLines(zählerdateiPfad);
                // Searching backwards makes the last "Project_" line win; e.g.
                // "Project_00000;100;1" gives format "00000", start 100, step 1.
                for (int i = lines.Length - 1; i >= 0; i--)
                {
                    if (lines[i].StartsWith("Project_"))
                    {
                        // The text after "Project_" is "format;start;step".
                        zeile = lines[i].Substring("Project_".Length);
                        parts = zeile.Split(';');
                        if (parts.Length != 3)
                        {
                            break;
                        }
                        // found counts 1 for three parts, 1 more for a numeric start and 1 more
                        // for a numeric step, so only 3 means a complete line.
                        found++;
                        numberformat = parts[0].Trim();
                        if (int.TryParse(parts[1].Trim(), out temp))
                        {
                            nummer = temp;
                            found++;
                        }
                        if (false == int.TryParse(parts[2].Trim(), out temp))
                        {
                            break;
                        }
                        zuzählenderWert = temp;
                        found++;
                        break;
                    }
                }
                NummerngeneratorZähler.zählerdateiPfad = zählerdateiPfad;
                // 0 means no usable "Project_" line; 1 or 2 means a non-numeric start or step.
                if (found == 0)
                {
                    MessageBoxAdv.Show(parent, "Keine Projektnummerndatei: ", parent.Text);
                    return false;
                }
                else
                    if (found != 3)
                    {
                        MessageBoxAdv.Show(parent, "Zeile: " + zeile + " in der KonfigVarianten.txt ist nicht korrekt. Doppelpunkte gehen hier nicht", parent.Text);
                    return false;
                }
                initOK = 1;
            }
            else
            {
                MessageBoxAdv.Show(parent, "Nummerndatei: " + zählerdateiPfad, parent.Text);
                return false;
            }
            return initOK == 1;
        }
        public static bool ZählerdateiVerwenden()
        {
            string temp;
            Configuration.ReadLine("Allgemeine_Optionen", "Zählerdatei", out temp);
            bool ende = false;
            if (!string.IsNullOrEmpty(temp))
            {
                // Only "wahr" in any letter case enables file mode; empty, missing or other values
                // such as "true" select the service.
                if (true == (temp.ToLower() == "wahr"))
                {
                    ende = true;
                }
            }
            return ende;
        }

        // Nummernzähler
        public static string NächsteFreieNummer()
        {
            string result = "";
            int tempint;
            int n = 0;
            if (System.IO.File.Exists(zählerdateiPfad))
            {
                string[] texto = System.IO.File.ReadAllLines(zählerdateiPfad, System.Text.Encoding.Default);
                if (ZählerdateiVerwenden())
                {
                    // Example: with format "00000", step 1 and last line "Letzte verwendete Nummer
                    // : 105", the call returns "00105" and rewrites the line to end in 106, so the
                    // stored value is the next number to hand out.
                    if (texto[texto.Length - 1].StartsWith("Letzte verwendete Nummer : "))
                    {
                        if (int.TryParse(texto[texto.Length - 1].Substring("Letzte verwendete Nummer : ".Length), out tempint))
                        {
                            result = tempint.ToString(numberformat);
                            texto[texto.Length - 1] = "Letzte verwendete Nummer : " + (tempint + zuzählenderWert);
                            System.IO.File.WriteAllLines(zählerdateiPfad, texto, System.Text.Encoding.Default);
                        }
                        else
                        {
                            MessageBoxAdv.Show(f, "Fehler im Nummernzähler: " + texto[texto.Length - 1], f.Text);
                        }
                    }
                    else
                    {
                        // Without a counter line, the start value from Init is used and the counter
                        // line is appended.
                        result = nummer.ToString(numberformat);
                        Array.Resize(ref texto, texto.Length + 1);
                        texto[texto.Length - 1] = "Letzte verwendete Nummer : " + (nummer + zuzählenderWert);
                        System.IO.File.WriteAllLines(zählerdateiPfad, texto, System.Text.Encoding.Default);
                    }
                }
                else

                // KorrelationsnummerDatei wird verwendet
                {
                    string korrDatei;
                    Configuration.ReadLine("Allgemeine_Optionen", "Korrelationsnummerpfad", out korrDatei);
                    // The configured path goes into the request; a failed call is reported
                    // and yields no number.
                    try
                    {
                        // NextNum escapes this whole string, "/WriteNum?" included, as one query
                        // value; the counter file is left unchanged in this mode.
                        n = NumGenClient.NextNum($"/WriteNum?korrDatei={korrDatei}");
                        result = n.ToString(numberformat);
                    }
                    catch (InvalidOperationException ex)
                    {
                        MessageBoxAdv.Show(f, ex.Message, f.Text);
                    }
                }
            }
            else
            {
                // Also reached after Init failed on a missing file, since the path is then empty.
                MessageBoxAdv.Show(f, "Projektnummerndatei : " + zählerdateiPfad, f.Text);
            }
            return result;
        }
    }
}

/*
 * Builds path and file-name strings from configured patterns. A pattern part starting with '<' or
 * '$' yields its own text; a part starting with '{', '[', '#' or '%' cuts a 1-based "start,length"
 * piece out of a given file name, optionally padded to a fixed width. PfadAusMusterLesen and
 * DateinameAusMusterLesen check a "mitProjektpfad" switch and, unless patterns are passed in, read
 * five pattern keys from the configuration section named after a KonfigBereich value. They then
 * run each part through TeilstringParsen and concatenate the results, collecting error texts in
 * their out parameter.
 */
using CommonTools;
using Inventor;
using System;
using System.Windows.Forms;

namespace FendaDor
{
    public class NachMusterAuflösen
    {
        //Parst einen Teilstring
        public static string TeilstringParsen(string teilstring, string dateiname, out string errorMessage)
        {
            // lNull and linksbündig pick the padding side and ch is the padding character;
            // strStartIndex ends up as the pad width, while strLength first holds the index of '}'
            // and later the cut length.
            bool lNull = false;
            int strStartIndex = 0;
            char ch = ' ';
            int strLength = 0;
            int startIndex = 0;

            errorMessage = string.Empty;

            if (teilstring.Length < 1) { return ""; }
            // Tests whether the first character is '<' or '$'; such a part returns the text after
            // that marker.
            if ("<$".Contains(teilstring[0].ToString()) == true)
            {
                string result = teilstring.Substring(1);

                //Umgebungsvariablen (iProperties)
                if (result.Contains(@":\") == false)  //wenn nicht wird das aktuelle Projekt verwendet 
                {

                    // Text containing ":\" is returned as written; only other text goes through
                    // Umgebungsvariable.Auflösen.
                    result = Umgebungsvariable.Auflösen(result);

                }

                return result;
            }

            // Example without padding: "#3,2" on "AB12345" drops the marker, cuts from position 3
            // for 2 characters and returns "12".
            if ("{[#%".Contains(teilstring[0].ToString()) == true)
            {
                bool linksbündig = false;
                if (teilstring.Contains(">") == true)
                {
                    if (teilstring.Contains("<") == true)
                    {
                        // A ">" right after the marker pads to the right; a part ending with "<" pads
                        // to the left. Both need '>' and '<' somewhere in the part.
                        if (teilstring.Substring(1).StartsWith(">") == true)
                        {
                            linksbündig = true;
                        }
                        else if (teilstring.EndsWith("<") == true)
                        {
                            lNull = true;
                        }

                        if (linksbündig || lNull)
                        {
                            // ch is the character right after '{', and the width becomes the count
                            // of characters between '{' and '}'; the brace block is removed,
                            // keeping the text after '}' when '{' comes first and otherwise the
                            // text before '{'.
                            strStartIndex = teilstring.IndexOf('{');
                            ch = teilstring[strStartIndex + 1];

                            strLength = teilstring.IndexOf('}');
                            if (strStartIndex == 0)
                            {
                                teilstring = teilstring.Substring(strLength + 1);
                            }
                            else
                            {
                                teilstring = teilstring.Substring(0, strStartIndex);
                            }
                            strStartIndex = strLength - 1 - strStartIndex;
                        }
                    }
                }

                // After a brace block no marker is stripped, because the cut already removed the
                // leading '{'.
                if (!linksbündig && !lNull)
                {
                    teilstring = teilstring.Substring(1);
                }

                // Only exactly two comma-separated items give a result; any other count falls
                // through to the empty return at the end.
                string[] strArray = teilstring.Split(',');
                if (strArray.Length == 2)
                {
                    try
                    {
                        startIndex = Convert.ToInt32(strArray[0]);
                        // A start of zero or less returns empty without setting an error text.
                        if (startIndex < 1)
                        {
                            return "";
                        }
                    }
                    catch (Exception ex)
                    {
                        errorMessage = ex.Message;
                        return "";
                    }

                    try
                    {
                        strLength = Convert.ToInt32(strArray[1]);
                    }
                    catch (Exception ex)
                    {
                        errorMessage = ex.Message;
                        return "";
                    }

                    // A length that runs past the end is shortened: for "ABCDE", "#4,5" gives 9 >
                    // 6, so the length becomes 2 and the result is "DE"; "#8,1" gives 5-8+1 = -2
                    // and returns empty.
                    if ((startIndex + strLength) > (dateiname.Length + 1))
                    {
                        strLength = dateiname.Length - startIndex + 1;
                        if (strLength < 0)
                        {
                            return "";
                        }
                    }
                    string str2 = dateiname.Substring(startIndex - 1, strLength);
                    // Padding applies only when a brace block gave a positive width, e.g.
                    // "{><<<}3,2" on "ABCDEFG" cuts "CD" and PadRight(4, '>') yields "CD>>".
                    if (strStartIndex > 0)
                    {
                        if (lNull)
                        {
                            str2 = str2.PadLeft(strStartIndex, ch);
                        }
                        else if (linksbündig)
                        {
                            str2 = str2.PadRight(strStartIndex, ch);
                        }
                    }
                    return str2;
                }
            }
#pragma warning disable S2583 // Conditionally executed code should be reachable
            return "";
#pragma warning restore S2583 // Conditionally executed code should be reachable
        }

        //Pfad aus einem Muster auslesen (projektdatei)
        public static string PfadAusMusterLesen(KonfigBereich bereich, string dateiname, out string errormessage, string[] muster = null)
        {
            errormessage = string.Empty;
            string result = string.Empty;
            string mitProjektpfad;
            try
            {
                // The switch is read from the section named by the enum value; a missing or
                // non-boolean value parses as false and the method returns "".
                Configuration.ReadLine(bereich.ToString(), "mitProjektpfad", out mitProjektpfad);
                bool temp;
                bool.TryParse(mitProjektpfad, out temp);

                if (temp == true)
                {
                    if (muster == null)
                    {

                        // The array slots, not the order of the reads, fix the concatenation
                        // order: Variante, Dateiname, Pfad, Ordner, Endung.
                        muster = new string[5];
                        Configuration.ReadLine(bereich.ToString(), "Pfad", out muster[2]);
                        Configuration.ReadLine(bereich.ToString(), "Variante", out muster[0]);
                        Configuration.ReadLine(bereich.ToString(), "Ordner", out muster[3]);
                        Configuration.ReadLine(bereich.ToString(), "Dateiname", out muster[1]);
                        Configuration.ReadLine(bereich.ToString(), "Endung", out muster[4]);
                    }

                    foreach (string str3 in muster)
                    {

                        string str4 = NachMusterAuflösen.TeilstringParsen(str3, dateiname, out string err);
                        if (str4.Length > 0)
                        {
                            // Each non-empty part ends with exactly one backslash, so "P1" and
                            // "Sub\" join to "P1\Sub\"; empty parts add nothing.
                            if (!str4.EndsWith(@"\"))
                            {
                                str4 += @"\";
                            }
                        }
                        result += str4;
                        errormessage += err;

                    }
                    return result;
                }
                return "";
            }
            catch
            {
                // Any exception, including a null pattern entry reaching teilstring.Length,
                // discards the partial result and returns "".
                return "";
            }
        }
        //Datei aus einem Muster auslesen (iProperty Teilestück Parameters User)
        public static string DateinameAusMusterLesen(KonfigBereich bereich, string dateiname, out string errormessage, string[] muster = null)
        {
            errormessage = string.Empty;
            string result = string.Empty;
            string mitProjektpfad;
            try
            {
                Configuration.ReadLine(bereich.ToString(), "mitProjektpfad", out mitProjektpfad);
                bool temp;
                bool.TryParse(mitProjektpfad, out temp);
                if (temp == true)
                {
                    if (muster == null)
                    {

                        // Parts join in slot order Ausnahme1, Mitte, Anfang, Ende, Ausnahme2, with
                        // no separator between them.
                        muster = new string[5];
                        Configuration.ReadLine(bereich.ToString(), "Anfang", out muster[2]);
                        Configuration.ReadLine(bereich.ToString(), "Ende", out muster[3]);
                        Configuration.ReadLine(bereich.ToString(), "Mitte", out muster[1]);
                        Configuration.ReadLine(bereich.ToString(), "Ausnahme1", out muster[0]);
                        Configuration.ReadLine(bereich.ToString(), "Ausnahme2", out muster[4]);
                    }

                    foreach (string str3 in muster)
                    {
                        result += TeilstringParsen(str3, dateiname, out string err);
                        errormessage += err;
                    }
                    return result;
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Each member name, via ToString(), is the configuration section the two readers look up,
        /// e.g. KonfigurationIPT reads the section "KonfigurationIPT".
        /// </summary>
        public enum KonfigBereich
        {
            AUSWÄHLEN,
            KonfigurationIPT,
            KonfigurationIAM,
            KonfigurationIPN,
            KonfigurationIDW_Pfad,
            KonfigurationIDW_Dateiname,
            // Folder and file name of a project file (.ipj), read by the quick-open dialog.
            ProjektDatei,
            ProjektDateiName
        }
    }
}

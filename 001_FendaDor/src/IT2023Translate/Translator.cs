/*
 * Looks up user-facing texts by message number in a spreadsheet with one column per language, and
 * fills brace placeholders in the result with option values. Initialize loads that spreadsheet
 * from a Languages folder under Program Files into shared static state and picks the language
 * column, either from LanguageSetting.txt or from the Inventor language name. Every Translate
 * overload ends in the string-array one, which uses the table only once Initialize has loaded it.
 * GetAllTranslations walks a source tree with ChaseDirectory, parses each .cs file for Translate
 * calls with ReadTranslationsFromCSFile, and writes the collected rows to two CSV files through
 * DataTableToCSV.
 */
using CommonLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

#nullable disable

namespace IT2023Translate
{
    /// <summary>
    /// All state is static, so one loaded table and one selected language are shared by every
    /// caller in the process.
    /// </summary>
    public static class Translator
    {
        /// <summary>
        /// When true, a message number with no single row or an empty cell returns a MsgNr_ marker
        /// instead of the original text.
        /// </summary>
        public static bool DebugMode = false;

        public static string InventorLanguage;
        /// <summary>
        /// Name of the spreadsheet column used by Translate; it starts as German_DE, the enum's
        /// default value.
        /// </summary>
        static Language LANGUAGE;
        /// <summary>
        /// Stays null when no spreadsheet was found, and Translate then only normalises the given
        /// text.
        /// </summary>
        static DataTable _allTranslations;

        /// <summary>
        /// Neither LANGUAGE nor _allTranslations is cleared here, so a repeated call keeps earlier
        /// values when the files are missing.
        /// </summary>
        public static void Initialize(string _inventorLanguage, string translateFilename)
        {
            InventorLanguage = _inventorLanguage;
            if (string.IsNullOrEmpty(InventorLanguage))
            {
                InventorLanguage = @"German_DE";
            }
            else
            {
                // Spaces become underscores so the name can match an enum member, e.g. "English
                // US" gives English_US.
                InventorLanguage = InventorLanguage.Replace(@" ", "_");
            }

            string directory;
            string translationfilePath;
            directory = Environment.GetEnvironmentVariable(@"ProgramFiles") + @"\Autodesk\Inventor IT 2025\Languages";
            translationfilePath = Path.Combine(directory, translateFilename + @".xlsx");
            if (File.Exists(translationfilePath))
            {
                #region --- Read-Translations from xlsx-files ---
                _allTranslations = XlsxIO.ImportXlsx(translationfilePath, sheet: 0);
                // The path variable is reused for the setting file in the same Languages
                // directory.
                translationfilePath = directory.ToString() + @"\LanguageSetting.txt";
                if (File.Exists(translationfilePath))
                {
                    var data = File.ReadAllLines(translationfilePath, Encoding.Default);
                    if (data.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(data[0]))
                        {
                            // The first line must name both a column of the spreadsheet and a
                            // Language member before it is used.
                            if (_allTranslations.Columns.Contains(data[0]))
                            {
                                foreach (Language l in Enum.GetValues(typeof(Language)))
                                {
                                    if (l.ToString() == data[0])
                                    {
                                        LANGUAGE = l;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            // German_DE is the default value, so a setting file naming German_DE counts as no
            // choice and InventorLanguage may still replace it; when nothing matches, LANGUAGE
            // keeps its value.
            if (LANGUAGE == default(Language))
            {
                foreach (Language l in Enum.GetValues(typeof(Language)))
                {
                    if (l.ToString() == InventorLanguage)
                    {
                        LANGUAGE = l;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Translate a text and replace potential options {}
        /// </summary>
        public static string Translate(string original, int ID, string opt1 = "", string opt2 = "")
        {
            // Both options are packed into an array of two, matching the first two braces in the
            // text.
            return Translate(original, ID, new string[2] { opt1, opt2 });
        }

        /// <summary>
        /// A text without a message number has no row in the spreadsheet, so it comes back as
        /// given, only normalised like a translated text.
        /// </summary>
        public static string Translate(string original)
        {
            return Translate(original, 0);
        }

        /// <summary>
        /// Same as Translate(string, int, ...), with the original text given by its key in the
        /// hidden string table.
        /// </summary>
        public static string Translate(int textKey, int ID, string opt1 = "")
        {
            // The key is resolved to text and passed through the two-option overload, with the
            // second option left empty.
            return Translate(StringTable.hvk(textKey), ID, opt1);
        }

        /// <summary>
        /// Translate a text and replace potential options {}
        /// </summary>
        public static string Translate(string original, int ID, string[] opt)
        {
            int pos;
            string end;
            string text = original;
            try
            {
                // Without a loaded table or a column for LANGUAGE, the original text is kept and
                // only normalised below.
                if(_allTranslations != null)
                {
                    if(_allTranslations.Columns.Contains(LANGUAGE.ToString()))
                    {
                        // ID 0, used by Translate(string), matches only a row whose MsgNr is 0.
                        DataRow[] translations = _allTranslations.Select(@"MsgNr" + "=" + ID.ToString());
                        // Zero or several matching rows keep the original text; in DebugMode they
                        // return a marker such as MsgNr_42 at once, skipping normalisation and
                        // options.
                        if (translations.Length == 1)
                        {
                            if (!(translations[0][LANGUAGE.ToString()] is System.DBNull))
                            {
                                text = (string)translations[0][LANGUAGE.ToString()];
                            }
                            else if (DebugMode)
                                return "MsgNr_"+ ID.ToString();
                        }
                        else
                        {
                            if(DebugMode)
                                return "MsgNr_" + ID.ToString();
                        }
                    }
                }

                // This normalisation applies to translated and original text alike.
                text = text.Replace("&amp;", "&");
                text = text.Replace("###", "");

                // The loop only replaces braces found left to right; it never reads which option a
                // brace names.
                pos = 0;                                                                    // Text any Options in Braces
                int optNo = 0;
                do
                {
                    pos = text.IndexOf('{', pos);
                    if (pos > -1)
                    {
                        var epos = text.IndexOf('}', pos);
                        // An empty option or a '{' without a later '}' leaves pos on the same
                        // brace, so the next pass tries that brace again with the next option.
                        if (epos > pos && opt[optNo].Length > 0)                        // Option found
                        {
                            var t1 = text.Substring(0, pos);
                            end = text.Substring(epos + 1);
                            text = t1 + opt[optNo] + end;
                            // pos moves past the inserted value, so braces inside an option are
                            // not replaced; "a {x} b" with option "1" gives "a 1 b" and pos 3.
                            pos = t1.Length + opt[optNo].Length;
                        }
                        // Each pass uses up one option even when nothing was replaced, and the
                        // loop stops once all options are used.
                        optNo++;
                    }
                } while (pos > -1 && optNo < opt.Length);
            }
            catch
            {
            }

            // Any exception, such as a null option, is swallowed, and the text as far as it got is
            // returned.
            return text;
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        public static string NachDeutsch(string selectedText)
        {
            return selectedText;
        }

        /// <summary>
        /// Read all Translate_AK1_1234-functions & parameters with languages to a DataFrame and return it
        /// </summary>
        public static DataTable GetAllTranslations(string initialDirectory)
        {
            DataTable translations;
            List<string> csFiles = new List<string>();

            ChaseDirectory(initialDirectory, csFiles);

            translations = new DataTable();
            // Line holds the zero-based source line index; UsedNr is the number found in the call
            // and MsgNr that number rounded down to a multiple of 100.
            translations.Columns.Add(@"File", typeof(string));
            translations.Columns.Add(@"Line", typeof(int));
            translations.Columns.Add(@"UsedNr", typeof(int));
            translations.Columns.Add(@"MsgNr", typeof(int));
            translations.Columns.Add(@"Text", typeof(string));

            foreach (string csFile in csFiles)
            {
                ReadTranslationsFromCSFile(csFile, translations, initialDirectory);
            }

            string check = "";
            foreach (string csFile in csFiles)
            {
                // Stripping the directory prefix gives the same relative form that is stored in
                // the File column.
                var csFileName = csFile.Substring(initialDirectory.Length);
                // Single quotes are doubled so the file name stays a valid string literal inside
                // the DataTable filter expression.
                var TranslationEn = translations.Compute(@"MAX(Text)", @"File" + "='" + csFileName.Replace("'", "''") + "'");
                if (!(TranslationEn is System.DBNull))
                {
                    var TranslationDe = translations.Compute(@"MIN(Text)", @"File" + "='" + csFileName.Replace("'", "''") + "'");
                    check += csFileName + @"; " + TranslationDe?.ToString() + @"; " + TranslationEn?.ToString() + @";" + "\n";
                }
            }

            // Translate.csv receives every row, while TranslateMsgNrs.csv receives only the
            // distinct MsgNr values, since ToTable(true, ...) drops duplicate rows; both overwrite
            // files in initialDirectory.
            DataTableToCSV(translations, Path.Combine(initialDirectory, @"Translate.csv"));
            DataTableToCSV(translations.DefaultView.ToTable(true, @"MsgNr"), Path.Combine(initialDirectory, @"TranslateMsgNrs.csv"));
            return translations;
        }

        private static void DataTableToCSV(DataTable dataTable, string filename)
        {
            var sb = new StringBuilder();

            var columnNames = dataTable.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
            // The current culture's list separator is used, so the delimiter depends on the
            // machine's regional settings.
            sb.AppendLine(string.Join(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator, columnNames));
            foreach (DataRow row in dataTable.Rows)
            {
                // Values are written through ToString without quoting; DBNull becomes an empty
                // field.
                var fields = row.ItemArray.Select(field => field.ToString());
                sb.AppendLine(string.Join(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator, fields));
            }
            var data = sb.ToString();
            File.WriteAllText(filename, data, Encoding.Default);
        }

        /// <summary>
        /// Scans each line for a Translate call, takes the message number from the second argument
        /// and the text from the arguments after it, and adds one row per call found.
        /// </summary>
        private static void ReadTranslationsFromCSFile(string csFile, DataTable translations, string initialDirectory)
        {
            int pos;                // Get csFile Translate=xx()-Arguments
            string[] lines;
            Encoding enc;
            lines = TextFileIO.ReadAllLines(csFile, out enc);
            for (int n = 0; n < lines.Length; n++)
            {
                var line = lines[n];
                // Lines starting, after leading whitespace, with /const are skipped.
                if (!line.TrimStart().StartsWith(@"/const"))                // is not comment-line
                {
                    pos = line.IndexOf(@"IT2023Translate.Translate(");
                    int len;
                    if (pos != -1)
                        len = @"IT2023Translate.Translate(".Length;
                    else
                    {
                        // In this form the remainder still holds the rest of the method name,
                        // which ends up inside parts[0].
                        pos = line.IndexOf(@"IT2023Translate.Translate_");
                        len = @"IT2023Translate.Translate_".Length;
                    }

                    if (-1 < pos)
                    {
                        line = line.Substring(pos + len);
                        // Splitting removes every comma and ')', so commas inside a string
                        // argument split it as well, and its pieces are joined again below without
                        // them.
                        var parts = line.Split(@",)".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // A call with fewer than two parts, such as one with a single argument, is
                        // not recorded.
                        if (parts.Length < 2)
                            continue;
                        int nr = 0;
                        int textPos = 1;
                        // int.TryParse accepts surrounding spaces, so " 12" yields 12; if the part
                        // is not a number, nr stays 0 and the text starts at parts[1].
                        if (!int.TryParse(parts[textPos], out nr))
                        {
                            for (int ii = textPos + 1; ii < parts.Length; ii++)
                            {
                                if (parts[ii].EndsWith(@""""))
                                    parts[ii] = parts[ii].Substring(0, parts[ii].Length - 1);
                            }
                        } 
                        else
                        {
                            // Parts never contain ')' because it is a split character, so numPos
                            // is -1 here.
                            var numPos = parts[textPos].IndexOf(')');
                            if (0 < numPos)
                            {
                                if (int.TryParse(parts[textPos].Substring(0, numPos), out nr))
                                {
                                    for (int ii = textPos; ii < textPos + 1; ii++)
                                    {
                                        if (parts[ii].EndsWith(@""""))
                                            parts[ii] = parts[ii].Substring(0, parts[ii].Length - 1);
                                    }
                                }
                                else
                                {
                                    textPos++;
                                    for (int ii = textPos; ii < parts.Length; ii++)
                                    {
                                        if (parts[ii].EndsWith(@""""))
                                            parts[ii] = parts[ii].Substring(0, parts[ii].Length - 1);
                                    }
                                }
                            }
                            else
                            {
                                // Here the text starts after the number, at parts[2].
                                textPos++;
                                for (int ii = textPos; ii < parts.Length; ii++)
                                {
                                    if (parts[ii].EndsWith(@""""))
                                        parts[ii] = parts[ii].Substring(0, parts[ii].Length - 1);
                                }
                            }
                        }

                        var original = @"";
                        // The remainder "a, 12, b" gives parts "a", " 12" and " b", so nr is 12
                        // and original is " b"; trailing quotes were removed, but leading quotes
                        // and spaces remain.
                        for (int ii = textPos; ii < parts.Length; ii++)
                            original = original + parts[ii];

                        DataRow[] DataRows = translations.Select(@"MsgNr" + "=" + nr.ToString());
                        if (0 < DataRows.Length)
                        {
                            var messageText = (string)DataRows[0][@"Text"];
                        }

                        // The relative path, the zero-based line index, the number, and the number
                        // floored to hundreds are stored, so 1234 is grouped under 1200.
                        translations.Rows.Add(csFile.Replace(initialDirectory, ""), n, nr, Math.Floor(((double)nr / 100)) * 100, original);
                    }
                }
            }
        }

        /// <summary>
        /// Liste erstellen mit allen csFiles
        /// </summary>
        private static void ChaseDirectory(string dir, List<string> csFiles)
        {
            string[] more;
            int i;

            // A path containing any of these fragments is skipped with all its subfolders,
            // including names that only begin with them, such as \Tests; this also applies to the
            // starting directory.
            if (dir.Contains(@"\Solution"))
                return;
            if (dir.Contains(@"\Packages"))
                return;
            if (dir.Contains(@"\AAT"))
                return;
            if (dir.Contains(@"\Test"))
                return;

            // Files of the current folder are added before its subfolders are searched, depth
            // first.
            csFiles.AddRange(Directory.GetFiles(dir, @"*.cs"));
            more = Directory.GetDirectories(dir);
            for (i = 0; i < more.Length; i++)
            {
                ChaseDirectory(more[i], csFiles);
            }
        }
    }

    /// <summary>
    /// One member per language column of the translation spreadsheet; the member name is the
    /// column name. German_DE comes first, so it is also the default.
    /// </summary>
    public enum Language
    {
        German_DE,
        /// <summary>
        /// Members must match the spreadsheet headers and the Inventor language name after spaces
        /// become underscores.
        /// </summary>
        English_US
    }
}

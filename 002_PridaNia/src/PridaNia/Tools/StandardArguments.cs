/*
 * Builds a log text in one static string. SetHeader starts it with a StringTable.hvk entry plus
 * date, time, file name and "wurde gesichert". AppendExportRecord adds one timestamped line per
 * export, followed by a blank line, and Arguments returns the text.
 */
using System;

namespace PridaNia.Tools
{
    public static class StandardArguments
    {
        private static string arguments;

        public static string Arguments
        {
            get
            {
                return arguments;
            }
        }

        public static void SetHeader(string filename)
        {
            // A null or blank name leaves arguments unchanged, so an earlier header is kept.
            DateTime now = default;
            if (string.IsNullOrWhiteSpace(filename) == false)
            {
                now = DateTime.Now;
                arguments = StringTable.hvk(34912);
                arguments += now.ToShortDateString() + " " + now.ToShortTimeString() + " " + filename + " wurde gesichert";
            }
        }

        internal static void AppendExportRecord(string exportFilename)
        {
            if (string.IsNullOrWhiteSpace(exportFilename) == false)
            {
                DateTime now = DateTime.Now;
                // If SetHeader has not run, arguments is null, and string concatenation treats it
                // as empty.
                arguments += now.ToShortDateString() + " " + now.ToShortTimeString() + " " + exportFilename
                    + " wurde erstellt" + Environment.NewLine + Environment.NewLine;
            }
        }
    }
}

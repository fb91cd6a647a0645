using System;
using System.IO;
using System.Text.RegularExpressions;
using Inventor;

namespace CommonTools
{
    /// <summary>
    /// Resolves the variables of the path and name patterns: "&lt;%Name%&gt;" or "%Name%". A name is
    /// looked up in this order: the document's own values (FullFileName, FileName,
    /// FileNameWithoutExtension, FileExtension without dot, FilePath, DisplayName, WorkspacePath
    /// of the active project, Context), then an iProperty of the document (or occurrence), then
    /// an environment variable. A variable that nothing resolves stays as written.
    /// FendaDor.NachMusterAuflösen cuts file names by position patterns and hands its "$" parts
    /// to Auflösen(string).
    /// </summary>
    public class Umgebungsvariable
    {
        private static readonly Regex Variable = new Regex(@"<?%([^%<>\r\n]+)%>?");

        public static string Auflösen(string text) => Auflösen(text, null, (Document)null, "");

        public static string Auflösen(string text, string kontext) => Auflösen(text, null, (Document)null, kontext);

        public static string Auflösen(string text, Application app, Document doc) => Auflösen(text, app, doc, "");

        public static string Auflösen(string text, Application app, Document doc, string kontext)
            => Ersetzen(text, name => DokumentWert(name, app, doc, kontext)
                                      ?? (doc == null ? null : Wert(PropertiesIO.GetIpropertyValue(doc, name, out _, out _))));

        public static string Auflösen(string text, Application app, ComponentOccurrence occ)
        {
            Document doc = occ?.Definition?.Document as Document;
            return Ersetzen(text, name => DokumentWert(name, app, doc, "")
                                          ?? (occ == null ? null : Wert(PropertiesIO.GetIpropertyValue(occ, name, out _, out _))));
        }

        private static string Ersetzen(string text, Func<string, string> wert)
        {
            if (string.IsNullOrEmpty(text)) return text ?? string.Empty;
            return Variable.Replace(text, m =>
            {
                string name = m.Groups[1].Value.Trim();
                string ergebnis = wert(name) ?? System.Environment.GetEnvironmentVariable(name);
                return ergebnis ?? m.Value;
            });
        }

        private static string Wert(object wert) => wert?.ToString();

        private static string DokumentWert(string name, Application app, Document doc, string kontext)
        {
            switch (name.ToUpperInvariant())
            {
                case "CONTEXT":
                    return kontext ?? string.Empty;
                case "WORKSPACEPATH":
                    return app?.DesignProjectManager?.ActiveDesignProject?.WorkspacePath;
            }
            if (doc == null) return null;
            string datei = doc.FullFileName ?? string.Empty;
            switch (name.ToUpperInvariant())
            {
                case "FULLFILENAME": return datei;
                case "FILENAME": return Path.GetFileName(datei);
                case "FILENAMEWITHOUTEXTENSION": return Path.GetFileNameWithoutExtension(datei);
                case "FILEEXTENSION": return Path.GetExtension(datei).TrimStart('.');
                case "FILEPATH": return Path.GetDirectoryName(datei);
                case "DISPLAYNAME": return doc.DisplayName;
            }
            return null;
        }
    }
}

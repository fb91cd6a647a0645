/*
 * Saves and loads a list of named configuration records as a single XML file at
 * ConfigPaths.ReportFilePath, using XmlSerializer for List<Gesamtkonfiguration>. Import returns an
 * empty list when the file does not exist or cannot be deserialized. Export writes the whole list
 * in one pass, creating or overwriting the file, and reports the outcome as a string. Both
 * directions use the same serializer type, so the public properties of Gesamtkonfiguration define
 * the file format.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PridaNia.CommandForms.StücklisteXT {
    /// <summary>
    /// Each public read/write property is stored as an XML element named after it, so renaming or
    /// retyping one changes the file format that Import expects.
    /// </summary>
    public class Gesamtkonfiguration {
        public string Name { get; set; }
        public string PositionDerXlsxVorlage { get; set; }
        public bool VorlageVerwenden { get; set; }
        public string ZielDerStückliste { get; set; }
        public string Stücklistenstruktur { get; set; }
        public bool NurErsteEbene { get; set; }
        public bool ExemplarzeilenZusammenfassen { get; set; }
        public string KonfigTabellenkopf { get; set; }
        public string KonfigTabellenspalten { get; set; }
        public string KonfigFilter { get; set; }
        public bool TabellenkopfVerwenden { get; set; }
        public bool FilterAnwenden { get; set; }
        public bool ExportXlsx { get; set; }
        public bool ExportCsv { get; set; }
        public bool MiniaturansichtXlsxGrößeVorgeben { get; set; }
        public string MiniaturansichtXlsxGröße { get; set; }
        public string MiniaturansichtVorschauGröße { get; set; }
        public int QRCodeVersion { get; set; }
        public int QRCodeErrorLevel { get; set; }
        public string QRCodeInhalt { get; set; }
        public bool CsvErsteZeileSpaltentitel { get; set; }
        public bool CsvTextInAnführungszeichen { get; set; }
        public bool CsvTrennzeichenSystem { get; set; }
        public bool CsvErsteZeileBaugruppenProps { get; set; }
        public bool SeitenumbruchVerwenden { get; set; }
        public decimal ErsteSeiteDatenBis { get; set; }
        public decimal ErsteSeiteUmbruchNach { get; set; }
        public decimal WeitereSeitenDatenBis { get; set; }
        public decimal WeitereSeitenUmbruchNach { get; set; }
        public bool SpaltenüberschriftenAmAnfangWeitererSeiten { get; set; }
    }

    public static class Gesamtkonfigurationen {
        public static List<Gesamtkonfiguration> Import() {
            List<Gesamtkonfiguration> gesamtkonfigurationen = new List<Gesamtkonfiguration>();
            if (File.Exists(ConfigPaths.ReportFilePath)) {
                try {
                    using (XmlReader XmlDaten = XmlReader.Create(ConfigPaths.ReportFilePath)) {
                        // A malformed file raises InvalidOperationException, which is swallowed
                        // below so the caller gets the empty list; other exceptions, such as I/O
                        // errors, are not caught here.
                        gesamtkonfigurationen = new XmlSerializer(typeof(List<Gesamtkonfiguration>)).Deserialize(XmlDaten)
                            as List<Gesamtkonfiguration>;
                    }
                }
                catch (System.InvalidOperationException) {
                }
            }
            return gesamtkonfigurationen;
        }

        public static string Export(List<Gesamtkonfiguration> gesamtkonfigurationen) {
            // Success is signalled by the text "True" from bool.ToString(); callers must compare
            // against that string rather than test for null or empty.
            string meldung = true.ToString();

            try {
                using (XmlWriter XmlDaten = XmlWriter.Create(ConfigPaths.ReportFilePath, new XmlWriterSettings { Indent = true })) {
                    new XmlSerializer(typeof(List<Gesamtkonfiguration>)).Serialize(XmlDaten, gesamtkonfigurationen);
                }
            }
            catch (System.Exception ex) {
                // Any failure while creating or writing the file returns only the exception
                // message instead of "True".
                meldung = ex.Message;
            }

            return meldung;
        }
    }
}

using System;
using CommonTools;
using System.IO;

namespace FendaDor
{
    public class ZugehörigeZeichnung
    {
        private static Inventor.Application m_invApp;
        private static Inventor.Document m_doc;

        /// <summary>
        /// Both outputs are empty strings when nothing is found, never null.
        /// </summary>
        public static void VonDocument(Inventor.Document document, out string idw, out string dwg)
        {
            //Zuerst feststellen, ob im IAM/IPT eine Zeichnung angegeben ist
            string ausIamIpt, nachIDW;

            m_doc = document;
            m_invApp = (Inventor.Application)document.Parent;
            idw = string.Empty;
            dwg = string.Empty;
            string iamPath = document.FullFileName;
            // A drawing named in the parameters replaces the model path as the starting point;
            // ".idw" is appended when missing.
            Configuration.ReadLine(CommonLib.MoreStrings.ParametersIni, IetDef.SEKTION_ZEICHNUNG, out ausIamIpt);
            if (ausIamIpt.Length > 0)
            {
                if (!ausIamIpt.EndsWith(CommonLib.MoreStrings.ExtentionIdw))
                {
                    ausIamIpt += CommonLib.MoreStrings.ExtentionIdw;
                }

                iamPath = Umgebungsvariable.Auflösen(ausIamIpt, m_invApp, document);
            }

            //wenn keine angegeben ist, dann muss sie am IAM/IPT dranstehen
            nachIDW = GibPfad(iamPath, CommonLib.MoreStrings.ExtentionIdw);
            // idw is the path only if a file was found locally or after a vault download.
            idw = nachIDW;
            ausIamIpt = GibPfad(iamPath, CommonLib.MoreStrings.ExtentionIdwAlt);
            if (File.Exists(ausIamIpt))
            {
                // A .dwg is reported only if Inventor recognizes it as its own DWG format, not a
                // plain AutoCAD file.
                if (m_invApp.FileManager.IsInventorDWG(ausIamIpt))
                {
                    dwg = ausIamIpt;
                }
            }
        } //end VonDocument

        /// <summary>
        ///  holt die Zeichnung zum Pfad
        /// </summary>
        private static string GibPfad(string fullFileName, string ext)
        {
            string dieZeichnung = string.Empty;

            //das fullFileName hat bereits die Endung - falls die nicht richtig ist, wird sie neu gesetzt
            string nachIDW = Path.ChangeExtension(fullFileName, ext);
            if (File.Exists(nachIDW))
            {
                dieZeichnung = nachIDW;
            }
            else
            {
                //vermutlich im Vault, denn den Dateinamen (ohne Pfad) gibt es mit der Pfadangabe nicht
                VaultTools.DownloadFiles(m_doc, Path.GetFileName(nachIDW));
                if (File.Exists(nachIDW))
                {
                    dieZeichnung = nachIDW;
                }
            }

            if (dieZeichnung != string.Empty)
            {
                return dieZeichnung;
            }

            //Zeichnung hat immer den gleichen Namen wie das Modell, daher auch hier starten
            string dateiname = Path.GetFileNameWithoutExtension(fullFileName);

            // Nun weitere Möglichkeiten ausprobieren, mit Mustern
            string pfad = NachMusterAuflösen.PfadAusMusterLesen(NachMusterAuflösen.KonfigBereich.KonfigurationIDW_Pfad, dateiname, out _);

            nachIDW = NachMusterAuflösen.DateinameAusMusterLesen(NachMusterAuflösen.KonfigBereich.KonfigurationIDW_Dateiname, dateiname, out _);
            if (nachIDW == "")
            {
                // Without a file-name pattern the model name is reused, placed in the pattern
                // folder.
                nachIDW = dateiname;
            }

            // Plain concatenation: the pattern path must end with a separator.
            nachIDW = pfad + nachIDW + ext;
            if (File.Exists(nachIDW))
            {
                dieZeichnung = nachIDW;
            }
            else
            {
                VaultTools.DownloadFiles(m_doc, Path.GetFileName(nachIDW));
                if (File.Exists(nachIDW))
                {
                    dieZeichnung = nachIDW;
                }
            }

            return dieZeichnung;
        } //end GibPfad
    } //end class ZugehörigeZeichnung
} //end namespace

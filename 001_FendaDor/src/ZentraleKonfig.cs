using System;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace FendaDor
{
    public static class ZentraleKonfig
    {
        public static bool UmleitungAktiv = false;
        public static string Umleitungspfad;

        /// <summary>
        /// Runs only when the redirect file exists, is non-empty and names an existing folder; then
        /// the whole central tree is mirrored into the local configuration folder.
        /// </summary>
        public static void KopiereNachLokal()
        {
            string umleitungtxt = Path.Combine(Configuration.ConfigurationPathBase, "_umleitung.txt");
            string umleitungspfad;
            if (UmlietungAktivieren(umleitungtxt, out umleitungspfad))
            {
                UmleitungAktiv = true;
                Umleitungspfad = umleitungspfad;
                // The source is passed as both root and current folder, so the relative part is
                // empty and copying starts at the local base itself.
                CopyDirectory(umleitungspfad, umleitungspfad, Configuration.ConfigurationPathBase);
            }
        } //end KopiereNachLokal

        private static bool UmlietungAktivieren(string umleitungtxt, out string umleitungspfad)
        {
            umleitungspfad = "";
            if (!File.Exists(umleitungtxt))
            {
                return false;
            }

            // The whole file content is used as the path, with trailing line breaks removed so
            // that the folder check sees the plain path.
            umleitungspfad = System.IO.File.ReadAllText(umleitungtxt).TrimEnd('\r', '\n');
            if (umleitungspfad.Length <= 0)
            {
                return false;
            }

            // The trailing backslash keeps the root prefix consistent when it is stripped from
            // subfolder paths in CopyDirectory.
            if (!umleitungspfad.EndsWith("\\"))
            {
                umleitungspfad = umleitungspfad + "\\";
            }

            if (Directory.Exists(umleitungspfad))
            {
                return true;
            }

            MessageBoxAdv.Show("Der Umleitungspfad " + umleitungspfad + " existiert nicht. IT-Konfigurator benutzt daher den Standardpfad." + Environment.NewLine + Environment.NewLine + "Ist das nicht gewollt, muss der Administrator die Datei UMLEITUNG.TXT anpassen.", "Konfiguration lokal", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        } //end UmlietungAktivieren

        private static void CopyDirectory(string root, string verz, string cfgPfad)
        {
            // Maps a source folder to the local one by removing the root prefix, e.g. root
            // "X:\cfg\" and "X:\cfg\vorl" give "vorl" below cfgPfad. A separator left in front
            // (Mono lists "X:/cfg\/vorl") is trimmed, or Path.Combine would take it as a root.
            string verz2 = Path.Combine(cfgPfad, verz.Replace(root, "").TrimStart('\\', '/'));
            if (!Directory.Exists(verz2))
            {
                Directory.CreateDirectory(verz2);
            }

            //Dateien kopieren
            int i;
            // Files are copied before recursing, one level at a time; subfolders are created on
            // the way down.
            string[] dateien = Directory.GetFiles(verz);

            for (i = 0; i < dateien.Length; i++)
            {
                CopyFile(dateien[i], verz2);
            } //end for

            //nun die Verzeichnisse kopieren
            //die Unterverzeichnisse holen
            string[] unterverz = Directory.GetDirectories(verz);

            for (i = 0; i < unterverz.Length; i++)
            {
                string unterVerzeichnis = unterverz[i];
                //mit dem Unterverzeichnis Rekurive aufrufen
                CopyDirectory(root, unterVerzeichnis, cfgPfad);
            } //end for
        } //end CopyDirectory

        private static void CopyFile(string quelldatei, string cfgPfad)
        {
            //Temporäre Dateien nie kopieren
            if (quelldatei.Contains("~$"))
            {
                return;
            }

            string zieldatei = Path.Combine(cfgPfad, Path.GetFileName(quelldatei));
            if (File.Exists(zieldatei))
            {
                FileInfo f1 = new FileInfo(quelldatei);
                FileInfo f2 = new FileInfo(zieldatei);
                // Only the write time is compared, not the size; a target whose time is within 2
                // seconds counts as current, which allows for file systems that store times
                // coarsely.
                TimeSpan indifferenzGröße = f1.LastWriteTime - f2.LastWriteTime;
                //kleine Differenzen in den Sekunden nicht beachten
                if (Math.Abs(indifferenzGröße.TotalSeconds) < 2)
                {
                    return;
                }
            }

            try
            {
                File.Copy(quelldatei, zieldatei, true);
                // The read-only flag copied from the source is cleared so later copies can
                // overwrite the file.
                if ((File.GetAttributes(zieldatei) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    File.SetAttributes(zieldatei, File.GetAttributes(zieldatei) & ~FileAttributes.ReadOnly);
                }
            }
            catch
            {
            }
        } //end CopyFile
    } //end ZentraleKonfig
} //end namespace

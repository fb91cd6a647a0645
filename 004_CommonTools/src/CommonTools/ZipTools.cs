using System.IO;
using System.IO.Compression;
using System.Text;

namespace CommonTools
{
    public static class ZipTools
    {
        /// <summary>
        /// Writes a new archive (an existing one is replaced) holding the given files, all in the
        /// folder ordnerImArchiv of the archive, or at its top when that is empty.
        /// </summary>
        public static void CreateFromDirectory(string[] dateien, string zipPfad, CompressionLevel compressionLevel, string ordnerImArchiv)
        {
            if (File.Exists(zipPfad)) File.Delete(zipPfad);
            using (var archiv = ZipFile.Open(zipPfad, ZipArchiveMode.Create))
            {
                string präfix = string.IsNullOrEmpty(ordnerImArchiv) ? "" : ordnerImArchiv.TrimEnd('/', '\\') + "/";
                foreach (var datei in dateien)
                    archiv.CreateEntryFromFile(datei, präfix + Path.GetFileName(datei), compressionLevel);
            }
        }

        /// <summary>Sets the archive comment (replacing an existing one), in UTF-8.</summary>
        public static void AddComment(string zipPfad, string kommentar)
        {
            byte[] text = Encoding.UTF8.GetBytes(kommentar ?? "");
            if (text.Length > ushort.MaxValue) System.Array.Resize(ref text, ushort.MaxValue);
            using (var stream = new FileStream(zipPfad, FileMode.Open, FileAccess.ReadWrite))
            {
                // The end-of-central-directory record (signature PK\5\6, 22 bytes plus the
                // comment) is the last record of the file.
                int länge = (int)System.Math.Min(stream.Length, 22 + ushort.MaxValue);
                var ende = new byte[länge];
                stream.Seek(-länge, SeekOrigin.End);
                stream.Read(ende, 0, länge);
                int pos = länge - 22;
                while (pos >= 0 && !(ende[pos] == 0x50 && ende[pos + 1] == 0x4B && ende[pos + 2] == 5 && ende[pos + 3] == 6)) pos--;
                if (pos < 0) throw new InvalidDataException(zipPfad);
                long satz = stream.Length - länge + pos;
                stream.Seek(satz + 20, SeekOrigin.Begin);
                stream.WriteByte((byte)(text.Length & 0xFF));
                stream.WriteByte((byte)(text.Length >> 8));
                stream.Write(text, 0, text.Length);
                stream.SetLength(satz + 22 + text.Length);
            }
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CommonLib
{
    public static class TextFileIO
    {
        /// <summary>
        /// Reads the lines of a text file and reports the encoding it was read with: the one its
        /// byte order mark names, else UTF-8 if the bytes are valid UTF-8, else the system's
        /// default code page (source files saved by older editors).
        /// </summary>
        public static string[] ReadAllLines(string path, out Encoding encoding)
        {
            byte[] bytes = File.ReadAllBytes(path);
            string text = null;
            encoding = null;
            foreach (Encoding withMark in new[] { Encoding.UTF8, Encoding.UTF32, Encoding.Unicode, Encoding.BigEndianUnicode })
            {
                byte[] mark = withMark.GetPreamble();
                if (bytes.Length >= mark.Length && bytes.Take(mark.Length).SequenceEqual(mark))
                {
                    encoding = withMark;
                    text = withMark.GetString(bytes, mark.Length, bytes.Length - mark.Length);
                    break;
                }
            }
            if (encoding == null)
            {
                try
                {
                    text = new UTF8Encoding(false, true).GetString(bytes);
                    encoding = new UTF8Encoding(false);
                }
                catch (DecoderFallbackException)
                {
                    encoding = Encoding.Default;
                    text = encoding.GetString(bytes);
                }
            }

            var lines = new List<string>();
            using (var sr = new StringReader(text))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                    lines.Add(line);
            }
            return lines.ToArray();
        }
    }
}

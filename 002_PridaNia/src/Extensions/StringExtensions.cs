/*
 * Cleans paths by replacing each character the platform rejects with a given character. The
 * directory part is checked against Path.GetInvalidPathChars and the file name part against
 * Path.GetInvalidFileNameChars; MakeValidPath applies both and joins the parts again.
 */
using System;
using System.IO;

namespace Extensions
{
    public static class StringExtensions
    {
        public static string MakeValidDirectoryName(this string directoryName, char replace)
        {
            // Only the directory part is cleaned and returned, and any file name is dropped; a
            // root or null input makes d null.
            string d = Path.GetDirectoryName(directoryName);

            var invalidDirChars = Path.GetInvalidPathChars();
            for (int i = 0; i < invalidDirChars.Length; i++)
            {
                char c = invalidDirChars[i];
                d = d.Replace(c, replace);
            }
            return d;
        }

        public static string MakeValidFileName(this string fileName, char replace)
        {
            // Only the text after the last separator is kept, so "a|b.txt" with '_' becomes
            // "a_b.txt".
            string f = Path.GetFileName(fileName);

            var invalidFileChars = Path.GetInvalidFileNameChars();
            for (int i = 0; i < invalidFileChars.Length; i++)
            {
                char c = invalidFileChars[i];
                f = f.Replace(c, replace);
            }
            return f;
        }
        public static string MakeValidPath(this string path, char replace)
        {
            string f = Path.GetFileName(path);
            // For example, "C:\docs\a?b.txt" with '_' is split into "C:\docs" and "a?b.txt" and
            // returns "C:\docs\a_b.txt". Separators survive in d because the invalid path list
            // doesn't contain them.
            string d = Path.GetDirectoryName(path);            

            var invalidDirChars = Path.GetInvalidPathChars();
            for (int i = 0; i < invalidDirChars.Length; i++)
            {
                char c = invalidDirChars[i];
                d = d.Replace(c, replace);
            }

            var invalidFileChars = Path.GetInvalidFileNameChars();
            for (int i = 0; i < invalidFileChars.Length; i++)
            {
                char c = invalidFileChars[i];
                f = f.Replace(c, replace);
            }

            return Path.Combine(d, f);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;

namespace MLOG
{
    /// <summary>
    /// A plain text log file, one instance per file. Each line starts with date and time; error
    /// lines are marked and written even while logging is switched off.
    /// </summary>
    public class Log
    {
        private static readonly Dictionary<string, Log> instances = new Dictionary<string, Log>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Switches the ordinary lines on and off for all log files.
        /// </summary>
        public static bool LogEnabled = true;

        /// <summary>
        /// The file the lines are appended to.
        /// </summary>
        public string FileName { get; }

        private Log(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// The log of the given file, or of a file in the given folder. Without a usable path
        /// (empty, or a folder that cannot be created) the log goes to PridaNia\PridaNia.log in
        /// the user's local application data.
        /// </summary>
        public static Log getInstance(string path)
        {
            string fileName = UsableFileName(path) ?? UsableFileName(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PridaNia", "PridaNia.log"));
            lock (instances)
            {
                if (!instances.TryGetValue(fileName, out Log log))
                {
                    log = new Log(fileName);
                    instances.Add(fileName, log);
                }
                return log;
            }
        }

        public void NewLine(string text)
        {
            NewLine(text, false);
        }

        /// <summary>
        /// Appends one line; isError marks it as an error and writes it even while LogEnabled is
        /// off.
        /// </summary>
        public void NewLine(string text, bool isError)
        {
            if (!LogEnabled && !isError)
                return;
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {(isError ? "ERROR " : "")}{text}{Environment.NewLine}";
            lock (this)
            {
                File.AppendAllText(FileName, line);
            }
        }

        private static string UsableFileName(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return null;
            try
            {
                string fullPath = Path.GetFullPath(path);
                if (Directory.Exists(fullPath))
                    fullPath = Path.Combine(fullPath, "PridaNia.log");
                Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
                return fullPath;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

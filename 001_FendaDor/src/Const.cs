namespace FendaDor
{
    /// <summary>
    /// Names of the settings table (see Configuration) and of the export settings.
    /// </summary>
    public static class Const
    {
        /// <summary>Name of the settings table.</summary>
        public const string CfgName = "Configuration";

        /// <summary>Extension of the settings file, the ".xml" the file is loaded from and saved to.</summary>
        public const string CfgExt = ".xml";

        /// <summary>Column of the key "&lt;project&gt;#&lt;section&gt;#&lt;field&gt;" (TableToString reads "Path").</summary>
        public const string FieldPath = "Path";

        /// <summary>Column of the value (TableToString reads "Value").</summary>
        public const string FieldValue = "Value";

        /// <summary>Column of the printer entries, the "NAME" that GetPrinters filters on.</summary>
        public const string FieldName = "NAME";

        /// <summary>
        /// Section of the export settings, the file-named section the export settings page
        /// reads its rules from.
        /// </summary>
        public const string TASP_Config = "Export.ini";

        /// <summary>
        /// Formats exported from the view or sheet as a picture at a set resolution; the export
        /// branch for them handles PDF, JPG, TIFF and PNG.
        /// </summary>
        public static readonly string[] ZulässigeExportformate900DPI = { "PDF", "JPG", "PNG", "TIFF" };
    }
}

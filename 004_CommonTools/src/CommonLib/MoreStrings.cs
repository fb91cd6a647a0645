namespace CommonLib
{
    /// <summary>
    /// File extensions and setting section names shared by the parts.
    /// </summary>
    public static class MoreStrings
    {
        /// <summary>Extension of the host's own drawings.</summary>
        public const string ExtentionIdw = ".idw";

        /// <summary>Extension of the host's drawings saved in the DWG format.</summary>
        public const string ExtentionIdwAlt = ".dwg";

        /// <summary>
        /// Settings section of the model parameters, named like the other file-named sections
        /// ("Export.ini", "Ablageort.ini").
        /// </summary>
        public const string ParametersIni = "Parameters.ini";
    }
}

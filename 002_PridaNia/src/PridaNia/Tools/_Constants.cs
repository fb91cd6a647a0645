namespace PridaNia.Tools
{
    /// <summary>
    /// Names and word lists used when iProperties are written from configuration tables.
    /// </summary>
    internal static class _Constants
    {
        /// <summary>
        /// Name of the built-in design tracking property set.
        /// </summary>
        public const string NameDesignTrackingProperties = "Design Tracking Properties";

        /// <summary>
        /// Upper-case texts that count as yes/true.
        /// </summary>
        public static readonly string[] _TRUESTRINGS = { "TRUE", "WAHR", "JA", "YES", "1", "X" };

        /// <summary>
        /// Upper-case texts that count as no/false.
        /// </summary>
        public static readonly string[] _FALSESTRINGS = { "FALSE", "FALSCH", "NEIN", "NO", "0" };
    }
}

namespace PridaNia.CommandForms.Batchplot
{
    /// <summary>
    /// Texts of the batch plot's summary window, given to the translator as the texts to show
    /// when it has no translation.
    /// </summary>
    internal static class RevStrings
    {
        public const string Dateiname = "Dateiname";

        public const string Datum = "Datum";

        public const string Grösse = "Grösse";

        public const string Typ = "Typ";

        public const string Weiter = "Weiter";

        public const string Abbrechen = "Abbrechen";

        public const string Batchplot_ausführen = "Batchplot ausführen";
    }
}

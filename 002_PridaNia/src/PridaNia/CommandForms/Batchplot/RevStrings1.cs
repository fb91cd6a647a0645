namespace PridaNia.CommandForms.Batchplot
{
    /// <summary>
    /// Texts of the batch plot's waiting and shutdown windows, given to the translator as the
    /// texts to show when it has no translation.
    /// </summary>
    internal static class RevStrings1
    {
        public const string processingpleasewait = "Verarbeitung läuft, bitte warten ...";

        /// <summary>{0} is the number of seconds left.</summary>
        public const string Pcwillautomatischinxsekunden = "Der PC wird automatisch in {0} Sekunden heruntergefahren.";

        public const string Pcderfirmaqualazowirderpcinkürzeherunterfahren = "Der PC wird in Kürze heruntergefahren";

        public const string Abbrechenbatchprozess = "Batchprozess abbrechen";
    }
}

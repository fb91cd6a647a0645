namespace PridaNia.CommandForms.QuickConnect
{
    /// <summary>
    /// Keys of the QuickConnect texts that go through the translator (selection caption,
    /// "fixed", "grounded", group nodes), each holding its translator key as text, and the
    /// wildcard that ends a filter of the form "*text*".
    /// </summary>
    internal static class FrmQuickConnectStrings
    {
        public const string TopAssemblyCaption = "Xx26";
        public const string OccurrenceCaption = "ST_M";
        public const string GroundedSuffix = "ST_W";
        public const string WorkGeometryGroup = "ST_gA";
        public const string UserWorkGeometryGroup = "ST_UE";
        public const string FilterWildcard = "*";
    }
}

namespace PridaNia.CommandForms.Eigenschaften
{
    /// <summary>
    /// Sections of the configuration the Excel-driven properties dialog reads: the workbook path and
    /// general options, the raw-material options for parts, sheet metal, profiles and assemblies.
    /// Each value is its own name.
    /// </summary>
    internal static class Benutzer
    {
        public const string RegKey2023 = nameof(RegKey2023);
        public const string RegKey2023Baugruppe = nameof(RegKey2023Baugruppe);
        public const string RegKey2023Blech = nameof(RegKey2023Blech);
        public const string RegKey2023Profil = nameof(RegKey2023Profil);
        public const string RegKeyErsatzsysteme2023 = nameof(RegKeyErsatzsysteme2023);
    }
}

namespace InvHelperLib
{
    /// <summary>
    /// Licence types of the dimension settings. Each names the settings section of its
    /// dimension configuration; the dialog (FrmAbmasseKonfigurieren) copies the shared brace
    /// option among the sections "0", "1" and "2", so the types are those names.
    /// </summary>
    public static class licTypes
    {
        /// <summary>Parts.</summary>
        public const string IPAR = "0";

        /// <summary>Tools.</summary>
        public const string IAMill = "1";
    }
}

namespace MLOG.Properties
{
    /// <summary>
    /// Default texts the settings pages put into empty fields.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Default of the BK calculation field. It is passed to the translator under the same
        /// message number (1756) as the laser formula default beside it, "Formel", so it is that
        /// text.
        /// </summary>
        public const string default_dat = "Formel";
    }
}

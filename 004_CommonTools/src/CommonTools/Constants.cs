namespace CommonTools
{
    /// <summary>
    /// Values the component replacing and multi insert dialogs share. Where another reader
    /// compares with a hidden string, the value is that hidden string (same accessor, same key).
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Tag of a tree row that stands for a standard (purchased) part; the replacing step
        /// skips rows tagged with it (StringTable.hvk(68806), FrmKomponentenErsetzenMehrere.ApplyRules.cs).
        /// </summary>
        public static readonly string Unterbaugruppe = StringTable.hvk(68806);

        /// <summary>
        /// Document sub type of sheet metal parts, the one the same dialog compares with for the
        /// sheet metal icon (FrmKomponentenErsetzenMehrere.DrawingsAndHandlers.cs).
        /// </summary>
        public static readonly string BlechteileKomponenteGuid = StringTable.Get(114605);

        /// <summary>
        /// Drawing extensions, upper case as the reader compares them.
        /// </summary>
        public static readonly string[] cIdwDwgDocExtensions = { ".IDW", ".DWG" };

        /// <summary>
        /// Translator keys of the multi insert texts.
        /// </summary>
        public const string STR_KeyOfInverseTrans = nameof(STR_KeyOfInverseTrans);
        public const string STR_all = nameof(STR_all);
        public const string STR_betweenTrans = nameof(STR_betweenTrans);

        /// <summary>
        /// Separators after the diameter in the entries of the diameter list ("⚪⚪12.5  [3]"),
        /// so that the first part is the diameter.
        /// </summary>
        public const char STR_cSplitterString0 = ' ';
        public const char STR_cSplitterString1 = ' ';
        public const char STR_cSplitterString2 = ' ';
    }
}

namespace PridaNia.CommandForms
{
    /// <summary>
    /// Names shared by the Excel-driven properties dialog and its workbook.
    /// </summary>
    internal static class TextHelper
    {
        /// <summary>
        /// Prefix of a selection box's name; the rest is "sheet:column" of the list it offers.
        /// </summary>
        public const string ValuePrefix = "cmb:";

        /// <summary>
        /// Column of the property sheet naming the property (as in the sheet's COLNAME header).
        /// </summary>
        public const string C_NAME = "COLNAME";

        /// <summary>
        /// Column of the property sheet giving the property's type name (Text, Datum, Zahl, ...).
        /// </summary>
        public const string C_FORMEL = "FORMAT";

        /// <summary>
        /// Column of the property sheet with the label text shown before the field.
        /// </summary>
        public const string C_LABEL = "LABEL";

        /// <summary>
        /// Column of the property sheet with the "sheet:column" a selection box takes its entries
        /// from; empty for a text field.
        /// </summary>
        public const string C_LISTE = "LISTE";

        /// <summary>
        /// Column of the property sheet with the field's flag, carried into the label's Tag.
        /// </summary>
        public const string C_PFLICHT = "PFLICHT";
    }
}

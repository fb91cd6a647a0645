namespace FendaDor
{
    public static class IetDef
    {
        /// <summary>
        /// Key of the drawing named in a model's parameters (section MoreStrings.ParametersIni).
        /// </summary>
        public const string SEKTION_ZEICHNUNG = "Zeichnung";
    }
}

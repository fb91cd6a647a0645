namespace FendaDor
{
    public static class Helper
    {
        /// <summary>
        /// Help topics of the settings pages.
        /// </summary>
        public static class Hilfelink
        {
            public const string Abwicklung = "Abwicklung";
        }
    }
}

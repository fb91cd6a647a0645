using System.Globalization;
using System.Text;

namespace CommonLib
{
    /// <summary>
    /// Text helpers for numbers typed by users and for names used as identifiers.
    /// </summary>
    public static class Formatting
    {
        /// <summary>
        /// Turns both '.' and ',' into the decimal separator of the current culture, so that
        /// "2.5" and "2,5" both parse with double.TryParse on a German or an English system. A
        /// text with thousands separators ("1.234,5") does not parse afterwards.
        /// </summary>
        public static string FixNumberDecimalSeparator(string text)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return text?.Replace(".", separator).Replace(",", separator);
        }

        /// <summary>
        /// Removes accents and umlaut dots ("Größe" gives "Große"); 'ß' and other letters without
        /// a base letter stay as they are.
        /// </summary>
        public static string RemoveDiacritics(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var sb = new StringBuilder(text.Length);
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}

using System;
using System.Text;

namespace PridaNia.CommandForms.iPropManager
{
    /// <summary>
    /// string.Replace with a comparison type, which the framework the add-in runs on lacks.
    /// </summary>
    internal static class StringReplaceExtensions
    {
        /// <summary>
        /// Replaces every occurrence of oldValue, found with the given comparison, by newValue.
        /// </summary>
        public static string Replace(this string text, string oldValue, string newValue, StringComparison comparisonType)
        {
            if (oldValue == null) throw new ArgumentNullException(nameof(oldValue));
            if (oldValue.Length == 0) throw new ArgumentException("String cannot be of zero length.", nameof(oldValue));
            StringBuilder result = new StringBuilder(text.Length);
            int start = 0, index;
            while ((index = text.IndexOf(oldValue, start, comparisonType)) >= 0)
            {
                result.Append(text, start, index - start).Append(newValue);
                start = index + oldValue.Length;
            }
            return result.Append(text, start, text.Length - start).ToString();
        }
    }
}

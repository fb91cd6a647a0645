/*
 * Orders strings naturally, so embedded numbers compare by value. Compare splits each string into
 * runs of digits and non-digits, then passes matching pairs of runs to
 * CompareNaturalPartsHeavyMemory until one pair differs.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;

namespace PridaNia.CommandForms.Bibiotheksmanager
{
    public sealed class NaturalComparer : System.Collections.Generic.IComparer<String>
    {
        private static int CompareNaturalPartsHeavyMemory(string x, string y)
        {
            if (x[0] >= '0' && x[0] <= '9' && y[0] >= '0' && y[0] <= '9')
            {
                // As both sides are numeric, trim leading zeros and
                // compare the lengths first, then the digits. This is so
                // that we sort "2" before "12" and "02" before "2".

                string xTrimmed = x.TrimStart('0');
                string yTrimmed = y.TrimStart('0');
                int xLength = xTrimmed.Length;
                int comparisonLength = xLength.CompareTo(yTrimmed.Length);
                if (comparisonLength != 0)
                {
                    return comparisonLength;
                }
                comparisonLength = xTrimmed.CompareTo(yTrimmed);
                if (comparisonLength != 0)
                {
                    return comparisonLength;
                }
            }
            // Reached when a run is not numeric, when only one side is numeric, or when numbers
            // tie after trimming, such as "02" against "2".
            return String.Compare(x, y);
        }

        public int Compare(string x, string y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x is null)
                return -1;
            if (y is null)
                return 1;
            // Split them into pieces
            var xList = Regex.Split(x, @"(\d+)|(\D+)").Where(item => !String.IsNullOrEmpty(item)).ToList();
            var yList = Regex.Split(y, @"(\d+)|(\D+)").Where(item => !String.IsNullOrEmpty(item)).ToList();
            int index = 0;
            int result = 0;

            while (true)
            {
                // Reached the end of the shorter list
                if (index >= Math.Min(xList.Count, yList.Count))
                {
                    // Every shared piece was equal, so fewer pieces sorts first: "a1" before
                    // "a1b".
                    int counter = xList.Count;
                    return counter.CompareTo(yList.Count);
                }
                // Example: "file2" and "file12" become ["file","2"] and ["file","12"]. "file"
                // ties, then "2" is shorter after trimming and sorts first.
                result = CompareNaturalPartsHeavyMemory(xList[index], yList[index]);
                if (result != 0) return result;
                index++;
            }
        }
    }
}

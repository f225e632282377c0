/*
 * Splits on every comma, so "a,,b" yields three fields, the middle one empty.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            return new List<string>(line.Split(','));
        }
    }
}

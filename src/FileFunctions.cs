/*
 * Reads a whole file as ASCII into a list of lines, optionally dropping empty or whitespace-only
 * lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            var lines = new List<string>();
            foreach (string line in File.ReadAllLines(fileName, Encoding.ASCII))
            {
                // Trim only tests for blankness; kept lines keep their original spacing.
                if (skipBlankLines == false || line.Trim() != "")
                    lines.Add(line);
            }
            return lines;
        }
    }
}

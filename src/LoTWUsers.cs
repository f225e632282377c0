/*
 * Loads a set of callsigns from a CSV file in the user settings folder on the first lookup, and
 * then answers membership checks against that set. Only the first comma-separated field of each
 * line is kept.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        static HashSet<string> LoTWCalls;

        public static bool CheckIfInList(string call)
        {
            // The set is built only once. A missing file leaves it empty, and later changes to the
            // file are never picked up.
            if (LoTWCalls == null)
            {
                LoTWCalls = new HashSet<string>();
                var fn = System.IO.Path.Combine(MainWorker.userPathSettings, "lotw-user-activity.csv");
                if (ApplicationPath.FileExists(fn))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(fn, true))
                        LoTWCalls.Add(StringFunctions.ParseCommaDelimitedData(line)[0]);
                }
            }
            return LoTWCalls.Contains(call);
        }

    }
}

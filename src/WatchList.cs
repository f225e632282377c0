/*
 * Loads a watch list of callsigns, each with an optional description, from a text file into a
 * shared static list. It then looks callsigns up in that list by exact, case-sensitive match.
 * OpenWatchListFile must run before the searches can find anything, and each call replaces the
 * list's contents.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {

        public static void OpenWatchListFile()
        {

            var fn = MainWorker.userPathSettings;
            // The folder is chosen by swapping that segment of the settings path. If the resulting
            // folder does not exist, the method returns before the list is cleared, so earlier
            // records stay.
            fn = fn.Replace("AR-QSO-Party-OutOfState", "ACLog");

            if (ApplicationPath.DirectoryExists(fn) == false)
                return;
            fn = System.IO.Path.Combine(fn, "WatchList.txt");

            try
            {
                // A missing file therefore leaves the list empty. An error partway through leaves
                // the records read so far and shows a message box.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(fn))
                {
                    var data = FileFunctions.ReadAsciiFile(fn, true);


                    foreach (string line in data)
                    {
                        VariablesWatchListRecords rec = new VariablesWatchListRecords();

                        var stemp = StringFunctions.ParseCommaDelimitedData(line);
                        rec.Call = stemp[0];
                        // A line holding only a callsign gets an empty description.
                        rec.Description = stemp.Count > 1 ? stemp[1] : "";
                        WatchListRecords.WatchlistRecords.Add(rec);
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Returns the first exact match's description, or an empty string when nothing matches. A
        /// match with a blank description looks the same as no match.
        /// </summary>
        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords fr =
                WatchListRecords.WatchlistRecords.Find(
                    delegate (VariablesWatchListRecords c)
                    {
                        return c.Call == Callsign;
                    });

            if (fr != null)
            {
                return fr.Description;
            }

            return "";
        }


        /// <summary>
        /// Uses the same lookup but reports only presence, and any exception yields false.
        /// </summary>
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords fr =
                    WatchListRecords.WatchlistRecords.Find(
                        delegate (VariablesWatchListRecords c)
                        {
                            return c.Call == Callsign;
                        });

                if (fr != null)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

    }


    public class WatchListRecords
    {

        public WatchListRecords()
        {
        }

            /// <summary>
            /// One list is shared by every caller. OpenWatchListFile rewrites it and the search
            /// methods read it, with no locking.
            /// </summary>
            public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {

        public DXSpotsListACLog()
        { 
        }

        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }


}

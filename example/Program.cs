/*
 * Loads the watch list once, then prints each argument tab-separated with its two watch-list
 * lookups and its LoTW-list check.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
                Console.WriteLine("{0}\t{1}\t{2}\t{3}", call, WatchList.SearchWatchListBool(call), WatchList.SearchWatchList(call), LoTWUsers.CheckIfInList(call));
        }
    }
}

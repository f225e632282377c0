/*
 * Tests the watch-list and LoTW lookups against files written into a fresh random temp folder for
 * each test. The settings path and the record list are static, so each test first repoints the
 * path through NewSettingsFolder. Watch-list data lives in the ACLog folder beside the settings
 * folder, and LoTW data lives inside the settings folder.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class Tests
    {
        // Sets a new, empty settings folder and returns the ACLog folder beside it (not yet made).
        static string NewSettingsFolder()
        {
            var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            MainWorker.userPathSettings = Directory.CreateDirectory(Path.Combine(root, "AR-QSO-Party-OutOfState")).FullName;
            return Path.Combine(root, "ACLog");
        }

        [Fact]
        public void LoadsAndSearchesWatchList()
        {
            var aclog = Directory.CreateDirectory(NewSettingsFolder()).FullName;
            // Holds a call with a description, a blank line and a call with no comma field.
            File.WriteAllText(Path.Combine(aclog, "WatchList.txt"), "W1AW,ARRL HQ\n\nN0ABC\nK5ABC,Arkansas club\n");

            WatchList.OpenWatchListFile();

            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("K5ABC"));
            // An unknown call gives an empty string rather than null.
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFileEmptiesListAndMissingFolderKeepsIt()
        {
            var rec = new VariablesWatchListRecords { Call = "W1AW", Description = "old" };
            // ACLog exists but has no WatchList.txt, so loading clears the stale record.
            Directory.CreateDirectory(NewSettingsFolder());
            WatchListRecords.WatchlistRecords.Add(rec);
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);

            // This new root has no ACLog folder at all, so loading leaves the list as it was.
            NewSettingsFolder();
            WatchListRecords.WatchlistRecords.Add(rec);
            WatchList.OpenWatchListFile();
            Assert.Equal(new[] { rec }, WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void ChecksLoTWUsers()
        {
            NewSettingsFolder();
            // Each line holds a call, a date and a time, and the check runs with no explicit load
            // call first.
            File.WriteAllText(Path.Combine(MainWorker.userPathSettings, "lotw-user-activity.csv"), "W1AW,2026-11-30,18:02:11\nK5ABC,2026-12-01,07:15:00\n");

            Assert.True(LoTWUsers.CheckIfInList("K5ABC"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}

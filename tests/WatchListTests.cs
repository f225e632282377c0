using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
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
            File.WriteAllText(Path.Combine(aclog, "WatchList.txt"), "W1AW,ARRL HQ\n\nK5ABC,Arkansas club\n");

            WatchList.OpenWatchListFile();

            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("K5ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFileEmptiesListAndMissingFolderKeepsIt()
        {
            var rec = new VariablesWatchListRecords { Call = "W1AW", Description = "old" };
            Directory.CreateDirectory(NewSettingsFolder());
            WatchListRecords.WatchlistRecords.Add(rec);
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);

            NewSettingsFolder();
            WatchListRecords.WatchlistRecords.Add(rec);
            WatchList.OpenWatchListFile();
            Assert.Equal(new[] { rec }, WatchListRecords.WatchlistRecords);
        }
    }
}

/*
 * Tests write small RSS files to temporary paths and check the hash-separated string that ReadLine
 * returns, that sFeed keeps the latest result, and that a feed without a link element throws.
 */
using System;
using System.IO;
using RSSFeedReader;
using Xunit;

public class FeedTests
{
    static string Feed(string link, params string[] items)
    {
        string path = Path.GetTempFileName();
        // A null item becomes an item with only a description; the first assertion expects it to
        // add an empty field.
        File.WriteAllText(path, "<rss version=\"2.0\"><channel><title>Title</title>" + link
            + string.Concat(Array.ConvertAll(items, i => "<item>" + (i == null ? "<description>D</description>" : "<title>" + i + "</title>") + "</item>")) + "</channel></rss>");
        return path;
    }

    [Fact]
    public void ReadLineJoinsTitleLinkAndItemTitles()
    {
        var reader = new ClassFeedReader.ManagedClass();
        Assert.Equal("Title#http://old.test/#Old##", reader.ReadLine(Feed("<link>http://old.test/</link>", "Old", null)));
        Assert.Equal("Title#http://feed.test/#A#B#", reader.ReadLine(Feed("<link>http://feed.test/</link>", "A", "B")));
        Assert.Equal("Title#http://feed.test/#A#B#", reader.sFeed);
    }

    [Fact]
    public void FeedWithoutLinkThrows()
    {
        Assert.Throws<ArgumentOutOfRangeException>(() => new ClassFeedReader.ManagedClass().ReadLine(Feed("", "A")));
    }
}

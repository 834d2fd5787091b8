/*
 * Loads a syndication feed from a URL and flattens it into one '#'-separated string: the feed
 * title, its first link, then each item title. ManagedClass implements the interface's single call
 * and keeps the latest result in a public field.
 */
using System;
using System.ServiceModel.Syndication;
using System.Xml;

namespace RSSFeedReader
{
    public class ClassFeedReader
    {
        public interface IRSSFeedReader
        {
            string ReadLine(string sURL);
        }

        public class ManagedClass : IRSSFeedReader
        {
            public string sFeed;

            public string ReadLine(string sURL)
            {
                // Cleared first so repeated calls do not append to the previous feed.
                sFeed = "";
                SyndicationFeed feed;
                using (XmlReader reader = XmlReader.Create(sURL))
                {
                    feed = SyndicationFeed.Load(reader);
                    sFeed += feed.Title.Text;
                    sFeed += "#";
                    sFeed += feed.Links[0].Uri;
                    sFeed += "#";
                    foreach (SyndicationItem item in feed.Items)
                    {
                        // A missing title adds nothing, but the separator still follows, so item
                        // positions stay intact; for example, items "A" and untitled give "A##".
                        sFeed += item.Title?.Text;
                        sFeed += "#";
                    }
                }

                return sFeed;
            }
        }
    }
}

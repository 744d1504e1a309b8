/*
 * Holds a feed's address, an optional display name and a thumbnail address.
 */
using System;

namespace DORVOLIO.Domain
{
    public class SourceFeed
    {
        public SourceFeed(string feedUrl, string name = null, Uri thumbnailUrl = null)
        {
            FeedUrl = feedUrl;
            Name = name;
            // With no thumbnail given, a fixed default image address is used.
            ThumbnailUrl = thumbnailUrl ?? new Uri("https://channel9.msdn.com/assets/images/nineguy-512-bw.png");
        }
        public string FeedUrl { get; set; }
        public string Name { get; set; }
        public Uri ThumbnailUrl { get; set; }
    }
}

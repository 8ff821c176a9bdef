using System;
using System.Collections.Generic;
using System.Configuration;
using Subkismet.Trackback;

/// <summary>
/// The site's part of the TrackBack handler: its posts, their URLs and who pinged them.
/// Ping it with POST Trackback.axd?id=1 (title, excerpt, url, blog_name).
/// </summary>
public class SiteTrackback : TrackbackBase
{
    private static readonly HashSet<string> senders = new HashSet<string>();

    protected override bool DoesPostExist(string postId)
    {
        return postId == "1" || postId == "2";
    }

    protected override string GetPostUrl(string postId)
    {
        return ConfigurationManager.AppSettings["BlogUrl"] + "Default.aspx?post=" + postId;
    }

    protected override bool IsFirstTrackbackBySender()
    {
        lock (senders)
        {
            return !senders.Contains(PostId + " " + Url);
        }
    }

    protected override void Finish(TrackbackStatus status)
    {
        if (status == TrackbackStatus.Valid)
        {
            lock (senders)
            {
                senders.Add(PostId + " " + Url);
            }
        }
    }
}

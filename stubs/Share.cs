// Stand-ins for the share plug-ins SocialConnector and UnityTweetSharer: no share sheet opens; each share
// is logged, and the tweet's result is the one that the host or a test sets (Done unless told otherwise).
using System;
using UnityEngine;

public class SocialConnector
{
    public static void Share( string text, string url, string textureUrl )
    {
        Debug.Log( "SocialConnector.Share: " + text + " | " + url + " | " + textureUrl );
    }
}

namespace UnityTweetSharer
{
    public enum TweetResult
    {
        Done,
        Cancelled,
        Failed,
    }

    public class TweetSharer
    {
        public static TweetSharer Instance = new TweetSharer();

        /// <summary>What the user does in the share sheet.</summary>
        public TweetResult nextResult = TweetResult.Done;

        public void Tweet( string message, Action<TweetResult> callback, string url = null, string imagePath = null )
        {
            Debug.Log( "TweetSharer.Tweet: " + message + " | " + url + " | " + imagePath + " -> " + nextResult );
            callback( nextResult );
        }
    }
}

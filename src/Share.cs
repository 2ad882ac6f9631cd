/*
 * Static helpers that pass a message to LINE through a URL, or a message and image path to
 * SocialConnector or UnityTweetSharer, turning the tweet result into a bool.
 */
using UnityEngine;

public class Share : MonoBehaviour
{
    public static void Line( string message )
    {
        Debug.Log( "Share Line:" + message );
        Application.OpenURL("line://msg/text/" + WWW.EscapeURL(message, System.Text.Encoding.UTF8));
    }

    public static void LineImage( string message, string imagePath )
    {
        SocialConnector.Share( message, "", imagePath );
    }

    public static void Twitter( string message, System.Action<bool> callback = null )
    {
        Debug.Log( "Share Twitter:" + message );
        UnityTweetSharer.TweetSharer.Instance.Tweet( message, ( UnityTweetSharer.TweetResult result ) =>
        {
            if ( callback != null )
            {
                // The callback gets true only for TweetResult.Done and false for any other result;
                // with a null callback, no result is reported.
                callback( result == UnityTweetSharer.TweetResult.Done );
            }
        });
    }

    public static void TwitterWithImage( string message, string imagePath, System.Action<bool> callback = null )
    {
        Debug.Log( "Share Twitter Image:" + message + "," + imagePath );
        // Same as Twitter, but the image path is passed as the last Tweet argument.
        UnityTweetSharer.TweetSharer.Instance.Tweet( message, ( UnityTweetSharer.TweetResult result ) =>
        {
          if ( callback != null )
          {
              callback( result == UnityTweetSharer.TweetResult.Done );
            }
        }, null, imagePath );
    }
}

/*
 * Checks the thin wrappers around platform services: leaderboard, local notifications, sharing
 * through LINE and Twitter, screenshots and a render-texture capture. Each test starts from
 * Game.Empty, so ad readiness, the tweet result and the server notice hold their defaults, and
 * most results are read from the log lines the service classes write.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ServiceTests
{
    /// <summary>
    /// In a PNG the 8-byte signature and the IHDR chunk's length and type fill bytes 0 to 15, so
    /// bytes 16 to 23 are the image's width and height as big-endian 32-bit numbers.
    /// </summary>
    static byte[] PngSize( string path )
    {
        return File.ReadAllBytes( path )[16..24];
    }

    [Fact]
    public void LeaderBoardConnectsSubmitsAndRanks( )
    {
        Game.Empty();
        Assert.False( GooglePlayLeaderBoard.IsAvailable() );
        GooglePlayLeaderBoard.SendScore( "board", 10 );
        // Before Connect the service is unavailable and this board ranks 0.
        Assert.Equal( 0, GooglePlayLeaderBoard.GetRank( "board" ) );
        GooglePlayLeaderBoard.Connect();
        Assert.True( GooglePlayLeaderBoard.IsAvailable() );
        Assert.Equal( 1, GooglePlayLeaderBoard.GetRank( "board" ) );
        Assert.Equal( 0, GooglePlayLeaderBoard.GetRank( "other" ) );
        GooglePlayLeaderBoard.ShowLeaderBoard( "board" );
        Assert.Equal( 1, Game.Logged( "show leaderboard board" ) );
    }

    [Fact]
    public void NotificationsFollowTheSetting( )
    {
        Game.Empty();
        Notification.RegisterLocalNotification( 0, 60.5, "msg" );
        // Id 0 is logged as #1, and 60.5 seconds as 60.
        Assert.Equal( 1, Game.Logged( "#1 in 60 s: 魔神討伐 / msg" ) );
        PlayerPrefs.SetInt( "config_NOTIFICATION", 0 );
        Notification.RegisterLocalNotification( 1, 60, "off" );
        // With the setting at 0 nothing is registered, but cancelling still runs.
        Assert.Equal( 0, Game.Logged( "off" ) );
        Notification.ResetAllLocalNotifications();
        Assert.Equal( 1, Game.Logged( "all cancelled" ) );
    }

    [Fact]
    public void ShareThroughLineAndTwitter( )
    {
        Game.Empty();
        Share.Line( "a b&c" );
        // The text is URL-encoded: the space becomes + and & becomes %26.
        Assert.Equal( 1, Game.Logged( "OpenURL: line://msg/text/a+b%26c" ) );
        Share.LineImage( "m", "/p.png" );
        Assert.Equal( 1, Game.Logged( "SocialConnector.Share: m |  | /p.png" ) );
        bool? done = null;
        Share.Twitter( "t", b => done = b );
        Assert.True( done );
        UnityTweetSharer.TweetSharer.Instance.nextResult = UnityTweetSharer.TweetResult.Failed;
        Share.TwitterWithImage( "t", "/p.png", b => done = b );
        Assert.False( done );
        Assert.Equal( 1, Game.Logged( "| /p.png -> Failed" ) );
    }

    [Fact]
    public void ScreenShotsWritePngFiles( )
    {
        Game.Empty();
        string full = null;
        string rect = null;
        ScreenShot.Instance.Take( path => full = path );
        ScreenShot.Instance.TakeRect( new Rect( 0, 0, 100, 50 ), path => rect = path );
        // Both shots report their paths only after time passes.
        Player.Wait( 0.2f );
        Assert.Equal( Path.Combine( Application.persistentDataPath, "screenShotNormal.png" ), full );
        Assert.Equal( new byte[] { 0, 0, 2, 128, 0, 0, 4, 112 }, PngSize( full ) );
        Assert.Equal( new byte[] { 0, 0, 0, 100, 0, 0, 0, 50 }, PngSize( rect ) );
    }

    [Fact]
    public void RenderTextureCaptureTakesTheScreenOnce( )
    {
        Game.Empty();
        int calls = 0;
        Game.Scene( () =>
        {
            GameObject camera = new GameObject( "Camera" );
            camera.AddComponent<Camera>();
            camera.AddComponent<RenderTextureCapture>().ResultHandler = () => calls++;
        } );
        RenderTextureCapture capture = Game.Find<RenderTextureCapture>();
        Player.Frame();
        Player.Frame();
        Assert.Equal( 1, calls );
        Assert.Equal( 640, capture.Texture.width );
        Assert.Null( Game.Find<RenderTextureCapture>() );
    }
}

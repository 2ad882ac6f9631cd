// Stand-in for the Android Native plug-in (Stan's Assets): its singletons, the Google Play sign-in and
// leaderboards, and local notifications. Nothing reaches Google Play or the device: the sign-in always
// succeeds, the player's scores are kept here, and notifications are only logged.
using System.Collections.Generic;
using UnityEngine;

public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    static T _instance;

    public static T Instance
    {
        get
        {
            if ( _instance == null )
            {
                _instance = new GameObject( typeof( T ).Name ).AddComponent<T>();
                DontDestroyOnLoad( _instance.gameObject );
            }
            return _instance;
        }
    }

    public static T instance
    {
        get { return Instance; }
    }
}

public enum GPConnectionState
{
    STATE_DISCONNECTED,
    STATE_CONNECTED,
}

public enum GPBoardTimeSpan
{
    ALL_TIME,
}

public enum GPCollectionType
{
    GLOBAL,
}

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
    GPConnectionState connectionState = GPConnectionState.STATE_DISCONNECTED;

    public static GPConnectionState state
    {
        get { return Instance.connectionState; }
    }

    public void connect()
    {
        connectionState = GPConnectionState.STATE_CONNECTED;
        Debug.Log( "GooglePlayConnection: connected" );
    }
}

public class GPScore
{
    public int rank;
    public long score;
}

public class GPLeaderBoard
{
    internal GPScore playerScore = new GPScore();

    /// <summary>
    /// This stub ignores both arguments and returns the one score kept for the board, whatever the
    /// time span or collection; the plug-in's method picks the score by them.
    /// </summary>
    public GPScore GetCurrentPlayerScore( GPBoardTimeSpan timeSpan, GPCollectionType collection )
    {
        return playerScore;
    }
}

/// <summary>The player is the only one on each board, so a board with a score ranks the player first.</summary>
public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    Dictionary<string, long> scores = new Dictionary<string, long>();
    Dictionary<string, GPLeaderBoard> boards;

    public void LoadLeaderBoards()
    {
        if ( GooglePlayConnection.state != GPConnectionState.STATE_CONNECTED )
        {
            return;
        }
        boards = new Dictionary<string, GPLeaderBoard>();
        foreach ( string id in scores.Keys )
        {
            Loaded( id );
        }
    }

    public void SubmitScore( string leaderBoardName, long score )
    {
        Debug.Log( "GooglePlayManager: submit " + score + " to " + leaderBoardName );
        if ( !scores.ContainsKey( leaderBoardName ) || scores[leaderBoardName] < score )
        {
            scores[leaderBoardName] = score;
        }
        if ( boards != null )
        {
            Loaded( leaderBoardName );
        }
    }

    public void ShowLeaderBoardById( string leaderBoardId )
    {
        Debug.Log( "GooglePlayManager: show leaderboard " + leaderBoardId );
    }

    public GPLeaderBoard GetLeaderBoard( string leaderBoardId )
    {
        return ( boards != null && boards.ContainsKey( leaderBoardId ) ) ? boards[leaderBoardId] : null;
    }

    void Loaded( string id )
    {
        boards[id] = new GPLeaderBoard();
        boards[id].playerScore.score = scores[id];
        boards[id].playerScore.rank = 1;
    }
}

public class AndroidNotificationManager : SA_Singleton<AndroidNotificationManager>
{
    int lastId;

    public int ScheduleLocalNotification( string title, string message, int seconds )
    {
        Debug.Log( "AndroidNotificationManager: #" + ++lastId + " in " + seconds + " s: " + title + " / " + message );
        return lastId;
    }

    public void CancelAllLocalNotifications()
    {
        Debug.Log( "AndroidNotificationManager: all cancelled" );
    }
}

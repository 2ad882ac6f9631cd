/*
 * Static wrappers that forward leaderboard calls to the GooglePlayConnection and GooglePlayManager
 * singletons, so callers need no instance of this component.
 */
using UnityEngine;

public class GooglePlayLeaderBoard : MonoBehaviour
{
    // static
    public static void Connect( )
    {
        SA_Singleton<GooglePlayConnection>.Instance.connect();
        SA_Singleton<GooglePlayManager>.Instance.LoadLeaderBoards();
    }

    public static bool IsAvailable( )
    {
        // Availability depends only on the connection state being STATE_CONNECTED.
        return ( GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED );
    }

    public static void ShowLeaderBoard( string leaderBoardId )
    {
        SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardById( leaderBoardId );
    }

    public static void SendScore( string leaderBoardName, long score )
    {
        SA_Singleton<GooglePlayManager>.Instance.SubmitScore( leaderBoardName, score );
    }

    public static int GetRank( string leaderBoardId )
    {
        GPLeaderBoard leaderBoard = SA_Singleton<GooglePlayManager>.Instance.GetLeaderBoard( leaderBoardId );
        if ( leaderBoard != null )
        {
            // Rank is read from the all-time, global collection only.
            return leaderBoard.GetCurrentPlayerScore( GPBoardTimeSpan.ALL_TIME, GPCollectionType.GLOBAL ).rank;
        }
        // A board that GetLeaderBoard did not return also yields 0.
        return 0;
    }
}

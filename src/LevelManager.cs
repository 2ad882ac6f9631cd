using UnityEngine;

/// <summary>
/// The saved progress: the stage index (zero-based), the story level and the loop count.
/// </summary>
public class LevelManager : MonoBehaviour
{
    private const string STAGE_SAVE_KEY = "currentLevelStage";
    private const string STORY_SAVE_KEY = "currentLevelStory";
    private const string LOOP_COUNT_SAVE_KEY = "loopCount";

    // StoryMaster keeps the true boss event at this level, which only a direct request reaches.
    private const int TRUE_BOSS_EVENT_STORY_LEVEL = 9999;

    public int getCurrentLevelStage( )
    {
        return PlayerPrefs.GetInt( STAGE_SAVE_KEY, 0 );
    }

    public int getLoopCount( )
    {
        return PlayerPrefs.GetInt( LOOP_COUNT_SAVE_KEY, 0 );
    }

    public void SetDebugLv( int lv )
    {
        Save( STAGE_SAVE_KEY, lv );
    }

    public void SetDebugLoopCount( int count )
    {
        Save( LOOP_COUNT_SAVE_KEY, count );
    }

    public void incrementCurrentLevelStage( )
    {
        Save( STAGE_SAVE_KEY, getCurrentLevelStage() + 1 );
    }

    public void incrementCurrentLevelStory( )
    {
        Save( STORY_SAVE_KEY, PlayerPrefs.GetInt( STORY_SAVE_KEY, 0 ) + 1 );
    }

    public void SetLevelToTrueBossEventState( )
    {
        Save( STORY_SAVE_KEY, TRUE_BOSS_EVENT_STORY_LEVEL );
    }

    void Save( string key, int value )
    {
        PlayerPrefs.SetInt( key, value );
        PlayerPrefs.Save();
    }
}

using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

/// <summary>Starts the example's scenes afresh for each test and drives them as the example does.</summary>
public static class Game
{
    /// <summary>Starts the stage scene; setup runs on the fresh saved data before the scene loads.</summary>
    public static void Start( Action setup = null, bool debugBuild = true )
    {
        Empty();
        setup?.Invoke();
        PlayerPrefs.Save();
        Debug.isDebugBuild = debugBuild;
        Program.Start( Application.persistentDataPath );
    }

    /// <summary>An empty scene with fresh saved data and the stand-ins' defaults.</summary>
    public static void Empty( )
    {
        UnityAds.isReady = true;
        UnityAds.isWatchedToEnd = true;
        UnityTweetSharer.TweetSharer.Instance.nextResult = UnityTweetSharer.TweetResult.Done;
        GameServer.notice = null;
        Player.Reset( Path.Combine( Path.GetTempPath(), "stage-tests", Guid.NewGuid().ToString( "N" ) ) );
    }

    /// <summary>Loads a scene that build makes, as a scene file would hold it.</summary>
    public static void Scene( Action build )
    {
        Player.scenes["test"] = build;
        Player.LoadLevel( "test" );
    }

    public static T Find<T>() where T : UnityEngine.Object
    {
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    public static GameObject Object( string name )
    {
        return Player.Scene().LastOrDefault( go => go.name == name );
    }

    public static string Text( string name )
    {
        return Object( name ).GetComponent<Text>().text;
    }

    public static int Logged( string text )
    {
        return Player.log.Count( line => line.Contains( text ) );
    }

    /// <summary>Taps the debug panel's button whose label starts with label.</summary>
    public static void Tap( string label )
    {
        float[] rect = Control( label, 0 );
        Player.Tap( rect[0] + 1, rect[1] + 1 );
    }

    /// <summary>Moves the slider beside that button to value.</summary>
    public static void Slide( string label, float value, float min, float max )
    {
        float[] rect = Control( label, -1 );
        Player.Tap( rect[0] + ( value + 0.5f - min ) / ( max - min ) * rect[2], rect[1] + 1 );
    }

    static float[] Control( string label, int offset )
    {
        int index = Player.controls.FindIndex( c => c.StartsWith( "button \"" + label ) ) + offset;
        string control = Player.controls[index];
        return control.Substring( control.LastIndexOf( '(' ) + 1 ).TrimEnd( ')' ).Split( ", " ).Select( float.Parse ).ToArray();
    }
}

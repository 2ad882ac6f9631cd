using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Starts the game's "stage" scene in a development build and takes one command a line: tap X Y,
/// press NAME, wait SECONDS, pause, resume, quit. After each it prints the screen as text.
/// </summary>
public static class Program
{
    /// <summary>Saved data persists here from run to run, as on a phone.</summary>
    public static readonly string SaveFolder = Path.Combine(
        Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ), "stage-example" );

    public static void Main( string[] args )
    {
        // A notice for the game server stand-in to give, when one is passed.
        GameServer.notice = ( args.Length > 0 ? args[0] : null );
        Debug.isDebugBuild = true;
        Start( SaveFolder );
        Console.WriteLine( Screen() );
        string line;
        while ( ( line = Console.ReadLine() ) != null )
        {
            string[] words = line.Split( ' ', StringSplitOptions.RemoveEmptyEntries );
            if ( words.Length == 0 )
            {
                continue;
            }
            if ( words[0] == "quit" )
            {
                break;
            }
            Console.WriteLine( Command( words ) ? Screen() : "commands: tap X Y, press NAME, wait SECONDS, pause, resume, quit" );
        }
        Player.Quit();
    }

    /// <summary>Starts the stage scene with its saved data in dataPath.</summary>
    public static void Start( string dataPath )
    {
        Player.scenes["stage"] = StageScene.Build;
        Player.Reset( dataPath );
        Player.LoadLevel( "stage" );
        Player.Frame();
    }

    public static bool Command( string[] words )
    {
        switch ( words[0] )
        {
            case "tap":
                Player.Tap( float.Parse( words[1] ), float.Parse( words[2] ) );
                return true;
            case "press":
                if ( !Player.Press( words[1] ) )
                {
                    Console.WriteLine( "no active button " + words[1] );
                }
                return true;
            case "wait":
                Player.Wait( float.Parse( words[1] ) );
                return true;
            case "pause":
                Player.Pause( true );
                return true;
            case "resume":
                Player.Pause( false );
                Player.Frame();
                return true;
        }
        return false;
    }

    /// <summary>The loaded level, each active Text, each GUI control of the last OnGUI and open dialogs.</summary>
    public static string Screen( )
    {
        var lines = new List<string> { "== " + Application.loadedLevelName + " at " + Time.time.ToString( "0.0" ) + " s ==" };
        foreach ( GameObject go in Player.Scene() )
        {
            Text text = go.GetComponent<Text>();
            if ( text != null )
            {
                string kind = ( go.GetComponent<Dialog>() != null ? "dialog" : go.GetComponent<Button>() != null ? "button" : "text" );
                lines.Add( kind + " " + go.name + ": " + text.text.Replace( "\n", " / " ) );
            }
        }
        foreach ( string control in Player.controls )
        {
            lines.Add( "gui " + control );
        }
        return string.Join( "\n", lines );
    }
}

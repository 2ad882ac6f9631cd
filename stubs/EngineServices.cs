// Stand-in for the Unity engine's services and value types: Time, Screen, Debug, PlayerPrefs (saved to a
// file in persistentDataPath), Resources (read from the Resources folder beside the build), Application,
// WWW.EscapeURL, immediate-mode GUI (reached by the host's taps), Random and the plain value types.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Fixed at one thirtieth of a second, so each Frame moves game time on by that much, while
        /// Unity measures each frame's real length.
        /// </summary>
        public static float deltaTime
        {
            get { return 1f / 30f; }
        }

        public static float time { get; internal set; }

        public static int frameCount { get; internal set; }
    }

    /// <summary>The host sets the screen's size in pixels.</summary>
    public static class Screen
    {
        public static int width { get; set; } = 640;

        public static int height { get; set; } = 1136;
    }

    public static class Debug
    {
        /// <summary>The host says whether this is a development build.</summary>
        public static bool isDebugBuild { get; set; }

        public static void Log( object message )
        {
            // A null message throws here when ToString is called, while Unity logs it as "Null".
            Player.Write( message.ToString() );
        }

        public static void LogWarning( object message )
        {
            Player.Write( "Warning: " + message );
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string FilePath
        {
            get { return Path.Combine( Application.persistentDataPath, "PlayerPrefs.json" ); }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if ( values == null )
                {
                    values = File.Exists( FilePath )
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>( File.ReadAllText( FilePath ) )
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        internal static void Reload()
        {
            values = null;
        }

        public static string GetString( string key, string defaultValue )
        {
            return Values.TryGetValue( key, out string value ) ? value : defaultValue;
        }

        public static void SetString( string key, string value )
        {
            Values[key] = value;
        }

        public static int GetInt( string key, int defaultValue )
        {
            // A key stored through SetString with text that is not a number throws FormatException
            // here, while Unity's PlayerPrefs returns the default for a key not stored as an int.
            return int.Parse( GetString( key, defaultValue.ToString() ) );
        }

        public static void SetInt( string key, int value )
        {
            Values[key] = value.ToString();
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }

        public static void Save()
        {
            File.WriteAllText( FilePath, JsonSerializer.Serialize( Values ) );
        }
    }

    public static class Resources
    {
        static Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>
        /// A TextAsset from a .csv or .txt file; for any other type a file of that name is a blank
        /// placeholder asset (a prefab carries an Animation with nothing to play). No file gives null.
        /// </summary>
        public static Object Load( string path, Type systemTypeInstance )
        {
            string key = systemTypeInstance.Name + ":" + path;
            if ( loaded.TryGetValue( key, out Object asset ) )
            {
                return asset;
            }
            string full = Path.Combine( AppContext.BaseDirectory, "Resources", path );
            string name = Path.GetFileName( full );
            bool isText = systemTypeInstance == typeof( TextAsset );
            string file = Directory.Exists( Path.GetDirectoryName( full ) )
                ? Directory.GetFiles( Path.GetDirectoryName( full ) ).FirstOrDefault( f => Path.GetFileNameWithoutExtension( f ) == name
                    && ( !isText || f.EndsWith( ".csv" ) || f.EndsWith( ".txt" ) ) )
                : null;
            if ( file == null )
            {
                return null;
            }
            if ( isText )
            {
                asset = new TextAsset( File.ReadAllText( file ) );
            }
            else if ( systemTypeInstance == typeof( GameObject ) )
            {
                GameObject prefab = Player.Prefab( name );
                prefab.AddComponent<Animation>();
                asset = prefab;
            }
            else
            {
                asset = (Object)Activator.CreateInstance( systemTypeInstance );
            }
            asset.name = name;
            loaded[key] = asset;
            return asset;
        }
    }

    public class TextAsset : Object
    {
        public TextAsset( string text )
        {
            this.text = text;
        }

        public string text { get; private set; }
    }

    public static class Application
    {
        public static string persistentDataPath { get; internal set; }

        public static string loadedLevelName { get; internal set; }

        /// <summary>The level loads at the end of the frame.</summary>
        public static void LoadLevel( string name )
        {
            Player.pendingLevel = name;
        }

        public static void OpenURL( string url )
        {
            Debug.Log( "OpenURL: " + url );
        }

        /// <summary>Writes a PNG of the screen (blank: there is no renderer) at the frame's end.</summary>
        public static void CaptureScreenshot( string filename )
        {
            Player.screenshots.Add( filename );
        }
    }

    public class WWW
    {
        public static string EscapeURL( string s, Encoding e )
        {
            return System.Web.HttpUtility.UrlEncode( s, e );
        }
    }

    public static class GUI
    {
        public static bool Button( Rect position, string text )
        {
            Player.controls.Add( "button \"" + text + "\" " + position );
            return Player.Tapped( position );
        }

        /// <summary>A tap inside the slider moves its thumb to the tapped x.</summary>
        public static float HorizontalSlider( Rect position, float value, float leftValue, float rightValue )
        {
            if ( Player.Tapped( position ) )
            {
                value = leftValue + ( Player.TapX - position.x ) / position.width * ( rightValue - leftValue );
            }
            Player.controls.Add( "slider " + value + " " + position );
            return value;
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range( int min, int max )
        {
            return random.Next( min, max );
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect( float x, float y, float width, float height )
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + width + ", " + height + ")";
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3( float x, float y, float z )
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one
        {
            get { return new Vector3( 1, 1, 1 ); }
        }

        public static Vector3 Lerp( Vector3 a, Vector3 b, float t )
        {
            t = Math.Clamp( t, 0f, 1f );
            return new Vector3( a.x + ( b.x - a.x ) * t, a.y + ( b.y - a.y ) * t, a.z + ( b.z - a.z ) * t );
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color( float r, float g, float b, float a )
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }
}

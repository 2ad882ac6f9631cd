// Stand-in for the Unity player: holds the scene, runs frames and sends the scripts' message methods
// (found by reflection, private ones included), takes the host's input (taps, button presses, pause and
// resume) and loads levels through the scene builders that the host registers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Player
    {
        /// <summary>The host's scene builders, by level name: each makes what the scene file would hold.</summary>
        public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        /// <summary>Every line written through Debug, in order.</summary>
        public static List<string> log = new List<string>();

        /// <summary>The GUI controls drawn in the last OnGUI pass.</summary>
        public static List<string> controls = new List<string>();

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<Object> destroyQueue = new List<Object>();
        internal static List<string> screenshots = new List<string>();
        internal static bool loading;
        internal static string pendingLevel;
        static float? tapX;
        static float tapY;

        /// <summary>Ends every object and starts afresh with saved data in dataPath.</summary>
        public static void Reset( string dataPath )
        {
            foreach ( GameObject go in objects.ToArray() )
            {
                Destroyed( go );
            }
            coroutines.Clear();
            destroyQueue.Clear();
            screenshots.Clear();
            log.Clear();
            pendingLevel = null;
            tapX = null;
            Time.time = 0;
            Application.persistentDataPath = dataPath;
            Directory.CreateDirectory( dataPath );
            PlayerPrefs.Reload();
        }

        public static void LoadLevel( string name )
        {
            foreach ( GameObject go in objects.ToArray() )
            {
                if ( go.transform.parent == null && !go.keepOnLoad )
                {
                    Destroyed( go );
                }
            }
            Application.loadedLevelName = name;
            if ( scenes.TryGetValue( name, out Action build ) )
            {
                loading = true;
                build();
                loading = false;
                foreach ( GameObject go in objects.ToArray() )
                {
                    AwakeObject( go );
                }
            }
        }

        /// <summary>A blank asset object outside the scene: gets no messages and is not found.</summary>
        public static GameObject Prefab( string name )
        {
            return new GameObject( name, true );
        }

        public static void Frame()
        {
            Time.frameCount++;
            List<MonoBehaviour> behaviours = Behaviours();
            foreach ( MonoBehaviour behaviour in behaviours )
            {
                if ( !behaviour.started && behaviour )
                {
                    behaviour.started = true;
                    Send( behaviour, "Start" );
                }
            }
            // Neither LateUpdate nor FixedUpdate is ever sent, though Unity sends both.
            foreach ( MonoBehaviour behaviour in behaviours )
            {
                Send( behaviour, "Update" );
            }
            foreach ( Coroutine coroutine in coroutines.ToArray() )
            {
                if ( !coroutine.done && !coroutine.endOfFrame && coroutine.steppedFrame != Time.frameCount
                     && Time.time + 0.0001f >= coroutine.resumeTime )
                {
                    Run( coroutine.Step );
                }
            }
            controls.Clear();
            // OnGUI is sent once per frame, with the tap as its only event, while Unity sends it
            // at least twice, for layout and repaint, and again for each input event.
            foreach ( MonoBehaviour behaviour in Behaviours() )
            {
                Send( behaviour, "OnGUI" );
            }
            tapX = null;
            foreach ( MonoBehaviour behaviour in Behaviours() )
            {
                if ( behaviour.GetComponent<Camera>() != null )
                {
                    Send( behaviour, "OnPostRender" );
                }
            }
            foreach ( string file in screenshots.ToArray() )
            {
                File.WriteAllBytes( Path.Combine( Application.persistentDataPath, file ),
                                    new Texture2D( Screen.width, Screen.height, TextureFormat.RGB24, false ).EncodeToPNG() );
            }
            screenshots.Clear();
            foreach ( Coroutine coroutine in coroutines.ToArray() )
            {
                if ( !coroutine.done && coroutine.endOfFrame )
                {
                    Run( coroutine.Step );
                }
            }
            coroutines.RemoveAll( coroutine => coroutine.done );
            // Destruction waits until after OnGUI, OnPostRender and end-of-frame coroutines, so an
            // object destroyed in Update still gets those this frame, and no OnDestroy is sent,
            // while Unity destroys after the Update loop, before rendering, and sends OnDestroy.
            foreach ( Object obj in destroyQueue.ToArray() )
            {
                if ( obj is GameObject go )
                {
                    Destroyed( go );
                }
                else if ( obj is Component component )
                {
                    component.destroyed = true;
                    component.owner.components.Remove( component );
                }
                else
                {
                    obj.destroyed = true;
                }
            }
            destroyQueue.Clear();
            if ( pendingLevel != null )
            {
                string level = pendingLevel;
                pendingLevel = null;
                LoadLevel( level );
            }
            Time.time += Time.deltaTime;
        }

        /// <summary>Runs frames for that many seconds of game time.</summary>
        public static void Wait( float seconds )
        {
            for ( float end = Time.time + seconds - 0.0001f; Time.time < end; )
            {
                Frame();
            }
        }

        /// <summary>A tap at a screen pixel (top-left origin), seen by the next OnGUI pass.</summary>
        public static void Tap( float x, float y )
        {
            tapX = x;
            tapY = y;
            Frame();
        }

        internal static bool Tapped( Rect rect )
        {
            return tapX.HasValue && tapX >= rect.x && tapX < rect.x + rect.width && tapY >= rect.y && tapY < rect.y + rect.height;
        }

        internal static float TapX
        {
            get { return tapX.Value; }
        }

        /// <summary>Presses the uGUI Button on the newest active GameObject of that name.</summary>
        public static bool Press( string name )
        {
            for ( int i = objects.Count - 1; i >= 0; --i )
            {
                Button button = objects[i].GetComponent<Button>();
                if ( objects[i].name == name && objects[i].activeInHierarchy && button != null )
                {
                    button.onClick.Invoke();
                    Frame();
                    return true;
                }
            }
            return false;
        }

        public static void Pause( bool paused )
        {
            foreach ( MonoBehaviour behaviour in Behaviours() )
            {
                Send( behaviour, "OnApplicationPause", paused );
            }
        }

        /// <summary>The object's renderer left the camera's view.</summary>
        public static void BecameInvisible( GameObject go )
        {
            foreach ( Component component in go.components.ToArray() )
            {
                if ( component is MonoBehaviour behaviour )
                {
                    Send( behaviour, "OnBecameInvisible" );
                }
            }
        }

        /// <summary>The active objects of the scene, in the order they were made.</summary>
        public static List<GameObject> Scene()
        {
            return objects.FindAll( go => go.activeInHierarchy );
        }

        public static void Quit()
        {
            // Only the preferences are saved, and OnApplicationQuit is not sent to the scripts,
            // though Unity sends it before quitting.
            PlayerPrefs.Save();
        }

        internal static void Write( string line )
        {
            log.Add( line );
            Console.WriteLine( line );
        }

        internal static void SetAsset( GameObject go, bool asset )
        {
            if ( go.isAsset != asset )
            {
                go.isAsset = asset;
                if ( asset )
                {
                    objects.Remove( go );
                }
                else
                {
                    objects.Add( go );
                }
            }
            foreach ( Transform child in go.transform.children )
            {
                SetAsset( child.gameObject, asset );
            }
        }

        internal static void Awake( MonoBehaviour behaviour )
        {
            if ( !behaviour.awoken )
            {
                behaviour.awoken = true;
                Send( behaviour, "Awake" );
            }
        }

        internal static void AwakeTree( GameObject go )
        {
            AwakeObject( go );
            foreach ( Transform child in go.transform.children.ToArray() )
            {
                AwakeTree( child.gameObject );
            }
        }

        static void AwakeObject( GameObject go )
        {
            if ( go.isAsset || loading || !go.activeInHierarchy )
            {
                return;
            }
            foreach ( Component component in go.components.ToArray() )
            {
                if ( component is MonoBehaviour behaviour && behaviour )
                {
                    Awake( behaviour );
                }
            }
        }

        static List<MonoBehaviour> Behaviours()
        {
            var behaviours = new List<MonoBehaviour>();
            foreach ( GameObject go in Scene() )
            {
                foreach ( Component component in go.components )
                {
                    if ( component is MonoBehaviour behaviour && behaviour.awoken && behaviour )
                    {
                        behaviours.Add( behaviour );
                    }
                }
            }
            return behaviours;
        }

        static void Destroyed( GameObject go )
        {
            go.destroyed = true;
            objects.Remove( go );
            foreach ( Component component in go.components )
            {
                component.destroyed = true;
            }
            foreach ( Transform child in go.transform.children.ToArray() )
            {
                Destroyed( child.gameObject );
            }
        }

        static void Send( MonoBehaviour behaviour, string message, params object[] args )
        {
            if ( !behaviour || !behaviour.gameObject.activeInHierarchy )
            {
                return;
            }
            for ( Type type = behaviour.GetType(); type != typeof( MonoBehaviour ); type = type.BaseType )
            {
                MethodInfo method = type.GetMethod( message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly );
                if ( method != null && method.GetParameters().Length == args.Length )
                {
                    // The return value is dropped, so a Start written as an IEnumerator never runs
                    // past creating its enumerator, while Unity runs such a Start as a coroutine.
                    Run( () => method.Invoke( behaviour, args ) );
                    return;
                }
            }
        }

        // As in Unity, an exception in a script is logged and the frame goes on.
        static void Run( Action action )
        {
            try
            {
                action();
            }
            catch ( Exception e )
            {
                Exception inner = e is TargetInvocationException ? e.InnerException : e;
                Write( "Exception: " + inner );
            }
        }
    }
}

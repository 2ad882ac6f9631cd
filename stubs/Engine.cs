// Stand-in for the Unity engine's object model: UnityEngine.Object, GameObject, Component, Transform,
// MonoBehaviour and coroutines. Plain objects, run by Player (the stand-in for the Unity player loop).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        // As in Unity, a destroyed object compares equal to null and tests false.
        public static implicit operator bool( Object obj )
        {
            return !ReferenceEquals( obj, null ) && !obj.destroyed;
        }

        public static bool operator ==( Object a, Object b )
        {
            if ( !a || !b )
            {
                return !a && !b;
            }
            return ReferenceEquals( a, b );
        }

        public static bool operator !=( Object a, Object b )
        {
            return !( a == b );
        }

        public override bool Equals( object other )
        {
            return ReferenceEquals( this, other );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Copies a GameObject with its children and its components' field values into the scene.
        /// </summary>
        public static Object Instantiate( Object original )
        {
            var map = new Dictionary<Object, Object>();
            // Only a GameObject can be given here, as anything else fails this cast, while Unity
            // also takes a component, clones its whole GameObject and returns the copy of that
            // component.
            GameObject clone = GameObject.CloneTree( (GameObject)original, null, map );
            clone.name = original.name + "(Clone)";
            foreach ( Object copy in map.Values )
            {
                if ( copy is Component component )
                {
                    component.Remap( map );
                }
            }
            Player.AwakeTree( clone );
            return clone;
        }

        public static void Destroy( Object obj )
        {
            Player.destroyQueue.Add( obj );
        }

        public static void DontDestroyOnLoad( Object obj )
        {
            GameObject go = obj as GameObject ?? ( (Component)obj ).gameObject;
            go.keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach ( GameObject go in Player.objects.ToArray() )
            {
                if ( go.activeInHierarchy )
                {
                    T found = go.GetComponent<T>();
                    if ( found != null )
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool isAsset;
        internal bool keepOnLoad;

        public GameObject( string name ) : this( name, false )
        {
        }

        internal GameObject( string name, bool asset )
        {
            this.name = name;
            isAsset = asset;
            activeSelf = true;
            components.Add( new Transform { owner = this } );
            if ( !asset )
            {
                Player.objects.Add( this );
            }
        }

        public bool activeSelf { get; private set; }

        public bool activeInHierarchy
        {
            get { return !destroyed && activeSelf && ( transform.parent == null || transform.parent.gameObject.activeInHierarchy ); }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public void SetActive( bool value )
        {
            // Activating only awakes scripts not yet awoken, and OnEnable and OnDisable are never
            // sent, though Unity sends them on each change of active state.
            activeSelf = value;
            Player.AwakeTree( this );
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.owner = this;
            components.Add( component );
            if ( component is MonoBehaviour behaviour && !isAsset && !Player.loading && activeInHierarchy )
            {
                Player.Awake( behaviour );
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach ( Component component in components )
            {
                if ( component is T found && !component.destroyed )
                {
                    return found;
                }
            }
            return default( T );
        }

        internal static GameObject CloneTree( GameObject source, Transform parent, Dictionary<Object, Object> map )
        {
            var go = new GameObject( source.name );
            go.activeSelf = source.activeSelf;
            go.transform.localScale = source.transform.localScale;
            go.transform.parent = parent;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach ( Component component in source.components )
            {
                if ( component is Transform )
                {
                    continue;
                }
                Component copy = component.Copy();
                copy.owner = go;
                go.components.Add( copy );
                map[component] = copy;
            }
            foreach ( Transform child in source.transform.children.ToArray() )
            {
                CloneTree( child.gameObject, go.transform, map );
            }
            return go;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        internal Component Copy()
        {
            // Every field, private ones included, is copied shallowly, so a list or array is
            // shared by the original and the copy, while Unity copies only serialized fields and
            // gives the copy its own lists and arrays.
            var copy = (Component)MemberwiseClone();
            if ( copy is MonoBehaviour behaviour )
            {
                behaviour.awoken = false;
                behaviour.started = false;
            }
            return copy;
        }

        // Points references into the copied hierarchy at the copies, as Unity's Instantiate does.
        internal void Remap( Dictionary<Object, Object> map )
        {
            for ( Type type = GetType(); type != typeof( Component ); type = type.BaseType )
            {
                foreach ( FieldInfo field in type.GetFields( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) )
                {
                    if ( field.GetValue( this ) is Object value && map.TryGetValue( value, out Object copy ) )
                    {
                        field.SetValue( this, copy );
                    }
                }
            }
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if ( parentTransform != null )
                {
                    parentTransform.children.Remove( this );
                }
                parentTransform = value;
                if ( value != null )
                {
                    value.children.Add( this );
                    Player.SetAsset( gameObject, value.gameObject.isAsset );
                }
            }
        }

        public Transform FindChild( string name )
        {
            foreach ( Transform child in children )
            {
                if ( child.gameObject.name == name )
                {
                    return child;
                }
            }
            return null;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine( IEnumerator routine )
        {
            var coroutine = new Coroutine { owner = this };
            coroutine.stack.Push( routine );
            Player.coroutines.Add( coroutine );
            coroutine.Step();
            return coroutine;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds( float seconds )
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal float resumeTime;
        internal bool endOfFrame;
        internal int steppedFrame;

        internal bool done
        {
            get { return stack.Count == 0 || !owner || !owner.gameObject.activeInHierarchy; }
        }

        // Runs the routine to its next yield: null waits a frame, WaitForSeconds scaled time,
        // WaitForEndOfFrame the frame's end, and a nested IEnumerator runs to its end first.
        internal void Step()
        {
            steppedFrame = Time.frameCount;
            while ( stack.Count > 0 )
            {
                IEnumerator top = stack.Peek();
                if ( !top.MoveNext() )
                {
                    stack.Pop();
                    continue;
                }
                if ( top.Current is IEnumerator nested )
                {
                    stack.Push( nested );
                    continue;
                }
                if ( top.Current is WaitForSeconds wait )
                {
                    resumeTime = Time.time + wait.seconds;
                }
                // A yielded Coroutine, as StartCoroutine returns, reaches here and waits one frame
                // like null, while Unity resumes the routine only once that coroutine has
                // finished.
                endOfFrame = top.Current is WaitForEndOfFrame;
                return;
            }
        }
    }
}

// Stand-in for Unity's uGUI (UnityEngine.UI Text and Button) and UnityEngine.Events: the host presses a
// Button by the name of its GameObject, and the screen it prints shows each active Text.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener( UnityAction call )
        {
            listeners.Add( call );
        }

        public void Invoke()
        {
            foreach ( UnityAction call in listeners.ToArray() )
            {
                call();
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
        public Events.UnityEvent onClick = new Events.UnityEvent();
    }
}

// Small working replacement for the uTools tween library: uTweenScale scales its transform from one
// size to another over its duration.
using UnityEngine;

namespace uTools
{
    public enum PlayDirection
    {
        Reverse = -1,
        Forward = 1,
    }

    public class uTweenScale : MonoBehaviour
    {
        public Vector3 from = new Vector3();
        public Vector3 to = Vector3.one;
        public float duration = 1;
        float timer = -1;
        PlayDirection direction;

        public void Play( PlayDirection dir )
        {
            direction = dir;
            timer = 0;
            Apply( 0 );
        }

        void Update()
        {
            if ( timer < 0 )
            {
                return;
            }
            timer += Time.deltaTime;
            Apply( System.Math.Min( timer / duration, 1f ) );
            if ( timer >= duration )
            {
                timer = -1;
            }
        }

        void Apply( float t )
        {
            transform.localScale = Vector3.Lerp( from, to, direction == PlayDirection.Forward ? t : 1 - t );
        }
    }
}

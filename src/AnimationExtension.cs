/*
 * An Animation counts as ended whenever it is not playing, even before it starts.
 */
using UnityEngine;

public static class AnimationExtension
{
    public static bool IsAnimationEnd( this Animation animation )
    {
        return !animation.isPlaying;
    }
}

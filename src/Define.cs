using UnityEngine;

public class Define
{
    // The debug panel is drawn only in a development build.
    public static bool DEBUG_MODE
    {
        get { return Debug.isDebugBuild; }
    }
}

using UnityEngine;

/// <summary>
/// Fits the camera's viewport to the 640x1136 layout, with bars where the screen's shape differs.
/// </summary>
public class AspectCamera : MonoBehaviour
{
    private const float layoutWidth = 640.0f;
    private const float layoutHeight = 1136.0f;

    void Awake( )
    {
        GetCameraRect();
    }

    public Rect GetCameraRect( )
    {
        float scale = ( (float)Screen.width / Screen.height ) / ( layoutWidth / layoutHeight );
        // A wider screen gets bars left and right, a taller one bars above and below.
        Rect rect = ( scale > 1.0f
                      ? new Rect( ( 1.0f - 1.0f / scale ) / 2.0f, 0.0f, 1.0f / scale, 1.0f )
                      : new Rect( 0.0f, ( 1.0f - scale ) / 2.0f, 1.0f, scale ) );
        GetComponent<Camera>().rect = rect;
        return rect;
    }
}

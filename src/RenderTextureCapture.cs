/*
 * On a camera, copies the screen into a new Texture2D right after that camera renders, stores it
 * in Texture, calls ResultHandler, then removes itself.
 */
using UnityEngine;
using System;

public class RenderTextureCapture : MonoBehaviour
{
	public string Filename;
	
	public Texture Texture;
	
	public Action ResultHandler;

	private const float wakeUpTime = 0.2f;
	private float awake_time;
	private bool saved_screen_capture;
	
	void Awake(){
		awake_time = Time.time;
		saved_screen_capture = false;
	}
	
	/// <summary>
	/// Unity calls OnPostRender only for components on a Camera's GameObject.
	/// </summary>
	void OnPostRender(){
		Take ();

		if ( ResultHandler != null )
		{
			ResultHandler();
		}
        // Removing the component limits it to one capture; the component must be added again for
        // another.
        Destroy( this );
	}

    protected void Take()
    {
        Texture2D texture2d = new Texture2D( Screen.width, Screen.height, TextureFormat.ARGB32, false );
        texture2d.ReadPixels( new Rect( 0, 0, Screen.width, Screen.height ), 0, 0 );
        texture2d.Apply();

        Texture = texture2d;
    }
}

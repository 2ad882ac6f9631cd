/*
 * Lazily created, scene-persistent helper that saves screenshots under persistentDataPath and
 * passes the file path to a callback, or null on timeout. Take saves the full screen through
 * Application.CaptureScreenshot. TakeRect reads a screen rectangle at the end of the frame and
 * writes it as a PNG. Each one first deletes its old file and waits until it is gone, so the
 * existence check finds only the new capture. Each kind uses one fixed file name, so a new capture
 * replaces the last one of that kind.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;

public class ScreenShot : MonoBehaviour
{
    static ScreenShot _instance;

    public static ScreenShot Instance
    {
        get
        {
            if ( _instance == null )
            {
                _instance = new GameObject( "ScreenShot" ).AddComponent<ScreenShot>();
                DontDestroyOnLoad( _instance.gameObject );
            }
            return _instance;
        }
    }

    string fileNameNormal = "screenShotNormal.png";
    string fileNameRect = "screenShotRect.png";

    public void Take( Action<string> callback )
    {
        StartCoroutine( _takePicture( ( string path ) =>
                        {
                            callback( path );
                        } ) );
    }

    IEnumerator _takePicture( Action<string> callback )
    {
        string screenShotPath = _getNormalScreenShotPath();

        // File.Delete does nothing when the file is missing, so the first capture also goes ahead.
        File.Delete( screenShotPath );
        while ( true )
        {
            if ( File.Exists( screenShotPath ) == false )
            {
                break;
            }
            yield return null;
        }

        // Only the bare name is passed here, while the wait below checks the full path from
        // _getNormalScreenShotPath, so both must refer to the same file.
        Application.CaptureScreenshot( fileNameNormal );

        float timer = 0.0f;
        // The file is written after this call returns, so the loop checks for it each frame and
        // calls back with null after more than 3 seconds of frame time.
        while ( true )
        {
            if ( File.Exists( screenShotPath ) )
            {
                callback( screenShotPath );
                break;
            }
            timer += Time.deltaTime;
            if ( timer > 3.0f )
            {
                callback( null );
                break;
            }
            yield return null;
        }
    }

    public void TakeRect( Rect rect, Action<string> callback )
    {
        StartCoroutine( _takeRect( rect, ( string path ) =>
        {
            Debug.Log( "path:" + path );
            callback( path );
        } ) );
    }

    IEnumerator _takeRect( Rect rect, Action<string> callback )
    {
        // Waiting for the end of the frame lets ReadPixels copy the finished frame.
        yield return new WaitForEndOfFrame();
        
        // The rect is in screen pixels from the bottom-left; width and height are truncated to
        // int.
        Texture2D tex = new Texture2D( (int)rect.width, (int)rect.height, TextureFormat.RGB24, false );
        tex.ReadPixels( rect, 0, 0 );
        tex.Apply();

        byte[] pngData = tex.EncodeToPNG();
        // Only the PNG bytes are needed, so the texture is destroyed right after encoding.
        Destroy( tex );
        
        string screenShotPath = _getRectScreenShotPath();
        
        File.Delete( screenShotPath );
        while ( true )
        {
            if ( File.Exists( screenShotPath ) == false )
            {
                break;
            }
            yield return null;
        }

        // WriteAllBytes finishes before it returns, so the check below usually succeeds on the
        // first frame; after 0.5 seconds it gives up with null.
        File.WriteAllBytes( screenShotPath, pngData );         

        float timer = 0.0f;
        while ( true )
        {
            if ( File.Exists( screenShotPath ) )
            {
                callback( screenShotPath );
                break;
            }
            timer += Time.deltaTime;
            if ( timer > 0.5f )
            {
                // スクショ失敗
                callback( null );
                break;
            }
            yield return null;
        }
    }

    string _getNormalScreenShotPath()
    {
        return Application.persistentDataPath + "/" + fileNameNormal;        
    }

    string _getRectScreenShotPath()
    {
        return Application.persistentDataPath + "/" + fileNameRect;
    }
}

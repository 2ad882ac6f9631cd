/*
 * Plays looping music and one-shot effects on two AudioSources made in Awake, with clips loaded by
 * name from Resources/Sounds. A single instance is created on the first access to Instance.
 * StopBgm starts a coroutine that lowers the volume each frame. isFadingOut is the state it shares
 * with PlayBgm and StopBgmImmediately, which clear it to end a running fade.
 */
using UnityEngine;
using System.Collections;

public class AudioManager : MonoBehaviour
{
    private static AudioManager _instance;
    public static AudioManager Instance
    {
        get
        {
            // Created lazily and kept across scene loads, so the music goes on through scene changes.
            if ( _instance == null )
            {
                _instance = new GameObject( "AudioManager" ).AddComponent<AudioManager>();
                DontDestroyOnLoad( _instance.gameObject );
            }
            return _instance;
        }
    }

    /// <summary>
    /// At 1 second the volume drops by deltaTime each frame: at 60 fps that is about 0.0167 per
    /// frame, reaching silence after about 60 frames.
    /// </summary>
    private const float fadeOutTime = 1.0f;

    AudioSource bgmSource;
    AudioSource seSource;
    bool isFadingOut;

    void Awake( )
    {
        bgmSource = gameObject.AddComponent<AudioSource>();
        bgmSource.loop = true;
        seSource = gameObject.AddComponent<AudioSource>();
    }

    public void PlayBgm( string name )
    {
        isFadingOut = false;
        // The same music already playing goes on without starting over.
        if ( bgmSource.isPlaying && bgmSource.clip != null && bgmSource.clip.name == name )
        {
            return;
        }
        bgmSource.clip = LoadClip( name );
        // The volume is reset to full because an earlier fade may have left it lowered.
        bgmSource.volume = 1.0f;
        bgmSource.Play();
    }

    public void StopBgm( )
    {
        isFadingOut = true;
        StartCoroutine( FadeOutBgm() );
    }

    IEnumerator FadeOutBgm( )
    {
        while ( isFadingOut && bgmSource.volume > 0.0f )
        {
            bgmSource.volume -= Time.deltaTime / fadeOutTime;
            yield return null;
        }
        // Music started again during the fade keeps playing.
        if ( isFadingOut )
        {
            bgmSource.Stop();
        }
    }

    public void StopBgmImmediately( )
    {
        isFadingOut = false;
        bgmSource.Stop();
    }

    public void PlaySe( string name )
    {
        PlaySe( name, 1.0f );
    }

    public void PlaySe( string name, float pitch )
    {
        seSource.pitch = pitch;
        seSource.PlayOneShot( LoadClip( name ) );
    }

    AudioClip LoadClip( string name )
    {
        // A name with no matching clip gives null.
        return (AudioClip)Resources.Load( "Sounds/" + name, typeof( AudioClip ) );
    }
}

// Stand-in for the Unity engine's built-in components and assets: cameras, renderers, textures, sound,
// animation and particles. Nothing is drawn or heard: each keeps the state that scripts read and set.
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
    public class Camera : Component
    {
        public Rect rect = new Rect( 0, 0, 1, 1 );
    }

    public class Material : Object
    {
        public Color color = new Color( 1, 1, 1, 1 );
    }

    public class MeshRenderer : Component
    {
        public Material material = new Material();
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Canvas : Component
    {
        public string sortingLayerName = "Default";
    }

    /// <summary>Placeholder animations have no clip, so they are never playing.</summary>
    public class Animation : Component
    {
        public bool isPlaying
        {
            get { return false; }
        }
    }

    /// <summary>Alive until its duration has passed since it was made.</summary>
    public class ParticleSystem : Component
    {
        public float duration = 1;
        float startTime = Time.time;

        public bool IsAlive()
        {
            return Time.time < startTime + duration;
        }
    }

    public class AudioClip : Object
    {
    }

    /// <summary>Says what it plays through Debug.Log, in place of a speaker.</summary>
    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1;
        public float pitch = 1;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Debug.Log( "AudioSource.Play: " + ( clip ? clip.name : "none" ) );
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void PlayOneShot( AudioClip clip )
        {
            Debug.Log( "AudioSource.PlayOneShot: " + ( clip ? clip.name : "none" ) + " pitch " + pitch );
        }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }

        public int height { get; protected set; }
    }

    public enum TextureFormat
    {
        RGB24 = 3,
        ARGB32 = 5,
    }

    public class Texture2D : Texture
    {
        byte[] pixels;
        int channels;

        public Texture2D( int width, int height, TextureFormat format, bool mipmap )
        {
            this.width = width;
            this.height = height;
            channels = ( format == TextureFormat.RGB24 ? 3 : 4 );
            pixels = new byte[width * height * channels];
        }

        /// <summary>Copies the screen's pixels, which are blank (opaque black): there is no renderer.</summary>
        public void ReadPixels( Rect source, int destX, int destY )
        {
            for ( int y = destY; y < System.Math.Min( height, destY + (int)source.height ); ++y )
            {
                for ( int x = destX; x < System.Math.Min( width, destX + (int)source.width ); ++x )
                {
                    int i = ( y * width + x ) * channels;
                    System.Array.Clear( pixels, i, channels );
                    if ( channels == 4 )
                    {
                        pixels[i + 3] = 255;
                    }
                }
            }
        }

        public void Apply()
        {
        }

        public byte[] EncodeToPNG()
        {
            using ( var stream = new MemoryStream() )
            {
                new ImageWriter().WritePng( pixels, width, height,
                    channels == 3 ? ColorComponents.RedGreenBlue : ColorComponents.RedGreenBlueAlpha, stream );
                return stream.ToArray();
            }
        }
    }
}

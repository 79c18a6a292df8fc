// Stand-in for the Unity engine (a host, not rebuilt): the components and assets the scripts use.
using System;

namespace UnityEngine
{
    /// <summary>There is no camera here, so a renderer is visible whenever it is enabled.</summary>
    public class Renderer : Component
    {
        public bool enabled = true;

        public bool isVisible => enabled;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine("sound " + (clip != null ? clip.name : name));
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine("animation " + name);
        }
    }

    public class Light : Behaviour
    {
        public float intensity;
        public float spotAngle;
    }

    public class Terrain : Behaviour
    {
        public float detailObjectDensity;
        public float detailObjectDistance;
        public float treeDistance;
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;
        public Color color;
    }

    public class AudioClip : Object
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Material : Object
    {
    }
}

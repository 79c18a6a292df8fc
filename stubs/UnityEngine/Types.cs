// Stand-in for the Unity engine (a host, not rebuilt): the value types the scripts use.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1;
        }

        public static Color black => new Color(0, 0, 0);
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        internal bool Contains(float px, float py) => px >= x && px < x + width && py >= y && py < y + height;
    }

    /// <summary>
    /// Only two keys, numbered 0 and 1, where Unity's KeyCode has many and gives Backspace 8 and
    /// Escape 27.
    /// </summary>
    public enum KeyCode { Backspace, Escape }

    public enum ScaleMode { StretchToFill }

    public enum TextAnchor { MiddleCenter }
}

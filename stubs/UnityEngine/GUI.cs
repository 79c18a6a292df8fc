// Stand-in for the Unity engine (a host, not rebuilt): immediate-mode GUI that records what it draws.
namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static Color color = new Color(1, 1, 1);

        public static void Label(Rect position, string text) => Label(position, text, skin.label);

        public static void Label(Rect position, string text, GUIStyle style) =>
            PlayerLoop.Draw("label", text, position, style.normal.textColor.a * color.a, 0);

        /// <summary>True when this frame's click lies inside the rect; the click is then used up.</summary>
        public static bool Button(Rect position, string text)
        {
            var background = skin.button.normal.background;
            PlayerLoop.Draw("button", text != "" ? text : background?.name, position, color.a, 0);
            return PlayerLoop.UseClick(position, out _);
        }

        public static void DrawTexture(Rect position, Texture image) => DrawTexture(position, image, ScaleMode.StretchToFill);

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) => DrawTexture(position, image, scaleMode, true);

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) =>
            PlayerLoop.Draw("texture", image?.name, position, color.a, 0);

        /// <summary>A click inside the rect sets the value at the click's place along it.</summary>
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            if (PlayerLoop.UseClick(position, out var x))
                value = leftValue + (rightValue - leftValue) * (x - position.x) / position.width;
            PlayerLoop.Draw("slider", null, position, color.a, value);
            return value;
        }
    }

    public class GUISkin : Object
    {
        public GUIStyle label = new GUIStyle();
        public GUIStyle button = new GUIStyle();
    }

    public class GUIStyle
    {
        public int fontSize;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();
        public GUIStyleState hover = new GUIStyleState();
        public GUIStyleState active = new GUIStyleState();
    }

    public class GUIStyleState
    {
        public Color textColor = new Color(1, 1, 1);
        public Texture2D background;
    }
}

// Stand-in for the Unity engine (a host, not rebuilt): the player loop, and what a host drives it with.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>One thing the GUI drew in the last frame.</summary>
    public class GuiItem
    {
        public string Kind;
        public string Text;
        public Rect Rect;
        public float Alpha;
        public float Value;
    }

    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static string level;
        private static KeyCode? nextKey;
        private static (float x, float y)? nextClick, click;
        private static readonly GUISkin defaultSkin = new GUISkin();

        public static readonly List<GuiItem> Drawn = new List<GuiItem>();
        public static bool QuitCalled { get; internal set; }
        public static string UrlOpened { get; internal set; }

        public static void SetScreen(int width, int height)
        {
            Screen.width = width;
            Screen.height = height;
        }

        /// <summary>A click in GUI coordinates (top left 0, 0) in the next frame.</summary>
        public static void Click(float x, float y) => nextClick = (x, y);

        public static void Press(KeyCode key) => nextKey = key;

        public static void Hold(string buttonName) => Input.held.Add(buttonName);

        public static void Release(string buttonName) => Input.held.Remove(buttonName);

        /// <summary>The level Application.LoadLevel asked for since the last call, or null.</summary>
        public static string TakeLevel()
        {
            var name = level;
            level = null;
            return name;
        }

        /// <summary>Drops all objects before a new scene is built, calling OnDestroy on each behaviour that started.</summary>
        public static void Clear()
        {
            foreach (var behaviour in objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.started).ToList())
                Call(behaviour, "OnDestroy");
            objects.Clear();
            level = null;
            QuitCalled = false;
        }

        /// <summary>
        /// Awake, then Start, once for each new behaviour; then Update on each, then OnGUI on each,
        /// with the GUI's colour and skin reset before each OnGUI.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds;
            Input.down = nextKey;
            click = nextClick;
            nextKey = null;
            nextClick = null;

            var fresh = Live().Where(b => !b.started).ToList();
            foreach (var behaviour in fresh)
            {
                behaviour.started = true;
                Call(behaviour, "Awake");
            }
            foreach (var behaviour in fresh)
                Call(behaviour, "Start");
            foreach (var behaviour in Live())
                Call(behaviour, "Update");

            Drawn.Clear();
            foreach (var behaviour in Live())
            {
                GUI.color = new Color(1, 1, 1);
                GUI.skin = defaultSkin;
                Call(behaviour, "OnGUI");
            }
            Input.down = null;
            click = null;
        }

        private static List<MonoBehaviour> Live() =>
            objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();

        internal static void Call(MonoBehaviour behaviour, string methodName)
        {
            if (behaviour.destroyed || behaviour.gameObject.destroyed)
                return;
            var method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
            method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal static void Draw(string kind, string text, Rect rect, float alpha, float value) =>
            Drawn.Add(new GuiItem { Kind = kind, Text = text, Rect = rect, Alpha = alpha, Value = value });

        /// <summary>True when this frame's click lies inside the rect; the click is then used up.</summary>
        internal static bool UseClick(Rect rect, out float x)
        {
            x = click?.x ?? 0;
            if (click == null || !rect.Contains(click.Value.x, click.Value.y))
                return false;
            click = null;
            return true;
        }
    }
}

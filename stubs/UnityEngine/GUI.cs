// Stand-in for the Unity engine: immediate-mode drawing (GUI, Graphics, GL, Gizmos) and Event.
// There is no screen, so drawing calls draw nothing; the state they set is kept.
namespace UnityEngine
{
    /// <summary>
    /// Event.current here is one shared object that is never null, even outside OnGUI, where Unity
    /// gives null; each read overwrites its mousePosition with Input.mousePosition, its y flipped
    /// against Screen.height.
    /// </summary>
    public enum TextAnchor
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        LowerLeft = 6,
        LowerCenter = 7,
        LowerRight = 8
    }

    public enum FontStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldAndItalic = 3
    }

    public enum ScaleMode
    {
        StretchToFill = 0,
        ScaleAndCrop = 1,
        ScaleToFit = 2
    }

    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public GUIStyleState hover = new GUIStyleState();
        public GUIStyleState active = new GUIStyleState();
        public TextAnchor alignment;
        public int fontSize;
        public FontStyle fontStyle;
    }

    public static class GUI
    {
        public static Color backgroundColor = Color.white;

        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode = ScaleMode.StretchToFill) { }
    }

    public static class GUIUtility
    {
        public static int hotControl;
        public static int keyboardControl;
    }

    public sealed class Event
    {
        private static readonly Event sCurrent = new Event();

        // The event being handled in OnGUI: it carries the mouse position in GUI space (y down).
        public static Event current
        {
            get
            {
                Vector3 m = Input.mousePosition;
                sCurrent.mousePosition = new Vector2(m.x, Screen.height - m.y);
                return sCurrent;
            }
        }

        public Vector2 mousePosition;
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }

    public static class GL
    {
        public const int LINES = 1;
        public const int QUADS = 7;

        public static void Begin(int mode) { }
        public static void End() { }
        public static void Color(Color c) { }
        public static void Vertex3(float x, float y, float z) { }
        public static void PushMatrix() { }
        public static void PopMatrix() { }
    }

    public static class Gizmos
    {
        public static Color color = Color.white;
        public static Matrix4x4 matrix = Matrix4x4.identity;

        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }
}

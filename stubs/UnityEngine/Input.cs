// Stand-in for the Unity engine: Input (touches, mouse, keys, axes). There is no device: the host
// feeds it through the Set*/Feed* methods, and each fed press lasts for the frames it is held.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public struct Touch
    {
        public int fingerId { get; internal set; }
        public Vector2 position { get; internal set; }
        public Vector2 deltaPosition { get; internal set; }
        public float deltaTime { get; internal set; }
        public TouchPhase phase { get; internal set; }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Mouse0 = 323, Mouse1, Mouse2
    }

    public static class Input
    {
        private static readonly List<Touch> sTouches = new List<Touch>();
        private static readonly HashSet<KeyCode> sHeld = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> sDown = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> sUp = new HashSet<KeyCode>();
        private static string sInputString = "";

        public static bool multiTouchEnabled = true;
        public static Vector3 mousePosition { get; private set; }

        public static Touch[] touches { get { return sTouches.ToArray(); } }
        public static int touchCount { get { return sTouches.Count; } }

        public static Touch GetTouch(int index)
        {
            return sTouches[index];
        }

        public static bool GetKey(KeyCode key) { return sHeld.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return sDown.Contains(key); }

        // Key names as Unity spells them: "a", "1", "escape", "return", "space".
        public static bool GetKeyDown(string name)
        {
            return sDown.Contains(KeyByName(name));
        }

        private static KeyCode KeyByName(string name)
        {
            if (name.Length == 1 && char.IsDigit(name[0])) return KeyCode.Alpha0 + (name[0] - '0');
            if (name.Length == 1 && char.IsLetter(name[0])) return KeyCode.A + (char.ToLowerInvariant(name[0]) - 'a');
            KeyCode key;
            if (System.Enum.TryParse(name, true, out key)) return key;
            throw new System.ArgumentException("Input Key named: " + name + " is unknown");
        }

        public static bool GetMouseButton(int button) { return sHeld.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return sDown.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return sUp.Contains(KeyCode.Mouse0 + button); }

        /// <summary>Text typed this frame.</summary>
        public static string inputString { get { return sInputString; } }

        // No wheel or stick on this device.
        public static float GetAxis(string axisName)
        {
            return 0f;
        }

        // ---- fed by the host ----

        /// <summary>Puts a finger on the screen, moves it, or lifts it (Ended). Screen pixels, y up.</summary>
        public static void FeedTouch(int fingerId, Vector2 position, TouchPhase phase)
        {
            int i = sTouches.FindIndex(t => t.fingerId == fingerId);
            Touch touch = i >= 0 ? sTouches[i] : new Touch { fingerId = fingerId };
            touch.deltaPosition = i >= 0 ? position - touch.position : Vector2.zero;
            touch.position = position;
            touch.phase = phase;
            touch.deltaTime = Time.deltaTime;
            if (i >= 0) sTouches[i] = touch;
            else sTouches.Add(touch);
        }

        public static void FeedMousePosition(Vector3 position)
        {
            mousePosition = position;
        }

        /// <summary>Presses or releases a key (mouse buttons are KeyCode.Mouse0..2).</summary>
        public static void FeedKey(KeyCode key, bool down)
        {
            if (down && sHeld.Add(key)) sDown.Add(key);
            if (!down && sHeld.Remove(key)) sUp.Add(key);
        }

        public static void FeedText(string text)
        {
            sInputString += text;
        }

        // Called by PlayerLoop after each frame: one-frame states end.
        internal static void EndFrame()
        {
            sTouches.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
            for (int i = 0; i < sTouches.Count; i++)
            {
                Touch t = sTouches[i];
                t.phase = TouchPhase.Stationary;
                t.deltaPosition = Vector2.zero;
                sTouches[i] = t;
            }
            sDown.Clear();
            sUp.Clear();
            sInputString = "";
        }
    }

    public enum TouchScreenKeyboardType
    {
        Default = 0,
        ASCIICapable = 1,
        NumbersAndPunctuation = 2,
        URL = 3,
        NumberPad = 4,
        PhonePad = 5,
        NamePhonePad = 6,
        EmailAddress = 7
    }

    // The on-screen keyboard: the host's "type" command stands for it, so opening it only
    // remembers the text it was opened with.
    public class TouchScreenKeyboard
    {
        public string text;

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
        {
            return new TouchScreenKeyboard { text = text };
        }
    }
}

/*
 * Callback delegate types, most taking a GameObject plus a float, Vector2, KeyCode, bool, string
 * or second GameObject; a few take bare values or an FBResult.
 */
using UnityEngine;

namespace PririVia {
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void IntDelegate(int value);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
    public delegate void ObjDelegate(GameObject go);
    public delegate void ObjWithBoolDelegate(GameObject go, bool state);
    /// <summary>
    /// Same signature as FloatDelegate, yet a distinct type: an instance of one cannot be assigned
    /// to the other without wrapping it.
    /// </summary>
    public delegate void ObjWithFloatDelegate(GameObject go, float delta);
    public delegate void ObjWithKeyCodeDelegate(GameObject go, KeyCode key);
    public delegate void ObjWithObjectDelegate(GameObject go, GameObject draggedObject);
    public delegate void ObjWithStringDelegate(GameObject go, string text);
    public delegate void ObjWithVectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(object objVal);
    public delegate void PlatformFeedCallback(FBResult result);
    public delegate void StringDelegate(string value);
    /// <summary>
    /// Likewise matches ObjWithVectorDelegate without being interchangeable with it.
    /// </summary>
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void VoidDelegate();
}

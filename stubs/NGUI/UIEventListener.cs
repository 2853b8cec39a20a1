// Replacement for NGUI's UIEventListener: a component that turns the messages UICamera and UIInput
// send to its object (OnClick, OnSubmit, OnDrag, OnDrop) into delegate calls. A disabled listener calls nothing.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);

    public VoidDelegate onClick;
    public VoidDelegate onSubmit;
    public VectorDelegate onDrag;
    public ObjectDelegate onDrop;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    private void OnClick()
    {
        if (enabled && onClick != null) onClick(gameObject);
    }

    private void OnSubmit()
    {
        if (enabled && onSubmit != null) onSubmit(gameObject);
    }

    private void OnDrag(Vector2 delta)
    {
        if (enabled && onDrag != null) onDrag(gameObject, delta);
    }

    private void OnDrop(GameObject dragged)
    {
        if (enabled && onDrop != null) onDrop(gameObject, dragged);
    }
}

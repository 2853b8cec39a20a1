// Replacement for NGUI's UIEventListener: a component that turns the messages UICamera and UIInput
// send to its object (OnClick, OnSubmit) into delegate calls. A disabled listener calls nothing.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;
    public VoidDelegate onSubmit;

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
}

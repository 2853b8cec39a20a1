/*
 * Unity component base for value setters; needs a LoopListItem alongside.
 */
using UnityEngine;

[RequireComponent(typeof(LoopListItem))]
public abstract class LoopListSetValue : MonoBehaviour, LoopItemSetValue
{
    public abstract void SetValue(object o);
}

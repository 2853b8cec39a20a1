/*
 * Two UIButtonProxy subclasses that expose a typed public data field and copy it into customData
 * when SetData runs.
 */
using UnityEngine;
using pxprotocol;

public class UIButtonIntProxy : UIButtonProxy
{
    public int data;
    protected override void SetData()
    {
        customData = data;
    }
}

public class UIButtonUIntProxy : UIButtonProxy
{
    public uint data;
    protected override void SetData()
    {
        customData = data;
    }
}

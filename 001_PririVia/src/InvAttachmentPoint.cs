/*
 * Keeps at most one instance of a prefab as a child of this object, for the item slot it names.
 * Attaching a different prefab destroys the old instance and spawns the new one.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Item Attachment Point")]
public class InvAttachmentPoint : MonoBehaviour
{
    public InvBaseItem.Slot slot;
    GameObject mPrefab;
    GameObject mChild;

    /// <summary>
    /// Attach the specified prefab to this object.
    /// </summary>

    public GameObject Attach(GameObject prefab)
    {
        // Attaching the same prefab again does nothing and returns the current child. Passing null
        // only destroys the current child.
        if (mPrefab != prefab)
        {
            mPrefab = prefab;

            if (mChild != null)
                GameObject.Destroy(mChild);

            if (mPrefab != null)
            {
                Transform t = transform;
                mChild = PririVia.Global.Instantiate(mPrefab, t.position, t.rotation) as GameObject;

                // The spawned copy is re-parented, then reset to local zero offset, no rotation
                // and unit scale, so it sits exactly on this point.
                Transform ct = mChild.transform;
                ct.parent = t;
                ct.localPosition = Vector3.zero;
                ct.localRotation = Quaternion.identity;
                ct.localScale = Vector3.one;
            }
        }
        return mChild;
    }
}

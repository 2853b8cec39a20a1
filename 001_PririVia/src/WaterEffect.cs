/*
 * MonoBehaviour that CreateWaterEffect attaches to the "WaterEffectRoot" object, keeping the
 * single instance in mInst for the static show and destroy helpers. Each frame it casts a ray
 * through the centre of the main camera's view and, when a hit collider's object has the
 * configured name, moves its own object to that point, rounding x and z up to whole units and
 * fixing y at mHeight.
 */
using UnityEngine;

public class WaterEffect : MonoBehaviour
{
    public string mColliderName = string.Empty;

    public float mHeight;

    public static WaterEffect mInst = null;

    private bool mPosValid;

    public static void CreateWaterEffect(string colliderName, float height)
    {
        GameObject go = GameObject.Find("WaterEffectRoot");
        // If the root object is missing, nothing is created and mInst keeps its old value.
        if (go != null)
        {
            WaterEffect we = go.AddComponent<WaterEffect>();
            we.mColliderName = colliderName;
            we.mHeight = height;

            mInst = we;
        }
    }

    public static void SetWaterEffectActive(bool flag)
    {
        if (mInst != null && mInst.gameObject != null)
        {
            mInst.gameObject.SetActive(flag);
        }
    }

	public static void DestroyWaterEffect()
	{
		if (mInst != null)
		{
			// Destroys the whole root object, not only this component.
			GameObject.Destroy(mInst.gameObject);
			
			mInst = null;
		}
	}
	
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Camera.main != null)
        {
            Vector3 pos = Vector3.zero;
            mPosValid = false;
            RaycastHit[] hits = Physics.RaycastAll(Camera.main.ViewportPointToRay(new Vector3(0.5f, 0.5f, 1.0f)));
            foreach (RaycastHit hit in hits)
            {
                // When several hits match, the last in the array wins; RaycastAll returns hits in
                // no guaranteed order.
                if (hit.collider.gameObject.name == mColliderName)
                {
                    pos = hit.point;
                    mPosValid = true;
                }
            }

            if (mPosValid)
            {
                // e.g. a hit at (2.3, 0.5, -1.7) with mHeight 1 places the object at (3, 1, -1).
                pos.x = Mathf.Ceil(pos.x);
                pos.y = mHeight;
                pos.z = Mathf.Ceil(pos.z);

                transform.position = pos;
            }
        }
    }
}

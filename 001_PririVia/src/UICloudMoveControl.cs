/*
 * Moves a background cloud each frame in the mode chosen by arrangement. Horizontal and Vertical
 * scroll it along one axis at mMoveSpeed units per second and, once it reaches mMoveMaxDistance,
 * reposition it next to mPreCloudObject. Relation instead follows the vertical position of
 * mRelativeObject at reduced scale, and NONE leaves the object still.
 */
using UnityEngine;

public class UICloudMoveControl : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
        Relation,
        NONE,
    }
    public GameObject mPreCloudObject;
	public bool mRelativeMove = false;
    public Transform mRelativeObject;
    public float mMoveTime = 0.1f;
    public float mMoveSpeed = 20;
    public float mCloudSpace = 20;
    public float mMoveMinDistance = 1000;
    public float mMoveMaxDistance = -1000;
	public float mRelativeScale = 0.2f;
    public Arrangement arrangement = Arrangement.NONE;

    /// <summary>
    /// Last seen position of mRelativeObject. Because it starts at zero, a target sitting at the
    /// origin causes no move until it leaves it.
    /// </summary>
    private Vector3 mTagRelativeObjectPosition = Vector3.zero;

    // Use this for initialization
    void Start()
    {

    }

    void UpdateMoveVertiFunc()
    {
        float dt = Time.deltaTime;
        float distance = dt * mMoveSpeed;
        Vector3 vec3Position = transform.localPosition;
        Vector3 vec3TagPos = vec3Position;

        vec3TagPos.y = vec3Position.y + distance;
        if (vec3TagPos.y >= mMoveMaxDistance)
        {
            Vector3 vec3PrePosition = mPreCloudObject.transform.localPosition;
            Vector3 vec3PreScale = mPreCloudObject.transform.localScale;
            // Starting from zero means x is reset to 0 on wrap.
            Vector3 vec3CurCloudPosition = Vector3.zero;
            vec3CurCloudPosition.z = vec3PrePosition.z + 2.0f;
			// Places this cloud so its top overlaps the previous cloud's bottom by mCloudSpace.
			// Example: previous y 500 with height 400, own height 400, space 20 gives 500 - 200 -
			// 200 + 20 = 120.
			vec3CurCloudPosition.y = vec3PrePosition.y - vec3PreScale.y / 2.0f - transform.localScale.y / 2.0f + mCloudSpace;

            transform.localPosition = vec3CurCloudPosition;
        }
        else
        {
            transform.localPosition = vec3TagPos;
        }
    }

    void UpdateMoveHoriFunc()
    {
        float dt = Time.deltaTime;
        float distance = dt * mMoveSpeed;
        Vector3 vec3Position = transform.localPosition;
        Vector3 vec3TagPos = vec3Position;

        vec3TagPos.x = vec3Position.x + distance;
        if (vec3TagPos.x >= mMoveMaxDistance)
        {
            Vector3 vec3PrePosition = mPreCloudObject.transform.localPosition;
            Vector3 vec3PreScale = mPreCloudObject.transform.localScale;
			// Starting from zero means y is reset to 0 on wrap.
			Vector3 vec3CurCloudPosition = Vector3.zero;
            vec3CurCloudPosition.z = vec3PrePosition.z + 2.0f;
			// Same overlap rule as the vertical case, applied along x.
			vec3CurCloudPosition.x = vec3PrePosition.x - vec3PreScale.x / 2.0f - transform.localScale.x / 2.0f + mCloudSpace;

            transform.localPosition = vec3CurCloudPosition;
        }
        else
        {
            transform.localPosition = vec3TagPos;
        }
    }

	void RelativeMoveFunc()
	{
		if(mRelativeObject == null)
			return;

		// Moves only when the target has moved since the last frame.
		if(mTagRelativeObjectPosition != mRelativeObject.localPosition)
		{
			mTagRelativeObjectPosition = mRelativeObject.localPosition;

			// Keeps only the target's y, scaled and lowered by 100. Example: target y 300 with
			// scale 0.2 gives local y -40, with x and z at 0.
			Vector3 vec3RelativePosition = mTagRelativeObjectPosition;
			vec3RelativePosition.x = 0;
			vec3RelativePosition.z = 0;
			vec3RelativePosition *= mRelativeScale;

			vec3RelativePosition.y -= 100.0f;

		   transform.localPosition = vec3RelativePosition;
		}
	}

    // Update is called once per frame
    void Update()
    {
        if (arrangement == Arrangement.NONE)
            return;
        if (arrangement == Arrangement.Horizontal)
        {
            UpdateMoveHoriFunc();
        }
        else if (arrangement == Arrangement.Vertical)
        {
            UpdateMoveVertiFunc();
        }
		else if (arrangement == Arrangement.Relation)
		{
			RelativeMoveFunc ();
		}
    }
}

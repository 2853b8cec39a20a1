/*
 * Scrolls a fleet view along world z by dragging, lets it glide on leftover momentum, then springs
 * it back inside a screen band. BeginDrag measures the band and caches the LayoutFleet, OnDrag
 * moves the object and builds momentum, and EndDrag lets Update glide with a bounds check every
 * frame. After a bound is crossed, Update eases the object to a rest position and all drag input
 * is ignored until it arrives.
 */
using UnityEngine;

public class FleetRootScrollOp : MonoBehaviour {

    /// <summary>
    /// True between BeginDrag and EndDrag; while it is set, Update does not glide.
    /// </summary>
    private bool mInDragProcess = false;
    /// <summary>
    /// Set by BeginDrag and cleared only when a snap-back starts; gliding needs it, so
    /// RestrictWithinBounds never runs before BeginDrag has cached mLayoutFleet.
    /// </summary>
    private bool mInDragProcessComplete = false;
    private bool mInRestrictProcess = false;
    private Vector3 mMomentum = Vector3.zero;
    private float mViewPointZ = 0;
    private Vector3 mLeftBound = Vector3.zero;
    private Vector3 mRightBound = Vector3.zero;
    private LayoutFleet mLayoutFleet;

    private Vector3 mRestrictPos = Vector3.zero;

    void Start () {
	
	}

    // Update is called once per frame
    void Update () {
        if (!mInDragProcess && mInDragProcessComplete)
        {
            if (mMomentum.magnitude > 0.0001f)
            {
                // SpringDampen returns this frame's step and shrinks mMomentum in place, so the
                // glide decays until it drops below the threshold.
                Vector3 dynMove = NGUIMath.SpringDampen(ref mMomentum, 9f, Time.deltaTime);
                Vector3 tempPos = transform.position;
                transform.position = Vector3.Lerp(tempPos, tempPos + dynMove, 0.67f);

                RestrictWithinBounds();
            }
            else
            {
                mMomentum = Vector3.zero;
                mInDragProcessComplete = true;
            }
        }
        else if (mInRestrictProcess)
        {
            // Unity's Vector3 inequality tolerates tiny differences, so easing 70% of the
            // remaining gap per frame (10, 3, 0.9, ...) ends after a finite number of frames.
            if (mRestrictPos != transform.position)
            {
                transform.position = Vector3.Lerp(transform.position, mRestrictPos, 0.7f);
            }
            else
            {
                mInRestrictProcess = false;
            }
        }
	}

    public void RestrictWithinBounds()
    {
        float mBoundsSizeZ = mLeftBound.z - mRightBound.z;


        // Content wider than the band may rest anywhere that keeps both band edges covered; it
        // snaps only when its min z passes the right bound or its max z falls short of the left
        // bound.
        if (mLayoutFleet.mBounds.size.z > mBoundsSizeZ)
        {
            if (mLayoutFleet.mBounds.min.z  > mRightBound.z )
            {
                mRestrictPos = new Vector3(transform.position.x, transform.position.y, mRightBound.z + mLayoutFleet.mRightOffset.z);
                mMomentum = Vector3.zero;
                mInDragProcessComplete = false;
                mInDragProcess = false;
                mInRestrictProcess = true;
            }
            else if ( mLayoutFleet.mBounds.max.z < mLeftBound.z)
            {
                mRestrictPos = new Vector3(transform.position.x, transform.position.y, mLeftBound.z - mLayoutFleet.mLeftOffset.z);
                mMomentum = Vector3.zero;
                mInDragProcessComplete = false;
                mInDragProcess = false;
                mInRestrictProcess = true;
            }
           
        }
        else
        {
            // Content that fits inside the band is pinned to the right-anchored position whenever
            // its min z differs from the right bound, in either direction.
            if ( mLayoutFleet.mBounds.min.z > mRightBound.z )
            {
               
                mRestrictPos = new Vector3(transform.position.x, transform.position.y, mRightBound.z + mLayoutFleet.mRightOffset.z);
                mMomentum = Vector3.zero;         
                mInDragProcessComplete = false;
                mInDragProcess = false;
                mInRestrictProcess = true;
            }
            else if (mLayoutFleet.mBounds.min.z < mRightBound.z  )
            {

                mRestrictPos = new Vector3(transform.position.x, transform.position.y, mRightBound.z + mLayoutFleet.mRightOffset.z);
                mMomentum = Vector3.zero;
                mInDragProcessComplete = false;
                mInDragProcess = false;
                mInRestrictProcess = true;
            }
            
        }
    }

    public void BeginDrag()
    {
        if (mInRestrictProcess == true)
            return;

        mInDragProcess = true;
        mInDragProcessComplete = true;
        mMomentum = Vector3.zero;
        Vector3 viewPortPos = Camera.main.WorldToViewportPoint(transform.position);
        mViewPointZ = viewPortPos.z;
        // The band runs from viewport x 0.1 to 0.9 at the object's own depth, so the bounds are
        // world points in the plane of the fleet.
        mLeftBound = Camera.main.ViewportToWorldPoint(new Vector3(0.1f, 0.0f, mViewPointZ));
        mRightBound = Camera.main.ViewportToWorldPoint(new Vector3(0.9f, 0.0f, mViewPointZ));
        mLayoutFleet = GetComponent<LayoutFleet>();

   
    }

    public void OnDrag(Vector3 offset)
    {
        if (mInRestrictProcess == true)
            return;
        // Lerp(a, a + b, 0.67) equals a + 0.67b, so each call adds about 0.067 of the offset to
        // momentum: an offset of 2 in z adds 0.134, while the object moves 1.34.
        mMomentum = Vector3.Lerp(mMomentum, mMomentum + offset * 0.099999994f, 0.67f);
        Vector3 tempPos = transform.position;
        transform.position = Vector3.Lerp(tempPos, tempPos + offset, 0.67f);
    }

    public void EndDrag()
    {
        if (mInRestrictProcess == true)
            return;
        mInDragProcess = false;
    }

}

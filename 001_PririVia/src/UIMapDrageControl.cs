/*
 * Scrolls a horizontal map between mLeftPoint and mRightPoint by writing target positions into
 * UIMapAnimation components, which then ease toward them. A press records the mouse position and
 * disables this object's collider. OnDrag then offsets the map by the mouse movement since that
 * press. Release re-enables the collider and calls Drop, which blocks further drags until the next
 * press. Move applies a scripted offset from the current target instead, and a clouds layer, when
 * set, follows each map shift scaled by mTargetMapCloudsMoveScale.
 */
using UnityEngine;
#region script comment
//----------------------------------------------
// Description : Script Actor
// 描述：UIMapDrageControl
//			****************地图拖拽控制管理器类
//----------------------------------------------
#endregion script comment end
#region call the namespace
#endregion call the namespace end
public class UIMapDrageControl : MonoBehaviour
{
    //坐标的4个点
	public float mTopPoint;
	public float mBottomPoint;
	public float mLeftPoint;
	public float mRightPoint;
    //地图移动的类型（左右式，还是上下式）
	public MOVE_TYPE mMoveType;
    //地图的移动动画控制类
	public UIMapAnimation mTargetMapAnimation;
    //云彩的移动动画控制类
	public UIMapAnimation mTargetMapCloudsAnimation;
    //地图物体
	public GameObject mTargetMapObject;
    //云朵的移动刻度
	public float mTargetMapCloudsMoveScale = 0.4f;
    //是否可以拖动
    public bool CanDrag = true;
    //地图的缩放系数
    public float mScaleValue = 1.0f;
    //是可以拖动的标识（为true可以拖动）
    public bool mOpenMapDrag = true;
	public Vector3 mInitPosition = Vector3.zero;
    private Vector3 tagMousePosition;

	void Awake()
	{
		//set the delaytime and init position
		if(mTargetMapAnimation!=null)
		{
			mTargetMapAnimation.mDelayUpdate = 0.6f;
			mTargetMapAnimation.mDest = mInitPosition;
		}
		if(mTargetMapCloudsAnimation!=null)
		{
			mTargetMapCloudsAnimation.mDelayUpdate = 0.6f;
			mTargetMapCloudsAnimation.mDest = mTargetMapCloudsAnimation.transform.localPosition;
		}
	}
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}

    #region 触摸类
    public void OnPress(bool isPressed)//when invoked ,is to catch the current source,so must to record the now source
	{
	    if (isPressed)
	    {
			tagMousePosition = Input.mousePosition;
	    }
        CanDrag = true;
	    Collider collider = this.collider;
        if (collider != null)
        {
            collider.enabled = !isPressed;
        }
	    if (!isPressed)
	    {
	        Drop();
	    }
	}
	public void Move(Vector2 delta)
	{
		if (mTargetMapObject!=null&&mTargetMapAnimation!=null)
		{
			// Builds on the pending target rather than the current position, so successive calls
			// add up. Example: target x 100, delta 50, mRightPoint 120 → x clamps to 120, the map
			// shifts 20 and the clouds 20 × 0.4 = 8.
			Vector3 newPos = mTargetMapAnimation.mDest;
			
			Vector3 people_clouds_pos = newPos;
			Vector3 fPos = newPos;
			if (mTargetMapCloudsAnimation != null)
			{
				people_clouds_pos = mTargetMapCloudsAnimation.transform.localPosition;
			}
			// Only the horizontal type moves. For other types, the map target is written back
			// unchanged and the clouds target becomes their current position.
			if (mMoveType == MOVE_TYPE.HORIZONTAL)
			{
				newPos+= new Vector3(delta.x,delta.y, 0);
	            if (newPos.x >= mRightPoint)
	            {
	                newPos.x = mRightPoint;
	            }
	            else if (newPos.x <= mLeftPoint)
	            {
	                newPos.x = mLeftPoint;
	            }
	            
	            if (mTargetMapCloudsAnimation != null)
	            {
	                people_clouds_pos += (newPos-fPos)*mTargetMapCloudsMoveScale;
	            }
            }
            mTargetMapAnimation.mDest = newPos;
            if (mTargetMapCloudsAnimation != null)
            {
                mTargetMapCloudsAnimation.mDest = people_clouds_pos;
            }
		}
	}
	public void OnDrag (Vector2 delta)
	{
		if(!CanDrag)
            return;
        if (!mOpenMapDrag)
            return;
        // Proceeds only for NGUI touch IDs above -2.
        if (UICamera.currentTouchID > -2)
		{
			Vector3 endMousePosition = Input.mousePosition;
			// The drag is the total mouse movement since the press, not this frame's delta. It is
			// scaled by mScaleValue and added to the map's current local position; for example, a
			// press at x 500 with the mouse now at 560 and scale 1 gives +60 before clamping.
			Vector3 dragVector = endMousePosition - tagMousePosition;
            dragVector *= mScaleValue;
			if (mTargetMapObject!=null&&mTargetMapAnimation!=null)
			{
				Vector3 newPos = mTargetMapObject.transform.localPosition;
				
				Vector3 people_clouds_pos = newPos;
				Vector3 fPos = newPos;
				if (mTargetMapCloudsAnimation != null)
				{
					people_clouds_pos = mTargetMapCloudsAnimation.transform.localPosition;
				}
				if (mMoveType == MOVE_TYPE.HORIZONTAL)
				{
                    dragVector.y = 0;
                    dragVector.z = 0;
					newPos+= dragVector;
		            if (newPos.x >= mRightPoint)
		            {
		                newPos.x = mRightPoint;
		            }
		            else if (newPos.x <= mLeftPoint)
		            {
		                newPos.x = mLeftPoint;
		            }
		            
		            if (mTargetMapCloudsAnimation != null)
		            {
		                people_clouds_pos += (newPos-fPos)*mTargetMapCloudsMoveScale;
		            }
                }
                mTargetMapAnimation.mDest = newPos;
                if (mTargetMapCloudsAnimation != null)
                {
                    mTargetMapCloudsAnimation.mDest = people_clouds_pos;
                }
			}
		}
	}
	public void Drop()
	{
        RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
        if (Physics.Raycast(ray,out hit))
	    {
	    }
        // Dragging stays off until the next OnPress sets CanDrag again.
        CanDrag = false;
	}
    #endregion
}

/*
 * Pans moveRegionRoot by dragging the mouse. OnPress snapshots the mouse position and the current
 * target. OnDrag turns the mouse travel since that press into a new target, clamped to the bounds.
 * Update then eases the root's local position toward that target every frame with SmoothDamp, so
 * the root trails the pointer by about mDragSmoothTime.
 */
using UnityEngine;

public class DragRegionControl : MonoBehaviour {
	
	/// <summary>
	/// 整个拖动区域 
	/// </summary>
	public float moreLeftPos;
	
	public float moreRightPos;
	
	public float moreTopPos;
	
	public float moreBottomPos;
	
	public GameObject moveRegionRoot;
	
	//dest 移动目标点的位置  
	private Vector3 mDest = Vector3.zero;

	
	public Vector3 rootInitPos = Vector3.zero;
	
	public float mDragSmoothTime = 0.2f;
	
	private bool mHasMove = false;
	
	private bool CanDrag = true;
		
	private Vector3 tagMousePosition;
	
	private Vector3 mPressDest;
	
	/// <summary>
	/// Converts screen pixels of mouse travel into local units; with 32, a 3-pixel move shifts the
	/// target by 96.
	/// </summary>
	public float mScaleValue = 32.0f;


	// Use this for initialization
	void Start () 
	{
		mDest = rootInitPos;
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(moveRegionRoot != null)
		{
			Vector3 tCurVel = Vector3.zero;
		
			moveRegionRoot.transform.localPosition = Vector3.SmoothDamp(moveRegionRoot.transform.localPosition, mDest, ref tCurVel, mDragSmoothTime);
		}
	}
	
	//OnPress 按下和 松开时运行一次 isPressed是一个appent 标志位表明 按下才为真  
	public void OnPress (bool isPressed)
	{
		if(isPressed)
		{
			// The press snapshot is the reference for the whole drag, so OnDrag rebuilds the
			// target from it instead of summing per-event deltas.
			tagMousePosition = Input.mousePosition;
			mPressDest = mDest;
		}
		
		CanDrag = true;
		
		Collider collider = this.collider;
		if (collider != null) {
			// The collider is off while the button is held and comes back on at release.
			collider.enabled = !isPressed;
		}
		
		if (!isPressed) 
		{
			
		}
	}
	
	//OnDrag 拖动时一直运行   delta 是delta增量 每次鼠标移动的增量  
	public void OnDrag (Vector2 delta)
	{
		if(!CanDrag)
		{
			return;
		}
		
		if(!mHasMove)
		{
			mHasMove = true;
		}
		
		if(moveRegionRoot == null)
		{
			return;
		}
		
		Vector3 realMousePostion = Input.mousePosition;
		
		// The offset is added to the target held at the press, so a held offset keeps the same
		// target.
		Vector3 deltaValue = realMousePostion - tagMousePosition;
		
		deltaValue = deltaValue * mScaleValue;
		
		Vector3 rootPostion = moveRegionRoot.transform.localPosition;
		
		float tx = mPressDest.x + deltaValue.x;
		float ty = mPressDest.y + deltaValue.y;
		
		// Equal left and right bounds lock x to the root's current x; otherwise tx is clamped, so
		// with bounds -200 to 0 a tx of 96 becomes 0.
		if(moreLeftPos == moreRightPos)
		{
			tx = rootPostion.x;
		}
		else if(tx < moreLeftPos)
		{
			tx = moreLeftPos;
		}
		else if(tx > moreRightPos)
		{
			tx = moreRightPos;
		}
		
		// Same rule on y, with moreBottomPos as the lower bound and moreTopPos as the upper.
		if(moreTopPos == moreBottomPos)
		{
			ty = rootPostion.y;
		}
		else if(ty < moreBottomPos)
		{
			ty = moreBottomPos;
		}
		else if(ty > moreTopPos)
		{
			ty = moreTopPos;
		}
		
		rootPostion.x = tx;
		rootPostion.y = ty;
		
		// z comes from the root's current local position, so only x and y are ever dragged.
		mDest = rootPostion ;
	}
	
	
	
	private void Drop () 
	{
		RaycastHit hit;
		if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
		{
			
		}
		
		CanDrag = false;
	}
}

/*
 * Relays NGUI press and drag events, plus Drop, from this object to the assigned
 * UIMapDrageControl, so the drag region can sit apart from the map controller; each relay does
 * nothing while no controller is set.
 */
using UnityEngine;
#region script comment
//----------------------------------------------
// Description : Script Actor
// 描述：UIMapDragMove
//*****************地图容器拖拽处理类
//----------------------------------------------
#endregion script comment end
#region call the namespace
#endregion call the namespace end
public class UIMapDragMove:MonoBehaviour
{
	//map drag control
	public UIMapDrageControl mMapDrageControl;
	// Use this for initialization
	void Start()
	{
		
	}
	void Update () 
	{
		
	}
	void OnPress(bool isPressed)
	{
		if (mMapDrageControl!=null)
		{
			mMapDrageControl.OnPress(isPressed);
		}
	}
	
	void OnDrag (Vector2 delta)
	{
		if (mMapDrageControl!=null)
		{
			mMapDrageControl.OnDrag(delta);
		}
	}
	
	void Drop()
	{
		if (mMapDrageControl!=null)
		{
			mMapDrageControl.Drop();
		}
	}
}

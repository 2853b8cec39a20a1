/*
 * Runs the floating confirm panel shown while a building is being placed. Start sets the OK and
 * disabled-OK buttons and the guide layer. Update re-checks every frame whether the building can
 * be placed and whether a guard is selected, and sets the buttons to match. OnTap, hooked to
 * FingerGestures finger-down, raycasts the tap and turns hits on this panel's buttons into
 * placement events.
 */
using UnityEngine;
using FireEngine;
using PririVia;
using FireGui;

public class UIUgcBuildOkCancel3D : MonoBehaviour {
	public UgcBuilding mUgcBuilding;
	public bool mSelectedGuard = false;
		
	void Start () 
	{	
		FingerGestures.OnFingerDown += OnTap;
		
		Transform[] childs = gameObject.GetComponentsInChildren<Transform>(true);
		// Start tests placement with the panel's own object, while Update tests mUgcBuilding's
		// object; from the first Update on, that result decides the buttons.
		bool placeTest = UgcMgr.Sington().PlaceBuildingTest(gameObject, false);
		bool guiding = GuideMgr.Sington().IsGuiding;
		
		foreach(Transform t in childs)
		{
			if(t.name == "UgcOkBtn")
			{
				if(placeTest)
				{
					t.gameObject.SetActive(true);
				}
				else
				{
					t.gameObject.SetActive(false);
				}
			}
			else if(t.name == "UgcOkDisableBtn")
			{
				if(placeTest)
				{
					t.gameObject.SetActive(false);
				}
				else
				{
					t.gameObject.SetActive(true);
				}
			}
			
			// While a guide runs, every child, the panel root included, moves to the Guide3D
			// layer.
			if(guiding)
			{
				t.gameObject.layer = LayerMask.NameToLayer("Guide3D");
			}
		}
	}	
	
	void Update () 
	{
		bool placeTest = false;
		if (mUgcBuilding != null && mUgcBuilding.GameObject != null)
		{
		    placeTest = UgcMgr.Sington().PlaceBuildingTest(mUgcBuilding.GameObject, false);
		}
		
		Transform[] childs = gameObject.GetComponentsInChildren<Transform>(true);
		
		foreach(Transform t in childs)
		{
			if(t.name == "UgcOkBtn")
			{
				// A selected guard hides both OK buttons and shows only the remove button,
				// whatever the placement test says.
				if(mSelectedGuard)
				{
					t.gameObject.SetActive (false);
				}
				else
				{
					if(placeTest)
					{
						t.gameObject.SetActive(true);
					}
					else
					{
						t.gameObject.SetActive(false);
					}
			    }
			}
			else if(t.name == "UgcOkDisableBtn")
			{
				if(mSelectedGuard)
				{
					t.gameObject.SetActive (false);
				}
				else
				{
					if(placeTest)
					{
						t.gameObject.SetActive(false);
					}
					else
					{
						t.gameObject.SetActive(true);
					}
				}
			}
			else if(t.name == "UgcRemoveBtn")
			{
				if(mSelectedGuard)
				{
					t.gameObject.SetActive (true);
				}
				else
				{
					t.gameObject.SetActive (false);
				}
			}
		}
	}	
	
	void OnDestroy()
	{
		FingerGestures.OnFingerDown -= OnTap;	
	}

    void OnTap(int fingerIndex, Vector2 fingerPos)
    {
#region  新手指引下的OK按钮
		// During the guide's purchase step any finger-down confirms without a raycast; since every
		// panel subscribes, each live panel fires the event.
		if(GuideMgr.Sington().IsGuidingPurchaseOK())
		{
			EventMgr.Sington().FireEvent(EventDef.UGC_REAL_PUT_OBJ_OK, mUgcBuilding.mUgcData, null, 0, 0);
			AudioManager.Sington().PlaySoundByName("ugc_building_purchase", false);
			return;
		}
#endregion
			
		RaycastHit hitInfo;
        // The ray is built from Input.mousePosition, not from fingerPos.
        if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo))
        {
            GameObject obj = hitInfo.collider.gameObject;
			
			UIUgcBuildOkCancel3D buildOkCancel = null;
			if(obj != null && obj.transform != null && obj.transform.parent != null)
			{
			    buildOkCancel = obj.transform.parent.gameObject.GetComponent<UIUgcBuildOkCancel3D>();
			}
			
			// Every panel receives every tap, so only the panel that is the hit collider's direct
			// parent reacts; its buttons must therefore be direct children.
			if(buildOkCancel != null && buildOkCancel == this)
			{
      
                if (obj.name == "UgcOkBtn")
                {
					EventMgr.Sington().FireEvent(EventDef.UGC_REAL_PUT_OBJ_OK, mUgcBuilding.mUgcData, null, 0, 0);
					AudioManager.Sington().PlaySoundByName("ugc_building_purchase", false);
                }
                else if(obj.name == "UgcCancelBtn")
                {
					EventMgr.Sington().FireEvent(EventDef.UGC_REAL_PUT_OBJ_CANCEL, null, null, 0, 0);
					UgcMgr.Sington().CloseAllBuildingFpNoSelected(true);
                }
                else if(obj.name == "UgcRemoveBtn")
                {
					EventMgr.Sington().FireEvent(EventDef.UGC_REAL_PUT_OBJ_REMOVE, mUgcBuilding.mUgcData, transform.parent, 0, 0);
					UgcMgr.Sington().CloseAllBuildingFpNoSelected(true);
                }
			}
		}
	}	
}

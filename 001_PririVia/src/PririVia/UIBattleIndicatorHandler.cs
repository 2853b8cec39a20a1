/*
 * Shows on-screen markers for battle targets and pins markers for off-screen targets to the edges
 * of a UI area, picking a sprite for each target type and direction. Opening the frame stores the
 * static instance and reads config and scene objects. Callers fill indicatorDataList and call
 * AfterRefreshDataList, which binds each entry by index to a pooled indicator object.
 * UpdateBattleIndicators accumulates Time.deltaTime, so it expects a call each frame. Every 0.3 s
 * it decides whether markers are hidden, then positions each live marker through
 * UpdateEachIndicator and GetUIPosByObj.
 */
using PririVia;
using UnityEngine;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
	internal class UIBattleIndicatorHandler : GuiHandler  
	{
		public UIBattleIndicatorHandler()
		{
			mGuiName = FrameDefine.UIIndicatorView;
		}
		
		static private UIBattleIndicatorHandler mSington = null;
		/// <summary>
		/// Returns null while the frame's resources are not in the OK state. Otherwise it returns
		/// the instance stored by OnOpenFrame, which is null until the frame has opened once.
		/// </summary>
		static public UIBattleIndicatorHandler Sington()
		{
			if (mSington!=null && mSington.Frame.ResStatus!=ResStatus.OK)
			{
				return null;
			}
			return mSington;
		}
		
		/// <summary>
		/// Ends the data phase at once, because the frame has no server data to wait for.
		/// </summary>
		public override void StartNetData()
		{
			base.StartNetData();
			EndNetData();
		}
		
		public override void OnOpenFrame()
		{
			base.OnOpenFrame();
			mSington = this;
			InitView();
		}
	
		static public void OpenIndicatorView()
		{
			ViewParam viewParam = new ViewParam ();
			UIManager.Instance.OpenView (FrameDefine.UIIndicatorView, viewParam);
		}
		
		/// <summary>
		/// Hides the view and then detaches the data from every pooled marker, so stale targets are
		/// not drawn if the view is shown again.
		/// </summary>
		static public void CloseIndicatorView()
		{
			UIManager.Instance.HideView (FrameDefine.UIIndicatorView, null);
			if(mSington!=null){
				mSington.ClearBattleIndicatorList();
			}
		}
		
		public override void BindListener()
		{
			base.BindListener();
		}
		
		public override void UnBindListener()
		{
			base.UnBindListener();
		}
		
		/// <summary>
		/// Only drops references: the instantiated marker objects are not destroyed here and stay
		/// under mHandingRoot.
		/// </summary>
		private void ClearBattleIndicatorList()
		{
			for(int i=0;i<mIndicatorScriptList.Count;i++){
				if(mIndicatorScriptList[i]!=null){						
					mIndicatorScriptList[i].flagData = null;
				}
			}
			mIndicatorScriptList.Clear();
		}
		
		/// <summary>
		/// Must run before any update, because mIndicatorRegion and mHandingRoot are read from the
		/// frame here.
		/// </summary>
		private void InitView()
		{
			mIndicatorRegion = GetItem("UIBubbleObject");
			mHandingRoot = GetItem("HandingRoot");
			
			mRefreshInterval = TemplateInfoModel.Sington().UniversalDataConfig.battle_indicator_refresh_second;
			mIndicatorMinScale = TemplateInfoModel.Sington().UniversalDataConfig.battle_indicator_min_scale;
			mIndicatorMaxScale = TemplateInfoModel.Sington().UniversalDataConfig.battle_indicator_max_scale;

			// Starts each opening with an empty pool, so AfterRefreshDataList clones fresh
			// markers.
			ClearBattleIndicatorList();
			mScreenHeight = Camera.main.pixelHeight;
			mScreenWidth = Camera.main.pixelWidth;
			
			// The UI area size is twice the root's offset from the frame centre: a root at local
			// (-480, -320) gives 960 by 640, replacing the camera pixel size read above.
			if(mHandingRoot!=null)
			{
				mScreenHeight = Mathf.Abs(mHandingRoot.transform.localPosition.y)*2;
				mScreenWidth = Mathf.Abs(mHandingRoot.transform.localPosition.x)*2;
			}
		}
		
		/// <summary>
		/// The pool grows to match the data count but never shrinks. With 3 markers and 5 entries,
		/// two clones are added. With 5 markers and 2 entries, markers 2 to 4 keep null data and
		/// stay invalid.
		/// </summary>
		public void AfterRefreshDataList()
		{
			if(mIndicatorScriptList.Count<indicatorDataList.Count){
				int temp = indicatorDataList.Count - mIndicatorScriptList.Count;
				for(int i=0;i<temp;i++){
					BattleIndicatorScript mIndicatorScript = GetNewIndicatorScript();
					if(mIndicatorScript!=null){
						mIndicatorScriptList.Add(mIndicatorScript);
					}
				}
			}
			// Resets every marker first, so ones beyond the data count do not keep earlier
			// targets.
			for(int i=0;i<mIndicatorScriptList.Count;i++){
				mIndicatorScriptList[i].flagData = null;
				mIndicatorScriptList[i].isValid = false;
			}
			for(int i=0;i<indicatorDataList.Count;i++){
				mIndicatorScriptList[i].flagData = indicatorDataList[i];
				mIndicatorScriptList[i].isValid = true;
			}
		}
		
		/// <summary>
		/// Clones the template under mHandingRoot at its origin and at a tenth of full scale.
		/// Returns null when the template is missing or the clone lacks a BattleIndicatorScript.
		/// </summary>
		private BattleIndicatorScript GetNewIndicatorScript()
		{
			BattleIndicatorScript script = null;
			if(mIndicatorRegion!=null)
			{
				GameObject handObject = Global.Instantiate(mIndicatorRegion) as GameObject;
				if(handObject!=null)
				{
					handObject.name = "Indicator_Object_Id";
					handObject.transform.parent = mHandingRoot.transform;
					handObject.transform.localPosition = Vector3.zero;
					handObject.transform.localScale = 0.1f*Vector3.one;
					script = handObject.GetComponent<BattleIndicatorScript>();
				}
			}
			return script;
		}
		
		public void UpdateBattleIndicators()
		{
			// If any target is in view, markers are hidden and the off-view time restarts.
			// Otherwise off-view time builds up in 0.3 s steps. With an interval of 1.0, the
			// fourth check (about 1.2 s) shows them. One target entering view hides them again at
			// the next check.
			mTimerCounter += Time.deltaTime;
			if(mTimerCounter>=0.3f){
				if(AnyTargetInViewScene()){
					mHideIndicator = true;
					mNotInViewCounter = 0;
				}else{
					mNotInViewCounter += mTimerCounter;
					if(mNotInViewCounter>=mRefreshInterval){
						mHideIndicator = false;
						mNotInViewCounter = 0;
					}
				}
				mTimerCounter = 0;
			}
			
			mFleetPos = ActorCtrlMgr.Sington().FleetCtrl.GetPosition();
			if(mHandingRoot!=null)
			{
				// Recomputed each call, so a moved or resized root is picked up without reopening
				// the frame.
				mScreenHeight = Mathf.Abs(mHandingRoot.transform.localPosition.y)*2;
				mScreenWidth = Mathf.Abs(mHandingRoot.transform.localPosition.x)*2;
			}
			
			// A marker with a live target counts as valid. While hidden, only a CT_BASE target is
			// still placed, and only when alwaysShowHQIndicator is set. UpdateDisplay runs for
			// every non-null marker, including those with no data, so each can draw its own state.
			for(int i=0;i<mIndicatorScriptList.Count;i++){
				BattleIndicatorScript script = mIndicatorScriptList[i];
				if(script!=null && script.flagData!=null && script.flagData.targetObject!=null){
					script.isValid = true;
					if(!mHideIndicator){
						UpdateEachIndicator(script);
					}else{
						if(BattleInfoModel.Sington().alwaysShowHQIndicator 
							&& script.flagData.targetType == EnumIndicatorTargetType.CT_BASE)
						{
							UpdateEachIndicator(script);
						}else{
							script.isValid = false;
						}
					}
				}
				if(script!=null)
					script.UpdateDisplay();
			}
		}
		
		/// <summary>
		/// Places one marker in the UI area's local space and chooses its sprite. A target inside
		/// the area gets a centre sprite. One outside is clamped to the nearest edge with a left,
		/// right, up or down sprite.
		/// </summary>
		private void UpdateEachIndicator(BattleIndicatorScript script)
		{
			if(script.isValid)
			{
				Transform targetTans = script.flagData.targetObject.transform;
				Vector3 oldPos = script.transform.localPosition;
				float scaleNumber = 1;
				float thsHeight = Camera.main.pixelHeight;
				float thsWidth = Camera.main.pixelWidth;
				// Converts camera pixels to UI units. A 640-high UI area on a 1280-pixel camera
				// gives 0.5.
				scaleNumber = mScreenHeight/thsHeight;
				thsHeight = mScreenHeight;
				thsWidth = mScreenWidth;
				float pixelLeft = 0;
				float pixelRight = thsWidth;
				float pixelBottom = 0;
				float pixelTop = thsHeight;
				Vector2 targetOffsetUI = GetUIPosByObj(targetTans, Camera.main, new Vector3(0,8,0));
				Vector3 targetOffsetPos = new Vector3(targetOffsetUI.x,targetOffsetUI.y, -12.0f);
				// z is scaled too, but it is not used, because the final position keeps the
				// marker's old z.
				targetOffsetPos *= scaleNumber;
				float distanceToFleet = Vector3.Distance(script.flagData.targetObject.transform.position, mFleetPos);
				float distanceLimit = 260;
				// Shrinks markers with distance from the fleet: 60 units gives 1.0 and 190 gives
				// 0.5, before clamping to the configured min and max scales.
				float indicatorScale = (distanceLimit-distanceToFleet+60)/distanceLimit;
				indicatorScale = Mathf.Clamp(indicatorScale,mIndicatorMinScale, mIndicatorMaxScale);
				script.spriteScale = indicatorScale;
				// Inside means x is at least half of mWidthAdd (75 units) away from each side edge
				// and y is strictly between the bottom and the top, with no vertical margin.
				if(targetOffsetPos.x>pixelLeft+mWidthAdd/2 
					&& targetOffsetPos.x<pixelRight-mWidthAdd/2
					&& targetOffsetPos.y>pixelBottom
					&& targetOffsetPos.y<pixelTop)
				{
					if(script.flagData.targetType == EnumIndicatorTargetType.CT_BASE)
					{
						script.flagData.indicatorType = EnumIndicatorSpriteType.BASE_CENTER;
					}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_BOSS)
					{
						script.flagData.indicatorType = EnumIndicatorSpriteType.BOSS_CENTER;
					}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_MONSTER)
					{
						script.flagData.indicatorType = EnumIndicatorSpriteType.MONSTER_CENTER;
					}else{
						script.flagData.indicatorType = EnumIndicatorSpriteType.NONE_OBJ;
					}
				}else{
					// A clamped marker sits 3/5 of mWidthAdd times its scale in from the edge,
					// which is 90 units at scale 1.
					if(targetOffsetPos.x<= pixelLeft + mWidthAdd/2){
						targetOffsetPos.x = pixelLeft + mWidthAdd*3/5*indicatorScale;
						if(script.flagData.targetType == EnumIndicatorTargetType.CT_BASE)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BASE_LEFT;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_BOSS)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BOSS_LEFT;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_MONSTER)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.MONSTER_LEFT;
						}else{
							script.flagData.indicatorType = EnumIndicatorSpriteType.NONE_OBJ;
						}
					}else if(targetOffsetPos.x>= pixelRight - mWidthAdd/2)
					{
						targetOffsetPos.x = pixelRight - mWidthAdd*3/5*indicatorScale;
						if(script.flagData.targetType == EnumIndicatorTargetType.CT_BASE)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BASE_RIGHT;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_BOSS)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BOSS_RIGHT;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_MONSTER)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.MONSTER_RIGHT;
						}else{
							script.flagData.indicatorType = EnumIndicatorSpriteType.NONE_OBJ;
						}
					}
					
					// Checked after the horizontal test and independently of it, so a corner
					// target ends with an up or down sprite. Once outside, a y within mHeightAdd/2
					// of the bottom or top is also pulled in, even when y is inside the area.
					if(targetOffsetPos.y <= pixelBottom + mHeightAdd/2 ){
						targetOffsetPos.y = pixelBottom + 3*mHeightAdd*indicatorScale/5;
						if(script.flagData.targetType == EnumIndicatorTargetType.CT_BASE)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BASE_DOWN;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_BOSS)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BOSS_DOWN;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_MONSTER)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.MONSTER_DOWN;
						}else{
							script.flagData.indicatorType = EnumIndicatorSpriteType.NONE_OBJ;
						}
					}else if(targetOffsetPos.y >= pixelTop - mHeightAdd/2){
						targetOffsetPos.y = pixelTop -3*mHeightAdd*indicatorScale/5;
						if(script.flagData.targetType == EnumIndicatorTargetType.CT_BASE)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BASE_UP;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_BOSS)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.BOSS_UP;
						}else if(script.flagData.targetType == EnumIndicatorTargetType.CT_MONSTER)
						{
							script.flagData.indicatorType = EnumIndicatorSpriteType.MONSTER_UP;
						}else{
							script.flagData.indicatorType = EnumIndicatorSpriteType.NONE_OBJ;
						}
					}
				}
				// Keeps the old z so the marker's depth in the UI is not changed.
				script.transform.localPosition = new Vector3(targetOffsetPos.x, targetOffsetPos.y, oldPos.z);
			}
		}
		
		/// <summary>
		/// Uses strict viewport bounds and requires positive z, so a target behind the camera never
		/// counts. The loop stops at the first visible target.
		/// </summary>
		private bool AnyTargetInViewScene()
		{
			bool ret = false;
			for(int i=0;i<mIndicatorScriptList.Count;i++){
				BattleIndicatorScript script = mIndicatorScriptList[i];
				if(script!=null && script.flagData!=null && script.flagData.targetObject!=null){
					Vector3 vec3 = Camera.main.WorldToViewportPoint(script.flagData.targetObject.transform.position);
					if( vec3.z > 0 && vec3.x > 0f && vec3.x < 1f &&
			        	vec3.y > 0 && vec3.y < 1.0f) {
						ret = true;
						break;
					}
				}
			}
			return ret;
		}
		
		//获取目标在UI中的屏幕坐标  
		private Vector2 GetUIPosByObj(Transform trans,Camera camera,Vector3 offset){  
			// When the point is in the viewport, the screen pixel position is returned directly.
			// Otherwise its direction in camera space is intersected with four one-unit-thick
			// boxes that outline the screen rectangle around the origin.
			Vector2 pos = Vector2.zero;  
			bool inScreen = true;      //目标是否在屏幕内 
			Vector3 worldPosition = trans.position;
			worldPosition += offset;
			Vector3 viewportPoint = camera.WorldToViewportPoint(worldPosition);
			if(viewportPoint.z < 0) {	//位于摄像机背面  
				inScreen = false;  
			}else{    		//在摄像机正面  
				if(viewportPoint.x < 0 || viewportPoint.x > 1 || 
					viewportPoint.y < 0 || viewportPoint.y > 1){
					inScreen = false;  
				}
			}  
			if(inScreen){  
				Vector3 screenPoint = camera.WorldToScreenPoint(worldPosition);

				pos.x = screenPoint.x;  
				pos.y = screenPoint.y;  
			}else{
				Rect screenRect = camera.pixelRect;
				// Flattening z keeps only the up, down, left or right direction of the target.
				// This also works for points behind the camera.
				Vector3 projectionPoint = camera.worldToCameraMatrix.MultiplyPoint(worldPosition);
				projectionPoint.z = 0;
				Vector3 direct = projectionPoint.normalized;
				Ray ray = new Ray(Vector3.zero, direct);
				Bounds topBound = new Bounds(new Vector3(0, screenRect.height * 0.5f, 0), new Vector3(screenRect.width, 1, 1));
				Bounds bottomBound = new Bounds(new Vector3(0, -screenRect.height * 0.5f, 0), new Vector3(screenRect.width, 1, 1));
				Bounds rightBound = new Bounds(new Vector3(screenRect.width * 0.5f, 0, 0), new Vector3(1, screenRect.height, 1));
				Bounds leftBound = new Bounds(new Vector3(-screenRect.width * 0.5f, 0, 0), new Vector3(1, screenRect.height, 1));
				float distanceToRay = 0;
				float xPos = 0;
				float yPos = 0;
				float showXPos = 0;
				float showYPos = 0;
				float dir_x = 1;
				float dir_y = 1;
				if(projectionPoint.x < 0) {
					dir_x = -1;
				}
				if(projectionPoint.y < 0) {
					dir_y = -1;
				}
				// distanceToRay runs along the ray, so by Pythagoras the offset along the top edge
				// is sqrt(d² − (h/2)²). Straight up with h = 640, the box is entered at 319.5, the
				// square root would be of a negative number, and the guard returns 0, which gives
				// x = width/2 at yMax.
				if(topBound.IntersectRay(ray, out distanceToRay))
				{
					float tempPosDis = distanceToRay * distanceToRay - screenRect.height * 0.5f * screenRect.height * 0.5f;
					if(tempPosDis <= 0)
					{
						xPos = 0;
					}else{
						xPos =  Mathf.Sqrt(tempPosDis);
					}
					xPos *= dir_x;
					xPos  += screenRect.width * 0.5f;
					yPos = screenRect.yMax;
					showXPos = xPos;
					showYPos = yPos;
					
				}
				if(bottomBound.IntersectRay(ray, out distanceToRay))
				{
					float tempPosDis = distanceToRay * distanceToRay - screenRect.height * 0.5f * screenRect.height * 0.5f;
					if(tempPosDis <= 0)
					{
						xPos = 0;
					}else{
						xPos =  Mathf.Sqrt(tempPosDis);
					}
					xPos *= dir_x;
					xPos  += screenRect.width * 0.5f;
					yPos = screenRect.yMin;
					showXPos = xPos;
					showYPos = yPos;
					
				}
				// Later hits overwrite earlier ones, so the left or right edge wins over top or
				// bottom near a corner. If no box is hit, the result stays at zero.
				if(rightBound.IntersectRay(ray, out distanceToRay))
				{
					float tempPosDis = distanceToRay * distanceToRay - screenRect.width *0.5f * screenRect.width * 0.5f;
					if(tempPosDis<=0)
					{
						yPos = 0;
					}else{
						yPos =  Mathf.Sqrt(tempPosDis);
					}
					yPos *= dir_y;
					yPos += screenRect.height * 0.5f;
					xPos =  screenRect.xMax;
					showXPos = xPos;
					showYPos = yPos;
					
				}
				if(leftBound.IntersectRay(ray, out distanceToRay))
				{
					float tempPosDis = distanceToRay * distanceToRay - screenRect.width *0.5f * screenRect.width * 0.5f;
					if(tempPosDis<=0)
					{
						yPos = 0;
					}else{
						yPos =  Mathf.Sqrt(tempPosDis);
					}
					yPos *= dir_y;
					yPos +=  screenRect.height * 0.5f;
					xPos = screenRect.xMin;
					showXPos = xPos;
					showYPos = yPos;
				}
				pos.x = showXPos;
				pos.y = showYPos;
			}
			return pos;  
		}
		
		/// <summary>
		/// Filled by callers before AfterRefreshDataList. Entry i drives marker i in
		/// mIndicatorScriptList.
		/// </summary>
		public List<BattleIndicatorData> indicatorDataList = new List<BattleIndicatorData>();
		private List<BattleIndicatorScript> mIndicatorScriptList = new List<BattleIndicatorScript>();
		
		private GameObject mIndicatorRegion;
		public GameObject mHandingRoot;
		
		private float mScreenWidth = 960;
		private float mScreenHeight = 640;
		/// <summary>
		/// Edge margins in UI units. Half of each is the inside threshold, and 3/5 times the marker
		/// scale is the clamped inset.
		/// </summary>
		private float mHeightAdd = 150;
		private float mWidthAdd = 150; 
		
		private float mTimerCounter = 0;
		/// <summary>
		/// Seconds with no target in view before hidden markers are shown. It is overwritten from
		/// config in InitView.
		/// </summary>
		private float mRefreshInterval = 1.0f;
		private float mNotInViewCounter = 0;
		private float mIndicatorMinScale = 1f;
		private float mIndicatorMaxScale = 1f;
		
		private Vector3 mFleetPos = Vector3.zero;
		/// <summary>
		/// Starts hidden, so nothing is placed until the first 0.3 s check has run.
		/// </summary>
		private bool mHideIndicator = true;
	}

}
